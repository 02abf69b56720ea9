/*
 * Holds one cipher object set up in the constructor from a direction flag, key and IV; DoFinal
 * then finalizes it into a new array.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class AesCipher
	{
		private readonly tomkoj cipher;

		public AesCipher(bool forEncryption, byte[] key, byte[] iv)
		{
			tomkbw engine = new tomkpe(new tomksd());
			tomknl parameters = new tomknl(new tomknd(key), iv);
			cipher = new tomkoj(engine);
			cipher.xsbcgj(forEncryption, parameters);
		}

		public byte[] DoFinal()
		{
			byte[] output = new byte[cipher.xsbcgm(tomokh.bfpxhg(0))];
			int length = cipher.xsbcgt(output, tomokh.bfpxhg(0));
			// When the buffer is full it is returned as is; otherwise only the written prefix is
			// copied out.
			if (length == output.Length)
			{
				return output;
			}
			byte[] result = new byte[length];
			Array.Copy(output, tomokh.bfpxhg(0), result, tomokh.bfpxhg(0), length);
			return result;
		}
	}
}
