/*
 * Wraps one operand as a transform that passes it to each term's ApplySecond.
 */
namespace IronPdf.Extensions
{
    internal sealed class SecondOperandTransform : ITermTransform
    {
        protected readonly TermOperand operand;

        public SecondOperandTransform(TermOperand operand)
        {
            this.operand = operand;
        }

        /// <summary>
        /// Returns whatever ApplySecond yields for the stored operand.
        /// </summary>
        public Term Transform(Term term) { return term.ApplySecond(this.operand); }
    }
}
