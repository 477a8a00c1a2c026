// A plain stand-in for Android, which is not here: only what AutoImageView calls.
namespace Android.Content { public class Context; }
namespace Android.Util { public interface IAttributeSet; }
namespace Android.Runtime { public enum JniHandleOwnership { } }
namespace Android.Graphics { public class Canvas; }

namespace Android.Graphics.Drawables
{
    public record Drawable;
    public record BitmapDrawable(int IntrinsicWidth, int IntrinsicHeight) : Drawable;
}

namespace Android.Views
{
    public static class MeasureSpec
    {
        public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
    }
}

namespace Android.Widget
{
    public class ImageView
    {
        public enum ScaleType { FitCenter, CenterCrop }

        private ScaleType scaleType;

        public ImageView(Content.Context context, Util.IAttributeSet attrs) { }

        public ImageView(nint handle, Runtime.JniHandleOwnership ownership) { }

        public Graphics.Drawables.Drawable Drawable { get; set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int Draws { get; private set; }

        public ScaleType GetScaleType() => scaleType;
        public void SetScaleType(ScaleType scaleType) => this.scaleType = scaleType;
        public void Measure(int widthSpec, int heightSpec) => OnMeasure(widthSpec, heightSpec);
        public void Draw(Graphics.Canvas canvas) => OnDraw(canvas);
        /// <summary>
        /// Only counts calls; Android's ImageView draws its drawable here.
        /// </summary>
        protected virtual void OnDraw(Graphics.Canvas canvas) => Draws++;

        /// <summary>
        /// Uses the spec sizes unchanged, unlike Android's ImageView, which sizes itself from its
        /// drawable and the spec modes.
        /// </summary>
        protected virtual void OnMeasure(int widthSpec, int heightSpec) =>
            SetMeasuredDimension(Views.MeasureSpec.GetSize(widthSpec), Views.MeasureSpec.GetSize(heightSpec));

        protected void SetMeasuredDimension(int width, int height) => (MeasuredWidth, MeasuredHeight) = (width, height);
    }
}
