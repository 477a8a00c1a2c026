/*
 * Measures a 400x200 picture's view at width 1080 and prints its size.
 */
#:project ../src
using Android.Graphics.Drawables;

var view = new AutoImageView(null, null) { Drawable = new BitmapDrawable(400, 200) };
view.Measure(1080, 0);
Console.WriteLine($"{view.MeasuredWidth}x{view.MeasuredHeight}");
