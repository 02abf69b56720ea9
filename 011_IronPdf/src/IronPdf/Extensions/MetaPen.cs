/*
 * Holds a pen record whose style, width and color start with defaults and change only through
 * Init, because the property setters are private.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class MetaPen : MetaObject {
        public const int StyleDash = 1;
        public const int StyleDashDot = 3;
        public const int StyleDashDotDot = 4;
        public const int StyleDot = 2;
        public const int StyleInsideFrame = 6;
        public const int StyleNull = 5;
        public const int StyleSolid = 0;
        private int style;
        /// <summary>
        /// Defaults stay in effect if Init is never called.
        /// </summary>
        private fvdyfs color = fvdyfs.wlgnkf;
        private int penWidth = fvedlp.igfdbs(1);
        public MetaPen() {
            this.Type = fvedlp.igfdbs(1);
        }
        /// <summary>
        /// Reads style, width, a value that is discarded, and then color, so the calls must stay in
        /// this order to match the reader's layout.
        /// </summary>
        public void Init(fvdyur reader) {
            this.Style = reader.dnepuq();
            this.PenWidth = reader.dnepup();
            reader.dnepuq();
            this.Color = reader.dnepun();
        }
        public fvdyfs Color {
            get {
                return this.color;
            }

            private set {
                this.color = value;
            }
        }
        public int PenWidth {
            get {
                return this.penWidth;
            }

            private set {
                this.penWidth = value;
            }
        }
        public int Style {
            get {
                return this.style;
            }

            private set {
                this.style = value;
            }
        }
    }
}
