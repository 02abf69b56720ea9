/*
 * Gathers keyed seytxs entries and writes them, together with the nested seytxr, to a stream
 * through the ydujlp override. Entries added with cdlgdg are stored by their gqkxkr key, so a
 * later entry with the same key replaces the earlier one. mode and extraValue, set through cdlgdi
 * and cdlgdh, only take effect when ydujlp runs. ydujlp then adds its own fixed entries and pushes
 * flags into the seytxr before it writes anything: a header built from an object number, the
 * seytxr's output, the mode-selected bytes, every entry, an optional text block and a closing
 * part.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytxq : seytvh
	{
		public const int gwjlzu = 19;
		public const int gwjlzv = 14;
		public const int gwjlzw = 13;
		public const int gwjlzx = 17;
		public const int gwjlzy = 22;
		public const int gwjlzz = 16;
		public const int gwjmaa = 4;
		public const int gwjmab = 23;
		public const int gwjmac = 3;
		public const int gwjmad = 0;
		public const int gwjmae = 9;
		public const int gwjmaf = 15;
		public const int gwjmag = 20;
		public const int gwjmah = 10;
		public const int gwjmai = 7;
		public const int gwjmaj = 75;
		public const int gwjmak = 1;
		public const int gwjmal = 2;
		public const int gwjmam = 18;
		public const int gwjman = 12;
		/// <summary>
		/// These eleven constants take each value from 0 through 10 exactly once, the same range
		/// that the switch in ydujlp handles explicitly.
		/// </summary>
		public const int gwjmao = 8;
		public const int gwjmap = 5;
		public const int gwjmaq = 6;
		public const int gwjmar = 2;
		public const int gwjmas = 5;
		public const int gwjmat = 3;
		public const int gwjmau = 0;
		public const int gwjmav = 4;
		public const int gwjmaw = 10;
		public const int gwjmax = 6;
		public const int gwjmay = 9;
		public const int gwjmaz = 7;
		public const int gwjmba = 8;
		public const int gwjmbb = 1;
		private readonly seytxr inner;
        private readonly System.Collections.Hashtable entries;
        private int objectNumber;
		/// <summary>
		/// This is written into the entries as a long on each ydujlp call, under a fixed key.
		/// </summary>
		private readonly int initialValue;
		/// <summary>
		/// Any value outside 0–10 is written the same way as 0.
		/// </summary>
		private int mode;
        /// <summary>
        /// The empty default means no extra block is written. It must not be null, because ydujlp
        /// calls Equals on it.
        /// </summary>
        private string extraValue = string.Empty;

		public seytxq(int initialValue, seytxr inner)
		{
			this.initialValue = initialValue;
			entries = new System.Collections.Hashtable();
			this.inner = inner;
		}

		public void cdlgdg(seytxs entry)
		{
			// The entry is bound to the base-class member gwjlzk before it is stored, so it is
			// ready for ydujlp.
			entry.telicz(gwjlzk);
			// Hashtable indexer assignment overwrites instead of throwing on a duplicate key.
			entries[entry.gqkxkr()] = entry;
		}

		public void cdlgdh(string text)
		{
			extraValue = text;
		}

		public void cdlgdi(int option)
		{
			mode = option;
		}

		public override void ydujlp(System.IO.Stream Stream)
		{
			int xfdfOption;

			// The number is read afresh on every call and later turned into the header bytes by
			// rxbvcq.
			objectNumber = gwjlzk.xtxckb();
			// ydujlp changes the shared table, so repeated calls overwrite these same keys instead
			// of adding duplicates.
			entries[seyvvz.vgnykm("315crHixMz", 60871)] = new seytxs(seyvvz.vgnykm("315crHixMz", 60871), (long)initialValue);
			if (inner.tkdqus())
			{
				entries[seyvvz.vgnykm("256nGb2tq", 58186)] = new seytxs(seyvvz.vgnykm("256nGb2tq", 58186), seyvvw.vgnykc(1) != 0);
			}
			if (gwjlzm)
			{
				entries[seyvvz.vgnykm("345WadHmeP", 57632)] = new seytxs(seyvvz.vgnykm("345WadHmeP", 57632), seyvvw.vgnykc(1) != 0);
			}
			// These checks run after the inserts above, so they see both the caller's entries and
			// the ones just added. They only push flags into the seytxr, whose output is written
			// next.
			if (entries.ContainsKey(seyvvz.vgnykm("163TYNHs19", 60388)))
			{
				inner.tkdquq(seyvvw.vgnykc(1) != 0);
			}
			if (entries.ContainsKey(seyvvz.vgnykm("200VG1WS92", 60500)))
			{
				inner.tkdqur(seyvvw.vgnykc(1) != 0);
			}

            Stream.Write(seytvi.wvqvlt, 0, seytvi.wvqvlt.Length);

            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("495q4BfiBuEkt1", 61430)), 0, seytsp.dvydvm(seyvvz.vgnykm("495q4BfiBuEkt1", 61430)).Length);

            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("515DEzdCtINbwx", 62031)), 0, seytsp.dvydvm(seyvvz.vgnykm("515DEzdCtINbwx", 62031)).Length);

			byte[] header = rxbvcq(objectNumber);
            Stream.Write(header, 0, header.Length);

			inner.ydujlp(Stream);

			xfdfOption = mode;

                // Cases 2–5 share one opening write and cases 6–9 share another. Each second write
                // is reused across the two groups: 2 with 6, 3 with 7, 4 with 8 and 5 with 9. For
                // example, mode 7 writes the 6–9 opening followed by the same closing bytes as
                // mode 3.
                switch (xfdfOption)
			{
			case 0:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("485W7bjxJXjVZ", 62381)), 0, seytsp.dvydvm(seyvvz.vgnykm("485W7bjxJXjVZ", 62381)).Length);
				break;
			case 1:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("505VuViw0OPJcd", 60458)), 0, seytsp.dvydvm(seyvvz.vgnykm("505VuViw0OPJcd", 60458)).Length);
				break;
			case 2:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)), 0, seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("535kEaOLSDbHfi", 63185)), 0, seytsp.dvydvm(seyvvz.vgnykm("535kEaOLSDbHfi", 63185)).Length);
				break;
			case 3:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)), 0, seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("537YFxFKjUW008", 63219)), 0, seytsp.dvydvm(seyvvz.vgnykm("537YFxFKjUW008", 63219)).Length);
				break;
			case 4:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)), 0, seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("498MinFBW4Rv5x", 57991)), 0, seytsp.dvydvm(seyvvz.vgnykm("498MinFBW4Rv5x", 57991)).Length);
				break;
			case 5:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)), 0, seytsp.dvydvm(seyvvz.vgnykm("497EI6Y0ID3jPl", 62262)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("537PwAS9Bap755", 63454)), 0, seytsp.dvydvm(seyvvz.vgnykm("537PwAS9Bap755", 63454)).Length);
				break;
			case 6:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)), 0, seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("535kEaOLSDbHfi", 63185)), 0, seytsp.dvydvm(seyvvz.vgnykm("535kEaOLSDbHfi", 63185)).Length);
				break;
			case 7:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)), 0, seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("537YFxFKjUW008", 63219)), 0, seytsp.dvydvm(seyvvz.vgnykm("537YFxFKjUW008", 63219)).Length);
				break;
			case 8:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)), 0, seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("498MinFBW4Rv5x", 57991)), 0, seytsp.dvydvm(seyvvz.vgnykm("498MinFBW4Rv5x", 57991)).Length);
				break;
			case 9:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)), 0, seytsp.dvydvm(seyvvz.vgnykm("500Q8m7cpGyq99", 57766)).Length);

                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("537PwAS9Bap755", 63454)), 0, seytsp.dvydvm(seyvvz.vgnykm("537PwAS9Bap755", 63454)).Length);
				break;
			case 10:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("477CHjUIcC5Y19", 60761)), 0, seytsp.dvydvm(seyvvz.vgnykm("477CHjUIcC5Y19", 60761)).Length);
				break;
			// This falls back to the same output as case 0, so an unexpected mode still produces
			// valid output.
			default:
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("485W7bjxJXjVZ", 62381)), 0, seytsp.dvydvm(seyvvz.vgnykm("485W7bjxJXjVZ", 62381)).Length);
				break;
			}

			if (gwjlzl)
			{
	            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("587LWWoO7HEpyM", 61433)), 0, seytsp.dvydvm(seyvvz.vgnykm("587LWWoO7HEpyM", 61433)).Length);
			}
			if (gwjlzk.xtxcjy().ninbfu())
			{
				// The cast keeps only the low 8 bits of the int returned.
				Stream.WriteByte((byte)seyvvw.vgnykc(gwjlzx));
			}

            Stream.Write(seytvi.wvqvlt, 0, seytvi.wvqvlt.Length);

            Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("455SMAqJm8gIYK", 59003)), 0, seytsp.dvydvm(seyvvz.vgnykm("455SMAqJm8gIYK", 59003)).Length);


            // Hashtable enumeration order does not follow insertion order, so the order of the
            // entries in the output can differ from the order in which they were added. The
            // try/finally mirrors what foreach does with the enumerator.
            System.Collections.IEnumerator elements = entries.Values.GetEnumerator();
			try
			{
                while (elements.MoveNext())
				{
					seytxs ps = (seytxs)elements.Current;
					ps.ydujlp(Stream);
				}
			}
			finally 
			{
				System.IDisposable disposable = elements as System.IDisposable;
                if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			// When a value is present, this block is written after all entries and is wrapped in
			// the seytvi delimiter bytes.
			if (!extraValue.Equals(string.Empty))
			{
	            Stream.Write(seytvi.wvqvlt, 0, seytvi.wvqvlt.Length);
                Stream.Write(seytsp.dvydvm(seyvvz.vgnykm("457LiEPJ3cQJWC", 60878)), 0, seytsp.dvydvm(seyvvz.vgnykm("457LiEPJ3cQJWC", 60878)).Length);
                Stream.Write(seytvi.wvqvls, 0, seytvi.wvqvls.Length);
                Stream.Write(seytsp.dvydvm(extraValue), 0, seytsp.dvydvm(extraValue).Length);
                Stream.Write(seytvi.wvqvlq, 0, seytvi.wvqvlq.Length);
			}

            Stream.Write(seytvi.wvqvlq, 0, seytvi.wvqvlq.Length);
			// gwjlzk writes its part between the final two delimiter writes, after everything
			// else.
			gwjlzk.xtxckd(Stream);
            Stream.Write(seytvi.wvqvlq, 0, seytvi.wvqvlq.Length);
		}
	}
}
