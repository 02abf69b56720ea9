/*
 * Hatch brush that turns its color into a sized fill pattern and can produce a new brush with the
 * same color, opacity, transform, wrap and blend settings.
 */
namespace IronPdf.Extensions
{
    internal sealed class HatchPatternBrush : PatternBrushBase
    {
        /// <summary>
        /// Used by Duplicate, which sets StoredColor through its initializer instead of passing a
        /// color.
        /// </summary>
        protected HatchPatternBrush()
        {
        }

        public HatchPatternBrush(BrushColor color) : base(color)
        {
        }

        internal override FillPattern CreatePattern(int size)
        {
            FillPattern pattern = new FillPattern(Color.ToValue());
            pattern.SetEntry(PatternChannel.Foreground, (PatternColorIndex)PatternChannel.ForegroundIndex);
            pattern.SetEntry(PatternChannel.Background, (PatternColorIndex)PatternChannel.BackgroundIndex);
            // The size is applied as given, with no range check here.
            pattern.SetSize(size);
            return pattern;
        }

        public override GraphicsResource Duplicate
        {
            get
            {
                return new HatchPatternBrush()
                {
                    StoredColor = StoredColor,
                    Opacity = Opacity,
                    Transform = Transform,
                    WrapMode = WrapMode,
                    BlendMode = BlendMode
                };
            }
        }
    }
}
