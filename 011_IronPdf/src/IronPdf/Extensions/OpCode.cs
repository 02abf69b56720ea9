/*
 * Holds a read-only record of one PDF content-stream operator: its text sequence, the matching
 * PdfSharpCore operator name, operand count, flags, PostScript counterpart and description.
 */
namespace IronPdf.Extensions
{
  internal sealed class OpCode
  {
    public readonly string Description;
    public readonly OpCodeFlags Flags;
    public readonly string Name;
    public readonly PdfSharpCore.Pdf.Content.Objects.OpCodeName OpCodeName;
    public readonly int Operands;
    public readonly string Postscript;

    internal OpCode(string seq, PdfSharpCore.Pdf.Content.Objects.OpCodeName opCodeName, int operands, string postscript, OpCodeFlags flags, string description)
    {
      // The seq argument is stored as Name, and only this constructor can set these readonly
      // fields.
      this.Name = seq;
      this.Flags = flags;
      this.OpCodeName = opCodeName;
      this.Description = description;
      this.Operands = operands;
      this.Postscript = postscript;
    }
  }
}
