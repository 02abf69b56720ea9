/*
 * Computes a keyed code over a byte stream. ygofkz takes the key, and optionally a table that it
 * copies into sBox, and derives workingKey. ygoflc gathers input into buffer and folds completed
 * blocks into mac, and ygofld pads and folds the last block and copies part of mac out. Each fold
 * first combines the block with mac through xgqsdc, except on the first block, which is copied
 * from buffer unchanged. It then passes that result and workingKey to the xgqsdc overload that
 * writes mac. bufferOffset, buffer, mac and firstStep carry state between calls, so ygofkz must
 * run before any data arrives.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class dttljd
		: dttliy
	{
		private const int BlockSize = 8;

		private const int MacSize = 4;

		private int bufferOffset;

		private byte[] buffer;

		private byte[] mac;

		private bool firstStep;

		private int[] workingKey;

		private byte[] sBox;

		/// <summary>
		/// Rejects a key whose length differs from egwpxv(7). It then reads ints from userKey with
		/// BytesToInt, at offsets scaled from each slot index. The loop advances by egwpxv(2), so
		/// only the slots it visits are filled.
		/// </summary>
		private static int[] GenerateWorkingKey(byte[] userKey)
		{
			if (userKey.Length != dttmln.egwpxv(7))
			{
				throw new ArgumentException(dttmlo.bbcvlm("", 62880));
			}
			int[] key = new int[dttmln.egwpxv(8)];
			for (int i = dttmln.egwpxv(0); i != dttmln.egwpxv(8); i += dttmln.egwpxv(2))
			{
				key[i] = BytesToInt(userKey, i * dttmln.egwpxv(1));
			}
			return key;
		}

		/// <summary>
		/// Calls ygofle and allocates a fresh buffer before reading the parameters. A dttllx
		/// supplies a table and possibly a nested dttlkf key, a bare dttlkf supplies only a key,
		/// and any other type throws.
		/// </summary>
		public void ygofkz(dttldg parameters)
		{
			ygofle();
			buffer = new byte[dttmln.egwpxv(8)];
			dttllx sBoxParameters = parameters as dttllx;
			if (sBoxParameters != null)
			{
				// CopyTo writes into the existing sBox array, so sBox must already be allocated
				// and be at least as long as the table.
				sBoxParameters.tjbsuk().CopyTo(sBox, dttmln.egwpxv(0));
				// With no nested key, workingKey keeps whatever it held before.
				if (sBoxParameters.nvdvad != null)
				{
					workingKey = GenerateWorkingKey(((dttlkf)sBoxParameters.nvdvad).tolbjd());
				}
				return;
			}
			if (parameters is dttlkf)
			{
				workingKey = GenerateWorkingKey(((dttlkf)parameters).tolbjd());
				return;
			}
			throw new ArgumentException(dttmlo.bbcvlm("", 57810) + parameters.GetType().Name);
		}

		public string vhbnhz
		{
			get
			{
				return dttmlo.bbcvlm("", 57860);
			}
		}

		public int ygofla()
		{
			return dttmln.egwpxv(1);
		}

		/// <summary>
		/// Adds key and input, with int overflow wrapping. It splits the sum into fields by
		/// shifting and masking, looks each field up in its own section of sBox, shifts each result
		/// back to its field position and sums them, then rotates the total.
		/// </summary>
		private int Gost28147Func(int input, int key)
		{
			int sum = key + input;
			int result = sBox[sum & dttmln.egwpxv(62)];
			result += sBox[dttmln.egwpxv(6) + (sum >> dttmln.egwpxv(1) & dttmln.egwpxv(62))] << dttmln.egwpxv(1);
			result += sBox[dttmln.egwpxv(7) + (sum >> dttmln.egwpxv(8) & dttmln.egwpxv(62))] << dttmln.egwpxv(8);
			result += sBox[dttmln.egwpxv(39) + (sum >> dttmln.egwpxv(6) & dttmln.egwpxv(62))] << dttmln.egwpxv(6);
			result += sBox[dttmln.egwpxv(144) + (sum >> dttmln.egwpxv(87) & dttmln.egwpxv(62))] << dttmln.egwpxv(87);
			result += sBox[dttmln.egwpxv(130) + (sum >> dttmln.egwpxv(54) & dttmln.egwpxv(62))] << dttmln.egwpxv(54);
			result += sBox[dttmln.egwpxv(102) + (sum >> dttmln.egwpxv(80) & dttmln.egwpxv(62))] << dttmln.egwpxv(80);
			result += sBox[dttmln.egwpxv(158) + (sum >> dttmln.egwpxv(91) & dttmln.egwpxv(62))] << dttmln.egwpxv(91);
			int left = result << dttmln.egwpxv(4);
			// The uint cast makes this a logical shift, so the sign bit is not copied in and the
			// OR with left forms a clean rotation.
			int right = (int)((uint)result >> dttmln.egwpxv(85));
			return left | right;
		}

		private static int BytesToInt(byte[] input, int offset)
		{
			// Builds an int from four bytes at these offsets. Each byte is shifted to its position
			// and masked before the parts are added.
			return (input[offset + dttmln.egwpxv(22)] << dttmln.egwpxv(87) & dttmln.egwpxv(187)) + (input[offset + dttmln.egwpxv(5)] << dttmln.egwpxv(6) & dttmln.egwpxv(188)) + (input[offset + dttmln.egwpxv(2)] << dttmln.egwpxv(8) & dttmln.egwpxv(175)) + (input[offset] & dttmln.egwpxv(29));
		}

		/// <summary>
		/// Uses the same offset and shift pairs as BytesToInt to write the int back out one byte
		/// per offset.
		/// </summary>
		private static void IntToBytes(int value, byte[] output, int offset)
		{
			output[offset + dttmln.egwpxv(22)] = (byte)(value >> dttmln.egwpxv(87));
			output[offset + dttmln.egwpxv(5)] = (byte)(value >> dttmln.egwpxv(6));
			output[offset + dttmln.egwpxv(2)] = (byte)(value >> dttmln.egwpxv(8));
			output[offset] = (byte)value;
		}

		public void ygoflc(byte[] input, int inOffset, int length)
		{
			if (length < dttmln.egwpxv(0))
			{
				throw new ArgumentException(dttmlo.bbcvlm("", 61302));
			}
			// gapLength is the room left in buffer.
			int gapLength = dttmln.egwpxv(8) - bufferOffset;
			// The strict comparison holds back input that exactly fills buffer. That block is
			// folded only when more data arrives or ygofld runs.
			if (length > gapLength)
			{
				Array.Copy(input, inOffset, buffer, bufferOffset, gapLength);
				byte[] sum;
				// On the first block, sum holds the first mac.Length bytes of buffer and the
				// remaining positions keep the array's default zeros.
				if (firstStep)
				{
					sum = new byte[buffer.Length];
					Array.Copy(buffer, dttmln.egwpxv(0), sum, dttmln.egwpxv(0), mac.Length);
					firstStep = dttmln.egwpxv(0) != 0;
				}
				else
				{
					sum = xgqsdc(buffer, dttmln.egwpxv(0), mac);
				}
				xgqsdc(workingKey, sum, dttmln.egwpxv(0), mac, dttmln.egwpxv(0));
				length -= gapLength;
				inOffset += gapLength;
				bufferOffset = dttmln.egwpxv(0);
				// Whole blocks are folded straight from input without passing through buffer.
				// Because the test is strict, the final full block is still left for buffer.
				while (length > dttmln.egwpxv(8))
				{
					sum = xgqsdc(input, inOffset, mac);
					xgqsdc(workingKey, sum, dttmln.egwpxv(0), mac, dttmln.egwpxv(0));
					length -= dttmln.egwpxv(8);
					inOffset += dttmln.egwpxv(8);
				}
			}
			Array.Copy(input, inOffset, buffer, bufferOffset, length);
			bufferOffset += length;
		}

		public int ygofld(byte[] output, int outOffset)
		{
			// Fills the unused tail of buffer with (byte)egwpxv(0) so that a full block is always
			// folded.
			while (bufferOffset < dttmln.egwpxv(8))
			{
				buffer[bufferOffset] = (byte)dttmln.egwpxv(0);
				bufferOffset += dttmln.egwpxv(2);
			}
			byte[] sum = new byte[buffer.Length];
			Array.Copy(buffer, dttmln.egwpxv(0), sum, dttmln.egwpxv(0), mac.Length);
			if (firstStep)
			{
				firstStep = dttmln.egwpxv(0) != 0;
			}
			else
			{
				sum = xgqsdc(buffer, dttmln.egwpxv(0), mac);
			}
			xgqsdc(workingKey, sum, dttmln.egwpxv(0), mac, dttmln.egwpxv(0));
			// Copies egwpxv(1) bytes, the same count that this method returns and ygofla reports.
			Array.Copy(mac, mac.Length / dttmln.egwpxv(5) - dttmln.egwpxv(1), output, outOffset, dttmln.egwpxv(1));
			// Resets the instance after output, so the next message starts again from the
			// first-step path.
			ygofle();
			return dttmln.egwpxv(1);
		}
	}
}
