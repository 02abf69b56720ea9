/*
 * Holds a metafile drawing pen with a style from the Style constants, a color and a width, each
 * readable from outside but set only inside the class.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Pen object of a metafile drawing.
    /// </summary>
    internal class MetaPen : MetaObject {
        public const int StyleDash = 1;
        public const int StyleDashDot = 3;
        public const int StyleDashDotDot = 4;
        public const int StyleDot = 2;
        public const int StyleInsideFrame = 6;
        public const int StyleNull = 5;
        public const int StyleSolid = 0;
        private int style;
        /// <summary>
        /// A new pen starts with color newzsu.edqxkr and width nexayw.uugero(2), and its style
        /// starts at 0, the StyleSolid value, because an int field defaults to zero.
        /// </summary>
        private newzsu color = newzsu.edqxkr;
        private int penWidth = nexayw.uugero(2);
        public MetaPen() {
            // The type value comes from the same nexayw.uugero(2) call used for the default width.
            ObjectType = nexayw.uugero(2);
        }
        public newzsu Color {
            get {
                return color;
            }
            private set {
                color = value;
            }
        }
        public int PenWidth {
            get {
                return penWidth;
            }
            private set {
                penWidth = value;
            }
        }
        public int Style {
            get {
                return style;
            }
            private set {
                style = value;
            }
        }
    }
}
