/*
 * Three classes build on one another. PositionMark implements pwwego and pwwdtf and holds an
 * optional DrawTarget and a vertical Offset; it forwards tiwlyr to that target with y shifted by
 * Offset. LineSeparator adds width, color, alignment and a relative-or-absolute length, plus
 * DrawLine, which strokes one horizontal segment on a pwwebj canvas. GappedLineSeparator only adds
 * a Gap value.
 */
namespace IronPdf.Extensions
{
    internal class GappedLineSeparator : LineSeparator
    {
        public float Gap
        {
            get
            {
                return gap;
            }
            set
            {
                gap = value;
            }
        }
        private float gap = pwweyq.zls(151);
    }
    internal class LineSeparator : PositionMark
    {
        private pwwdso lineColor;
        private int alignment = pwweyq.fcnweh(1);
        private float lineWidth = pwweyq.zls(15);
        private float percentage = pwweyq.zls(25);
        public LineSeparator()
        {
        }
        /// <summary>
        /// Values go through the properties, so the virtual Offset setter inherited from
        /// PositionMark receives offset.
        /// </summary>
        public LineSeparator(float width, float percentageWidth, pwwdso color,
            int align, float offset)
        {
            LineWidth = width;
            PercentageWidth = percentageWidth;
            LineColor = color;
            Alignment = align;
            Offset = offset;
        }
        public void DrawLine(pwwebj canvas, float leftX, float rightX, float y)
        {
            float width;
            // A PercentageWidth below pwweyq.zls(12) is read as an absolute length with its sign
            // flipped. Otherwise the span rightX - leftX is scaled by PercentageWidth over
            // pwweyq.zls(25).
            if (PercentageWidth < pwweyq.zls(12))
            {
                width = -PercentageWidth;
            }
            else
            {
                width = (rightX - leftX) * PercentageWidth / pwweyq.zls(25);
            }
            float start;
            // start is measured from leftX. With the pwweyq.fcnweh(5) alignment the line ends at
            // rightX: for leftX 10, rightX 110 and width 40, start is 60 and the segment runs from
            // 70 to 110. Any other nonzero value divides the spare space by pwweyq.zls(27).
            if (Alignment == 0)
            {
                start = pwweyq.zls(12);
            }
            else if (Alignment == pwweyq.fcnweh(5))
            {
                start = rightX - leftX - width;
            }
            else
            {
                start = (rightX - leftX - width) / pwweyq.zls(27);
            }
            // Line width is set on every call, but a color call is made only when LineColor is
            // non-null.
            canvas.nibtof(LineWidth);
            if (LineColor != null)
            {
                canvas.xnhiuz(LineColor);
            }
            // Both ends sit at y + Offset, so Offset moves the line vertically, while width and
            // alignment move it only horizontally.
            canvas.nibtnf(start + leftX, y + Offset);
            canvas.nibtna(start + width + leftX, y + Offset);
            canvas.nibtou();
        }
        public int Alignment
        {
            get
            {
                return alignment;
            }
            set
            {
                alignment = value;
            }
        }
        public pwwdso LineColor
        {
            get
            {
                return lineColor;
            }
            set
            {
                lineColor = value;
            }
        }
        public float LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                lineWidth = value;
            }
        }
        public float PercentageWidth
        {
            get
            {
                return percentage;
            }
            set
            {
                percentage = value;
            }
        }
    }
    internal class PositionMark : pwwego, pwwdtf
    {
        private pwwego drawTarget;
        private float offset;
        private readonly int elementType = pwweyq.fcnweh(108);
        public PositionMark()
        {
        }
        public PositionMark(pwwego target, float verticalOffset)
        {
            DrawTarget = target;
            Offset = verticalOffset;
        }
        /// <summary>
        /// Draws nothing when DrawTarget is null. LineSeparator does not override this method, so
        /// its DrawLine must be called separately.
        /// </summary>
        public virtual void tiwlyr(pwwebj canvas, float llx, float lly, float urx, float ury, float y)
        {
            if (DrawTarget != null)
            {
                DrawTarget.tiwlyr(canvas, llx, lly, urx, ury, y + Offset);
            }
        }
        /// <summary>
        /// Both flags are fixed results computed from pwweyq values and never depend on instance
        /// state.
        /// </summary>
        public bool ygsceb()
        {
            return pwweyq.fcnweh(1) != 0;
        }
        public bool ygscec()
        {
            return pwweyq.fcnweh(0) != 0;
        }
        /// <summary>
        /// Passes this mark to listener.wcafcs and returns its answer. A pwwdsu is caught and
        /// turned into the same value ygscec returns; any other exception propagates.
        /// </summary>
        public bool ygscdz(pwwdtg listener)
        {
            try
            {
                return listener.wcafcs(this);
            }
            catch (pwwdsu)
            {
                return pwweyq.fcnweh(0) != 0;
            }
        }
        /// <summary>
        /// Builds a new one-element ArrayList, holding a pwwdss around this mark, on every read, so
        /// edits to the returned list never reach the mark.
        /// </summary>
        public System.Collections.ArrayList yxttnd
        {
            get
            {
                return new System.Collections.ArrayList() { new pwwdss((pwwego)this, pwweyq.fcnweh(1) != 0) };
            }
        }
        public virtual pwwego DrawTarget
        {
            get
            {
                return drawTarget;
            }
            set
            {
                drawTarget = value;
            }
        }
        public virtual float Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        /// <summary>
        /// Returns the readonly value taken from pwweyq.fcnweh(108) at construction.
        /// </summary>
        public int yxttng
        {
            get
            {
                return elementType;
            }
        }
    }
}
