/*
 * Wraps a cipher built from xmuvuk over xmuvvf over xmuvyf, set up once with a key and an iv for
 * either direction. Callers pass data through frokdr, which returns a buffer sized by yioykq on
 * each call. They then call frokdq once to flush the final bytes, trimmed to the count actually
 * written.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class xmuyqx
	{
		private xmuvuk cipher;

		public xmuyqx(bool forEncryption, byte[] key, byte[] iv)
		{
			cipher = new xmuvuk(new xmuvvf(new xmuvyf()));
			xmuvtm parameters = new xmuvtm(new xmuvte(key), iv);
			cipher.yioykp(forEncryption, parameters);
		}

		public byte[] frokdq()
		{
			byte[] array = new byte[cipher.yioykr(0)];
			int length = cipher.yioyku(array, 0);
			if (length != array.Length)
			{
				byte[] result = new byte[length];
				Array.Copy(array, 0, result, 0, length);
				return result;
			}
			return array;
		}

		public byte[] frokdr(byte[] input, int offset, int length)
		{
			int size = cipher.yioykq(length);
			byte[] output;
			if (size <= 0)
			{
				output = new byte[0];
			}
			else
			{
				output = new byte[size];
			}
			cipher.yioykt(input, offset, length, output, 0);
			return output;
		}
	}
}
