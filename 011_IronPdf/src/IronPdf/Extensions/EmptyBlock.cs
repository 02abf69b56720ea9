/*
 * Defines a block element whose Write emits no bytes, so placing one in a document adds nothing to
 * the output stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class EmptyBlock : BlockElement, IBlockContent, IWritableElement, IDocumentNode
  {
    private static readonly byte[] _startMarker = TextEncoder.GetBytes(StringPool.GetString(515419));
    private static readonly byte[] _endMarker = TextEncoder.GetBytes(StringPool.GetString(515421));

    public EmptyBlock(ContentWriter writer)
      : base(writer)
    {
    }

    public override void Write(Stream stream)
    {
    }
  }
}
