/*
 * Holds a lookup from algorithm name to maximum security strength, filled once by the static
 * constructor and read by the two lookup methods. HashDF builds an output of a requested bit
 * length by repeatedly hashing a counter, the length and the input. IsTooLarge checks a byte array
 * against a maximum size.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class DrbgUtilities
	{
		private static readonly IDictionary maxSecurityStrengths;

		static DrbgUtilities()
		{
			maxSecurityStrengths = Platform.CreateHashtable();
			maxSecurityStrengths.Add(StringDecoder.Decode("ﮪむﬔ", 62465), ConstantTable.Get(67));
			maxSecurityStrengths.Add(StringDecoder.Decode("ﮂづﬔ", 58455), ConstantTable.Get(183));
			maxSecurityStrengths.Add(StringDecoder.Decode("﯂芔づﬔ", 59512), ConstantTable.Get(18));
			maxSecurityStrengths.Add(StringDecoder.Decode("﯂芔づﬔ", 61254), ConstantTable.Get(18));
			maxSecurityStrengths.Add(StringDecoder.Decode("﯂芔づﬔ", 63674), ConstantTable.Get(18));
			maxSecurityStrengths.Add(StringDecoder.Decode("﯂芔づﬔ", 57923), ConstantTable.Get(183));
			maxSecurityStrengths.Add(StringDecoder.Decode("73", 61060), ConstantTable.Get(18));
		}

		internal static int GetMaxSecurityStrength(IDigest digest)
		{
			return (int)maxSecurityStrengths[digest.AlgorithmName];
		}

		internal static int GetMaxSecurityStrength(IMac mac)
		{
			string s = mac.AlgorithmName;
			// The MAC's name is cut at the first decoded separator, and the text before it is the
			// key that is looked up.
			return (int)maxSecurityStrengths[s.Substring(0, s.IndexOf(StringDecoder.Decode("﯂口", 59024)))];
		}

		internal static byte[] HashDF(IDigest digest, byte[] input, int length)
		{
			// The length is in bits and is rounded up to whole bytes, so 12 bits gives 2 bytes.
			byte[] rslt = new byte[(length + 8 - 1) / 8];

			int indices = rslt.Length / digest.GetDigestSize();

			int index = 1;

			byte[] buffer = new byte[digest.GetDigestSize()];

			// The loop runs indices + 1 times and copies at most one digest per pass. With a
			// 32-byte digest and 55 output bytes, the first pass copies 32 bytes and the second
			// copies 23.
			for (int i = 0; i <= indices; i++)
			{
				// Each pass hashes the counter byte, the bit length as four big-endian bytes, and
				// then the whole input.
				digest.Update((byte)index);

				// Write the length
				digest.Update((byte)(length >> 24));
				digest.Update((byte)(length >> 16));
				digest.Update((byte)(length >> 8));
				digest.Update((byte)(length));

				digest.BlockUpdate(input, 0, input.Length);

				digest.DoFinal(buffer, 0);

				// Copy out the buffer to as many indices in output as possible
				int subarrayLength = (rslt.Length - (i * buffer.Length) > buffer.Length) ?
					buffer.Length :
					rslt.Length - (i * buffer.Length);

				System.Array.Copy(buffer, 0, rslt, i * buffer.Length, subarrayLength);
				index++;
			}

			// The output is shifted right across the whole array, carrying each byte's low bits
			// into the next byte, so that only the requested bit count remains. For 12 bits the
			// shift is 4.
			if (length % 8 != 0)
			{
				// Rotate right to remove possible bit offset
				int rightRotation = 8 - length % 8;
				uint previous = 0;

				for (int i = 0; i < rslt.Length; i++)
				{
					uint current = rslt[i];
					rslt[i] = (byte)((current >> rightRotation & 0xff) | (previous << (8 - rightRotation & 0xff)));
					previous = current;
				}
			}

			return rslt;
		}

		internal static bool IsTooLarge(byte[] bytes, int maxBytes)
		{
			// A null array counts as not too large.
			return bytes != null && bytes.Length > maxBytes;
		}
	}
}
