/*
 * Sizes an image view from its bitmap's shape and forces center-crop scaling before drawing.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Graphics;

public class AutoImageView : ImageView
{
    public AutoImageView(Context context, IAttributeSet attrs) : base(context, attrs)
    {

    }

    public AutoImageView(System.IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership)
    {

    }

    protected override void OnDraw(Canvas canvas)
    {
        // A pass with another scale type draws nothing; changing the type makes the view redraw
        // cropped.
        if (GetScaleType() != ScaleType.CenterCrop)
        {
            SetScaleType(ScaleType.CenterCrop);
        }
        else
        {
            base.OnDraw(canvas);
        }
    }

    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
        base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

        // Non-bitmap drawables keep the base measurement.
        var d = Drawable as BitmapDrawable;
        if (d == null)
        {
            return;
        }
        var imageWidth = d.IntrinsicWidth;
        var imageHeight = d.IntrinsicHeight;
        var viewWidth = MeasureSpec.GetSize(widthMeasureSpec);

        // Taller-than-wide images get a square box, which center-crop then trims.
        if (imageHeight > imageWidth)
        {
            SetMeasuredDimension(viewWidth, viewWidth);
        }
        else
        {
            // Height follows the aspect ratio, multiplying first so integer division loses less:
            // 400×200 in a 1000-wide view gives 200*1000/400 = 500.
            SetMeasuredDimension(viewWidth, imageHeight * viewWidth / imageWidth);
        }
    }
}
