/*
 * Keyed byte transform in two phases: rwwqlh fills the shared state array with its own indices and
 * shuffles it using the key, then rwwqlg swaps state entries and XORs each input byte with a state
 * byte. yrwxza reruns key setup before every transform.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class mumexp : mumexj
	{
		private readonly byte[] state = new byte[mumfwq.eyypbk(19)];
		private byte[] key;

		public byte[] rwwqlg(byte[] input)
		{
			var start = mumfwq.eyypbk(0);

			var length = input.Length;
			length += start;
			var output = new byte[length];

			var x = mumfwq.eyypbk(0);
			var y = mumfwq.eyypbk(0);

			// x advances by one step, while y jumps by the state value at x; both wrap under the
			// same mask.
			for (var n = start; n < length; n += mumfwq.eyypbk(1))
			{
				x = (x + mumfwq.eyypbk(1)) & mumfwq.eyypbk(28);
				y = (state[x] + y) & mumfwq.eyypbk(28);

				var temp = state[x];
				state[x] = state[y];
				state[y] = temp;

				// The byte chosen for the XOR is indexed by the masked sum of the two state
				// entries that were just swapped.
				output[n] = (byte)(input[n] ^ state[(state[x] + state[y]) & mumfwq.eyypbk(28)]);
			}

			return output;
		}

		public void rwwqlh(byte[] keyBytes)
		{
			var offset = mumfwq.eyypbk(0);

			var keyLength = keyBytes.Length;
			var keyIndex = mumfwq.eyypbk(0);
			var swapIndex = mumfwq.eyypbk(0);

			for (var i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(19); i += mumfwq.eyypbk(1))
			{
				state[i] = (byte)i;
			}

			for (var j = mumfwq.eyypbk(0); j < mumfwq.eyypbk(19); j += mumfwq.eyypbk(1))
			{
				// keyIndex wraps at the key length, so a short key repeats across the whole
				// shuffle.
				swapIndex = (keyBytes[keyIndex + offset] + state[j] + swapIndex) & mumfwq.eyypbk(28);

				var temp = state[j];
				state[j] = state[swapIndex];
				state[swapIndex] = temp;

				keyIndex = (keyIndex + mumfwq.eyypbk(1)) % keyLength;
			}
		}

		public void yrwxyz(byte[] bhap, int bhaq, int bhar)
		{
			// Copies bhar bytes starting at bhaq, so later changes to bhap do not alter the stored
			// key.
			key = new byte[bhar];
			Array.Copy(bhap, bhaq, key, mumfwq.eyypbk(0), bhar);
		}

		public byte[] yrwxza(byte[] bhaw, bool bhax)
		{
			// Resetting the state here makes each result depend only on the key and input, not on
			// earlier calls.
			rwwqlh(key);

			return rwwqlg(bhaw);
		}

		public mumexh tnegnp
		{
			get
			{
				return ((mumexh)mumfwq.eyypbk(6));
			}
		}

	}
}
