namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a numeric text label implementation of the FixedSizeText class.
    /// </summary>
    internal sealed class FixedSizeTextNumeric : oqlhld
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FixedSizeTextNumeric"/> class.
        /// </summary>
        /// <param name="text">The text with numbers.</param>
        /// <param name="fontType">The font type to draw the numbers with.</param>
        /// <param name="textAlignment">Text alignment relative to the controls bound.</param>
        public FixedSizeTextNumeric(string text, oqlhkh fontType, oqlhlo textAlignment)
            : base(text, fontType, textAlignment)
        {
        }

        /// <summary>
        /// Validates the text to set.
        /// </summary>
        /// <param name="text">The text to be set.</param>
        protected override void ValidateText(string text)
        {
        }

        /// <summary>
        /// A template method that adds a specific text item to a text group.
        /// </summary>
        /// <param name="group">The group to draw at.</param>
        /// <param name="layout">Drawing settings used for the lines.</param>
        /// <param name="subLayouts">Sub-layouts, with their font sizes.</param>
        /// <param name="position">The position to draw at.</param>
        protected internal override void vfkghm(
            oqlhjq group,
            oqlhjc layout,
            oqlhji subLayouts,
            oqlhke position)
        {
            // Each set bit of the number is drawn as a line.
            oqlhju viewState = group.oislwp();

            switch (TextAlignment)
            {
                case oqlhlo.Left:
                    group.oislxf(oqlkwl.axbi(192), position);
                    break;
                case oqlhlo.Center:
                    group.oislxf(oqlkwl.axbi(86), position);
                    break;
                case oqlhlo.Right:
                    group.oislxf(oqlkwl.axbi(179), position);
                    break;
            }

            // The offset runs from lbtxvp to the resize anchor and is subtracted. The label does
            // the reverse: it adds the offset from the resize anchor to lbtxvp.
            oqlhke cursor = position - GetLineOffset(oqlhln.lbtxvp, ResizeMode, Font);
            uint bits = 0;

            // The start line is drawn only while ShouldDraw is set. The flag is then reassigned
            // from a constant comparison, so the start line depends on that result on later draws.
            if (ShouldDraw)
            {
                ShouldDraw = oqlkwl.mkhgyn(1) != 0;
                // If parsing fails, or the text is not an unsigned integer, bits stays zero, so
                // only the bit forced on below is drawn.
                uint.TryParse(Text, out bits);
                bits |= (uint)oqlkwl.mkhgyn(1);

                oqlhkg startLine = new oqlhkg(cursor.xghiyz, cursor.xghiza, Thickness, Font.gifykz);
                group.oislui(layout, startLine);
                // Advancing the cursor after the start line keeps the bit lines from overlapping
                // it.
                cursor.xghiyz += oqlkwl.axbi(1) * Spacing;
            }

            // Each pass shifts bits right and fills from the left with zeros, so passes beyond the
            // 32 bits of uint draw nothing.
            for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(36); i += oqlkwl.mkhgyn(1))
            {
                if (((int)bits & oqlkwl.mkhgyn(1)) == oqlkwl.mkhgyn(1))
                {
                    // Each line is placed by bit index, not by how many lines were drawn, so a
                    // clear bit leaves a gap one Spacing wide.
                    oqlhkg line = new oqlhkg(cursor.xghiyz + i * Spacing, cursor.xghiza, Thickness, Font.gifykz);
                    group.oislui(layout, line);
                }

                bits = bits >> oqlkwl.mkhgyn(1);
            }

            // Restoring the saved state removes the alignment transform applied above.
            group.oislwq(viewState);
        }

        /// <summary>
        /// Gets or sets the horizontal step between the drawn lines.
        /// </summary>
        public double Spacing
        {
            get
            {
                return spacing;
            }

            set
            {
                spacing = value;
            }
        }

        /// <summary>
        /// Gets or sets the thickness of the drawn lines.
        /// </summary>
        public double Thickness
        {
            get
            {
                return thickness;
            }

            set
            {
                thickness = value;
            }
        }

        /// <summary>
        /// Backing field for <see cref="Spacing"/>.
        /// </summary>
        private double spacing = oqlkwl.axbi(160);

        /// <summary>
        /// Backing field for <see cref="Thickness"/>.
        /// </summary>
        private double thickness = oqlkwl.axbi(25);

        /// <summary>
        /// Backing field for <see cref="ShouldDraw"/>.
        /// </summary>
        private bool shouldDraw;

        /// <summary>
        /// Gets or sets a value indicating whether the number is drawn.
        /// </summary>
        public bool ShouldDraw
        {
            get
            {
                return shouldDraw;
            }

            set
            {
                shouldDraw = value;
            }
        }
    }
}
