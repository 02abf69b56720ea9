/*
 * Wraps one operand as a transform that passes it to each term's ApplyFirst.
 */
namespace IronPdf.Extensions
{
    internal sealed class FirstOperandTransform : ITermTransform
    {
        protected readonly TermOperand operand;

        public FirstOperandTransform(TermOperand operand)
        {
            this.operand = operand;
        }

        /// <summary>
        /// Returns whatever ApplyFirst yields for the stored operand.
        /// </summary>
        public Term Transform(Term term) { return term.ApplyFirst(this.operand); }
    }
}
