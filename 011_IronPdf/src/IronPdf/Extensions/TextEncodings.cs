/*
 * Converts text to and from byte encodings used in PDF content, and decodes byte strings through
 * character maps read from named cmap resources. BuildCmap starts a plane list, ReadCmap fills it
 * line by line from a resource stream, and DecodeSequence walks the finished planes one byte at a
 * time. Built plane sets are cached in the cmaps table, which LoadCmap and ConvertCmap share under
 * a lock on that table. ConvertToBytes tries any converter registered through AddExtraEncoding
 * first, then the two built-in tables, then a .NET Encoding. The nested converter classes supply
 * per-encoding byte mappings.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	using Oy = lmbyha;
	using Long = lmbyhb;
	using iv = lmbtiv;
	using Net = lmbtdr;

	internal partial class TextEncodings
	{
		protected const int CmapChar = 2;
		protected const int CmapNone = 0;
		protected const int CmapRange = 1;
		/// <summary>
		/// Cache from cmap name to its decoded plane array, filled lazily and guarded by locking on
		/// this table itself.
		/// </summary>
		internal static System.Collections.Hashtable cmaps;
		/// <summary>
		/// Registered converters keyed by lower-cased name; the table is replaced as a whole rather
		/// than changed in place, so unlocked readers never see a partly updated table.
		/// </summary>
		internal static System.Collections.Hashtable extraEncodings;
		internal static iv pdfEncodingTable;
		internal static char[] pdfEncodingByteToChar;
		internal static iv winAnsiTable;
		internal static char[] winAnsiByteToChar;
		public static byte[][] NewlineSequences;

		/// <summary>
		/// Fills the first size slots of buffer from value, with a shift that shrinks as k grows.
		/// Slots past size are left untouched, so a reused buffer keeps stale bytes there.
		/// </summary>
		internal static void BreakLong(long value,int size,byte[] buffer)
		{
			int k = Long.ykscjw(0);
			while (k < size)
			{
				buffer[k] = (byte) (value >> ((size - Long.ykscjw(1) - k) * Long.ykscjw(2) & Long.ykscjw(114)));
				k += Long.ykscjw(1);
			}
		}

		/// <summary>
		/// Decodes length bytes from start, where each plane entry either is a final character or
		/// names the plane to use for the next byte.
		/// </summary>
		internal static System.String DecodeSequence(byte[] seq,int start,int length,char[][] planes)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int end = start + length;
			int currentPlane = Long.ykscjw(0);
			for (int k = start; k < end; k += Long.ykscjw(1))
			{
				int one = seq[k] & Long.ykscjw(25);
				// Every lookup indexes a plane with the masked byte, so each plane must be long
				// enough for any masked byte value.
				int cid = planes[currentPlane][one];
				// Entries that pass this masked test are output characters and send decoding back
				// to plane 0. Any other entry keeps its masked low part as the index of the next
				// plane, so multi-byte codes chain through planes until a character is reached.
				if ((cid & Long.ykscjw(215)) == 0)
				{
					sb.Append((char) cid);
					currentPlane = Long.ykscjw(0);
				}
				else
					currentPlane = cid & Long.ykscjw(199);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Line-driven state machine over a cmap text stream. It starts in CmapNone and returns to
		/// it when a block's end marker appears.
		/// </summary>
		internal static void ReadCmap(System.IO.Stream stream,System.Collections.ArrayList planes)
		{
			System.IO.StreamReader reader = new System.IO.StreamReader(stream,System.Text.Encoding.ASCII);
			System.String line;
			int state = Long.ykscjw(0);
			// One scratch buffer is reused for every code. BreakLong fills only its first size
			// bytes, and that size is passed on with it.
			byte[] seqs = new byte[Long.ykscjw(31)];
			while ((line = reader.ReadLine()) != null)
			{
				// Short lines are skipped before any marker check or token parsing.
				if (line.Length < Long.ykscjw(30))
					continue;
				switch (state)
				{
					case CmapNone:
					{
						if (line.IndexOf(Oy.ykscjw(295881),(System.StringComparison) Long.ykscjw(32)) >= Long.ykscjw(0))
						{
							state = Long.ykscjw(1);
							break;
						}
						if (line.IndexOf(Oy.ykscjw(295899),(System.StringComparison) Long.ykscjw(32)) >= Long.ykscjw(0))
						{
							state = Long.ykscjw(7);
							break;
						}
						if (line.IndexOf(Oy.ykscjw(295726),(System.StringComparison) Long.ykscjw(32)) < Long.ykscjw(0))
							break;
						// A third marker line names another cmap. Its second token, without its
						// first character, is read recursively into the same planes, so that map's
						// entries merge with this one's.
						ReadCmap(new lmbtab(line).avbr().Substring(Long.ykscjw(1)),planes);
						break;
					}
					case CmapRange:
					{
						if (line.IndexOf(Oy.ykscjw(295718),(System.StringComparison) Long.ykscjw(32)) >= Long.ykscjw(0))
						{
							state = Long.ykscjw(0);
							break;
						}
						lmbtab tokens = new lmbtab(line);
						System.String token = tokens.avbr();
						// The byte width of the code is derived from the token's length, and the
						// number is parsed from the text after the token's first character.
						int size = token.Length / Long.ykscjw(7) - Long.ykscjw(1);
						long start = long.Parse(token.Substring(Long.ykscjw(1),token.Length - Long.ykscjw(7)),(System.Globalization.NumberStyles) Long.ykscjw(568));
						token = tokens.avbr();
						long end = long.Parse(token.Substring(Long.ykscjw(1),token.Length - Long.ykscjw(7)),(System.Globalization.NumberStyles) Long.ykscjw(568));
						token = tokens.avbr();
						// The cid token is parsed as a plain decimal int. A malformed token throws
						// FormatException and stops the whole read.
						int cid = int.Parse(token);
						// Each code from start through end, inclusive, is paired with a cid that
						// advances along with it, so a range line maps a consecutive block of
						// codes to a consecutive block of cids.
						for (long k = start; k <= end; k += Long.ykscjw(1))
						{
							BreakLong(k,size,seqs);
							EncodeSequence(size,seqs,(char) cid,planes);
							cid += Long.ykscjw(1);
						}
						break;
					}
					case CmapChar:
					{
						if (line.IndexOf(Oy.ykscjw(295738),(System.StringComparison) Long.ykscjw(32)) >= Long.ykscjw(0))
						{
							state = Long.ykscjw(0);
							break;
						}
						lmbtab tokens = new lmbtab(line);
						System.String token = tokens.avbr();
						int size = token.Length / Long.ykscjw(7) - Long.ykscjw(1);
						long start = long.Parse(token.Substring(Long.ykscjw(1),token.Length - Long.ykscjw(7)),(System.Globalization.NumberStyles) Long.ykscjw(568));
						token = tokens.avbr();
						int cid = int.Parse(token);
						// A single-char line maps one code to one cid, using the same token layout
						// as the range case but without an end code.
						BreakLong(start,size,seqs);
						EncodeSequence(size,seqs,(char) cid,planes);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Plane 0 is created empty before reading because DecodeSequence always starts decoding
		/// there.
		/// </summary>
		internal static char[][] BuildCmap(System.String name,byte[][] newline)
		{
			System.Collections.ArrayList planes = new System.Collections.ArrayList();
			planes.Add(new char[Long.ykscjw(15)]);
			ReadCmap(name,planes);
			if (newline != null)
			{
				for (int k = Long.ykscjw(0); k < newline.Length; k += Long.ykscjw(1))
					EncodeSequence(newline[k].Length,newline[k],(char) Long.ykscjw(199),planes);
			}
			char[][] result = new char[planes.Count][];
			// Plane order must be kept when copying, because plane entries refer to other planes
			// by their index.
			planes.CopyTo(result,Long.ykscjw(0));
			return result;
		}

		internal static void ReadCmap(System.String name,System.Collections.ArrayList planes)
		{
			// An unknown name gives a null stream and an IOException naming the cmap. The stream
			// is disposed only after ReadCmap returns normally.
			System.IO.Stream stream = lmbthx.avki(Oy.ykscjw(295695)+name);
			if ((stream == null)) throw new System.IO.IOException(Oy.ykscjw(295799)+name+Oy.ykscjw(295757));
			ReadCmap(stream,planes);
			stream.Dispose();
		}

		public static void AddExtraEncoding(System.String name,lmbtit converter)
		{
			// Writers are serialized by the lock, while ConvertToBytes reads the field without
			// locking. Cloning and then swapping in the copy keeps those reads consistent, and
			// registering a name again replaces the earlier converter.
			lock (extraEncodings)
			{
				System.Collections.Hashtable copy = (System.Collections.Hashtable) extraEncodings.Clone();
				copy[name.ToLower(System.Globalization.CultureInfo.InvariantCulture)] = converter;
				extraEncodings = copy;
			}
		}

		public static void ClearCmap(System.String name)
		{
			lock (cmaps)
			{
				// An empty name clears the whole cache. A null name throws on the Length check.
				if (name.Length == 0)
				{
					cmaps.Clear();
					return;
				}
				cmaps.Remove(name);
			}
		}

		public static System.String ConvertCmap(System.String name,byte[] seq)
		{
			return ConvertCmap(name,seq,Long.ykscjw(0),seq.Length);
		}

		/// <summary>
		/// The cache is checked under the lock, but the map is built outside it, so two callers may
		/// both build and the later store wins. Maps built here have no newline sequences, so
		/// LoadCmap must run first when those are needed.
		/// </summary>
		public static System.String ConvertCmap(System.String name,byte[] seq,int start,int length)
		{
			char[][] planes;
			lock (cmaps)
			{
				planes = (char[][]) cmaps[name];
			}
			if (planes == null)
			{
				planes = BuildCmap(name,(byte[][]) null);
				lock (cmaps)
				{
					cmaps[name] = planes;
				}
			}
			return DecodeSequence(seq,start,length,planes);
		}

		/// <summary>
		/// A null text gives an empty array rather than an exception.
		/// </summary>
		public static byte[] ConvertToBytes(System.String text,System.String encoding)
		{
			if (text == null)
				return new byte[Long.ykscjw(0)];
			if (System.String.IsNullOrEmpty(encoding))
			{
				// With no encoding, each char keeps only its low 8 bits; for example U+0141
				// becomes 0x41.
				int length = text.Length;
				byte[] raw = new byte[length];
				for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
					raw[k] = (byte) text[k];
				return raw;
			}
			// The registered-converter lookup lower-cases the name, but the two built-in names
			// below are matched with case-sensitive Equals. A converter that returns null falls
			// through to the later paths.
			lmbtit extra = (lmbtit) extraEncodings[encoding.ToLower(System.Globalization.CultureInfo.InvariantCulture)];
			if (extra != null)
			{
				byte[] converted = extra.klfonp(text,encoding);
				if (converted != null)
					return converted;
			}
			iv table = null;
			if (encoding.Equals(Oy.ykscjw(295773)))
				table = winAnsiTable;
			else if (encoding.Equals(Oy.ykscjw(295766)))
				table = pdfEncodingTable;
			if (table != null)
			{
				char[] chars = text.ToCharArray();
				int length = chars.Length;
				int ptr = Long.ykscjw(0);
				byte[] bytes = new byte[length];
				for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
				{
					char ch = chars[k];
					int value;
					// Chars in the pass-through range keep their own code, and the rest go through
					// the table. A zero result means the char cannot be mapped and it is dropped.
					if (ch < Long.ykscjw(65) || ch > Long.ykscjw(467) && ch <= Long.ykscjw(25))
						value = ch;
					else
						value = table[ch];
					if (value != 0)
					{
						bytes[ptr] = (byte) value;
						ptr += Long.ykscjw(1);
					}
				}
				// When chars were dropped, the output is trimmed; for example 5 chars with 2
				// unmapped give a 3-byte array.
				if (ptr == length)
					return bytes;
				byte[] result = new byte[ptr];
				System.Array.Copy(bytes,Long.ykscjw(0),result,Long.ykscjw(0),ptr);
				return result;
			}
			// Any other name is resolved to a .NET Encoding. If that encoding has a preamble such
			// as a byte order mark, it is placed before the encoded bytes.
			System.Text.Encoding enc = Net.tyqogq(encoding);
			byte[] preamble = enc.GetPreamble();
			if (preamble.Length == 0)
				return enc.GetBytes(text);
			byte[] encoded = enc.GetBytes(text);
			byte[] withPreamble = new byte[encoded.Length + preamble.Length];
			System.Array.Copy(preamble,Long.ykscjw(0),withPreamble,Long.ykscjw(0),preamble.Length);
			System.Array.Copy(encoded,Long.ykscjw(0),withPreamble,preamble.Length,encoded.Length);
			return withPreamble;
		}

		/// <summary>
		/// Works like the string overload for one char, but an unmapped char gives an empty array
		/// instead of being skipped.
		/// </summary>
		public static byte[] ConvertToBytes(char ch,System.String encoding)
		{
			if (System.String.IsNullOrEmpty(encoding))
			{
				byte[] single = new byte[Long.ykscjw(1)];
				single[Long.ykscjw(0)] = (byte) ch;
				return single;
			}
			lmbtit extra = (lmbtit) extraEncodings[encoding.ToLower(System.Globalization.CultureInfo.InvariantCulture)];
			if (extra != null)
			{
				byte[] converted = extra.klfonp(ch,encoding);
				if (converted != null)
					return converted;
			}
			iv table = null;
			if (encoding.Equals(Oy.ykscjw(295762)))
				table = winAnsiTable;
			else if (encoding.Equals(Oy.ykscjw(295595)))
				table = pdfEncodingTable;
			if (table != null)
			{
				int value;
				if (ch < Long.ykscjw(65) || ch > Long.ykscjw(467) && ch <= Long.ykscjw(25))
					value = ch;
				else
					value = table[ch];
				if (value != 0)
				{
					byte[] mapped = new byte[Long.ykscjw(1)];
					mapped[Long.ykscjw(0)] = (byte) value;
					return mapped;
				}
				return new byte[Long.ykscjw(0)];
			}
			System.Text.Encoding enc = Net.tyqogq(encoding);
			char[] chars = new char[Long.ykscjw(1)];
			chars[Long.ykscjw(0)] = ch;
			byte[] preamble = enc.GetPreamble();
			if (preamble.Length == 0)
				return enc.GetBytes(chars);
			byte[] encoded = enc.GetBytes(chars);
			byte[] result = new byte[encoded.Length + preamble.Length];
			System.Array.Copy(preamble,Long.ykscjw(0),result,Long.ykscjw(0),preamble.Length);
			System.Array.Copy(encoded,Long.ykscjw(0),result,preamble.Length,encoded.Length);
			return result;
		}

		/// <summary>
		/// A null string counts as encodable. Chars in the pass-through range are accepted without
		/// a lookup, and the first char missing from the PDF table makes the result false.
		/// </summary>
		public static bool IsPdfDocEncoding(System.String text)
		{
			if (text == null)
				return Long.ykscjw(1) != 0;
			int length = text.Length;
			for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
			{
				char ch = text[k];
				if (ch < Long.ykscjw(65) || ch > Long.ykscjw(467) && ch <= Long.ykscjw(25))
					continue;
				if (!pdfEncodingTable.mothbl(ch))
					return Long.ykscjw(0) != 0;
			}
			return Long.ykscjw(1) != 0;
		}

		/// <summary>
		/// Does nothing if the name is already cached, even if that entry was built without these
		/// newline sequences.
		/// </summary>
		public static void LoadCmap(System.String name,byte[][] newline)
		{
			char[][] planes;
			lock (cmaps)
			{
				planes = (char[][]) cmaps[name];
			}
			if (planes != null)
				return;
			planes = BuildCmap(name,newline);
			lock (cmaps)
			{
				cmaps[name] = planes;
			}
		}

		private class ExtendedAsciiConversion : lmbtit
		{
			private static readonly iv charToByte;
			private static readonly char[] byteToChar;

			/// <summary>
			/// Decodes bytes with three rules: values below one bound are dropped, values at or
			/// above another bound map through byteToChar at an offset, and the rest are kept as
			/// their own char code. The result is trimmed to the chars kept.
			/// </summary>
			public System.String klfono(System.Byte[] bytes,System.String encoding)
			{
				int length = bytes.Length;
				char[] chars = new char[length];
				int ptr = Long.ykscjw(0);
				for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
				{
					int value = bytes[k] & Long.ykscjw(25);
					if (value < Long.ykscjw(36))
						continue;
					if (value >= Long.ykscjw(65))
					{
						chars[ptr] = byteToChar[value - Long.ykscjw(65)];
						ptr += Long.ykscjw(1);
						continue;
					}
					chars[ptr] = (char) value;
					ptr += Long.ykscjw(1);
				}
				return new System.String(chars,Long.ykscjw(0),ptr);
			}

			public System.Byte[] klfonp(char ch,System.String encoding)
			{
				if (ch < Long.ykscjw(65))
				{
					byte[] single = new byte[Long.ykscjw(1)];
					single[Long.ykscjw(0)] = (byte) ch;
					return single;
				}
				// Above the direct range a char is looked up in charToByte, where a zero byte
				// means no mapping and gives an empty array.
				byte value = (byte) charToByte[ch];
				if (value != 0)
				{
					byte[] mapped = new byte[Long.ykscjw(1)];
					mapped[Long.ykscjw(0)] = value;
					return mapped;
				}
				return new byte[Long.ykscjw(0)];
			}
		}

		private class SymbolConversion : lmbtit
		{
			private static readonly iv firstTable;
			private static readonly iv secondTable;
			private static readonly char[] firstChars;
			private static readonly char[] secondChars;
			private readonly iv table;

			/// <summary>
			/// Chooses once, at construction, which of the two static tables this instance uses for
			/// every conversion.
			/// </summary>
			internal SymbolConversion(bool useFirst)
			{
				if (useFirst)
				{
					table = firstTable;
					return;
				}
				table = secondTable;
			}

			/// <summary>
			/// Gives no decoding, only a null result.
			/// </summary>
			public System.String klfono(System.Byte[] bytes,System.String encoding)
			{
				return null;
			}

			/// <summary>
			/// Maps each char through the chosen table and drops chars that map to zero, trimming
			/// the array when any were dropped.
			/// </summary>
			public System.Byte[] klfonp(System.String text,System.String encoding)
			{
				char[] chars = text.ToCharArray();
				byte[] bytes = new byte[chars.Length];
				int ptr = Long.ykscjw(0);
				int length = chars.Length;
				for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
				{
					char ch = chars[k];
					byte value = (byte) table[ch];
					if (value != 0)
					{
						bytes[ptr] = value;
						ptr += Long.ykscjw(1);
					}
				}
				if (ptr == length)
					return bytes;
				byte[] result = new byte[ptr];
				System.Array.Copy(bytes,Long.ykscjw(0),result,Long.ykscjw(0),ptr);
				return result;
			}

			public System.Byte[] klfonp(char ch,System.String encoding)
			{
				byte value = (byte) table[ch];
				if (value != 0)
				{
					byte[] mapped = new byte[Long.ykscjw(1)];
					mapped[Long.ykscjw(0)] = value;
					return mapped;
				}
				return new byte[Long.ykscjw(0)];
			}
		}

		private class PrivateAreaConversion : lmbtit
		{
			public System.String klfono(System.Byte[] bytes,System.String encoding)
			{
				return null;
			}

			/// <summary>
			/// A char is accepted only when its masked high part is zero or one specific value, and
			/// its low byte is written as the result. Any other char gives an empty array.
			/// </summary>
			public System.Byte[] klfonp(char ch,System.String encoding)
			{
				if ((ch & Long.ykscjw(174)) == 0 || (ch & Long.ykscjw(174)) == Long.ykscjw(1771))
				{
					byte[] single = new byte[Long.ykscjw(1)];
					single[Long.ykscjw(0)] = (byte) ch;
					return single;
				}
				return new byte[Long.ykscjw(0)];
			}

			/// <summary>
			/// Applies the same acceptance test char by char, drops rejected chars and trims the
			/// result.
			/// </summary>
			public System.Byte[] klfonp(System.String text,System.String encoding)
			{
				char[] chars = text.ToCharArray();
				byte[] bytes = new byte[chars.Length];
				int ptr = Long.ykscjw(0);
				int length = chars.Length;
				for (int k = Long.ykscjw(0); k < length; k += Long.ykscjw(1))
				{
					char ch = chars[k];
					if ((ch & Long.ykscjw(174)) == 0 || (ch & Long.ykscjw(174)) == Long.ykscjw(1771))
					{
						bytes[ptr] = (byte) ch;
						ptr += Long.ykscjw(1);
					}
				}
				if (ptr == length)
					return bytes;
				byte[] result = new byte[ptr];
				System.Array.Copy(bytes,Long.ykscjw(0),result,Long.ykscjw(0),ptr);
				return result;
			}
		}

		private class DingbatsConversion : lmbtit
		{
			private static readonly byte[] table;

			public System.String klfono(System.Byte[] bytes,System.String encoding)
			{
				return null;
			}

			public System.Byte[] klfonp(char ch,System.String encoding)
			{
				// One specific char passes through as its own byte.
				if (ch == Long.ykscjw(36))
				{
					byte[] single = new byte[Long.ykscjw(1)];
					single[Long.ykscjw(0)] = (byte) ch;
					return single;
				}
				// Chars outside the table's range give an empty array before any indexing. Chars
				// inside it read the table at an offset, where a zero entry also means no mapping.
				if (ch < Long.ykscjw(1772) || ch > Long.ykscjw(1773))
					return new byte[Long.ykscjw(0)];
				byte value = table[ch - Long.ykscjw(1774)];
				if (value != 0)
				{
					byte[] mapped = new byte[Long.ykscjw(1)];
					mapped[Long.ykscjw(0)] = value;
					return mapped;
				}
				return new byte[Long.ykscjw(0)];
			}
		}
	}
}
