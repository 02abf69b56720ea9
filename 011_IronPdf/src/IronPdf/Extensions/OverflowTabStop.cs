/*
 * Lays out two tab operands side by side in a PDF content stream. Rendering first positions the
 * right operand from the left one, directly or through its anchor, then draws the left operand in
 * an isolated graphics state. It then draws the right operand shifted past the left operand's
 * measured width plus a compensation gap. MeasuredState, which RenderOperand returns, reports the
 * left measurement with a total width covering both operands and the gap.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class OverflowTabStop : ITab
    {
        #region Fields
        protected ITab LeftOperand;
        protected ITab RightOperand;
        #endregion



        #region Constructors and Destructors
        public OverflowTabStop(ITab leftOperand, ITab rightOperand)
        {
            // Compensation is added both when shifting the right operand and in the reported total
            // width, so drawn layout and measurement agree.
            this.Compensation = ConstantTable.GetSingle(17);
            this.LeftOperand = leftOperand;
            this.RightOperand = rightOperand;
        }
        #endregion


        #region Methods

        /// <summary>
        /// Only the content-stream overload is supported, so this bitmap overload always throws.
        /// </summary>
        public override Image RenderOperand(Color transparentBackgroundIndicator, Color fontColor)
        {
            throw new InvalidOperationException("This should never be called");
        }

        public override RenderResult RenderOperand(ContentStream content, ContentOverflow mode, ContentOverflow parentMode)
        {
            /*
             * tab stops point to the anchor they should follow.
             * Without an anchor the right operand starts where the left operand starts.
             * */
            if (this.RightOperand.Anchor == null)
                this.RightOperand.Position = this.LeftOperand.Position;
            else
                this.RightOperand.Position =
                    this.LeftOperand.Position + this.RightOperand.Indent -
                    this.RightOperand.Anchor.Measure(ConstantTable.GetInt32(6), this.RightOperand.Style);

            // The left measurement is read before drawing and is reused for the right operand's
            // offset.
            RenderResult leftResult = this.LeftOperand.MeasuredState;

            // Saving and restoring the state keeps any state change made by the left operand out
            // of the right operand's transform.
            content.SaveState();
            this.LeftOperand.RenderOperand(content, mode, parentMode);
            content.RestoreState();

            /*
             * the right operand is shifted past the width of the left operand.
             * */
            content.SaveState();
            // In a PDF cm matrix the last two values are the translation: x is the left width plus
            // Compensation, and y is the left top minus the left position.
            content.ConcatMatrix(
                ConstantTable.GetSingle(16), ConstantTable.GetSingle(1),
                ConstantTable.GetSingle(1), ConstantTable.GetSingle(16),
                leftResult.Width + this.Compensation,
                leftResult.Top - this.LeftOperand.Position);
            this.RightOperand.RenderOperand(content, mode, parentMode);
            content.RestoreState();

            return this.MeasuredState;
        }
        #endregion


        #region Properties
        public override RenderResult MeasuredState
        {
            get
            {
                /*
                 * combine the left operand's measurement with the right operand's width
                 * */
                RenderResult innerLeftMost = this.LeftOperand.MeasuredState;
                // Width keeps the left operand's value, while TotalWidth spans both operands and
                // the gap.
                innerLeftMost.TotalWidth = innerLeftMost.Width + this.RightOperand.MeasuredState.Width + this.Compensation;
                return innerLeftMost;
            }
        }
        #endregion
    }
}
