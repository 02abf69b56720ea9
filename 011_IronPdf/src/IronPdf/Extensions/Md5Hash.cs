using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Streaming MD5-style hash built on HashAlgorithm. HashCore feeds input through a one-block
	/// buffer and Md5Core.Transform, and HashFinal pads what is left and emits the digest;
	/// Md5Core.ComputeHash offers the same computation in one call on a whole array.
	/// </summary>
	internal sealed class Md5Hash : HashAlgorithm
	{
		private const uint InitialA = 1732584193u;

		private const uint InitialB = 4023233417u;

		private const uint InitialC = 2562383102u;

		private const uint InitialD = 271733878u;

		/// <summary>
		/// Running four-word chaining value; each full block updates it in place through Transform,
		/// and it is only read, never changed, during finalization.
		/// </summary>
		private Md5Hash.Md5Core.Md5State state;

		/// <summary>
		/// Holds the bytes of a partial block between HashCore calls, from index zero up to
		/// bufferedCount.
		/// </summary>
		private byte[] buffer;

		private int bufferedCount;

		/// <summary>
		/// Counts input bytes, not bits; HashFinal scales it to the bit length that goes into the
		/// padding.
		/// </summary>
		private long totalLength;

		public Md5Hash()
		{
			// Calling Initialize here lets a new instance hash at once, without a separate reset.
			this.HashSizeValue = ywnjqh.llstbb(41);
			this.Initialize();
		}

		protected override void HashCore(byte[] array, int ibStart, int cbSize)
		{
			int offset = ibStart;
			// Sum of the bytes already buffered and the bytes arriving, which decides whether a
			// block can be completed.
			int remaining = this.bufferedCount + cbSize;
			// Too little for a block: the input is only appended after the buffered bytes, and
			// nothing is transformed.
			if (remaining < ywnjqh.llstbb(60))
			{
				Array.Copy(array, offset, this.buffer, this.bufferedCount, cbSize);
				this.bufferedCount = remaining;
			}
			else
			{
				// Tops up the buffer to a full block with the first bytes of the input, then
				// compresses it.
				Array.Copy(array, offset, this.buffer, this.bufferedCount, ywnjqh.llstbb(60) - this.bufferedCount);
				Md5Hash.Md5Core.Transform(this.buffer, ref this.state, ywnjqh.llstbb(0));
				// This uses bufferedCount before it is overwritten below, so the offset skips
				// exactly the bytes just consumed; assigning bufferedCount earlier would misplace
				// the offset.
				offset += ywnjqh.llstbb(60) - this.bufferedCount;
				remaining -= ywnjqh.llstbb(60);
				// Each further whole block is compressed straight from the caller's array at
				// offset.
				for (; remaining >= ywnjqh.llstbb(60); offset += ywnjqh.llstbb(60))
				{
					Array.Copy(array, offset, this.buffer, ywnjqh.llstbb(0), ywnjqh.llstbb(60));
					Md5Hash.Md5Core.Transform(array, ref this.state, offset);
					remaining -= ywnjqh.llstbb(60);
				}
				this.bufferedCount = remaining;
				// The tail, shorter than a block, moves to the start of the buffer for the next
				// call or for HashFinal.
				Array.Copy(array, offset, this.buffer, ywnjqh.llstbb(0), remaining);
			}
			this.totalLength += cbSize;
		}

		protected override byte[] HashFinal()
		{
			// Finish receives a copy of the state struct, so this.state is left as it was; a new
			// hash still needs Initialize to reset it.
			HashValue = Md5Hash.Md5Core.Finish(buffer, ywnjqh.llstbb(0), bufferedCount, state, totalLength * ywnjqh.llstbb(8));
			return HashValue;
		}

		public sealed override void Initialize()
		{
			// Replaces the buffer and reseeds the four chaining words, so no bytes or state from
			// an earlier hash remain.
			this.buffer = new byte[ywnjqh.llstbb(60)];
			this.state = default(Md5Hash.Md5Core.Md5State);
			this.state.A = (uint)ywnjqh.llstbb(1894);
			this.state.B = (uint)ywnjqh.llstbb(1895);
			this.state.C = (uint)ywnjqh.llstbb(1893);
			this.state.D = (uint)ywnjqh.llstbb(1892);
			this.bufferedCount = ywnjqh.llstbb(0);
			this.totalLength = ywnjqh.llstbb(0);
		}

		private static class Md5Core
		{
			/// <summary>
			/// Turns the block at offset into an array of words, building each word from
			/// consecutive bytes with the first byte in the low bits. The caller must provide a
			/// full block starting at offset, or indexing throws.
			/// </summary>
			private static uint[] Decode(byte[] block, int offset)
			{
				if (block == null)
				{
					throw new ArgumentNullException(ywnjqk.llstbl("", 62678));
				}
				uint[] words = new uint[ywnjqh.llstbb(37)];
				for (int i = ywnjqh.llstbb(0); i < ywnjqh.llstbb(37); i += ywnjqh.llstbb(1))
				{
					int index = offset + i * ywnjqh.llstbb(2);
					words[i] = block[index];
					words[i] += (uint)block[index + ywnjqh.llstbb(1)] << ywnjqh.llstbb(8);
					words[i] += (uint)block[index + ywnjqh.llstbb(6)] << ywnjqh.llstbb(37);
					words[i] += (uint)block[index + ywnjqh.llstbb(7)] << ywnjqh.llstbb(82);
				}
				return words;
			}

			private static uint RotateLeft(uint value, int shift)
			{
				// Rotation made from a left shift and the complementary right shift, each masked,
				// so the bits shifted out on one side come back on the other.
				return value << (shift & ywnjqh.llstbb(89)) | value >> (ywnjqh.llstbb(38) - shift & ywnjqh.llstbb(89));
			}

			/// <summary>
			/// First-group step: each bit of b chooses between c and d, and the result is added to
			/// a, the message word and the constant, rotated, then added to b.
			/// </summary>
			private static uint RoundF(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
			{
				return b + RotateLeft(a + (b & c | (b ^ uint.MaxValue) & d) + word + constant, shift);
			}

			/// <summary>
			/// Second-group step: each bit of d chooses between b and c, then the same add, rotate
			/// and add-to-b pattern.
			/// </summary>
			private static uint RoundG(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
			{
				return b + RotateLeft(a + (b & d | c & (d ^ uint.MaxValue)) + word + constant, shift);
			}

			/// <summary>
			/// Third-group step: uses the bitwise parity of b, c and d.
			/// </summary>
			private static uint RoundH(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
			{
				return b + RotateLeft(a + (b ^ c ^ d) + word + constant, shift);
			}

			/// <summary>
			/// Fourth-group step: combines c with b OR the complement of d.
			/// </summary>
			private static uint RoundI(uint a, uint b, uint c, uint d, uint word, int shift, uint constant)
			{
				return b + RotateLeft(a + (c ^ (b | d ^ uint.MaxValue)) + word + constant, shift);
			}

			/// <summary>
			/// Compresses one block into the state. It runs four groups of sixteen steps, each
			/// group with its own mixing function, word order, shifts and constants. Each step
			/// updates one working variable, and the roles turn a, d, c, b so every variable is
			/// updated four times per group.
			/// </summary>
			internal static void Transform(byte[] data, ref Md5Hash.Md5Core.Md5State state, int offset)
			{
				uint[] x = Decode(data, offset);
				uint a = state.A;
				uint b = state.B;
				uint c = state.C;
				uint d = state.D;

				a = RoundF(a, b, c, d, x[ywnjqh.llstbb(0)], ywnjqh.llstbb(35), (uint)ywnjqh.llstbb(1947));
				d = RoundF(d, a, b, c, x[ywnjqh.llstbb(1)], ywnjqh.llstbb(73), (uint)ywnjqh.llstbb(1931));
				c = RoundF(c, d, a, b, x[ywnjqh.llstbb(6)], ywnjqh.llstbb(76), (uint)ywnjqh.llstbb(1932));
				b = RoundF(b, c, d, a, x[ywnjqh.llstbb(7)], ywnjqh.llstbb(80), (uint)ywnjqh.llstbb(1933));
				a = RoundF(a, b, c, d, x[ywnjqh.llstbb(2)], ywnjqh.llstbb(35), (uint)ywnjqh.llstbb(1934));
				d = RoundF(d, a, b, c, x[ywnjqh.llstbb(29)], ywnjqh.llstbb(73), (uint)ywnjqh.llstbb(1923));
				c = RoundF(c, d, a, b, x[ywnjqh.llstbb(5)], ywnjqh.llstbb(76), (uint)ywnjqh.llstbb(1924));
				b = RoundF(b, c, d, a, x[ywnjqh.llstbb(35)], ywnjqh.llstbb(80), (uint)ywnjqh.llstbb(1925));
				a = RoundF(a, b, c, d, x[ywnjqh.llstbb(8)], ywnjqh.llstbb(35), (uint)ywnjqh.llstbb(1926));
				d = RoundF(d, a, b, c, x[ywnjqh.llstbb(34)], ywnjqh.llstbb(73), (uint)ywnjqh.llstbb(1935));
				c = RoundF(c, d, a, b, x[ywnjqh.llstbb(17)], ywnjqh.llstbb(76), (uint)ywnjqh.llstbb(1936));
				b = RoundF(b, c, d, a, x[ywnjqh.llstbb(4)], ywnjqh.llstbb(80), (uint)ywnjqh.llstbb(1937));
				a = RoundF(a, b, c, d, x[ywnjqh.llstbb(73)], ywnjqh.llstbb(35), (uint)ywnjqh.llstbb(1938));
				d = RoundF(d, a, b, c, x[ywnjqh.llstbb(74)], ywnjqh.llstbb(73), (uint)ywnjqh.llstbb(1903));
				c = RoundF(c, d, a, b, x[ywnjqh.llstbb(75)], ywnjqh.llstbb(76), (uint)ywnjqh.llstbb(1904));
				b = RoundF(b, c, d, a, x[ywnjqh.llstbb(44)], ywnjqh.llstbb(80), (uint)ywnjqh.llstbb(1906));

				a = RoundG(a, b, c, d, x[ywnjqh.llstbb(1)], ywnjqh.llstbb(29), (uint)ywnjqh.llstbb(1905));
				d = RoundG(d, a, b, c, x[ywnjqh.llstbb(5)], ywnjqh.llstbb(34), (uint)ywnjqh.llstbb(1952));
				c = RoundG(c, d, a, b, x[ywnjqh.llstbb(4)], ywnjqh.llstbb(75), (uint)ywnjqh.llstbb(1953));
				b = RoundG(b, c, d, a, x[ywnjqh.llstbb(0)], ywnjqh.llstbb(49), (uint)ywnjqh.llstbb(1954));
				a = RoundG(a, b, c, d, x[ywnjqh.llstbb(29)], ywnjqh.llstbb(29), (uint)ywnjqh.llstbb(1955));
				d = RoundG(d, a, b, c, x[ywnjqh.llstbb(17)], ywnjqh.llstbb(34), (uint)ywnjqh.llstbb(1919));
				c = RoundG(c, d, a, b, x[ywnjqh.llstbb(44)], ywnjqh.llstbb(75), (uint)ywnjqh.llstbb(1920));
				b = RoundG(b, c, d, a, x[ywnjqh.llstbb(2)], ywnjqh.llstbb(49), (uint)ywnjqh.llstbb(1921));
				a = RoundG(a, b, c, d, x[ywnjqh.llstbb(34)], ywnjqh.llstbb(29), (uint)ywnjqh.llstbb(1922));
				d = RoundG(d, a, b, c, x[ywnjqh.llstbb(75)], ywnjqh.llstbb(34), (uint)ywnjqh.llstbb(1939));
				c = RoundG(c, d, a, b, x[ywnjqh.llstbb(7)], ywnjqh.llstbb(75), (uint)ywnjqh.llstbb(1940));
				b = RoundG(b, c, d, a, x[ywnjqh.llstbb(8)], ywnjqh.llstbb(49), (uint)ywnjqh.llstbb(1941));
				a = RoundG(a, b, c, d, x[ywnjqh.llstbb(74)], ywnjqh.llstbb(29), (uint)ywnjqh.llstbb(1942));
				d = RoundG(d, a, b, c, x[ywnjqh.llstbb(6)], ywnjqh.llstbb(34), (uint)ywnjqh.llstbb(1927));
				c = RoundG(c, d, a, b, x[ywnjqh.llstbb(35)], ywnjqh.llstbb(75), (uint)ywnjqh.llstbb(1928));
				b = RoundG(b, c, d, a, x[ywnjqh.llstbb(73)], ywnjqh.llstbb(49), (uint)ywnjqh.llstbb(1929));

				a = RoundH(a, b, c, d, x[ywnjqh.llstbb(29)], ywnjqh.llstbb(2), (uint)ywnjqh.llstbb(1930));
				d = RoundH(d, a, b, c, x[ywnjqh.llstbb(8)], ywnjqh.llstbb(4), (uint)ywnjqh.llstbb(1943));
				c = RoundH(c, d, a, b, x[ywnjqh.llstbb(4)], ywnjqh.llstbb(37), (uint)ywnjqh.llstbb(1944));
				b = RoundH(b, c, d, a, x[ywnjqh.llstbb(75)], ywnjqh.llstbb(81), (uint)ywnjqh.llstbb(1945));
				a = RoundH(a, b, c, d, x[ywnjqh.llstbb(1)], ywnjqh.llstbb(2), (uint)ywnjqh.llstbb(1946));
				d = RoundH(d, a, b, c, x[ywnjqh.llstbb(2)], ywnjqh.llstbb(4), (uint)ywnjqh.llstbb(1915));
				c = RoundH(c, d, a, b, x[ywnjqh.llstbb(35)], ywnjqh.llstbb(37), (uint)ywnjqh.llstbb(1916));
				b = RoundH(b, c, d, a, x[ywnjqh.llstbb(17)], ywnjqh.llstbb(81), (uint)ywnjqh.llstbb(1917));
				a = RoundH(a, b, c, d, x[ywnjqh.llstbb(74)], ywnjqh.llstbb(2), (uint)ywnjqh.llstbb(1918));
				d = RoundH(d, a, b, c, x[ywnjqh.llstbb(0)], ywnjqh.llstbb(4), (uint)ywnjqh.llstbb(1956));
				c = RoundH(c, d, a, b, x[ywnjqh.llstbb(7)], ywnjqh.llstbb(37), (uint)ywnjqh.llstbb(1957));
				b = RoundH(b, c, d, a, x[ywnjqh.llstbb(5)], ywnjqh.llstbb(81), (uint)ywnjqh.llstbb(1958));
				a = RoundH(a, b, c, d, x[ywnjqh.llstbb(34)], ywnjqh.llstbb(2), (uint)ywnjqh.llstbb(1959));
				d = RoundH(d, a, b, c, x[ywnjqh.llstbb(73)], ywnjqh.llstbb(4), (uint)ywnjqh.llstbb(1948));
				c = RoundH(c, d, a, b, x[ywnjqh.llstbb(44)], ywnjqh.llstbb(37), (uint)ywnjqh.llstbb(1949));
				b = RoundH(b, c, d, a, x[ywnjqh.llstbb(6)], ywnjqh.llstbb(81), (uint)ywnjqh.llstbb(1950));

				a = RoundI(a, b, c, d, x[ywnjqh.llstbb(0)], ywnjqh.llstbb(5), (uint)ywnjqh.llstbb(1951));
				d = RoundI(d, a, b, c, x[ywnjqh.llstbb(35)], ywnjqh.llstbb(17), (uint)ywnjqh.llstbb(1899));
				c = RoundI(c, d, a, b, x[ywnjqh.llstbb(75)], ywnjqh.llstbb(44), (uint)ywnjqh.llstbb(1901));
				b = RoundI(b, c, d, a, x[ywnjqh.llstbb(29)], ywnjqh.llstbb(79), (uint)ywnjqh.llstbb(1902));
				a = RoundI(a, b, c, d, x[ywnjqh.llstbb(73)], ywnjqh.llstbb(5), (uint)ywnjqh.llstbb(1900));
				d = RoundI(d, a, b, c, x[ywnjqh.llstbb(7)], ywnjqh.llstbb(17), (uint)ywnjqh.llstbb(1907));
				c = RoundI(c, d, a, b, x[ywnjqh.llstbb(17)], ywnjqh.llstbb(44), (uint)ywnjqh.llstbb(1908));
				b = RoundI(b, c, d, a, x[ywnjqh.llstbb(1)], ywnjqh.llstbb(79), (uint)ywnjqh.llstbb(1909));
				a = RoundI(a, b, c, d, x[ywnjqh.llstbb(8)], ywnjqh.llstbb(5), (uint)ywnjqh.llstbb(1910));
				d = RoundI(d, a, b, c, x[ywnjqh.llstbb(44)], ywnjqh.llstbb(17), (uint)ywnjqh.llstbb(1911));
				c = RoundI(c, d, a, b, x[ywnjqh.llstbb(5)], ywnjqh.llstbb(44), (uint)ywnjqh.llstbb(1912));
				b = RoundI(b, c, d, a, x[ywnjqh.llstbb(74)], ywnjqh.llstbb(79), (uint)ywnjqh.llstbb(1913));
				a = RoundI(a, b, c, d, x[ywnjqh.llstbb(2)], ywnjqh.llstbb(5), (uint)ywnjqh.llstbb(1914));
				d = RoundI(d, a, b, c, x[ywnjqh.llstbb(4)], ywnjqh.llstbb(17), (uint)ywnjqh.llstbb(1896));
				c = RoundI(c, d, a, b, x[ywnjqh.llstbb(6)], ywnjqh.llstbb(44), (uint)ywnjqh.llstbb(1897));
				b = RoundI(b, c, d, a, x[ywnjqh.llstbb(34)], ywnjqh.llstbb(79), (uint)ywnjqh.llstbb(1898));

				// The working values are added back onto the incoming chaining value rather than
				// replacing it; that is how the next block's state depends on every block so far.
				state.A = a + state.A;
				state.B = b + state.B;
				state.C = c + state.C;
				state.D = d + state.D;
			}

			/// <summary>
			/// Pads the final partial block and returns the digest. length must be smaller than a
			/// block, because the padding byte is written at block[length]. state is a by-value
			/// copy, so only the local copy is advanced.
			/// </summary>
			internal static byte[] Finish(byte[] data, int offset, int length, Md5Hash.Md5Core.Md5State state, long bitLength)
			{
				byte[] block = new byte[ywnjqh.llstbb(60)];
				Array.Copy(data, offset, block, ywnjqh.llstbb(0), length);
				// Marker byte right after the last data byte; the rest of the fresh array is
				// already zero.
				block[length] = (byte)ywnjqh.llstbb(41);
				// BitConverter uses the platform's byte order for the length bytes.
				byte[] lengthBytes = BitConverter.GetBytes(bitLength);
				// When the tail and marker reach into the area reserved for the length, the length
				// cannot fit. The padded tail is compressed alone, and a second block holding only
				// zeros and the length follows.
				if (length >= ywnjqh.llstbb(106))
				{
					Transform(block, ref state, ywnjqh.llstbb(0));
					block = new byte[ywnjqh.llstbb(60)];
					Array.Copy(lengthBytes, ywnjqh.llstbb(0), block, ywnjqh.llstbb(106), ywnjqh.llstbb(8));
					Transform(block, ref state, ywnjqh.llstbb(0));
				}
				else
				{
					Array.Copy(lengthBytes, ywnjqh.llstbb(0), block, ywnjqh.llstbb(106), ywnjqh.llstbb(8));
					Transform(block, ref state, ywnjqh.llstbb(0));
				}
				// The digest is the bytes of A, B, C and D laid end to end, each word converted
				// with BitConverter.
				byte[] digest = new byte[ywnjqh.llstbb(37)];
				Array.Copy(BitConverter.GetBytes(state.A), ywnjqh.llstbb(0), digest, ywnjqh.llstbb(0), ywnjqh.llstbb(2));
				Array.Copy(BitConverter.GetBytes(state.B), ywnjqh.llstbb(0), digest, ywnjqh.llstbb(2), ywnjqh.llstbb(2));
				Array.Copy(BitConverter.GetBytes(state.C), ywnjqh.llstbb(0), digest, ywnjqh.llstbb(8), ywnjqh.llstbb(2));
				Array.Copy(BitConverter.GetBytes(state.D), ywnjqh.llstbb(0), digest, ywnjqh.llstbb(73), ywnjqh.llstbb(2));
				return digest;
			}

			/// <summary>
			/// One-shot path: seeds the state with the same values as Initialize, compresses whole
			/// blocks straight from data, then hands the remainder to Finish. Empty input skips the
			/// loop, so Finish pads an empty tail.
			/// </summary>
			public static byte[] ComputeHash(byte[] data)
			{
				if (data == null)
				{
					throw new ArgumentNullException(ywnjqk.llstbl("", 62211));
				}
				Md5Hash.Md5Core.Md5State state = default(Md5Hash.Md5Core.Md5State);
				state.A = (uint)ywnjqh.llstbb(1894);
				state.B = (uint)ywnjqh.llstbb(1895);
				state.C = (uint)ywnjqh.llstbb(1893);
				state.D = (uint)ywnjqh.llstbb(1892);
				int offset = ywnjqh.llstbb(0);
				// The condition keeps offset on whole blocks, so at least one byte short of a
				// block is left for Finish.
				while (offset <= data.Length - ywnjqh.llstbb(60))
				{
					Transform(data, ref state, offset);
					offset += ywnjqh.llstbb(60);
				}
				// The length is multiplied as a long, so a large array's bit count does not
				// overflow int.
				return Finish(data, offset, data.Length - offset, state, (long)data.Length * (long)ywnjqh.llstbb(8));
			}

			/// <summary>
			/// Mutable four-word chaining value. Because it is a struct, Transform takes it by ref
			/// to update the caller's copy, while Finish takes it by value and works on its own
			/// copy.
			/// </summary>
			public struct Md5State
			{
				public uint A;

				public uint B;

				public uint C;

				public uint D;
			}
		}
	}
}
