/*
 * Runs a block cipher in cipher-block-chaining mode. Each plaintext block is XORed with the
 * previous ciphertext block, or with the IV for the first block, before encryption, and decryption
 * reverses this. xykues sets the direction and IV and must come before xykueu. xykuev rewinds the
 * chain to the IV between messages.
 */
using System;
using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
	internal sealed class cuqynh : cuqxzz
	{
		public cuqynh(cuqxzz cipher)
		{
			this.cipher = cipher;
			this.blockSize = cipher.xykuet();
			this.iv = new byte[this.blockSize];
			this.chainBlock = new byte[this.blockSize];
			this.nextChainBlock = new byte[this.blockSize];
		}

		public cuqxzz vejqdj()
		{
			return this.cipher;
		}

		public void xykues(bool forEncryption, cuqyaf parameters)
		{
			bool wasEncrypting = this.encrypting;
			this.encrypting = forEncryption;
			// IV parameters are unwrapped: the IV is kept here, and only the inner parameters
			// reach the underlying cipher.
			cuqylo ivParameters = (object)parameters as cuqylo;
			if (ivParameters != null)
			{
				byte[] ivBytes = ivParameters.mhwwdl();
				// With a 16-byte block, an IV of any other length is rejected.
				if (ivBytes.Length != this.blockSize)
				{
					throw new ArgumentException(curcin.empldf("̫\u0383??΀΅ΊҁΏ΃Ά͗\u0380β̞\u0381\u038A\u038AΏ·\u0382\t\u0383Ύʰ̭\u0389\b\u0383\u008D\u037F\b\u0381\u0383\u0381\u0382·\u0386\u036D\u038A\u0381ΈҢ̡̤வ̅֟즨쒹گ̘ʤæ\u07fa΢ήΩ·ԶਾᤲقՒ", 62004));
				}
				Array.Copy(ivBytes, curcik.emplcv(0), this.iv, curcik.emplcv(0), ivBytes.Length);
				parameters = ivParameters.njaaiw;
			}
			// The reset runs even when no new parameters are given, so re-initialising always
			// restarts the chain from the IV.
			this.xykuev();
			if (parameters != null)
			{
				this.cipher.xykues(this.encrypting, parameters);
				return;
			}
			// With null parameters the cipher keeps its earlier key, which is allowed only if the
			// direction is unchanged.
			if (wasEncrypting != this.encrypting)
			{
				throw new ArgumentException(curcin.empldf("̔\u0382??΀΅Ίҁ΀΄·̛Ά\u0388Ώ΅\u00036ͩΨ΢ͧ\u0363ͬ\u0386Έ\u0388\u0383ͫ΄\u0383᠔̣̩ஶ̃r춙ힿΩڰᨽ", 61193));
			}
		}

		public string yxtmyl
		{
			get
			{
				return this.cipher.yxtmyl + curcin.empldf("х\ue035Ѭо\ue137Ѥ", 60917);
			}
		}

		public bool yxtmym
		{
			get
			{
				return curcik.emplcv(0) != 0;
			}
		}

		public int xykuet()
		{
			return this.cipher.xykuet();
		}

		public int xykueu(byte[] input, int inputOffset, byte[] output, int outputOffset)
		{
			if (!this.encrypting)
			{
				return this.DecryptBlock(input, inputOffset, output, outputOffset);
			}
			return this.EncryptBlock(input, inputOffset, output, outputOffset);
		}

		public void xykuev()
		{
			Array.Copy(this.iv, curcik.emplcv(0), this.chainBlock, curcik.emplcv(0), this.iv.Length);
			Array.Clear(this.nextChainBlock, curcik.emplcv(0), this.nextChainBlock.Length);
			this.cipher.xykuev();
		}

		private int EncryptBlock(byte[] input, int inputOffset, byte[] output, int outputOffset)
		{
			// With block size 16, a 20-byte input and offset 8 give 24 > 20, so the call throws
			// rather than reading past the end.
			if (inputOffset + this.blockSize > input.Length)
			{
				throw new DataLengthException(curcin.empldf("̶\u0386?΄΃΄Ίϊ·\u0385Ͳ\u0390ͳ΁ͰͿΟΚ\u0384\u0399΁\u0378\u0385Ͼ\u0388\u0379Ώͺ\u0394\u0385\u0383\u0384\u0389͘\u0396\u0389\u038F\u038DΆ\u0386ͺͰΎͻͺ\u0383\u03808᤯ٽৢ", 57585));
			}
			for (int i = curcik.emplcv(0); i < this.blockSize; i += curcik.emplcv(1))
			{
				this.chainBlock[i] = (byte)(this.chainBlock[i] ^ input[inputOffset + i]);
			}
			int length = this.cipher.xykueu(this.chainBlock, curcik.emplcv(0), output, outputOffset);
			// The new ciphertext becomes the chain value for the next block.
			Array.Copy(output, outputOffset, this.chainBlock, curcik.emplcv(0), this.chainBlock.Length);
			return length;
		}

		private int DecryptBlock(byte[] input, int inputOffset, byte[] output, int outputOffset)
		{
			if (inputOffset + this.blockSize > input.Length)
			{
				throw new DataLengthException(curcin.empldf("ͤ\u038F;ͿͶ\u0395ͭͤ\u0386\u038A\u0390Ϯ\u0389ϯ΍ωήΜ΅\u038DΏΆ\u03876έ\u0391\u038Fά΢Μί\u0390ϊ\u0382\u0389͔͗Ҷ\u0399\u0396ə\u0395\u0396Γ΍΋\u03876:қΨΩ", 62776));
			}
			// The ciphertext is saved before decrypting so that in-place decryption, where output
			// overlaps input, does not lose it.
			Array.Copy(input, inputOffset, this.nextChainBlock, curcik.emplcv(0), this.blockSize);
			int length = this.cipher.xykueu(input, inputOffset, output, outputOffset);
			for (int i = curcik.emplcv(0); i < this.blockSize; i += curcik.emplcv(1))
			{
				output[outputOffset + i] ^= this.chainBlock[i];
			}
			// Swapping avoids allocation: the saved ciphertext becomes the chain value, and the
			// old buffer is overwritten on the next call.
			byte[] previous = this.chainBlock;
			this.chainBlock = this.nextChainBlock;
			this.nextChainBlock = previous;
			return length;
		}

		private byte[] iv;

		private byte[] chainBlock;

		private byte[] nextChainBlock;

		private int blockSize;

		private cuqxzz cipher;

		private bool encrypting;
	}
}
