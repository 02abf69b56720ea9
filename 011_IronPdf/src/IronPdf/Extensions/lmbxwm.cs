/*
 * Abstract base for sinks that receive runs of characters through wxggwi; the constructor
 * allocates the character buffer up front.
 */
namespace IronPdf.Extensions
{
	internal abstract partial class lmbxwm
	{
		private byte[] byteBuffer;

		private int byteCount;

		private char[] charBuffer;

		internal const int LineLength = 76;

		internal const int BytesPerLine = 57;

		internal abstract void wxggwi(char[] chars, int index, int count);

		internal lmbxwm()
		{
			charBuffer = new char[lmbyhb.ykscjw(125)];
		}
	}
}
