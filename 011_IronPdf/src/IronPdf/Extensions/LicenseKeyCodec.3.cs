/*
 * Builds license-style keys from a seed, a small integer value and optional data bytes, and checks
 * or decodes such keys. EncodeKey and IsValid derive the seed characters and the hash input in the
 * same way, so a key passes IsValid only when its seed part and check characters agree with the
 * seed and data given. DecodeValue and DecodeData read the value and data back from fixed offsets,
 * with no check of their own. ComputeDigest gathers selected string fields from a source object
 * and folds salted hashes of them into one fixed-size byte array.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class LicenseKeyCodec
	{
		/// <summary>
		/// Alphabet is the symbol set for every character written to or read from a key, and its
		/// length is the modulus for every symbol choice.
		/// </summary>
		private static readonly string Alphabet;

		private static readonly int[] Weights;

		public static string EncodeKey(int value, byte[] seed, byte[] data)
		{
			StringBuilder builder = new StringBuilder();
			// The key is laid out as seed-derived symbols, then the fixed-width value text, then
			// fixed-width text per data byte, then five check symbols taken from a hash of the
			// same parts.
			int weightCount = Weights.Length;
			int alphabetLength = Alphabet.Length;
			if (data == null)
			{
				data = new byte[tomokh.bfpxhg(0)];
			}
			// The hash input mirrors the key: one byte per seed symbol, one per value character,
			// and each raw data byte.
			byte[] buffer = new byte[seed.Length + tomokh.bfpxhg(2) + data.Length];
			int index = tomokh.bfpxhg(0);
			while (index < seed.Length)
			{
				int current = seed[index];
				// Each seed byte picks a weight, and shifted, masked slices of that weight are
				// mixed with the byte to pick one alphabet symbol, so equal seed bytes always give
				// equal symbols.
				int weight = Weights[current % weightCount];
				int part0 = current ^ weight & tomokh.bfpxhg(28);
				int part1 = current ^ ((weight >> tomokh.bfpxhg(8)) & tomokh.bfpxhg(28));
				int part2 = current ^ ((weight >> tomokh.bfpxhg(37)) & tomokh.bfpxhg(28));
				int part3 = current ^ ((weight >> tomokh.bfpxhg(82)) & tomokh.bfpxhg(28));
				int charIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
				char symbol = Alphabet[charIndex];
				buffer[index] = (byte)(symbol & tomokh.bfpxhg(28));
				builder.Append(symbol);
				index += tomokh.bfpxhg(1);
			}
			// The value is XORed with a mask from the leading seed-symbol bytes, so the same value
			// encodes differently under different seeds, and DecodeValue can undo it from the key
			// alone.
			int mask = BitConverter.ToInt32(buffer, tomokh.bfpxhg(0)) & tomokh.bfpxhg(899);
			string valueText = tomixk.espsrz(value ^ mask, Alphabet).PadLeft(tomokh.bfpxhg(2), Alphabet[tomokh.bfpxhg(0)]);
			for (int position = tomokh.bfpxhg(0); position < tomokh.bfpxhg(2); position += tomokh.bfpxhg(1))
			{
				char symbol = valueText[position];
				buffer[index + position] = (byte)(symbol & tomokh.bfpxhg(28));
				builder.Append(symbol);
			}
			for (int position = tomokh.bfpxhg(0); position < data.Length; position += tomokh.bfpxhg(1))
			{
				byte current = data[position];
				// Each data byte is padded to the same width with the first alphabet symbol, so
				// DecodeData can split the data section by fixed width.
				string byteText = tomixk.espsrz(current, Alphabet).PadLeft(tomokh.bfpxhg(6), Alphabet[tomokh.bfpxhg(0)]);
				buffer[index + tomokh.bfpxhg(2) + position] = current;
				builder.Append(byteText);
			}
			// The hash is taken after all parts are in the buffer, so changing any seed symbol,
			// value character or data byte changes the check symbols.
			byte[] hash = new tomixt(tomokh.bfpxhg(900)).sbvjye(buffer, tomokh.bfpxhg(0), buffer.Length);
			builder.Append(Alphabet[hash[tomokh.bfpxhg(0)] % alphabetLength]);
			builder.Append(Alphabet[hash[tomokh.bfpxhg(2)] % alphabetLength]);
			builder.Append(Alphabet[hash[tomokh.bfpxhg(34)] % alphabetLength]);
			builder.Append(Alphabet[hash[tomokh.bfpxhg(74)] % alphabetLength]);
			builder.Append(Alphabet[hash[tomokh.bfpxhg(44)] % alphabetLength]);
			return builder.ToString();
		}

		public static int DecodeValue(string key)
		{
			// A fixed substring is removed first, so the length check and the offsets apply to the
			// bare key.
			key = key.Replace(tomjhj.qbxjsf(tomokk.bfpxhq("", 60362), tomokh.bfpxhg(901)), string.Empty);
			if (key.Length < tomokh.bfpxhg(83))
			{
				return -1;
			}
			// The mask is rebuilt from the key's own leading characters, the same bytes EncodeKey
			// masked into the buffer.
			byte[] prefix = new byte[tomokh.bfpxhg(2)];
			for (int index = tomokh.bfpxhg(0); index < tomokh.bfpxhg(2); index += tomokh.bfpxhg(1))
			{
				char symbol = key[index];
				prefix[index] = (byte)(symbol & tomokh.bfpxhg(28));
			}
			int mask = BitConverter.ToInt32(prefix, tomokh.bfpxhg(0)) & tomokh.bfpxhg(899);
			int value;
			// A value section that doesn't parse under the alphabet gives -1, the same result as a
			// key that is too short.
			if (!tomixk.espssb(key.Substring(tomokh.bfpxhg(37), tomokh.bfpxhg(2)), Alphabet, out value))
			{
				return -1;
			}
			return value ^ mask;
		}

		public static byte[] DecodeData(string key)
		{
			key = key.Replace(tomjhj.qbxjsf(tomokk.bfpxhq("", 58837), tomokh.bfpxhg(902)), string.Empty);
			// The data length is whatever is left after the fixed parts, so a key with no data
			// yields an empty array.
			int length = key.Length - tomokh.bfpxhg(83);
			if (length <= tomokh.bfpxhg(0))
			{
				return new byte[tomokh.bfpxhg(0)];
			}
			// A leftover length that isn't a whole number of byte-widths gives an empty array
			// rather than partial data.
			if (length % tomokh.bfpxhg(6) != 0)
			{
				return new byte[tomokh.bfpxhg(0)];
			}
			byte[] result = new byte[length / tomokh.bfpxhg(6)];
			string text = key.Substring(tomokh.bfpxhg(49), length);
			for (int index = tomokh.bfpxhg(0); index < text.Length; index += tomokh.bfpxhg(6))
			{
				int value;
				// A chunk that fails to parse is skipped and leaves a zero byte in its slot.
				if (tomixk.espssb(text.Substring(index, tomokh.bfpxhg(6)), Alphabet, out value))
				{
					result[index / tomokh.bfpxhg(6)] = (byte)value;
				}
			}
			return result;
		}

		public static bool IsValid(string key, byte[] seed, byte[] data)
		{
			// The length checked here is the bare key's length, so the check symbols are read from
			// the end of the key after the substring is removed.
			key = key.Replace(tomjhj.qbxjsf(tomokk.bfpxhq("", 63029), tomokh.bfpxhg(903)), string.Empty);
			if (key.Length < tomokh.bfpxhg(83))
			{
				return false;
			}
			if (data == null)
			{
				data = new byte[tomokh.bfpxhg(0)];
			}
			int weightCount = Weights.Length;
			int alphabetLength = Alphabet.Length;
			byte[] buffer = new byte[seed.Length + tomokh.bfpxhg(2) + data.Length];
			int index = tomokh.bfpxhg(0);
			while (index < seed.Length)
			{
				int current = seed[index];
				int weight = Weights[current % weightCount];
				int part0 = current ^ weight & tomokh.bfpxhg(28);
				int part1 = current ^ ((weight >> tomokh.bfpxhg(8)) & tomokh.bfpxhg(28));
				int part2 = current ^ ((weight >> tomokh.bfpxhg(37)) & tomokh.bfpxhg(28));
				int part3 = current ^ ((weight >> tomokh.bfpxhg(82)) & tomokh.bfpxhg(28));
				int charIndex = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
				char symbol = Alphabet[charIndex];
				// The seed symbols are checked one by one as they are derived, so a key built for
				// another seed fails here before any hashing.
				if (symbol != key[index])
				{
					return false;
				}
				buffer[index] = (byte)(symbol & tomokh.bfpxhg(28));
				index += tomokh.bfpxhg(1);
			}
			for (int position = tomokh.bfpxhg(0); position < tomokh.bfpxhg(2); position += tomokh.bfpxhg(1))
			{
				// The value characters are taken straight from the key and not compared with an
				// expected value, so any value passes as long as the check symbols match.
				buffer[index + position] = (byte)(key[index + position] & tomokh.bfpxhg(28));
			}
			for (int position = tomokh.bfpxhg(0); position < data.Length; position += tomokh.bfpxhg(1))
			{
				buffer[index + tomokh.bfpxhg(2) + position] = data[position];
			}
			byte[] hash = new tomixt(tomokh.bfpxhg(900)).sbvjye(buffer, tomokh.bfpxhg(0), buffer.Length);
			int keyLength = key.Length;
			// The five check symbols are compared at fixed offsets from the end, in the same order
			// EncodeKey appended them.
			if (Alphabet[hash[tomokh.bfpxhg(0)] % alphabetLength] != key[keyLength - tomokh.bfpxhg(29)])
			{
				return false;
			}
			if (Alphabet[hash[tomokh.bfpxhg(2)] % alphabetLength] != key[keyLength - tomokh.bfpxhg(2)])
			{
				return false;
			}
			if (Alphabet[hash[tomokh.bfpxhg(34)] % alphabetLength] != key[keyLength - tomokh.bfpxhg(7)])
			{
				return false;
			}
			if (Alphabet[hash[tomokh.bfpxhg(74)] % alphabetLength] != key[keyLength - tomokh.bfpxhg(6)])
			{
				return false;
			}
			if (Alphabet[hash[tomokh.bfpxhg(44)] % alphabetLength] != key[keyLength - tomokh.bfpxhg(1)])
			{
				return false;
			}
			return true;
		}

		public static string Group(string text, int groupSize)
		{
			if (text == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58955), tomokh.bfpxhg(904)));
			}
			if (groupSize < tomokh.bfpxhg(0))
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61744), tomokh.bfpxhg(718)), tomjhj.qbxjsf(tomokk.bfpxhq("", 63715), tomokh.bfpxhg(905)));
			}
			// A group size of zero gives the text back unchanged, with no separators.
			if (groupSize == 0)
			{
				return text;
			}
			StringBuilder builder = new StringBuilder();
			int position = tomokh.bfpxhg(0);
			int length = text.Length;
			// For example, 10 characters in groups of 4 give chunks of 4, 4 and 2, with one
			// separator before each chunk but the first.
			while (position < length)
			{
				if (position != 0)
				{
					builder.Append((char)tomokh.bfpxhg(97));
				}
				if (position + groupSize < length)
				{
					builder.Append(text.Substring(position, groupSize));
				}
				else
				{
					builder.Append(text.Substring(position, length - position));
				}
				position += groupSize;
			}
			return builder.ToString();
		}

		public static byte[] ComputeDigest(tomith source, tomixr fields, byte[] salt)
		{
			List<string> values = new List<string>();
			// Each flag bit in fields selects one source member. Selected members are added in a
			// fixed order, and an empty member throws instead of being left out.
			if (((int)fields & tomokh.bfpxhg(1)) == tomokh.bfpxhg(1))
			{
				string text = source.soipxe;
				if (text.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59702), tomokh.bfpxhg(906)));
				}
				values.Add(text);
			}
			if (((int)fields & tomokh.bfpxhg(6)) == tomokh.bfpxhg(6))
			{
				string[] array = source.soipxj;
				if (array.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59052), tomokh.bfpxhg(631)));
				}
				values.AddRange(array);
			}
			if (((int)fields & tomokh.bfpxhg(2)) == tomokh.bfpxhg(2))
			{
				string[] array2 = source.soipxk;
				if (array2.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63364), tomokh.bfpxhg(907)));
				}
				values.AddRange(array2);
			}
			if (((int)fields & tomokh.bfpxhg(8)) == tomokh.bfpxhg(8))
			{
				string text2 = source.soipxl;
				if (text2.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63554), tomokh.bfpxhg(908)));
				}
				values.Add(text2);
			}
			if (((int)fields & tomokh.bfpxhg(37)) == tomokh.bfpxhg(37))
			{
				string text3 = source.soipxm;
				if (text3.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63347), tomokh.bfpxhg(909)));
				}
				values.Add(text3);
			}
			if (((int)fields & tomokh.bfpxhg(38)) == tomokh.bfpxhg(38))
			{
				string value = source.soipwx;
				if (value.Length == 0)
				{
					throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58446), tomokh.bfpxhg(910)));
				}
				values.Add(value);
			}
			return Digest(values.ToArray(), salt);
		}

		private static byte[] Digest(string[] values, byte[] salt)
		{
			// The result starts as all zeros and each value's hash is XORed in. So the order of
			// values doesn't matter, an empty list returns zeros, and two equal values cancel each
			// other out.
			byte[] result = new byte[tomokh.bfpxhg(37)];
			if (salt == null)
			{
				salt = new byte[tomokh.bfpxhg(0)];
			}
			tomixt hasher = new tomixt(tomokh.bfpxhg(900));
			for (int index = tomokh.bfpxhg(0); index < values.Length; index += tomokh.bfpxhg(1))
			{
				string text = values[index];
				byte[] bytes = Encoding.UTF8.GetBytes(text);
				// The salt goes in front of every value before hashing, so the same values with a
				// different salt give an unrelated digest.
				bytes = Concat(salt, bytes);
				byte[] hash = hasher.sbvjye(bytes, tomokh.bfpxhg(0), bytes.Length);
				result = Xor(result, hash);
			}
			return result;
		}

		private static byte[] Xor(byte[] target, byte[] other)
		{
			// Only target.Length bytes are combined, so other must be at least that long. The
			// target array is changed in place and returned.
			for (int index = tomokh.bfpxhg(0); index < target.Length; index += tomokh.bfpxhg(1))
			{
				target[index] ^= other[index];
			}
			return target;
		}

		private static byte[] Concat(byte[] first, byte[] second)
		{
			byte[] result = new byte[first.Length + second.Length];
			first.CopyTo(result, tomokh.bfpxhg(0));
			second.CopyTo(result, first.Length);
			return result;
		}
	}
}
