/*
 * Pairs a buffered cipher with an xmuvwp stream that writes to the output stream. Length queries
 * are forwarded to the same cipher.
 */
using System.IO;
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvuq : xmuvia
	{
		private readonly xmuvhz cipher;
		private readonly xmuvwp cipherStream;

		public Stream jidnuq => cipherStream;

		public xmuvuq(xmuvhz bufferedCipher, Stream outputStream)
		{
			cipher = bufferedCipher;
			// The one cipher object fills both cipher arguments of the stream.
			cipherStream = new xmuvwp(outputStream, bufferedCipher, bufferedCipher);
		}

		public int ghrjfk(int length)
		{
			return cipher.yioykr(length);
		}

		public int ghrjfl(int length)
		{
			return cipher.yioykq(length);
		}
	}
}
