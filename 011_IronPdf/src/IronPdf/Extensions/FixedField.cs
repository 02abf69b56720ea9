/*
 * Defines a field whose instruction is one fixed token and whose result is empty. The
 * parameterless and format-only constructors leave the writer null.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class FixedField : FieldElement
  {
    private static readonly byte[] _instruction = TextEncoder.GetBytes(StringPool.GetString(515267));

    public FixedField()
      : base((ContentWriter) null)
    {
    }

    public FixedField(ElementFormat format)
      : base((ContentWriter) null, format)
    {
    }

    public FixedField(ContentWriter writer)
      : base(writer)
    {
    }

    public FixedField(ContentWriter writer, ElementFormat format)
      : base(writer, format)
    {
    }

    protected override void WriteInstruction(Stream stream)
    {
      // The token is encoded once when the class is loaded and reused on every call.
      stream.Write(_instruction, ConstantPool.GetInt(0), _instruction.Length);
    }

    protected override void WriteResult(Stream stream)
    {
    }
  }
}
