/*
 * Holds four fixed offsets: the bounds of a protected range and the bounds of its handler. It has
 * no behavior beyond storing them.
 */
namespace IronPdf.Extensions
{
	internal sealed class ProtectedRange
	{
		internal ProtectedRange(int startOffset, int endOffset, int handlerStartOffset, int handlerEndOffset)
		{
			this.StartOffset = startOffset;
			this.EndOffset = endOffset;
			this.HandlerStartOffset = handlerStartOffset;
			this.HandlerEndOffset = handlerEndOffset;
		}

		internal readonly int StartOffset;

		internal readonly int EndOffset;

		internal readonly int HandlerStartOffset;

		internal readonly int HandlerEndOffset;
	}
}
