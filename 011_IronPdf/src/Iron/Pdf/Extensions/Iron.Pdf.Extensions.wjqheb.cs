/*
 * Hashes bytes with a block digest that follows the MD5 round structure: four 32-bit state words,
 * per-step constant and rotation tables, and a block of words. qfjnst stores the input in a field
 * and pads it. It then loads each block with LoadBlock and folds it into the state with
 * ProcessBlock. Finally it copies the state words' bytes into the result. Pad, LoadBlock and
 * ProcessBlock share the input, block and state fields, so they must run in that order within one
 * call.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions {
	internal sealed class wjqheb
	{
		/// <summary>
		/// Additive constants, one per round step, indexed by the step counter in ProcessBlock.
		/// </summary>
		private readonly uint[] sineTable;

		/// <summary>
		/// Left-rotation amounts, one per round step.
		/// </summary>
		private readonly int[] shiftTable;

		/// <summary>
		/// Chaining state carried from block to block; the digest is built from these four words.
		/// </summary>
		private uint stateA;

		private uint stateB;

		private uint stateC;

		private uint stateD;

		/// <summary>
		/// Current message block as 32-bit words, written by LoadBlock and read by ProcessBlock.
		/// </summary>
		private readonly uint[] block;

		private byte[] input;

		public byte[] qfjnss(string text)
		{
			return qfjnst(Encoding.UTF8.GetBytes(text));
		}

		public byte[] qfjnst(byte[] data)
		{
			input = data;
			byte[] padded = Pad();
			// The loop bound is derived from the padded length, giving one iteration per block.
			uint bitCount = (uint)(padded.Length * wjqhfw.bodsvo(20)) / (uint)wjqhfw.bodsvo(53);
			for (uint blockIndex = (uint)wjqhfw.bodsvo(1); blockIndex < bitCount / (uint)wjqhfw.bodsvo(59); blockIndex += (uint)wjqhfw.bodsvo(0))
			{
				LoadBlock(padded, blockIndex);
				ProcessBlock();
			}
			byte[] digest = new byte[wjqhfw.bodsvo(59)];
			// Each state word's bytes are copied in BitConverter order, which follows the
			// machine's endianness, into their own slot of the digest.
			Array.Copy(BitConverter.GetBytes(stateA), wjqhfw.bodsvo(1), digest, wjqhfw.bodsvo(1), wjqhfw.bodsvo(19));
			Array.Copy(BitConverter.GetBytes(stateB), wjqhfw.bodsvo(1), digest, wjqhfw.bodsvo(19), wjqhfw.bodsvo(19));
			Array.Copy(BitConverter.GetBytes(stateC), wjqhfw.bodsvo(1), digest, wjqhfw.bodsvo(20), wjqhfw.bodsvo(19));
			Array.Copy(BitConverter.GetBytes(stateD), wjqhfw.bodsvo(1), digest, wjqhfw.bodsvo(10), wjqhfw.bodsvo(19));
			return digest;
		}

		private void ProcessBlock()
		{
			uint a = stateA;
			uint b = stateB;
			uint c = stateC;
			uint d = stateD;
			uint f = (uint)wjqhfw.bodsvo(1);
			int wordIndex = wjqhfw.bodsvo(1);
			// Each step picks a boolean mixing function and a block word by the range its index
			// falls in: the first range takes words in order, the others visit them in strided
			// orders modulo the block size.
			for (int i = wjqhfw.bodsvo(1); i < wjqhfw.bodsvo(22); i += wjqhfw.bodsvo(0))
			{
				if (i >= wjqhfw.bodsvo(1) && i <= wjqhfw.bodsvo(21))
				{
					f = ((b & c) | (~b & d));
					wordIndex = i;
				}
				else if (i >= wjqhfw.bodsvo(59) && i <= wjqhfw.bodsvo(149))
				{
					f = ((b & d) | (c & ~d));
					wordIndex = (wjqhfw.bodsvo(2) * i + wjqhfw.bodsvo(0)) % wjqhfw.bodsvo(59);
				}
				else if (i >= wjqhfw.bodsvo(53) && i <= wjqhfw.bodsvo(28))
				{
					f = (b ^ c ^ d);
					wordIndex = (wjqhfw.bodsvo(5) * i + wjqhfw.bodsvo(2)) % wjqhfw.bodsvo(59);
				}
				else if (i >= wjqhfw.bodsvo(154) && i <= wjqhfw.bodsvo(107))
				{
					f = (c ^ (b | ~d));
					wordIndex = wjqhfw.bodsvo(47) * i % wjqhfw.bodsvo(59);
				}
				// Rotates the registers: old d becomes a, c moves to d, b moves to c, and b gains
				// the rotated sum.
				uint previousD = d;
				d = c;
				c = b;
				uint sum = a + f + sineTable[i] + block[wordIndex];
				// Rotates left by shiftTable[i]; the masks keep both shift counts within the
				// 32-bit range.
				sum = ((sum << (shiftTable[i] & wjqhfw.bodsvo(149))) | (sum >> (wjqhfw.bodsvo(53) - shiftTable[i] & wjqhfw.bodsvo(149))));
				b += sum;
				a = previousD;
			}
			// Adds the block's result to the state instead of replacing it, so every earlier block
			// still affects the final digest.
			stateA += a;
			stateB += b;
			stateC += c;
			stateD += d;
		}

		private void LoadBlock(byte[] data, uint blockIndex)
		{
			// Turns the block number into a byte offset into the padded data.
			blockIndex <<= wjqhfw.bodsvo(8);
			for (uint offset = (uint)wjqhfw.bodsvo(1); offset < (uint)wjqhfw.bodsvo(160); offset += (uint)wjqhfw.bodsvo(19))
			{
				// Builds each word from four consecutive bytes with the lowest-addressed byte in
				// the low bits, regardless of machine endianness.
				block[(int)offset >> wjqhfw.bodsvo(4)] = ((uint)data[(int)blockIndex + ((int)offset + wjqhfw.bodsvo(5))] << wjqhfw.bodsvo(3) | (uint)data[(int)blockIndex + ((int)offset + wjqhfw.bodsvo(4))] << wjqhfw.bodsvo(59) | (uint)data[(int)blockIndex + ((int)offset + wjqhfw.bodsvo(0))] << wjqhfw.bodsvo(20) | data[(int)(blockIndex + offset)]);
			}
		}

		private byte[] Pad()
		{
			// The padding size depends on the message's bit length modulo the block size; a zero
			// result becomes a full block of padding, so the marker byte always has room.
			int padBits = wjqhfw.bodsvo(1321) - input.Length * wjqhfw.bodsvo(20) % wjqhfw.bodsvo(61);
			uint paddingBits = (uint)((padBits + wjqhfw.bodsvo(61)) % wjqhfw.bodsvo(61));
			if (paddingBits == 0)
			{
				paddingBits = (uint)wjqhfw.bodsvo(61);
			}
			uint totalLength = (uint)((long)input.Length + (long)(ulong)(paddingBits / (uint)wjqhfw.bodsvo(20)) + wjqhfw.bodsvo(20));
			ulong messageBits = (ulong)input.Length * (ulong)wjqhfw.bodsvo(20);
			byte[] array = new byte[totalLength];
			for (int i = wjqhfw.bodsvo(1); i < input.Length; i += wjqhfw.bodsvo(0))
			{
				array[i] = input[i];
			}
			// Marker byte placed right after the message; the rest of the padding stays zero from
			// the array allocation.
			array[input.Length] |= (byte)wjqhfw.bodsvo(201);
			// Writes the message length in bits into the final bytes, one byte per step, taking
			// higher bits as the position moves toward the end.
			for (int remaining = wjqhfw.bodsvo(20); remaining > wjqhfw.bodsvo(1); remaining -= wjqhfw.bodsvo(0))
			{
				array[totalLength - remaining] = (byte)((long)(messageBits >> ((wjqhfw.bodsvo(20) - remaining) * wjqhfw.bodsvo(20) & wjqhfw.bodsvo(107))) & wjqhfw.bodsvo(57));
			}
			return array;
		}
	}
}
