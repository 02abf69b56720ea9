/*
 * Collects PDF elements and writes them out as one document. The constructor builds the catalog,
 * settings and context against this instance, then has the catalog create its sections. Add sends
 * annotation elements (wwbkcn) to the catalog and writes every other element into the current
 * section writer's stream. uffmkl emits the final output in a fixed order: the tswxfp bytes, the
 * tswxqo bytes, the catalog, the section writer's content and the tswxfm bytes. The text overload
 * of uffmkk escapes a string character by character into a stream.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{

	internal class wwbkcj
		: wwbjzr
	{
		private static readonly byte[] escapePrefix    = wwbjwy.avcj("4 0 R ");

		private static readonly byte[] unicodeHexPrefix    = wwbjwy.avcj("<FEFF");

		private static readonly byte[] utf8BreakMarker    = wwbjwy.avcj("<EFBBBF");

		private static readonly byte[] commentEnd    = wwbjwy.avcj("-->");

		private static readonly byte[] commentEndReplacement    = wwbjwy.avcj("--> ");

		private static readonly byte[] utf16BreakMarker    = wwbjwy.avcj("<FFFE");

		private static readonly byte[] doubleBackslash    = wwbjwy.avcj("\\\\");

		private static readonly byte[] entityPrefix    = wwbjwy.avcj("&#");

		private static readonly Random numberSource    = new Random();

		internal static readonly byte[] tswxqo    = wwbjwy.avcj("%%EOF");

		private bool marked;

		private wwbkcs sectionWriter;

		private readonly wwbkck catalog;

		private readonly wwbkcl settings;

		private wwbjzo lastElement;

		private readonly wwbjzs context;

		private readonly ArrayList usedNumbers;

		public wwbkcj()
			: base(null)
		{
			// wwbkcx is also the writer that avhd falls back to when settings throw an
			// IOException.
			sectionWriter = new wwbkcx();
			usedNumbers = new ArrayList();
			catalog = new wwbkck(this);
			settings = new wwbkcl(this);
			context = new wwbjzs(this);
			// This must run after the catalog field is set, because the catalog's sections stay
			// null until rknksu() builds them.
			catalog.rknksu();
		}

		/// <summary>
		/// Compares each pattern byte with the character at the same offset from start. It does not
		/// check bounds, so callers must first make sure text has pattern.Length characters left
		/// from start.
		/// </summary>
		private static bool MatchesAt(string text, int start, byte[] pattern)
		{
            for (int idx = 0; idx < pattern.Length; idx++)
            {
                char character = text[start++];
                byte expected = pattern[idx];
                if (character != expected)
                {
                    return false;
                }
            }

            return true;
        }

		/// <summary>
		/// Annotation elements go to the catalog instead of the section writer and do not become
		/// the last element. IO failures are passed on to the caller, and lastElement stays unchanged.
		/// </summary>
		public void Add(wwbjzo element)
		{
            if (element as wwbkcn != null)
            {
                catalog.rknksu((wwbkcn) element);
                return;
            }
            if (element as wwbkby != null)
            {
                ((wwbkby) element).iugqbv(true);
            }
            element.ytfqff(sectionWriter.ohapbz());
            lastElement = element;
        }

		/// <summary>
		/// Throws ArgumentException for a null stream, but writes nothing for null or empty text.
		/// Each character produces at least one byte.
		/// </summary>
		public void uffmkk(Stream output, string text, bool useHexForm, bool useUtf8Marker)
		{
			if (output == null)
			{
				throw new ArgumentException(wwbpcs.dulxbi(315372));
			}
			bool extendedRange = settings.avhn();
			if (text == null)
			{
				return;
			}
			int length = text.Length;
			if (length == 0)
			{
				return;
			}
			for (int idx = wwbpct.dulxbi(0); idx < length; idx += wwbpct.dulxbi(1))
			{
				char current = text[idx];
				if (current < wwbpct.dulxbi(36))
				{
					if (current == wwbpct.dulxbi(14))
					{
						// useUtf8Marker selects which break marker is written.
						byte[] marker = useUtf8Marker ? utf8BreakMarker : utf16BreakMarker;
						output.Write(marker, wwbpct.dulxbi(0), marker.Length);
					}
					else if (current == wwbpct.dulxbi(31))
					{
						output.Write(doubleBackslash, wwbpct.dulxbi(0), doubleBackslash.Length);
					}
					else
					{
						output.WriteByte((byte)wwbpct.dulxbi(113));
					}
					continue;
				}
				if (current == wwbpct.dulxbi(139) || current == wwbpct.dulxbi(70) || current == wwbpct.dulxbi(72))
				{
					output.Write(escapePrefix, wwbpct.dulxbi(0), escapePrefix.Length);
					output.WriteByte((byte)current);
					continue;
				}
				// The length check keeps MatchesAt inside the string. A match writes the
				// replacement with a trailing space and skips the rest of the match. For "-->",
				// idx moves on by 2, and the loop's own step of 1 lands just past the '>'.
				if (current == wwbpct.dulxbi(94) && length - idx >= commentEnd.Length && MatchesAt(text, idx, commentEnd))
				{
					output.Write(commentEndReplacement, wwbpct.dulxbi(0), commentEndReplacement.Length);
					idx += commentEnd.Length - wwbpct.dulxbi(1);
					continue;
				}
				// & does not short-circuit, but both operands are plain comparisons, so the result
				// is the same. A character within the bound is written raw unless extendedRange is
				// set and the character is above the second bound.
				if (current <= wwbpct.dulxbi(25) && !(current > wwbpct.dulxbi(169) & extendedRange))
				{
					output.WriteByte((byte)current);
					continue;
				}
				if (useHexForm && current <= wwbpct.dulxbi(25))
				{
					output.Write(unicodeHexPrefix, wwbpct.dulxbi(0), unicodeHexPrefix.Length);
					// wwbkby.tswxpw is read as a table with two bytes per character. A character
					// with code 5 writes bytes 10 and 11.
					output.Write(wwbkby.tswxpw, current * wwbpct.dulxbi(2), wwbpct.dulxbi(2));
					continue;
				}
				// Writes the fallback form: the prefix, the decimal code as ASCII digits, and then
				// the terminator byte. A character with code 233 reaching this point writes "&#",
				// then "233", then the terminator.
				output.Write(entityPrefix, wwbpct.dulxbi(0), entityPrefix.Length);
				// The character is cast to int before formatting, so every value prints without a
				// minus sign.
				string digits = ((int)current).ToString();
				for (int pos = wwbpct.dulxbi(0); pos < digits.Length; pos += wwbpct.dulxbi(1))
				{
					output.WriteByte((byte)digits[pos]);
				}
				output.WriteByte((byte)wwbpct.dulxbi(113));
			}
		}

		public bool uffmkk()
		{
			return marked;
		}

		public wwbkck avgy()
		{
			return catalog;
		}

		public wwbkcl avgz()
		{
			return settings;
		}

		public wwbjzo avha()
		{
			return lastElement;
		}

		public wwbjzs avhb()
		{
			return context;
		}

		/// <summary>
		/// Draws random values below the bound until it finds one this instance has not returned
		/// before, and records it. Each value returned by one instance is therefore distinct. The
		/// lock guards only the shared static Random, not usedNumbers.
		/// </summary>
		public int avhc()
		{
			int num;
			while (true)
			{
				lock (numberSource)
				{
					num = numberSource.Next(wwbpct.dulxbi(1254));
				}
				if (usedNumbers.Contains(num))
				{
					continue;
				}
				usedNumbers.Add(num);
				break;
			}
			return num;
		}

		public void avhd()
		{
			try
			{
				int val = settings.qqxjld();
				// The setting is shifted so its three accepted values map to cases 0 to 2. Any
				// other value throws an ArgumentException, which this method does not catch.
				switch (val - wwbpct.dulxbi(1))
				{
				case 0:
					// Elements added before this call went to the previous writer, and uffmkl only
					// flushes the current one.
					sectionWriter = new wwbkcv();
					break;
				case 1:
					sectionWriter = new wwbkcx();
					break;
				case 2:
					sectionWriter = new wwbkcw();
					break;
				default:
					throw new ArgumentException(wwbpcs.dulxbi(315391));
				}
			}
            catch(System.IO.IOException x)
            {
                sectionWriter = new wwbkcx();
            }
		}

		public void uffmkk(Stream output)
		{
            // Writes a single byte, and only when the setting reports true.
            if (avgz().qqxjli())
            {
                output.WriteByte((byte)wwbpct.dulxbi(14));
            }
        }

		public void uffmkk(bool value)
		{
			marked = value;
		}

		/// <summary>
		/// Empty on purpose, because the whole document is written through uffmkl instead.
		/// </summary>
		public override void ytfqff(Stream output)
		{
		}

		public void uffmkl(Stream output)
		{
            // The order of these writes is the layout of the output, so reordering them changes
            // the file.
            output.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            output.Write(tswxqo, wwbpct.dulxbi(0), tswxqo.Length);
            catalog.ytfqff(output);
            sectionWriter.ohapca(output);
            output.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
		}
	}
}
