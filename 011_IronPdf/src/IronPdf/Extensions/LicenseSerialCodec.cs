/*
 * Builds and checks license serial strings over the custom Alphabet, and derives a salted key from
 * selected license fields. CreateSerial writes one symbol per prefix byte, then a header carrying
 * the masked value, then fixed-width encodings of each payload byte, then five check symbols taken
 * from a ywneds hash. VerifySerial, ReadEmbeddedValue and DecodePayload each strip separator text
 * first and then read the same layout back, so the layout code in CreateSerial and these readers
 * must change together. InsertSeparators adds separators for display, and DeriveKey folds the
 * chosen fields into one key through HashStrings.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class LicenseSerialCodec
	{
		private static readonly string Alphabet;

		private static readonly int[] Table;

		/// <summary>
		/// The data buffer collects what the check symbols cover: the masked prefix symbols, the
		/// masked header symbols and the raw payload bytes. VerifySerial rebuilds this buffer the
		/// same way, so any change to what goes into it must be made in both methods.
		/// </summary>
		public static string CreateSerial(int value, byte[] prefix, byte[] payload)
		{
			StringBuilder builder = new StringBuilder();
			int tableLength = Table.Length;
			int alphabetLength = Alphabet.Length;
			// A null payload is treated as empty, so the serial then has only prefix, header and
			// check symbols.
			if (payload == null)
			{
				payload = new byte[ywnjqh.llstbb(0)];
			}
			byte[] data = new byte[prefix.Length + ywnjqh.llstbb(2) + payload.Length];
			int index;
			for (index = ywnjqh.llstbb(0); index < prefix.Length; index++)
			{
				int current = prefix[index];
				int mix = Table[current % tableLength];
				// Operator precedence matters in these four lines: shift binds tighter than &, and
				// & tighter than ^, so each part is current XOR (a shifted slice of mix, masked).
				// The slices are combined into one byte, and that byte, modulo the alphabet size,
				// picks the symbol.
				int part0 = current ^ mix & ywnjqh.llstbb(28);
				int part1 = current ^ mix >> ywnjqh.llstbb(8) & ywnjqh.llstbb(28);
				int part2 = current ^ mix >> ywnjqh.llstbb(37) & ywnjqh.llstbb(28);
				int part3 = current ^ mix >> ywnjqh.llstbb(82) & ywnjqh.llstbb(28);
				int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
				char symbol = Alphabet[position];
				builder.Append(symbol);
				// The stored byte is the masked symbol character, not the prefix byte, so the hash
				// and the seed both depend on the emitted text.
				data[index] = (byte)(symbol & ywnjqh.llstbb(28));
			}
			// The seed comes from the first bytes of data, which are the masked prefix symbols.
			// ReadEmbeddedValue recovers the same seed from the first serial characters, so
			// XOR-ing with it a second time restores value.
			int seed = BitConverter.ToInt32(data, ywnjqh.llstbb(0)) & ywnjqh.llstbb(1531);
			// The ljbjyg result is left-padded with the first alphabet symbol so that the header
			// always has a fixed width.
			string header = ywnedo.ljbjyg(value ^ seed, Alphabet).PadLeft(ywnjqh.llstbb(2), Alphabet[ywnjqh.llstbb(0)]);
			for (int i = ywnjqh.llstbb(0); i < ywnjqh.llstbb(2); i++)
			{
				char symbol = header[i];
				builder.Append(symbol);
				data[index + i] = (byte)(symbol & ywnjqh.llstbb(28));
			}
			for (int i = ywnjqh.llstbb(0); i < payload.Length; i++)
			{
				byte current = payload[i];
				// Every payload byte takes the same fixed width after padding, which lets
				// DecodePayload cut the body into equal chunks.
				string encoded = ywnedo.ljbjyg(current, Alphabet).PadLeft(ywnjqh.llstbb(6), Alphabet[ywnjqh.llstbb(0)]);
				builder.Append(encoded);
				data[index + ywnjqh.llstbb(2) + i] = current;
			}
			byte[] hash = new ywneds(ywnjqh.llstbb(1532)).vraqhc(data, ywnjqh.llstbb(0), data.Length);
			// The five check symbols are hash bytes at fixed indices, each reduced modulo the
			// alphabet size; VerifySerial compares them at fixed offsets from the end.
			builder.Append(Alphabet[hash[ywnjqh.llstbb(0)] % alphabetLength]);
			builder.Append(Alphabet[hash[ywnjqh.llstbb(2)] % alphabetLength]);
			builder.Append(Alphabet[hash[ywnjqh.llstbb(34)] % alphabetLength]);
			builder.Append(Alphabet[hash[ywnjqh.llstbb(74)] % alphabetLength]);
			builder.Append(Alphabet[hash[ywnjqh.llstbb(44)] % alphabetLength]);
			return builder.ToString();
		}

		public static int ReadEmbeddedValue(string serial)
		{
			// Returns -1 when the serial is shorter than the minimum layout, or when the header
			// substring fails to parse.
			serial = serial.Replace(ywnenj.jkpsbk(ywnjqk.llstbl("", 63430), ywnjqh.llstbb(1041)), string.Empty);
			if (serial.Length < ywnjqh.llstbb(83))
			{
				return -1;
			}
			byte[] head = new byte[ywnjqh.llstbb(2)];
			for (int i = ywnjqh.llstbb(0); i < ywnjqh.llstbb(2); i++)
			{
				char symbol = serial[i];
				head[i] = (byte)(symbol & ywnjqh.llstbb(28));
			}
			int seed = BitConverter.ToInt32(head, ywnjqh.llstbb(0)) & ywnjqh.llstbb(1531);
			int encoded;
			if (!ywnedo.ljbjyi(serial.Substring(ywnjqh.llstbb(37), ywnjqh.llstbb(2)), Alphabet, out encoded))
			{
				return -1;
			}
			return encoded ^ seed;
		}

		public static byte[] DecodePayload(string serial)
		{
			// Chunks that fail to parse are skipped and leave 0 in their slot. A body whose length
			// is not a whole number of chunks yields an empty array.
			serial = serial.Replace(ywnenj.jkpsbk(ywnjqk.llstbl("", 58010), ywnjqh.llstbb(1533)), string.Empty);
			int length = serial.Length - ywnjqh.llstbb(83);
			if (length <= ywnjqh.llstbb(0))
			{
				return new byte[ywnjqh.llstbb(0)];
			}
			if (length % ywnjqh.llstbb(6) != 0)
			{
				return new byte[ywnjqh.llstbb(0)];
			}
			byte[] result = new byte[length / ywnjqh.llstbb(6)];
			string body = serial.Substring(ywnjqh.llstbb(49), length);
			for (int i = ywnjqh.llstbb(0); i < body.Length; i += ywnjqh.llstbb(6))
			{
				int decoded;
				if (ywnedo.ljbjyi(body.Substring(i, ywnjqh.llstbb(6)), Alphabet, out decoded))
				{
					result[i / ywnjqh.llstbb(6)] = (byte)decoded;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns false at the first mismatch: short input, a wrong prefix symbol, or any one of
		/// the five check symbols. The header is not recomputed; its characters are copied from the
		/// serial into the hashed data, so a changed header still fails through the hash.
		/// </summary>
		public static bool VerifySerial(string serial, byte[] prefix, byte[] payload)
		{
			serial = serial.Replace(ywnenj.jkpsbk(ywnjqk.llstbl("", 58447), ywnjqh.llstbb(1534)), string.Empty);
			if (serial.Length < ywnjqh.llstbb(83))
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (payload == null)
			{
				payload = new byte[ywnjqh.llstbb(0)];
			}
			int tableLength = Table.Length;
			int alphabetLength = Alphabet.Length;
			byte[] data = new byte[prefix.Length + ywnjqh.llstbb(2) + payload.Length];
			int index;
			for (index = ywnjqh.llstbb(0); index < prefix.Length; index++)
			{
				int current = prefix[index];
				int mix = Table[current % tableLength];
				int part0 = current ^ mix & ywnjqh.llstbb(28);
				int part1 = current ^ mix >> ywnjqh.llstbb(8) & ywnjqh.llstbb(28);
				int part2 = current ^ mix >> ywnjqh.llstbb(37) & ywnjqh.llstbb(28);
				int part3 = current ^ mix >> ywnjqh.llstbb(82) & ywnjqh.llstbb(28);
				int position = (byte)((part0 | part1) ^ (part2 | part3)) % alphabetLength;
				char symbol = Alphabet[position];
				if (symbol != serial[index])
				{
					return ywnjqh.llstbb(0) != 0;
				}
				data[index] = (byte)(symbol & ywnjqh.llstbb(28));
			}
			for (int i = ywnjqh.llstbb(0); i < ywnjqh.llstbb(2); i++)
			{
				// Header characters are masked exactly as CreateSerial masked them, so the rebuilt
				// data matches when the serial is genuine.
				data[index + i] = (byte)(serial[index + i] & ywnjqh.llstbb(28));
			}
			for (int i = ywnjqh.llstbb(0); i < payload.Length; i++)
			{
				data[index + ywnjqh.llstbb(2) + i] = payload[i];
			}
			byte[] hash = new ywneds(ywnjqh.llstbb(1532)).vraqhc(data, ywnjqh.llstbb(0), data.Length);
			int serialLength = serial.Length;
			if (Alphabet[hash[ywnjqh.llstbb(0)] % alphabetLength] != serial[serialLength - ywnjqh.llstbb(29)])
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (Alphabet[hash[ywnjqh.llstbb(2)] % alphabetLength] != serial[serialLength - ywnjqh.llstbb(2)])
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (Alphabet[hash[ywnjqh.llstbb(34)] % alphabetLength] != serial[serialLength - ywnjqh.llstbb(7)])
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (Alphabet[hash[ywnjqh.llstbb(74)] % alphabetLength] != serial[serialLength - ywnjqh.llstbb(6)])
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (Alphabet[hash[ywnjqh.llstbb(44)] % alphabetLength] != serial[serialLength - ywnjqh.llstbb(1)])
			{
				return ywnjqh.llstbb(0) != 0;
			}
			return ywnjqh.llstbb(1) != 0;
		}

		/// <summary>
		/// Splits text into groups of groupSize characters, with the separator between groups; for
		/// example, "ABCDEFG" with groupSize 3 gives ABC, DEF and G. A null text or a negative
		/// groupSize throws, and a groupSize of 0 returns the text unchanged.
		/// </summary>
		public static string InsertSeparators(string text, int groupSize)
		{
			if (text == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61486), ywnjqh.llstbb(1535)));
			}
			if (groupSize < ywnjqh.llstbb(0))
			{
				throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59941), ywnjqh.llstbb(1536)), ywnenj.jkpsbk(ywnjqk.llstbl("", 57359), ywnjqh.llstbb(1537)));
			}
			if (groupSize == 0)
			{
				return text;
			}
			StringBuilder builder = new StringBuilder();
			int length = text.Length;
			for (int start = ywnjqh.llstbb(0); start < length; start += groupSize)
			{
				if (start != 0)
				{
					builder.Append((char)ywnjqh.llstbb(97));
				}
				if (start + groupSize < length)
				{
					builder.Append(text.Substring(start, groupSize));
				}
				else
				{
					builder.Append(text.Substring(start, length - start));
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Each flag bit set in parts adds one license field, or a list of them, in a fixed order.
		/// A selected field that is empty throws InvalidOperationException, and fields whose bits
		/// are clear are left out entirely.
		/// </summary>
		public static byte[] DeriveKey(ywnecy license, ywnedd parts, byte[] salt)
		{
			List<string> values = new List<string>();
			string first = license.siugsk;
			if (((int)parts & ywnjqh.llstbb(1)) == ywnjqh.llstbb(1))
			{
				if (first.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58960), ywnjqh.llstbb(1538)));
				}
				values.Add(first);
			}
			if (((int)parts & ywnjqh.llstbb(6)) == ywnjqh.llstbb(6))
			{
				string[] items = license.siugsp;
				if (items.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62551), ywnjqh.llstbb(1539)));
				}
				values.AddRange(items);
			}
			if (((int)parts & ywnjqh.llstbb(2)) == ywnjqh.llstbb(2))
			{
				string[] items = license.siugsq;
				if (items.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59180), ywnjqh.llstbb(1540)));
				}
				values.AddRange(items);
			}
			if (((int)parts & ywnjqh.llstbb(8)) == ywnjqh.llstbb(8))
			{
				string item = license.siugsr;
				if (item.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62232), ywnjqh.llstbb(1541)));
				}
				values.Add(item);
			}
			if (((int)parts & ywnjqh.llstbb(37)) == ywnjqh.llstbb(37))
			{
				string item = license.siugss;
				if (item.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59756), ywnjqh.llstbb(1542)));
				}
				values.Add(item);
			}
			if (((int)parts & ywnjqh.llstbb(38)) == ywnjqh.llstbb(38))
			{
				string item = license.siugsd;
				if (item.Length == 0)
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58626), ywnjqh.llstbb(1543)));
				}
				values.Add(item);
			}
			return HashStrings(values.ToArray(), salt);
		}

		/// <summary>
		/// Each string is encoded as UTF-8, prefixed with the salt, hashed, and XOR-ed into the
		/// result. Because XOR does not depend on order, reordering the values gives the same key,
		/// and two identical values cancel each other out. A null salt is treated as empty.
		/// </summary>
		private static byte[] HashStrings(string[] values, byte[] salt)
		{
			byte[] result = new byte[ywnjqh.llstbb(37)];
			if (salt == null)
			{
				salt = new byte[ywnjqh.llstbb(0)];
			}
			ywneds hasher = new ywneds(ywnjqh.llstbb(1532));
			for (int i = ywnjqh.llstbb(0); i < values.Length; i++)
			{
				string value = values[i];
				byte[] bytes = Encoding.UTF8.GetBytes(value);
				bytes = Concat(salt, bytes);
				byte[] hash = hasher.vraqhc(bytes, ywnjqh.llstbb(0), bytes.Length);
				result = XorInto(result, hash);
			}
			return result;
		}

		/// <summary>
		/// Changes target in place and returns it. source must be at least as long as target, or
		/// indexing throws.
		/// </summary>
		private static byte[] XorInto(byte[] target, byte[] source)
		{
			for (int i = ywnjqh.llstbb(0); i < target.Length; i++)
			{
				target[i] ^= source[i];
			}
			return target;
		}

		private static byte[] Concat(byte[] first, byte[] second)
		{
			byte[] result = new byte[first.Length + second.Length];
			first.CopyTo(result, ywnjqh.llstbb(0));
			second.CopyTo(result, first.Length);
			return result;
		}
	}
}
