/*
 * Checks that AutoImageView takes its height from the picture at width 1080, and that it switches
 * to center-crop after two draws, using the base view's measured size and draw counter.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Android.Graphics.Drawables;
using Xunit;

public class AutoImageViewTests
{
    private static int HeightFor(Drawable drawable)
    {
        var view = new AutoImageView(null, null) { Drawable = drawable };
        view.Measure(1080, 300);
        return view.MeasuredHeight;
    }

    [Fact]
    public void HeightFollowsThePicture()
    {
        // Expected: 1080 * 200 / 400 = 540; the tall picture is held to the 1080 width; a plain
        // Drawable has no size and keeps the 300 spec.
        Assert.Equal(540, HeightFor(new BitmapDrawable(400, 200)));
        Assert.Equal(1080, HeightFor(new BitmapDrawable(200, 400)));
        Assert.Equal(300, HeightFor(new Drawable()));
    }

    [Fact]
    public void DrawsCroppedFromTheSecondFrame()
    {
        var view = new AutoImageView(null, null);
        view.Draw(null);
        view.Draw(null);
        Assert.Equal(AutoImageView.ScaleType.CenterCrop, view.GetScaleType());
        Assert.Equal(1, view.Draws);
    }
}
