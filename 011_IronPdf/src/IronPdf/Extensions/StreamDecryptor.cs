/*
 * Turns byte chunks into output through one of two engines, chosen by revision. In the esyttm
 * branch the leading bytes fill iv, possibly across several Update calls, and the engine is built
 * from keyBytes and iv only once iv is full. In the other branch esyttn is keyed in the
 * constructor and each chunk is transformed on its own.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class StreamDecryptor
	{
		private const int BlockCipherRevision = 4;

		private readonly bool				useAes;
		private          bool				cipherReady;
		private          int				ivFilled;
		private readonly byte[]				keyBytes;

		protected   esyttn				rc4;
		protected   esyttm				aes;

		private readonly byte[]				iv = new byte[esyylg.vnctql(36)];

		public StreamDecryptor(byte[] keyData, int offset, int length, int revision)
		{
			useAes = revision == esyylg.vnctql(1);
			if (useAes)
			{
				this.keyBytes = new byte[length];
				Array.Copy(keyData, offset, keyBytes, esyylg.vnctql(0), length);
				return;
			}

			this.rc4 = new esyttn();
			rc4.suaryg(keyData, offset, length);
		}

		public byte[] Finish()
		{
			if (useAes)
			{
				// With no engine, iv was never filled, so an empty array is returned.
				if (aes == null)
				{
					return new byte[0];
				}
				return aes.wwwqet();
			}
			return null;
		}

		public byte[] Update(byte[] data, int offset, int length)
		{
			return Process(data, offset, length);
		}

		private byte[] Process(byte[] data, int offset, int length)
		{
			if (useAes)
			{
				if (cipherReady)
				{
					return aes.wwwqeu(data, offset, length);
				}

				int num = Math.Min(iv.Length - ivFilled, length);
				Array.Copy(data, offset, iv, ivFilled, num);

				ivFilled += num;
				length -= num;
				offset += num;

				// Until iv is full, Update returns null. For example, if iv needs more bytes than
				// the first chunk holds, that call yields nothing, and only the call that
				// completes iv returns output for its leftover bytes.
				if (ivFilled != iv.Length)
				{
					return null;
				}

				aes = new esyttm(esyylg.vnctql(0) != 0, keyBytes, iv);
				cipherReady = esyylg.vnctql(2) != 0;

				if (length > esyylg.vnctql(0))
				{
					return aes.wwwqeu(data, offset, length);
				}
				return null;
			}

			byte[] returnValue = new byte[length];
			rc4.suarye(data, offset, length, returnValue, esyylg.vnctql(0));
			return returnValue;
		}
	}
}
