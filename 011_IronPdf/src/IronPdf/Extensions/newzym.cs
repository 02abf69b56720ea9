/*
 * Writes document text and elements to streams and owns the settings, body and context objects,
 * which the constructor builds in that order. The text method walks the string and chooses one
 * encoding per character: a line-break or control sequence, an escape prefix plus the character, a
 * replacement for a multi-character marker, a raw byte, a hex table entry, or a prefix with the
 * decimal code. Elements are either passed to the body's collection or written at once to the
 * current output, which yok replaces according to the settings' mode. yoj returns random numbers
 * this instance has not returned before.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzym : newzvu
	{
		private static readonly byte[] escapePrefix;

		private static readonly byte[] hexPrefix;

		private static readonly byte[] softLineBreakBytes;

		private static readonly byte[] markerBytes;

		private static readonly byte[] markerReplacementBytes;

		private static readonly byte[] hardLineBreakBytes;

		private static readonly byte[] controlCharBytes;

		private static readonly byte[] unicodePrefix;

		/// <summary>
		/// Shared by every instance, so yoj locks on it before drawing a number.
		/// </summary>
		private static readonly Random random;

		private static readonly byte[] extraBytes;

		private bool state;

		private newzyv output;

		private readonly newzyn body;

		private readonly newzyo settings;

		private newzvr lastElement;

		private readonly newzvv context;

		/// <summary>
		/// Holds every number yoj has returned, so it grows by one entry for each call.
		/// </summary>
		private readonly ArrayList usedNumbers;

		public newzym()
			: base(null)
		{
			// Starts as the same output type that yok falls back to when it hits an IOException.
			output = new newzza();
			context = new newzvv(this);
			settings = new newzyo(this);
			body = new newzyn(this);
			// This call must come before any other body call, because it creates the body's
			// collections. Without it, bjrxbn(newzvr) would reach a null collection when it passes
			// a newzyq to the body.
			body.anwuho();
			usedNumbers = new ArrayList();
		}

		private static bool MatchesAt(string text, int start, byte[] pattern)
		{
			for (int i = 0; i < pattern.Length; i++)
			{
				if (text[start++] != pattern[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// newzyq elements are kept in the body's collection for later. Every other element is
		/// written at once to the current output's stream and remembered as the last element. A
		/// newzyb first has iumjbe(true) applied.
		/// </summary>
		public void bjrxbn(newzvr element)
		{
			if (element is newzyq)
			{
				body.anwuho((newzyq)element);
			}
			else
			{
				if (element is newzyb)
				{
					((newzyb)element).iumjbe(true);
				}
				element.ytkdje(output.ydspmu());
				lastElement = element;
			}
		}

		public void bjrxbn(Stream stream, string text, bool useHex, bool softLineBreaks)
		{
			if (stream == null)
			{
				// The stream is checked before the text, so a null stream throws even when the
				// text is empty.
				throw new ArgumentException(nexayx.ecopfq("", 63691));
			}
			bool alwaysUseUnicode = settings.you();
			if (text == null || text.Length == 0)
			{
				return;
			}
			int length = text.Length;
			for (int i = 0; i < length; i++)
			{
				char c = text[i];
				// Characters below this bound are handled only here. One character gives the soft
				// or hard line break, chosen by softLineBreaks. Another gives the control
				// sequence, and any other gives a single fixed byte.
				if (c < nexayw.uugero(38))
				{
					if (c == nexayw.uugero(15))
					{
						byte[] lineBreak = softLineBreaks ? softLineBreakBytes : hardLineBreakBytes;
						stream.Write(lineBreak, 0, lineBreak.Length);
					}
					else if (c == nexayw.uugero(31))
					{
						stream.Write(controlCharBytes, 0, controlCharBytes.Length);
					}
					else
					{
						stream.WriteByte((byte)nexayw.uugero(114));
					}
					continue;
				}
				if (c == nexayw.uugero(140) || c == nexayw.uugero(70) || c == nexayw.uugero(72))
				{
					stream.Write(escapePrefix, 0, escapePrefix.Length);
					stream.WriteByte((byte)c);
					continue;
				}
				// On a match the whole marker is replaced, and i jumps ahead by its length minus
				// one so that the loop's increment lands just past it. For a 7-character marker
				// found at i = 10, i becomes 16 and then 17.
				if (c == nexayw.uugero(96) && length - i >= markerBytes.Length && MatchesAt(text, i, markerBytes))
				{
					stream.Write(markerReplacementBytes, 0, markerReplacementBytes.Length);
					i += markerBytes.Length - 1;
					continue;
				}
				// A character inside the byte range is written raw unless it is above the second
				// bound and alwaysUseUnicode is set. So the hex branch below only sees those
				// skipped characters.
				if (c <= nexayw.uugero(27) && !(c > nexayw.uugero(169) && alwaysUseUnicode))
				{
					stream.WriteByte((byte)c);
					continue;
				}
				if (useHex && c <= nexayw.uugero(27))
				{
					stream.Write(hexPrefix, 0, hexPrefix.Length);
					// Each table entry is uugero(5) bytes wide, so character c's entry starts at c
					// times that width.
					stream.Write(newzyb.syuqxv, c * nexayw.uugero(5), nexayw.uugero(5));
					continue;
				}
				// This is the fallback: a prefix, then the character's decimal code as ASCII
				// digits, then the terminator byte. For code 1234 it writes the prefix, the four
				// bytes of "1234", and the terminator.
				stream.Write(unicodePrefix, 0, unicodePrefix.Length);
				string digits = ((int)c).ToString();
				for (int k = 0; k < digits.Length; k++)
				{
					stream.WriteByte((byte)digits[k]);
				}
				stream.WriteByte((byte)nexayw.uugero(114));
			}
		}

		public bool bjrxbn()
		{
			return state;
		}

		public newzyn yof()
		{
			return body;
		}

		public newzyo yog()
		{
			return settings;
		}

		public newzvr yoh()
		{
			return lastElement;
		}

		public newzvv yoi()
		{
			return context;
		}

		public int yoj()
		{
			while (true)
			{
				int number;
				lock (random)
				{
					// Only the draw is locked. The membership check and the add happen outside the
					// lock.
					number = random.Next(nexayw.uugero(1326));
				}
				if (!usedNumbers.Contains(number))
				{
					usedNumbers.Add(number);
					return number;
				}
			}
		}

		public void yok()
		{
			try
			{
				// Modes 3, 2 and 1 each choose a different output type. Any other mode throws
				// ArgumentException, which the IOException handler does not catch.
				switch (settings.ndqxnh())
				{
				case 3:
					output = new newzyz();
					break;
				case 2:
					output = new newzza();
					break;
				case 1:
					output = new newzyy();
					break;
				default:
					throw new ArgumentException(nexayx.ecopfq("GQ%1", 60612));
				}
			}
			catch (IOException)
			{
				output = new newzza();
			}
		}

		public void bjrxbn(Stream stream)
		{
			// Writes the single byte only when the settings' line-break flag is set.
			if (yog().ndqxnm())
			{
				stream.WriteByte((byte)nexayw.uugero(15));
			}
		}

		public void bjrxbn(bool value)
		{
			state = value;
		}

		/// <summary>
		/// The writer writes nothing when it is treated as an element itself.
		/// </summary>
		public override void ytkdje(Stream vrp)
		{
		}

		static newzym()
		{
			escapePrefix = newztb.yjq(nexayx.ecopfq("#+ 7P", 59853));
			markerReplacementBytes = newztb.yjq(nexayx.ecopfq("70~", 62235));
			random = new Random();
			controlCharBytes = newztb.yjq(nexayx.ecopfq("! 09K", 60990));
			softLineBreakBytes = newztb.yjq(nexayx.ecopfq("! 70", 58812));
			hardLineBreakBytes = newztb.yjq(nexayx.ecopfq("7i}9K", 59554));
			unicodePrefix = newztb.yjq(nexayx.ecopfq("}g (f", 62786));
			extraBytes = newztb.yjq(nexayx.ecopfq("7i}", 59227));
			hexPrefix = newztb.yjq(nexayx.ecopfq("}g (", 57860));
			markerBytes = newztb.yjq(nexayx.ecopfq("!', dqZ", 60998));
		}
	}
}
