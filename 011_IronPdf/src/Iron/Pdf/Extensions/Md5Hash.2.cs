/*
 * Computes a digest with the MD5 structure. The message is padded with a marker byte and its bit
 * length, then split into blocks loaded as little-endian words. Each block runs through a mixing
 * loop whose four branches use MD5's auxiliary functions, and the result is added into four
 * running state words. Round tables, shift tables, the word buffer, message and state are instance
 * fields shared by LoadBlock, ProcessBlock and ComputeHash, so one instance must not hash on two
 * threads at once.
 */
using System.Text;
using System;

namespace Iron.Pdf.Extensions
{
	internal sealed class Md5Hash
	{
		private readonly uint[] roundConstants;

		private readonly int[] shiftAmounts;

		private uint stateA;

		private uint stateB;

		private uint stateC;

		private uint stateD;

		private readonly uint[] words;

		private byte[] message;

		public byte[] ComputeHash(string text)
		{
			return ComputeHash(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// Pads the input, feeds it through in fixed-size blocks, then writes the state words
		/// little-endian into the digest. The state fields are restored before returning, so
		/// reusing one instance gives the same digest as a new one.
		/// </summary>
		public byte[] ComputeHash(byte[] data)
		{
			// The message goes into a field because PadMessage reads it from there rather than
			// taking a parameter.
			message = data;
			var saved = (stateA, stateB, stateC, stateD);
			byte[] padded = PadMessage();
			// The padded byte count is turned into a word count, and the loop runs once per block
			// of words.
			uint wordCount = (uint)(padded.Length * rsqcti.oykqsi(19)) / (uint)rsqcti.oykqsi(34);
			for (uint block = (uint)rsqcti.oykqsi(1); block < wordCount / (uint)rsqcti.oykqsi(40); block += (uint)rsqcti.oykqsi(0))
			{
				LoadBlock(padded, block);
				ProcessBlock();
			}
			// The digest is built from the four state words, each copied as its BitConverter bytes
			// into its own offset.
			byte[] digest = new byte[rsqcti.oykqsi(40)];
			Array.Copy(BitConverter.GetBytes(stateA), rsqcti.oykqsi(1), digest, rsqcti.oykqsi(1), rsqcti.oykqsi(8));
			Array.Copy(BitConverter.GetBytes(stateB), rsqcti.oykqsi(1), digest, rsqcti.oykqsi(8), rsqcti.oykqsi(8));
			Array.Copy(BitConverter.GetBytes(stateC), rsqcti.oykqsi(1), digest, rsqcti.oykqsi(19), rsqcti.oykqsi(8));
			Array.Copy(BitConverter.GetBytes(stateD), rsqcti.oykqsi(1), digest, rsqcti.oykqsi(10), rsqcti.oykqsi(8));
			(stateA, stateB, stateC, stateD) = saved;
			return digest;
		}

		private void ProcessBlock()
		{
			// Working copies rotate each step while the state fields keep the block's starting
			// values for the final additions.
			uint hashA = stateA;
			uint hashB = stateB;
			uint hashC = stateC;
			uint hashD = stateD;
			uint mix = (uint)rsqcti.oykqsi(1);
			int wordIndex = rsqcti.oykqsi(1);
			// Each step chooses an auxiliary function and a word-selection rule by the range that
			// i falls in, matching MD5's four rounds.
			for (int i = rsqcti.oykqsi(1); i < rsqcti.oykqsi(142); i += rsqcti.oykqsi(0))
			{
				if (i >= rsqcti.oykqsi(1) && i <= rsqcti.oykqsi(20))
				{
					mix = ((hashB & hashC) | (~hashB & hashD));
					wordIndex = i;
				}
				else if (i >= rsqcti.oykqsi(40) && i <= rsqcti.oykqsi(120))
				{
					mix = ((hashB & hashD) | (hashC & ~hashD));
					wordIndex = (rsqcti.oykqsi(2) * i + rsqcti.oykqsi(0)) % rsqcti.oykqsi(40);
				}
				else if (i >= rsqcti.oykqsi(34) && i <= rsqcti.oykqsi(25))
				{
					mix = (hashB ^ hashC ^ hashD);
					wordIndex = (rsqcti.oykqsi(4) * i + rsqcti.oykqsi(2)) % rsqcti.oykqsi(40);
				}
				else if (i >= rsqcti.oykqsi(130) && i <= rsqcti.oykqsi(141))
				{
					mix = hashC ^ (hashB | ~hashD);
					wordIndex = rsqcti.oykqsi(32) * i % rsqcti.oykqsi(40);
				}
				// The rotation moves D to A, C to D and B to C, and the new B is the old B plus
				// the rotated sum.
				uint next = hashD;
				hashD = hashC;
				hashC = hashB;
				uint sum = hashA + mix + roundConstants[i] + words[wordIndex];
				// Rotates sum left by the step's shift amount, built from a left shift ORed with
				// the complementary right shift.
				sum = ((sum << (int)(shiftAmounts[i] & rsqcti.oykqsi(120))) | (sum >> (int)(rsqcti.oykqsi(34) - shiftAmounts[i] & rsqcti.oykqsi(120))));
				hashB += sum;
				hashA = next;
			}
			// Adding back with uint wraparound chains each block's result into the next block's
			// starting state.
			stateA += hashA;
			stateB += hashB;
			stateC += hashC;
			stateD += hashD;
		}

		private void LoadBlock(byte[] data, uint blockIndex)
		{
			// The block index is shifted into a byte offset within the padded array.
			blockIndex <<= (int)rsqcti.oykqsi(7);
			for (uint i = (uint)rsqcti.oykqsi(1); i < rsqcti.oykqsi(140); i += (uint)rsqcti.oykqsi(8))
			{
				// Each word is assembled from four consecutive bytes, with the lowest-address byte
				// in the low bits.
				words[i >> rsqcti.oykqsi(5)] = (uint)(data[blockIndex + (i + rsqcti.oykqsi(4))] << (int)rsqcti.oykqsi(3)) | (uint)((int)data[blockIndex + (i + rsqcti.oykqsi(5))] << (int)rsqcti.oykqsi(40)) | (uint)((int)data[blockIndex + (i + (uint)rsqcti.oykqsi(0))] << (int)rsqcti.oykqsi(19)) | data[blockIndex + i];
			}
		}

		private byte[] PadMessage()
		{
			// Padding is chosen so the message bit length reaches a fixed residue modulo the block
			// size; a zero result is replaced by the full modulus.
			int paddingBits = rsqcti.oykqsi(1320) - message.Length * rsqcti.oykqsi(19) % rsqcti.oykqsi(42);
			uint padBits = (uint)((paddingBits + rsqcti.oykqsi(42)) % rsqcti.oykqsi(42));
			if (padBits == 0)
			{
				padBits = (uint)rsqcti.oykqsi(42);
			}
			// The padded length covers the message, the padding bytes, and a trailing field for
			// the bit length.
			int paddedLength = (int)((uint)message.Length + (uint)(padBits / (uint)rsqcti.oykqsi(19)) + (uint)rsqcti.oykqsi(19));
			ulong bitLength = (ulong)message.Length * (ulong)rsqcti.oykqsi(19);
			byte[] padded = new byte[paddedLength];
			for (int i = rsqcti.oykqsi(1); i < message.Length; i += rsqcti.oykqsi(0))
			{
				padded[i] = message[i];
			}
			// ORs the marker into the first byte after the message, which is still zero in the new
			// array.
			ref byte marker = ref padded[message.Length];
			marker |= (byte)rsqcti.oykqsi(196);
			// The message's bit length is written into the final bytes, lowest byte first.
			for (int i = rsqcti.oykqsi(19); i > rsqcti.oykqsi(1); i -= rsqcti.oykqsi(0))
			{
				padded[(uint)paddedLength - i] = (byte)((long)(bitLength >> ((rsqcti.oykqsi(19) - i) * rsqcti.oykqsi(19) & rsqcti.oykqsi(141))) & rsqcti.oykqsi(37));
			}
			return padded;
		}
	}
}
