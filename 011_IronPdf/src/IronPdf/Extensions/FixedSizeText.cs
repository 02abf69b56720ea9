namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for the fixed size texts and its hosting.
    /// </summary>
    internal abstract class FixedSizeText
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FixedSizeText"/> class.
        /// </summary>
        /// <param name="text">Part of the text to draw.</param>
        /// <param name="fontType">The PDF font to draw with.</param>
        /// <param name="textAlignment">Text alignment relative to the controls bound.</param>
        public FixedSizeText(string text, oqlhkh fontType, oqlhlo textAlignment)
        {
            this.text = text;
            this.font = fontType;
            this.textAlignment = textAlignment;
        }

        static FixedSizeText()
        {
            // The order of this list forms a 3 by 3 grid of anchors: an entry's index modulo 3 is
            // its column and its index divided by 3 is its row.
            int[] positions =
            {
                oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(2),
                oqlkwl.mkhgyn(3), oqlkwl.mkhgyn(13), oqlkwl.mkhgyn(26),
                oqlkwl.mkhgyn(32), oqlkwl.mkhgyn(33), oqlkwl.mkhgyn(4),
            };

            // Shift steps, indexed by the column or row distance plus two.
            int[] steps = { oqlkwl.mkhgyn(28), -1, oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(2) };

            // Table cells whose indices are not in the list keep the default Shift, so their
            // offset is zero in both directions.
            var table = new Shift[oqlkwl.mkhgyn(31), oqlkwl.mkhgyn(31)];
            // Every ordered pair of listed anchors is filled, including each anchor with itself.
            for (int from = 0; from < positions.Length; from++)
            {
                for (int to = 0; to < positions.Length; to++)
                {
                    // A shift is the column and row distance from one anchor to the other.
                    // Distances run from -2 to 2, so adding two maps them onto the five step
                    // entries, indices 0 to 4.
                    table[positions[from], positions[to]] = new Shift(
                        steps[(to % 3) - (from % 3) + 2],
                        steps[(to / 3) - (from / 3) + 2]);
                }
            }

            Shifts = table;
        }

        /// <summary>
        /// Gets the offset to draw line 1.
        /// </summary>
        /// <param name="resizeMode">Resizing mode</param>
        /// <param name="textAlignment">Text alignment</param>
        /// <param name="fontType">The font that will be used for drawing</param>
        /// <returns>Offset that should be applied when drawing line 1</returns>
        public static oqlhkm GetLineOffset(oqlhln resizeMode, oqlhln textAlignment, oqlhkh fontType)
        {
            // Equal mode and alignment need no shift, so the zero offset is returned without
            // touching the table.
            if (resizeMode == textAlignment)
            {
                return default(oqlhkm);
            }

            // Both enum values are cast straight to table indices. A value outside the table
            // bounds throws, and an in-range value that is not a listed anchor gives a zero shift.
            var offset = Shifts[(int)resizeMode, (int)textAlignment];
            // The shift is counted in letters, so each component is scaled by the matching font
            // dimension to turn it into a drawing offset.
            return new oqlhkm(
                fontType.gifyla / oqlkwl.axbi(1) * offset.X,
                fontType.gifykz / oqlkwl.axbi(1) * offset.Y);
        }

        /// <summary>
        /// Gets or sets the fixed size text resize mode.
        /// </summary>
        public oqlhln ResizeMode
        {
            get
            {
                return resizeMode;
            }

            set
            {
                resizeMode = value;
            }
        }

        /// <summary>
        /// Gets or sets alignment of the fixed size text.
        /// </summary>
        public oqlhlo TextAlignment
        {
            get
            {
                return textAlignment;
            }

            set
            {
                textAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets font of the fixed size text.
        /// </summary>
        public oqlhkh Font
        {
            get
            {
                return font;
            }

            set
            {
                font = value;
            }
        }

        /// <summary>
        /// Gets or sets text to draw.
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }

            set
            {
                // Validation runs before the assignment, so rejected text leaves the old value in
                // place. The constructor assigns the field directly and skips this check.
                ValidateText(value);
                text = value;
            }
        }

        /// <summary>
        /// Validates the set property before setting it.
        /// </summary>
        /// <param name="text">Text to validate.</param>
        protected abstract void ValidateText(string text);

        /// <summary>
        /// Shifts between the anchor positions.
        /// </summary>
        private static readonly Shift[,] Shifts;

        /// <summary>
        /// Backing field for <see cref="ResizeMode"/>.
        /// </summary>
        private oqlhln resizeMode;

        /// <summary>
        /// Backing field for <see cref="TextAlignment"/>.
        /// </summary>
        private oqlhlo textAlignment;

        /// <summary>
        /// Backing field for <see cref="Font"/>.
        /// </summary>
        private oqlhkh font;

        /// <summary>
        /// Backing field for <see cref="Text"/>.
        /// </summary>
        private string text;

        /// <summary>
        /// Describes a shift to make when resizing.
        /// </summary>
        private struct Shift
        {
            /// <summary>
            /// Horizontal shift, in letters.
            /// </summary>
            public readonly int X;

            /// <summary>
            /// Vertical shift, in letters.
            /// </summary>
            public readonly int Y;

            /// <summary>
            /// Initializes a new instance of the <see cref="Shift"/> structure.
            /// </summary>
            /// <param name="xShift">X shift, in letters.</param>
            /// <param name="yShift">Y shift, in letters.</param>
            public Shift(int xShift, int yShift)
            {
                X = xShift;
                Y = yShift;
            }
        }
    }
}
