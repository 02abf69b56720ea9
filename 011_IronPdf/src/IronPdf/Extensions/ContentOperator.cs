/*
 * Holds one immutable description of a PDF content-stream operator, pairing its name with a
 * PdfSharpCore opcode, an operand count, flags and text fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class ContentOperator
    {
        public readonly string Description;
        public readonly int Flags;
        public readonly string Name;
        public readonly PdfSharpCore.Pdf.Content.Objects.OpCodeName OpCodeName;
        /// <summary>
        /// Stored exactly as passed, since the constructor does no range check.
        /// </summary>
        public readonly int OperandCount;
        public readonly string Postscript;

        /// <summary>
        /// Copies each argument into its readonly field, so nothing can change after construction.
        /// </summary>
        internal ContentOperator(string name, PdfSharpCore.Pdf.Content.Objects.OpCodeName opCodeName, int operandCount, string postscript, int flags, string description)
        {
            Name = name;
            OpCodeName = opCodeName;
            OperandCount = operandCount;
            Postscript = postscript;
            Flags = flags;
            Description = description;
        }
    }
}
