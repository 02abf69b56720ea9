/*
 * Computes a digest of a byte array, or of a string's UTF-8 bytes. ComputeHash pads the message
 * with Pad and then runs two steps per block. LoadBlock packs four padded bytes into each block
 * word, and ProcessBlock runs the round loop and adds its result into stateA to stateD so that
 * blocks chain. The four state words are then copied out byte by byte. The message, block buffer
 * and state are mutable instance fields, so one instance must not hash on two threads at once.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
	internal sealed class Md5Digest
	{
		private readonly uint[] roundConstants;

		private readonly int[] shiftAmounts;

		private uint stateA = 0u;

		private uint stateB = 0u;

		private uint stateC = 0u;

		private uint stateD = 0u;

		private readonly uint[] block;

		/// <summary>
		/// Holds the current call's message so Pad can read it.
		/// </summary>
		private byte[] data;

		public byte[] ComputeHash(string text)
		{
			return ComputeHash(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// The state is restored before returning, so each call starts from the same state.
		/// </summary>
		public byte[] ComputeHash(byte[] message)
		{
			data = message;
			var saved = (stateA, stateB, stateC, stateD);
			byte[] array = Pad();
			// Derives the block count from the padded length, and the loop below processes one
			// block per step.
			uint num = (uint)(array.Length * easilm.ncmkjp(69)) / (uint)easilm.ncmkjp(56);
			for (uint num2 = (uint)easilm.ncmkjp(1); num2 < num / (uint)easilm.ncmkjp(65); num2 += (uint)easilm.ncmkjp(0))
			{
				LoadBlock(array, num2);
				ProcessBlock();
			}
			byte[] array2 = new byte[easilm.ncmkjp(65)];
			Array.Copy(BitConverter.GetBytes(stateA), easilm.ncmkjp(1), array2, easilm.ncmkjp(1), easilm.ncmkjp(46));
			Array.Copy(BitConverter.GetBytes(stateB), easilm.ncmkjp(1), array2, easilm.ncmkjp(46), easilm.ncmkjp(46));
			Array.Copy(BitConverter.GetBytes(stateC), easilm.ncmkjp(1), array2, easilm.ncmkjp(69), easilm.ncmkjp(46));
			Array.Copy(BitConverter.GetBytes(stateD), easilm.ncmkjp(1), array2, easilm.ncmkjp(24), easilm.ncmkjp(46));
			(stateA, stateB, stateC, stateD) = saved;
			return array2;
		}

		/// <summary>
		/// Works on local copies of the four state words. Each step picks a mixing function and a
		/// block-word index according to the range its step index falls in. It adds the round
		/// constant and that block word, then shifts the sum left by shiftAmounts[i] and ORs in a
		/// right shift of it. The ranges use the functions (b&amp;c)|(~b&amp;d),
		/// (b&amp;d)|(c&amp;~d), b^c^d and c^(b|~d).
		/// </summary>
		private void ProcessBlock()
		{
			uint num = stateA;
			uint num2 = stateB;
			uint num3 = stateC;
			uint num4 = stateD;
			uint num5 = (uint)easilm.ncmkjp(1);
			int num6 = easilm.ncmkjp(1);
			for (int i = easilm.ncmkjp(1); i < easilm.ncmkjp(7); i += easilm.ncmkjp(0))
			{
				if (i >= easilm.ncmkjp(1) && i <= easilm.ncmkjp(27))
				{
					num5 = ((num2 & num3) | (~num2 & num4));
					num6 = i;
				}
				else if (i >= easilm.ncmkjp(65) && i <= easilm.ncmkjp(126))
				{
					num5 = ((num2 & num4) | (num3 & ~num4));
					num6 = (easilm.ncmkjp(2) * i + easilm.ncmkjp(0)) % easilm.ncmkjp(65);
				}
				else if (i >= easilm.ncmkjp(56) && i <= easilm.ncmkjp(32))
				{
					num5 = (num2 ^ num3 ^ num4);
					num6 = (easilm.ncmkjp(5) * i + easilm.ncmkjp(2)) % easilm.ncmkjp(65);
				}
				else if (i >= easilm.ncmkjp(101) && i <= easilm.ncmkjp(137))
				{
					num5 = (num3 ^ (num2 | ~num4));
					num6 = easilm.ncmkjp(47) * i % easilm.ncmkjp(65);
				}
				// The old value of num4 is saved first because each register takes its neighbour's
				// value. num4 takes num3, num3 takes num2, num2 gains the shifted sum, and num
				// takes the saved num4.
				uint num7 = num4;
				num4 = num3;
				num3 = num2;
				uint num8 = num + num5 + roundConstants[i] + block[num6];
				num8 = ((num8 << ((int)shiftAmounts[i] & easilm.ncmkjp(126))) | (num8 >> ((int)easilm.ncmkjp(56) - (int)shiftAmounts[i] & easilm.ncmkjp(126))));
				num2 += num8;
				num = num7;
			}
			// Adding into the state, rather than replacing it, makes each block's result depend on
			// all earlier blocks.
			stateA += num;
			stateB += num2;
			stateC += num3;
			stateD += num4;
		}

		private void LoadBlock(byte[] chunk, uint offset)
		{
			// Turns the block number into a byte offset within the padded array.
			offset <<= easilm.ncmkjp(9);
			for (uint num = (uint)easilm.ncmkjp(1); num < (uint)easilm.ncmkjp(136); num += (uint)easilm.ncmkjp(46))
			{
				block[(int)(num >> easilm.ncmkjp(4))] = (uint)((chunk[(int)offset + ((int)num + easilm.ncmkjp(5))] << easilm.ncmkjp(3)) | (chunk[(int)offset + ((int)num + easilm.ncmkjp(4))] << easilm.ncmkjp(65)) | (chunk[(int)offset + ((int)num + easilm.ncmkjp(0))] << easilm.ncmkjp(69)) | chunk[(int)offset + (int)num]);
			}
		}

		private byte[] Pad()
		{
			// Computes how much zero fill brings the bit length to the required boundary. A
			// computed fill of zero is replaced by a full block's worth.
			int num = easilm.ncmkjp(260) - data.Length * easilm.ncmkjp(69) % easilm.ncmkjp(67);
			uint num2 = (uint)((num + easilm.ncmkjp(67)) % easilm.ncmkjp(67));
			if (num2 == 0u)
			{
				num2 = (uint)easilm.ncmkjp(67);
			}
			uint num3 = (uint)(data.Length + (long)(num2 / (uint)easilm.ncmkjp(69)) + easilm.ncmkjp(69));
			ulong num4 = (ulong)data.Length * (ulong)easilm.ncmkjp(69);
			byte[] array = new byte[num3];
			for (int i = easilm.ncmkjp(1); i < data.Length; i += easilm.ncmkjp(0))
			{
				array[i] = data[i];
			}
			// Sets the marker bits in the first byte after the message. That byte is still zero
			// because the array was freshly allocated.
			ref byte reference = ref array[data.Length];
			reference |= (byte)easilm.ncmkjp(175);
			// Writes the message bit count into the trailing bytes with the lowest-order byte
			// first. The slot at num3 - num5 gets a shift that grows as num5 falls.
			for (int num5 = easilm.ncmkjp(69); num5 > easilm.ncmkjp(1); num5 -= easilm.ncmkjp(0))
			{
				array[(long)num3 - num5] = (byte)((long)(num4 >> ((easilm.ncmkjp(69) - num5) * easilm.ncmkjp(69) & easilm.ncmkjp(137))) & easilm.ncmkjp(319));
			}
			return array;
		}
	}
}
