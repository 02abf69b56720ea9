/*
 * Defines a field whose instruction is one fixed token and whose result is a constant byte
 * sequence. Constructors without a writer pass null, and SetWriter can supply one later.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class FixedResultField : FieldElement
  {
    private static readonly byte[] _instruction = TextEncoder.GetBytes(StringPool.GetString(515383));

    public FixedResultField()
      : base((ContentWriter) null)
    {
    }

    public FixedResultField(ElementFormat format)
      : base((ContentWriter) null, format)
    {
    }

    public FixedResultField(ContentWriter writer)
      : base(writer)
    {
    }

    public FixedResultField(ContentWriter writer, ElementFormat format)
      : base(writer, format)
    {
    }

    protected override void WriteInstruction(Stream stream)
    {
      stream.Write(_instruction, ConstantPool.GetInt(0), _instruction.Length);
    }

    protected override void WriteResult(Stream stream)
    {
      // Builds a buffer sized by a pool entry, fills one slot from another pool entry, and writes
      // the whole buffer, so every call emits identical bytes.
      byte[] buffer = new byte[ConstantPool.GetInt(1)];
      buffer[ConstantPool.GetInt(0)] = (byte) ConstantPool.GetInt(104);
      stream.Write(buffer, ConstantPool.GetInt(0), buffer.Length);
    }
  }
}
