/*
 * Passes encoded characters to the wrapped jydeda writer by calling its tfwrep method with the
 * same array, start index and count it receives.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal class TextWriterBase64Encoder : Base64EncoderBase
	{
		private jydeda textWriter;

		internal TextWriterBase64Encoder(jydeda textWriter)
		{
			this.textWriter = textWriter;
		}

		internal override void WriteChars(char[] chars, int index, int count)
		{
			this.textWriter.tfwrep(chars, index, count);
		}

		internal override Task orqygl(char[] chars, int index, int count)
		{
			throw ExceptionHelper.NotImplemented;
		}
	}
}
