/*
 * Defines a table-of-contents field that writes a pooled instruction string and renders its
 * caller-supplied text as the result through the ContentWriter.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class TableOfContentsField : FieldElement
  {
    private const string DefaultInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
    /// <summary>
    /// This initializer runs first and is then overwritten by the constructor argument, so _text
    /// always ends up as the string passed in.
    /// </summary>
    private readonly string _text = StringPool.GetString(515268);

    public TableOfContentsField(string text)
      : base((ContentWriter) null, new ElementFormat())
    {
      _text = text;
    }

    protected override void WriteInstruction(Stream stream)
    {
      byte[] bytes = TextEncoder.GetBytes(StringPool.GetString(515352));
      stream.Write(bytes, ConstantPool.GetInt(0), bytes.Length);
    }

    protected override void WriteResult(Stream stream)
    {
      // Delegates rendering to _writer, which is null after construction. SetWriter must be called
      // before this runs.
      _writer.WriteText(stream, _text, ConstantPool.GetInt(1) != 0, ConstantPool.GetInt(1) != 0);
    }
  }
}
