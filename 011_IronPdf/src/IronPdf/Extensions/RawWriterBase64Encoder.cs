/*
 * Sends each block of encoded characters straight to the wrapped jydecv writer through its wjknnh
 * method.
 */
namespace IronPdf.Extensions
{
	internal class RawWriterBase64Encoder : Base64EncoderBase
	{
		private jydecv rawWriter;

		internal RawWriterBase64Encoder(jydecv rawWriter)
		{
			this.rawWriter = rawWriter;
		}

		internal override void WriteChars(char[] chars, int index, int count)
		{
			this.rawWriter.wjknnh(chars, index, count);
		}
	}
}
