/*
 * Carries the pen attributes of a metafile record. Color starts as jbyzcu.fxucly, Width as 1 and
 * Style as 0, which equals StyleSolid. The property setters are private, so outside code can only
 * read these values.
 */
namespace IronPdf.Extensions
{
    internal sealed class WmfPen : jbyzrx
    {
        /// <summary>
        /// These constants give the numbers Style can be compared against. The default of 0 is
        /// StyleSolid and 5 is StyleNull.
        /// </summary>
        public const int StyleDash = 1;

        public const int StyleDashDot = 3;

        public const int StyleDashDotDot = 4;

        public const int StyleDot = 2;

        public const int StyleInsideFrame = 6;

        public const int StyleNull = 5;

        public const int StyleSolid = 0;

        private jbyzcu color = jbyzcu.fxucly;

        private int style;

        private int width = 1;

        public WmfPen()
        {
            // The constructor sets the inherited froetx to 1, where WmfFont sets it to 3.
            froetx = 1;
        }

        public jbyzcu Color
        {
            get
            {
                return color;
            }

            private set
            {
                color = value;
            }
        }

        public int Width
        {
            get
            {
                return width;
            }

            private set
            {
                width = value;
            }
        }

        public int Style
        {
            get
            {
                return style;
            }

            private set
            {
                style = value;
            }
        }
    }
}
