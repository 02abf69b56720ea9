/*
 * Base for encoders that hand finished characters to a subclass sink through WriteChars; 57 input
 * bytes encode to one 76-character line.
 */
namespace IronPdf.Extensions
{
	internal abstract partial class Base64EncoderBase
	{
		private byte[] leftOverBytes;

		private int leftOverBytesCount;

		private char[] charsLine;

		internal const int LineSizeInChars = 76;

		internal const int LineSizeInBytes = 57;

		internal abstract void WriteChars(char[] chars, int index, int count);

		internal Base64EncoderBase()
		{
			this.charsLine = new char[jydelg.pobmof(124)];
		}
	}
}
