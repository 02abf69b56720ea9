/*
 * An RC4-style keystream. SetKey resets the state table and permutes it from the key. Each Encrypt
 * call then XORs the input with the next keystream bytes, carrying on from x and y.
 */
namespace IronPdf.Extensions
{
	internal sealed class Rc4Cipher
	{
		private readonly byte[] state = new byte[tomokh.bfpxhg(19)];

		/// <summary>
		/// x and y persist between Encrypt calls, so data split across several calls gives the same
		/// output as one call.
		/// </summary>
		private int x;

		private int y;

		public void Encrypt(byte[] data)
		{
			Encrypt(data, tomokh.bfpxhg(0), data.Length, data, tomokh.bfpxhg(0));
		}

		public void Encrypt(byte[] input, byte[] output)
		{
			Encrypt(input, tomokh.bfpxhg(0), input.Length, output, tomokh.bfpxhg(0));
		}

		public void Encrypt(byte[] data, int offset, int length)
		{
			Encrypt(data, offset, length, data, offset);
		}

		public void Encrypt(byte[] input, int inputOffset, int length, byte[] output, int outputOffset)
		{
			int end = length + inputOffset;
			for (int i = inputOffset; i < end; i += tomokh.bfpxhg(1))
			{
				x = x + tomokh.bfpxhg(1) & tomokh.bfpxhg(28);
				y = state[x] + y & tomokh.bfpxhg(28);
				byte swap = state[x];
				state[x] = state[y];
				state[y] = swap;
				// Output may share the input's array and position, because each input byte is read
				// before its slot is written.
				output[i - inputOffset + outputOffset] = (byte)(input[i] ^ state[state[x] + state[y] & tomokh.bfpxhg(28)]);
			}
		}

		public void SetKey(byte[] key)
		{
			SetKey(key, tomokh.bfpxhg(0), key.Length);
		}

		public void SetKey(byte[] key, int offset, int length)
		{
			int keyIndex = tomokh.bfpxhg(0);
			int j = tomokh.bfpxhg(0);
			for (int i = tomokh.bfpxhg(0); i < tomokh.bfpxhg(19); i += tomokh.bfpxhg(1))
			{
				state[i] = (byte)i;
			}
			x = tomokh.bfpxhg(0);
			y = tomokh.bfpxhg(0);
			for (int i = tomokh.bfpxhg(0); i < tomokh.bfpxhg(19); i += tomokh.bfpxhg(1))
			{
				j = key[keyIndex + offset] + state[i] + j & tomokh.bfpxhg(28);
				byte swap = state[i];
				state[i] = state[j];
				state[j] = swap;
				// The key index wraps modulo length, so a short key repeats; a length of zero
				// throws DivideByZeroException here.
				keyIndex = (keyIndex + tomokh.bfpxhg(1)) % length;
			}
		}
	}
}
