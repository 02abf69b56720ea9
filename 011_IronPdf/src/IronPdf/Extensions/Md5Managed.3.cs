/*
 * Computes an MD5-style message digest. Md5Core holds the block transform (four rounds of sixteen
 * steps using the FF, GG, HH and II mixing functions), the padding-and-length step in Finish, and
 * a one-shot Compute over a whole array. An Md5Managed instance keeps running chaining values, a
 * partial-block buffer with its fill count, and a total length between calls. Streaming use goes
 * Initialize (run by the constructor), then HashBlock per chunk, then HashFinalBlock. Both block
 * methods validate their range before handing the bytes to HashCore; HashFinal sends the buffered
 * tail and a scaled length to Finish and keeps the digest for HashResult.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
internal partial class Md5Managed : HashAlgorithm
{
	private const uint InitialA = 1732584193u;

	private const uint InitialB = 4023233417u;

	private const uint InitialC = 2562383102u;

	private const uint InitialD = 271733878u;

	/// <summary>
	/// Chaining values carried from block to block. Initialize sets them to the four starting
	/// words, and HashFinal passes a copy of them to Finish.
	/// </summary>
	private Md5Managed.Md5Core.Md5State state;

	private byte[] buffer;

	/// <summary>
	/// Number of leading bytes of buffer that HashFinal hands to Finish as the unprocessed tail;
	/// Initialize resets it to zero.
	/// </summary>
	private int bufferCount;

	/// <summary>
	/// Input length so far; HashFinal scales it by a constant factor into the bit length that
	/// Finish writes into the last block.
	/// </summary>
	private long totalLength;

	/// <summary>
	/// Set only by HashFinal. Initialize does not clear it, so HashResult keeps the previous digest
	/// until the next finalization.
	/// </summary>
	private byte[] hashResult;

	/// <summary>
	/// Field initializers run before the constructor body, so HashSize is valid as soon as the
	/// object exists.
	/// </summary>
	private readonly int hashSizeValue = ggakdd.aibjvo(64);

	public Md5Managed()
	{
		// Without this call, buffer would still be null and HashFinal would pass a null source to
		// Array.Copy inside Finish.
		this.Initialize();
	}

	protected override byte[] HashFinal()
	{
		// Finish receives the state struct by value, so this.state is not advanced here. Calling
		// HashFinal twice without new input yields the same digest.
		return this.hashResult = Md5Managed.Md5Core.Finish(this.buffer, ggakdd.aibjvo(0), this.bufferCount, this.state, this.totalLength * ggakdd.aibjvo(4));
	}

	public sealed override void Initialize()
	{
		this.buffer = new byte[ggakdd.aibjvo(61)];
		// default zeroes every field first; the next four lines then set the starting chaining
		// words.
		this.state = default(Md5Managed.Md5Core.Md5State);
		this.state.A = (uint)ggakdd.aibjvo(779);
		this.state.B = (uint)ggakdd.aibjvo(780);
		this.state.C = (uint)ggakdd.aibjvo(781);
		this.state.D = (uint)ggakdd.aibjvo(782);
		this.totalLength = (long)ggakdd.aibjvo(0);
		this.bufferCount = ggakdd.aibjvo(0);
	}

	public int HashBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
	{
		if (inputBuffer == null) throw new ArgumentNullException(ggakdc.aibjvo(358525));
		if (inputOffset < ggakdd.aibjvo(0))
		{
			// Negative offsets fail here, before any arithmetic uses them.
			throw new ggagdo(ggakdc.aibjvo(358513), ggakdc.aibjvo(358469));
		}
		if (inputCount < ggakdd.aibjvo(0) || inputCount > inputBuffer.Length)
		{
			throw new ArgumentException(ggakdc.aibjvo(358452));
		}
		// This is the same as offset + count > Length, but it is written as a subtraction. Length
		// - count is never negative once the previous check passes, so the test cannot overflow
		// when offset is near int.MaxValue. Example: Length 10, count 4, offset 7 gives 6 < 7, so
		// it throws.
		if (inputBuffer.Length - inputCount < inputOffset)
		{
			throw new ArgumentException(ggakdc.aibjvo(358410));
		}
		// HashCore is responsible for buffering and transforming; this method adds only validation
		// and the pass-through copy.
		this.HashCore(inputBuffer, inputOffset, inputCount);
		// The copy is skipped when output is null, or when it would overwrite the same bytes in
		// place.
		if (outputBuffer != null && (inputBuffer != outputBuffer || inputOffset != outputOffset))
		{
			Buffer.BlockCopy(inputBuffer, inputOffset, outputBuffer, outputOffset, inputCount);
		}
		// The whole input count is always reported as consumed.
		return inputCount;
	}

	public byte[] HashFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
	{
		if (inputBuffer == null) throw new ArgumentNullException(ggakdc.aibjvo(358416));
		if (inputOffset < ggakdd.aibjvo(0))
		{
			throw new ggagdo(ggakdc.aibjvo(358628), ggakdc.aibjvo(358648));
		}
		if (inputCount < ggakdd.aibjvo(0) || inputCount > inputBuffer.Length)
		{
			throw new ArgumentException(ggakdc.aibjvo(358571));
		}
		if (inputBuffer.Length - inputCount < inputOffset)
		{
			throw new ArgumentException(ggakdc.aibjvo(358585));
		}
		// The final chunk is absorbed first, so HashFinal sees it in the buffered tail and the
		// total length.
		this.HashCore(inputBuffer, inputOffset, inputCount);
		this.hashResult = this.HashFinal();
		byte[] result;
		// A zero-length final chunk returns a shared empty array instead of allocating one.
		if (inputCount == 0)
		{
			result = Array.Empty<byte>();
		}
		else
		{
			// The caller gets a fresh copy of the final input slice, not the digest; the digest is
			// read from HashResult.
			result = new byte[inputCount];
			Array.Copy(inputBuffer, inputOffset, result, ggakdd.aibjvo(0), inputCount);
		}
		return result;
	}

	public byte[] HashResult
	{
		get
		{
			return this.hashResult;
		}
	}

	public override int HashSize
	{
		get
		{
			return this.hashSizeValue;
		}
	}

	private static class Md5Core
	{
		/// <summary>
		/// Builds the message words of one block starting at offset. Each word takes four
		/// consecutive bytes: the first byte is unshifted and the next three are shifted left by
		/// the given amounts and added in. A block shorter than offset plus the block size throws
		/// IndexOutOfRangeException on array access.
		/// </summary>
		private static uint[] Decode(byte[] block, int offset)
		{
			if (block == null) throw new ArgumentNullException(ggakdc.aibjvo(358535));
			uint[] words = new uint[ggakdd.aibjvo(35)];
			for (int i = ggakdd.aibjvo(0); i < ggakdd.aibjvo(35); i += ggakdd.aibjvo(1))
			{
				words[i] = block[offset + i * ggakdd.aibjvo(13)];
				words[i] += (uint)block[offset + i * ggakdd.aibjvo(13) + ggakdd.aibjvo(1)] << ggakdd.aibjvo(4);
				words[i] += (uint)block[offset + i * ggakdd.aibjvo(13) + ggakdd.aibjvo(2)] << ggakdd.aibjvo(35);
				words[i] += (uint)block[offset + i * ggakdd.aibjvo(13) + ggakdd.aibjvo(3)] << ggakdd.aibjvo(84);
			}
			return words;
		}

		private static uint RotateLeft(uint value, int shift)
		{
			// Joins a left shift with the complementary right shift, so bits pushed off one end
			// come back at the other. Both counts are masked so they stay in range.
			return value << (shift & ggakdd.aibjvo(91)) | value >> (ggakdd.aibjvo(36) - shift & ggakdd.aibjvo(91));
		}

		private static uint FF(uint a, uint b, uint c, uint d, uint x, int s, uint t)
		{
			// Step of the first round: the bit-select of c or d by b, added to a, the message word
			// and the round constant, then rotated and added to b.
			return b + Md5Core.RotateLeft(a + (b & c | (b ^ uint.MaxValue) & d) + x + t, s);
		}

		private static uint GG(uint a, uint b, uint c, uint d, uint x, int s, uint t)
		{
			// Step of the second round: selects b or c by d.
			return b + Md5Core.RotateLeft(a + (b & d | c & (d ^ uint.MaxValue)) + x + t, s);
		}

		private static uint HH(uint a, uint b, uint c, uint d, uint x, int s, uint t)
		{
			// Step of the third round: the parity of b, c and d.
			return b + Md5Core.RotateLeft(a + (b ^ c ^ d) + x + t, s);
		}

		/// <summary>
		/// Step of the fourth round: c XOR (b OR NOT d). XOR with uint.MaxValue is a bitwise NOT.
		/// </summary>
		private static uint II(uint a, uint b, uint c, uint d, uint x, int s, uint t)
		{
			return b + Md5Core.RotateLeft(a + (c ^ (b | d ^ uint.MaxValue)) + x + t, s);
		}

		/// <summary>
		/// Runs one block through all sixty-four steps on local copies of the chaining values. Each
		/// step updates one variable and rotates the roles of a, b, c and d for the next step.
		/// state is passed by ref, so the caller's chaining values advance.
		/// </summary>
		internal static void Transform(byte[] block, ref Md5Managed.Md5Core.Md5State state, int offset)
		{
			uint[] x = Md5Core.Decode(block, offset);
			uint a = state.A;
			uint b = state.B;
			uint c = state.C;
			uint d = state.D;

			a = Md5Core.FF(a, b, c, d, x[ggakdd.aibjvo(0)], ggakdd.aibjvo(33), (uint)ggakdd.aibjvo(783));
			d = Md5Core.FF(d, a, b, c, x[ggakdd.aibjvo(1)], ggakdd.aibjvo(77), (uint)ggakdd.aibjvo(784));
			c = Md5Core.FF(c, d, a, b, x[ggakdd.aibjvo(2)], ggakdd.aibjvo(80), (uint)ggakdd.aibjvo(785));
			b = Md5Core.FF(b, c, d, a, x[ggakdd.aibjvo(3)], ggakdd.aibjvo(83), (uint)ggakdd.aibjvo(786));
			a = Md5Core.FF(a, b, c, d, x[ggakdd.aibjvo(13)], ggakdd.aibjvo(33), (uint)ggakdd.aibjvo(787));
			d = Md5Core.FF(d, a, b, c, x[ggakdd.aibjvo(26)], ggakdd.aibjvo(77), (uint)ggakdd.aibjvo(788));
			c = Md5Core.FF(c, d, a, b, x[ggakdd.aibjvo(32)], ggakdd.aibjvo(80), (uint)ggakdd.aibjvo(789));
			b = Md5Core.FF(b, c, d, a, x[ggakdd.aibjvo(33)], ggakdd.aibjvo(83), (uint)ggakdd.aibjvo(790));
			a = Md5Core.FF(a, b, c, d, x[ggakdd.aibjvo(4)], ggakdd.aibjvo(33), (uint)ggakdd.aibjvo(791));
			d = Md5Core.FF(d, a, b, c, x[ggakdd.aibjvo(31)], ggakdd.aibjvo(77), (uint)ggakdd.aibjvo(792));
			c = Md5Core.FF(c, d, a, b, x[ggakdd.aibjvo(14)], ggakdd.aibjvo(80), (uint)ggakdd.aibjvo(793));
			b = Md5Core.FF(b, c, d, a, x[ggakdd.aibjvo(76)], ggakdd.aibjvo(83), (uint)ggakdd.aibjvo(794));
			a = Md5Core.FF(a, b, c, d, x[ggakdd.aibjvo(77)], ggakdd.aibjvo(33), (uint)ggakdd.aibjvo(795));
			d = Md5Core.FF(d, a, b, c, x[ggakdd.aibjvo(78)], ggakdd.aibjvo(77), (uint)ggakdd.aibjvo(796));
			c = Md5Core.FF(c, d, a, b, x[ggakdd.aibjvo(79)], ggakdd.aibjvo(80), (uint)ggakdd.aibjvo(797));
			b = Md5Core.FF(b, c, d, a, x[ggakdd.aibjvo(44)], ggakdd.aibjvo(83), (uint)ggakdd.aibjvo(798));

			a = Md5Core.GG(a, b, c, d, x[ggakdd.aibjvo(1)], ggakdd.aibjvo(26), (uint)ggakdd.aibjvo(799));
			d = Md5Core.GG(d, a, b, c, x[ggakdd.aibjvo(32)], ggakdd.aibjvo(31), (uint)ggakdd.aibjvo(800));
			c = Md5Core.GG(c, d, a, b, x[ggakdd.aibjvo(76)], ggakdd.aibjvo(79), (uint)ggakdd.aibjvo(801));
			b = Md5Core.GG(b, c, d, a, x[ggakdd.aibjvo(0)], ggakdd.aibjvo(39), (uint)ggakdd.aibjvo(802));
			a = Md5Core.GG(a, b, c, d, x[ggakdd.aibjvo(26)], ggakdd.aibjvo(26), (uint)ggakdd.aibjvo(803));
			d = Md5Core.GG(d, a, b, c, x[ggakdd.aibjvo(14)], ggakdd.aibjvo(31), (uint)ggakdd.aibjvo(804));
			c = Md5Core.GG(c, d, a, b, x[ggakdd.aibjvo(44)], ggakdd.aibjvo(79), (uint)ggakdd.aibjvo(805));
			b = Md5Core.GG(b, c, d, a, x[ggakdd.aibjvo(13)], ggakdd.aibjvo(39), (uint)ggakdd.aibjvo(806));
			a = Md5Core.GG(a, b, c, d, x[ggakdd.aibjvo(31)], ggakdd.aibjvo(26), (uint)ggakdd.aibjvo(807));
			d = Md5Core.GG(d, a, b, c, x[ggakdd.aibjvo(79)], ggakdd.aibjvo(31), (uint)ggakdd.aibjvo(808));
			c = Md5Core.GG(c, d, a, b, x[ggakdd.aibjvo(3)], ggakdd.aibjvo(79), (uint)ggakdd.aibjvo(809));
			b = Md5Core.GG(b, c, d, a, x[ggakdd.aibjvo(4)], ggakdd.aibjvo(39), (uint)ggakdd.aibjvo(810));
			a = Md5Core.GG(a, b, c, d, x[ggakdd.aibjvo(78)], ggakdd.aibjvo(26), (uint)ggakdd.aibjvo(811));
			d = Md5Core.GG(d, a, b, c, x[ggakdd.aibjvo(2)], ggakdd.aibjvo(31), (uint)ggakdd.aibjvo(812));
			c = Md5Core.GG(c, d, a, b, x[ggakdd.aibjvo(33)], ggakdd.aibjvo(79), (uint)ggakdd.aibjvo(813));
			b = Md5Core.GG(b, c, d, a, x[ggakdd.aibjvo(77)], ggakdd.aibjvo(39), (uint)ggakdd.aibjvo(814));

			a = Md5Core.HH(a, b, c, d, x[ggakdd.aibjvo(26)], ggakdd.aibjvo(13), (uint)ggakdd.aibjvo(815));
			d = Md5Core.HH(d, a, b, c, x[ggakdd.aibjvo(4)], ggakdd.aibjvo(76), (uint)ggakdd.aibjvo(816));
			c = Md5Core.HH(c, d, a, b, x[ggakdd.aibjvo(76)], ggakdd.aibjvo(35), (uint)ggakdd.aibjvo(817));
			b = Md5Core.HH(b, c, d, a, x[ggakdd.aibjvo(79)], ggakdd.aibjvo(68), (uint)ggakdd.aibjvo(818));
			a = Md5Core.HH(a, b, c, d, x[ggakdd.aibjvo(1)], ggakdd.aibjvo(13), (uint)ggakdd.aibjvo(819));
			d = Md5Core.HH(d, a, b, c, x[ggakdd.aibjvo(13)], ggakdd.aibjvo(76), (uint)ggakdd.aibjvo(820));
			c = Md5Core.HH(c, d, a, b, x[ggakdd.aibjvo(33)], ggakdd.aibjvo(35), (uint)ggakdd.aibjvo(821));
			b = Md5Core.HH(b, c, d, a, x[ggakdd.aibjvo(14)], ggakdd.aibjvo(68), (uint)ggakdd.aibjvo(822));
			a = Md5Core.HH(a, b, c, d, x[ggakdd.aibjvo(78)], ggakdd.aibjvo(13), (uint)ggakdd.aibjvo(823));
			d = Md5Core.HH(d, a, b, c, x[ggakdd.aibjvo(0)], ggakdd.aibjvo(76), (uint)ggakdd.aibjvo(824));
			c = Md5Core.HH(c, d, a, b, x[ggakdd.aibjvo(3)], ggakdd.aibjvo(35), (uint)ggakdd.aibjvo(825));
			b = Md5Core.HH(b, c, d, a, x[ggakdd.aibjvo(32)], ggakdd.aibjvo(68), (uint)ggakdd.aibjvo(826));
			a = Md5Core.HH(a, b, c, d, x[ggakdd.aibjvo(31)], ggakdd.aibjvo(13), (uint)ggakdd.aibjvo(827));
			d = Md5Core.HH(d, a, b, c, x[ggakdd.aibjvo(77)], ggakdd.aibjvo(76), (uint)ggakdd.aibjvo(828));
			c = Md5Core.HH(c, d, a, b, x[ggakdd.aibjvo(44)], ggakdd.aibjvo(35), (uint)ggakdd.aibjvo(829));
			b = Md5Core.HH(b, c, d, a, x[ggakdd.aibjvo(2)], ggakdd.aibjvo(68), (uint)ggakdd.aibjvo(830));

			a = Md5Core.II(a, b, c, d, x[ggakdd.aibjvo(0)], ggakdd.aibjvo(32), (uint)ggakdd.aibjvo(831));
			d = Md5Core.II(d, a, b, c, x[ggakdd.aibjvo(33)], ggakdd.aibjvo(14), (uint)ggakdd.aibjvo(832));
			c = Md5Core.II(c, d, a, b, x[ggakdd.aibjvo(79)], ggakdd.aibjvo(44), (uint)ggakdd.aibjvo(833));
			b = Md5Core.II(b, c, d, a, x[ggakdd.aibjvo(26)], ggakdd.aibjvo(82), (uint)ggakdd.aibjvo(834));
			a = Md5Core.II(a, b, c, d, x[ggakdd.aibjvo(77)], ggakdd.aibjvo(32), (uint)ggakdd.aibjvo(835));
			d = Md5Core.II(d, a, b, c, x[ggakdd.aibjvo(3)], ggakdd.aibjvo(14), (uint)ggakdd.aibjvo(836));
			c = Md5Core.II(c, d, a, b, x[ggakdd.aibjvo(14)], ggakdd.aibjvo(44), (uint)ggakdd.aibjvo(837));
			b = Md5Core.II(b, c, d, a, x[ggakdd.aibjvo(1)], ggakdd.aibjvo(82), (uint)ggakdd.aibjvo(838));
			a = Md5Core.II(a, b, c, d, x[ggakdd.aibjvo(4)], ggakdd.aibjvo(32), (uint)ggakdd.aibjvo(839));
			d = Md5Core.II(d, a, b, c, x[ggakdd.aibjvo(44)], ggakdd.aibjvo(14), (uint)ggakdd.aibjvo(840));
			c = Md5Core.II(c, d, a, b, x[ggakdd.aibjvo(32)], ggakdd.aibjvo(44), (uint)ggakdd.aibjvo(841));
			b = Md5Core.II(b, c, d, a, x[ggakdd.aibjvo(78)], ggakdd.aibjvo(82), (uint)ggakdd.aibjvo(842));
			a = Md5Core.II(a, b, c, d, x[ggakdd.aibjvo(13)], ggakdd.aibjvo(32), (uint)ggakdd.aibjvo(843));
			d = Md5Core.II(d, a, b, c, x[ggakdd.aibjvo(76)], ggakdd.aibjvo(14), (uint)ggakdd.aibjvo(844));
			c = Md5Core.II(c, d, a, b, x[ggakdd.aibjvo(2)], ggakdd.aibjvo(44), (uint)ggakdd.aibjvo(845));
			b = Md5Core.II(b, c, d, a, x[ggakdd.aibjvo(31)], ggakdd.aibjvo(82), (uint)ggakdd.aibjvo(846));

			// Adding the block's result to the incoming values, rather than replacing them, chains
			// each block to everything hashed before it.
			state.A = a + state.A;
			state.B = b + state.B;
			state.C = c + state.C;
			state.D = d + state.D;
		}

		/// <summary>
		/// Pads the final partial block and hashes it. count must leave room in the block for the
		/// marker byte. state is a copy, so the caller's value is untouched.
		/// </summary>
		internal static byte[] Finish(byte[] input, int offset, int count, Md5Managed.Md5Core.Md5State state, long bitLength)
		{
			byte[] block = new byte[ggakdd.aibjvo(61)];
			byte[] lengthBytes = BitConverter.GetBytes(bitLength);
			Array.Copy(input, offset, block, ggakdd.aibjvo(0), count);
			// The marker byte goes right after the last data byte; the rest of the block stays
			// zero until the length bytes are written.
			block[count] = (byte)ggakdd.aibjvo(64);
			// When the tail plus the marker leaves no room for the length field, the filled block
			// is transformed first. The length then goes into a second, otherwise zero block.
			if (count >= ggakdd.aibjvo(109))
			{
				Md5Core.Transform(block, ref state, ggakdd.aibjvo(0));
				block = new byte[ggakdd.aibjvo(61)];
				Array.Copy(lengthBytes, ggakdd.aibjvo(0), block, ggakdd.aibjvo(109), ggakdd.aibjvo(4));
				Md5Core.Transform(block, ref state, ggakdd.aibjvo(0));
			}
			else
			{
				Array.Copy(lengthBytes, ggakdd.aibjvo(0), block, ggakdd.aibjvo(109), ggakdd.aibjvo(4));
				Md5Core.Transform(block, ref state, ggakdd.aibjvo(0));
			}
			// Each chaining word is serialized with BitConverter, which follows the platform byte
			// order. The words are concatenated in A, B, C, D order.
			byte[] digest = new byte[ggakdd.aibjvo(35)];
			Array.Copy(BitConverter.GetBytes(state.A), ggakdd.aibjvo(0), digest, ggakdd.aibjvo(0), ggakdd.aibjvo(13));
			Array.Copy(BitConverter.GetBytes(state.B), ggakdd.aibjvo(0), digest, ggakdd.aibjvo(13), ggakdd.aibjvo(13));
			Array.Copy(BitConverter.GetBytes(state.C), ggakdd.aibjvo(0), digest, ggakdd.aibjvo(4), ggakdd.aibjvo(13));
			Array.Copy(BitConverter.GetBytes(state.D), ggakdd.aibjvo(0), digest, ggakdd.aibjvo(77), ggakdd.aibjvo(13));
			return digest;
		}

		/// <summary>
		/// Hashes a whole array in one call, without the instance buffer. Example: with data two
		/// and a half blocks long, the loop transforms two full blocks and Finish pads the
		/// remaining half. Empty data or an exact multiple of blocks leaves count 0, so Finish
		/// hashes a block holding only the marker and length.
		/// </summary>
		public static byte[] Compute(byte[] data)
		{
			if (data == null) throw new ArgumentNullException(ggakdc.aibjvo(358557));
			Md5Managed.Md5Core.Md5State state = default(Md5Managed.Md5Core.Md5State);
			state.A = (uint)ggakdd.aibjvo(779);
			state.B = (uint)ggakdd.aibjvo(780);
			state.C = (uint)ggakdd.aibjvo(781);
			state.D = (uint)ggakdd.aibjvo(782);
			int offset = ggakdd.aibjvo(0);
			// Written as a subtraction from Length so the bound check cannot overflow. A negative
			// right side simply skips the loop.
			while (offset <= data.Length - ggakdd.aibjvo(61))
			{
				Md5Core.Transform(data, ref state, offset);
				offset += ggakdd.aibjvo(61);
			}
			// The bit length comes from the full input length, not from the tail, multiplied as
			// long to avoid int overflow.
			return Md5Core.Finish(data, offset, data.Length - offset, state, (long)data.Length * (long)ggakdd.aibjvo(4));
		}

		/// <summary>
		/// Mutable value type for the four chaining words. Passing it by ref or by value decides
		/// whether Transform's updates reach the caller.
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
