/*
 * Serves as the root of a document writer. Its constructor builds the formatter, part list,
 * header, used-id list and settings, and fills the header's tables before anything else can reach
 * them. Elements passed to pleokv are either filed in the header's element table or written
 * straight to the formatter's stream, and the last one written is kept as current. Text is escaped
 * one character at a time into a stream, using fixed byte sequences, a prefixed raw byte, a
 * table-based escape or a decimal code escape. pleokw writes the final output in order: base
 * opening bytes, prolog, header tables, formatter content, base closing bytes.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class pwwdyg : pwwdvo
	{
		private static readonly byte[] escapePrefixBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946141a270a5203191239320c031f564f6f372919124f32502d21300b1b4c375b8595b196567b"));

		private static readonly byte[] hexEscapeBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946141a270a5203191239320c031f564f6f372919124f32502d21300b1b4c375b8595b196567b"));

		private static readonly byte[] specialBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946141a270a5203191239320c031f527f19288a8a9c5d6d"));

		private static readonly byte[] patternBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946141a270a5203191239320c031f5f64"));

		private static readonly byte[] patternReplacementBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946141a270a5203191239320c031f252628271344560a82838550512101"));

		private static readonly byte[] specialAltBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c19461321100c031f527f19288a8a9c5d6d"));

		private static readonly byte[] otherSpecialBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c194617451c181a03481d3c2a2332030c0b14535a021d3b1d0e31180b374732324e351c4e34273b3127130a4432485c5f75747c"));

		private static readonly byte[] unicodeEscapeBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c1946"));

		private static readonly Random idRandom = new Random();

		private static readonly byte[] prologBytes = pwwehw.clicgx(pwwdsv.yio("3035343a30362f315b1f2d342b5b360407531146020120030755165b161c2c194618450b07190c480830222e1c04334b551c041e070318021b1f1b0c2e3e15051b2e163f5667393c12324c525077707c0219363209081d25005b575c425b1d295365445b625144595c794a"));

		private bool isEnabled;

		/// <summary>
		/// ynp replaces this according to the settings, and both element writing and pleokw use
		/// whichever instance is set at that moment.
		/// </summary>
		private pwwdyp formatter;

		private readonly pwwdyh header;

		private readonly pwwdyi settings;

		private pwwdvl current;

		private readonly pwwdvp parts;

		/// <summary>
		/// Holds the ids that yno has handed out for this instance; the Random is shared by all
		/// instances, but this list is not.
		/// </summary>
		private readonly ArrayList usedIds;

		public pwwdyg()
			: base(null)
		{
			formatter = new pwwdyu();
			parts = new pwwdvp(this);
			header = new pwwdyh(this);
			// The header's tables stay null until this call, so it must come before any use of the
			// header.
			header.jesxud();
			usedIds = new ArrayList();
			settings = new pwwdyi(this);
		}

		/// <summary>
		/// Compares text characters to pattern bytes starting at offset. It does no bounds check,
		/// so callers must ensure that at least pattern.Length characters remain.
		/// </summary>
		private static bool MatchesAt(string text, int offset, byte[] pattern)
		{
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = text[offset++];
				byte b = pattern[i];
				if (c != b)
				{
					return false;
				}
			}
			return true;
		}

		public void pleokv(pwwdvl element)
		{
			try
			{
				// Elements of type pwwdyk go to the header's element table and are neither written
				// here nor made current.
				if (element is pwwdyk)
				{
					header.jesxud((pwwdyk)element);
					return;
				}
				pwwdxv textElement = element as pwwdxv;
				if (textElement != null)
				{
					textElement.hfuktq(true);
				}
				// An IOException raised while writing is swallowed, and current then keeps the
				// previous element.
				element.yjsjwx(formatter.ykpivp());
				current = element;
			}
			catch (IOException)
			{
			}
		}

		public void pleokv(Stream output, string text, bool preferUnicode, bool primaryVariant)
		{
			if (output == null)
			{
				// A null stream throws, but null or empty text simply returns without writing
				// anything.
				throw new ArgumentException(pwweyr.bddbwd("", 60427));
			}
			bool escapeExtended = settings.ynz();
			if (text == null)
			{
				return;
			}
			int length = text.Length;
			if (length == 0)
			{
				return;
			}
			byte[] bytes = null;
			for (int i = pwweyq.fcnweh(0); i < length; i += pwweyq.fcnweh(1))
			{
				char c = text[i];
				// Characters below this bound are never passed through. Two values get fixed
				// sequences (the first depends on primaryVariant), and every other one becomes a
				// single substitute byte.
				if (c < pwweyq.fcnweh(38))
				{
					if (c == pwweyq.fcnweh(16))
					{
						bytes = primaryVariant ? specialBytes : specialAltBytes;
						output.Write(bytes, pwweyq.fcnweh(0), bytes.Length);
					}
					else if (c == pwweyq.fcnweh(33))
					{
						output.Write(otherSpecialBytes, pwweyq.fcnweh(0), otherSpecialBytes.Length);
					}
					else
					{
						output.WriteByte((byte)pwweyq.fcnweh(113));
					}
					continue;
				}
				// These three characters are kept as raw bytes but are preceded by the escape
				// prefix.
				if (c == pwweyq.fcnweh(139) || c == pwweyq.fcnweh(72) || c == pwweyq.fcnweh(74))
				{
					output.Write(escapePrefixBytes, pwweyq.fcnweh(0), escapePrefixBytes.Length);
					output.WriteByte((byte)c);
					continue;
				}
				// The length check keeps MatchesAt inside the string. On a match the whole pattern
				// is replaced, and i is advanced so that the loop's own increment lands just past
				// it.
				if (c == pwweyq.fcnweh(95) && length - i >= patternBytes.Length && MatchesAt(text, i, patternBytes))
				{
					output.Write(patternReplacementBytes, pwweyq.fcnweh(0), patternReplacementBytes.Length);
					i += patternBytes.Length - pwweyq.fcnweh(1);
					continue;
				}
				// Characters up to this bound are copied as one byte. When escapeExtended is on,
				// characters above the second bound fall through to the escapes below instead.
				if (c <= pwweyq.fcnweh(27) && !(c > pwweyq.fcnweh(169) && escapeExtended))
				{
					output.WriteByte((byte)c);
					continue;
				}
				if (!preferUnicode && c <= pwweyq.fcnweh(27))
				{
					// The table holds fixed-width entries, so an offset of c times the width
					// selects this character's entry.
					output.Write(hexEscapeBytes, pwweyq.fcnweh(0), hexEscapeBytes.Length);
					output.Write(pwwdxv.bxbdqu, c * pwweyq.fcnweh(5), pwweyq.fcnweh(5));
					continue;
				}
				output.Write(unicodeEscapeBytes, pwweyq.fcnweh(0), unicodeEscapeBytes.Length);
				short code = (short)c;
				string digits = code.ToString();
				for (int k = pwweyq.fcnweh(0); k < digits.Length; k += pwweyq.fcnweh(1))
				{
					output.WriteByte((byte)digits[k]);
				}
				output.WriteByte((byte)pwweyq.fcnweh(113));
			}
		}

		public bool pleokv()
		{
			return isEnabled;
		}

		public pwwdyh ynk()
		{
			return header;
		}

		public pwwdyi ynl()
		{
			return settings;
		}

		public pwwdvl ynm()
		{
			return current;
		}

		public pwwdvp ynn()
		{
			return parts;
		}

		public int yno()
		{
			// Draws values from 0 to 1325 under a lock on the shared Random until one not yet in
			// usedIds appears, then records and returns it. For example, if 7 is drawn and already
			// used, it draws again.
			while (true)
			{
				lock (idRandom)
				{
					int num = idRandom.Next(1326);
					if (usedIds.Contains(num))
					{
						continue;
					}
					usedIds.Add(num);
					return num;
				}
			}
		}

		public void ynp()
		{
			try
			{
				// Setting values 1, 2 and 3 map to cases 0, 1 and 2, so 3 selects pwwdyt. Any
				// other value throws an ArgumentException that is not caught here, while an
				// IOException falls back to pwwdyu.
				switch (settings.moqydj() - 1)
				{
					case 2:
						formatter = new pwwdyt();
						return;
					case 1:
						formatter = new pwwdyu();
						return;
					case 0:
						formatter = new pwwdys();
						return;
					default:
						throw new ArgumentException(pwweyr.bddbwd("", 57519));
				}
			}
			catch (IOException)
			{
				formatter = new pwwdyu();
			}
		}

		public void pleokv(Stream output)
		{
			// Writes a single byte only when the settings' moqydo flag is false.
			if (!ynl().moqydo())
			{
				output.WriteByte((byte)pwweyq.fcnweh(16));
			}
		}

		public void pleokv(bool enabled)
		{
			isEnabled = enabled;
		}

		/// <summary>
		/// Writes nothing itself; the full output goes through pleokw.
		/// </summary>
		public override void yjsjwx(Stream vuu)
		{
		}

		public void pleokw(Stream output)
		{
			// The order is fixed: header tables come before the formatter's content, and the
			// closing bytes come last.
			output.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
			output.Write(prologBytes, pwweyq.fcnweh(0), prologBytes.Length);
			header.yjsjwx(output);
			formatter.ykpivq(output);
			output.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
		}
	}
}
