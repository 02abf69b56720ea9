/*
 * Sets up a cipher from a key and IV for encryption or decryption; callers pass data through
 * ProcessBytes and end with ProcessFinalBytes to get the last output.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class PdfCipher
	{
		public PdfCipher(bool forEncryption, byte[] key, byte[] iv)
		{
			fvdwnf cipherParameters;
			this.cipher = new fvdwod(new fvdwoy(new fvdwry()));
			cipherParameters = new fvdwnf(new fvdwmx(key), iv);

			this.cipher.yrtdum(forEncryption, cipherParameters);
		}

		public byte[] ProcessFinalBytes()
		{
			var output = new byte[this.cipher.yrtduo(fvedlp.igfdbs(0))];
			int length = this.cipher.yrtdur(output, fvedlp.igfdbs(0));

			// If the final call writes fewer bytes than were allocated, they are copied into a
			// shorter array so that no unused trailing bytes are returned.
			if (length != output.Length)
			{
				var trimmed = new byte[length];
				Array.Copy(output, fvedlp.igfdbs(0), trimmed, fvedlp.igfdbs(0), length);

				return trimmed;
			}

			return output;
		}

		public byte[] ProcessBytes(byte[] input, int offset, int length)
		{
			var outputSize = this.cipher.yrtdun(length);
			var output = (outputSize > fvedlp.igfdbs(0)) ? new byte[outputSize] : new byte[fvedlp.igfdbs(0)];
			this.cipher.yrtduq(input, offset, length, output, fvedlp.igfdbs(0));

			return output;
		}

		private fvdwod cipher;
	}
}
