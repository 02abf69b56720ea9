using System;

namespace IronPdf.Extensions
{
    /// <summary>Provides a stamp that draws the set bits of a number as a row of bars.</summary>
    internal class BitBarStamp : lmbuvq
    {
        /// <summary>Provides the distance between two bars.</summary>
        private double barSpacing = lmbyhb.ayca(160);
        /// <summary>Provides the width of one bar.</summary>
        private double barWidth = lmbyhb.ayca(25);
        /// <summary>Provides <see cref="System.Boolean"/> for drawing the start bar.</summary>
        private bool drawStartBar = lmbyhb.ykscjw(1) != 0;
        /// <summary>Provides the constructor.</summary>
        /// <param name="text">The number to draw.</param>
        /// <param name="size">The stamp size.</param>
        /// <param name="rotation">The stamp rotation.</param>
        public BitBarStamp(string text, lmbuuu size, lmbuwb rotation) : base(text, size, rotation)
        { }
        /// <summary>Provides a hook that runs before the text is changed.</summary>
        /// <param name="value">The new text.</param>
        protected override void OnTextChanging(string value)
        { }
        /// <summary>Provides the rendering method.</summary>
        /// <param name="page">The page drawn on.</param>
        /// <param name="brush">The brush the bars are filled with.</param>
        /// <param name="pen">Not used.</param>
        /// <param name="origin">The point the stamp is placed at.</param>
        protected internal override void umipbf(lmbuud page, lmbutp brush, lmbutv pen, lmbuur origin)
        {
            // The state is saved so that the rotation below applies only to this stamp's bars.
            lmbuuh state = page.lrsxbw();
            switch ((int) Rotation - lmbyhb.ykscjw(1))
            {
                case 0:
                    page.lrsxcm(lmbyhb.ayca(192), origin);
                    break;
                case 1:
                    page.lrsxcm(lmbyhb.ayca(86), origin);
                    break;
                case 2:
                    page.lrsxcm(lmbyhb.ayca(179), origin);
                    break;
            }
            // This offset is subtracted, which is the opposite direction to the one the code stamp
            // uses.
            lmbuur location = origin - StampBase.GetOffset(default(lmbuwa), Position, Size);
            uint bits;
            // If parsing fails (non-numeric, negative or too large text), bits stays zero.
            uint.TryParse(Text, out bits);
            // The lowest bit is always forced on, so at least one bar is always drawn.
            bits |= (uint) lmbyhb.ykscjw(1);
            // The start bar takes the first slot, and the bit bars are shifted one spacing to the
            // right of it.
            if (drawStartBar)
            {
                page.lrswzp(brush, new lmbuut(location.crhjul, location.crhjum, barWidth, Size.sfouto));
                location.crhjul += lmbyhb.ayca(1) * barSpacing;
            }
            for (int index = lmbyhb.ykscjw(0); index < lmbyhb.ykscjw(36); index += lmbyhb.ykscjw(1))
            {
                // Bits are read from the least significant end, so bit n is drawn at offset n
                // times the spacing.
                if (((int) bits & lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(1))
                {
                    page.lrswzp(brush, new lmbuut(location.crhjul + index * barSpacing, location.crhjum,
                        barWidth, Size.sfouto));
                }
                // The shift is unsigned, so once the set bits are used up the remaining passes
                // draw nothing.
                bits = bits >> lmbyhb.ykscjw(1);
            }
            page.lrsxbx(state);
        }
        /// <summary>Provides the distance between two bars.</summary>
        public double BarSpacing { get => barSpacing; set => barSpacing = value; }
        /// <summary>Provides the width of one bar.</summary>
        public double BarWidth { get => barWidth; set => barWidth = value; }
        /// <summary>Provides whether the start bar is drawn.</summary>
        public bool DrawStartBar
        {
            get => drawStartBar;
            set => drawStartBar = value;
        }
    }
}
