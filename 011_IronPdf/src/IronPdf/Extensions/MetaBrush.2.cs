/*
 * Holds a brush's style, hatch and color, with named codes for the style and hatch values. The
 * setters are private and nothing here assigns them, so a new brush keeps style 0 (BS_SOLID),
 * hatch 0 (HS_HORIZONTAL) and color jyczfe.ctxwxd.
 */
namespace IronPdf.Extensions
{
    internal class MetaBrush : jyczuh
    {
        public const int BS_DIBPATTERN = 5;
        public const int BS_HATCHED = 2;
        public const int BS_NULL = 1;
        public const int BS_PATTERN = 3;
        public const int BS_SOLID = 0;

        public const int HS_BDIAGONAL = 3;
        public const int HS_CROSS = 4;
        public const int HS_DIAGCROSS = 5;
        public const int HS_FDIAGONAL = 2;
        public const int HS_HORIZONTAL = 0;
        public const int HS_VERTICAL = 1;

        private int hatch = 0;
        private int style = 0;
        private jyczfe color = jyczfe.ctxwxd;

        public MetaBrush()
        {
            // Sets the inherited kotaek field to a constant chosen by this constructor.
            kotaek = jydelg.pobmof(2);
        }

        public jyczfe Color
        {
            get => color;
            private set => color = value;
        }

        public int Hatch
        {
            get => hatch;
            private set => hatch = value;
        }

        public int Style
        {
            get => style;
            private set => style = value;
        }
    }
}
