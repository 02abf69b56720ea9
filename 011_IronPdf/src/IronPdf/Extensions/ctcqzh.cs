/*
 * Builds keyed dictionary objects for a font, a run-grouped widths string and a code-mapping
 * stream from int-array metrics, and answers per-character metric and width lookups. Each metric's
 * first element is a code, its second a width, and a later slot holds the value the mapping stream
 * maps the code to. Lookups go through xxtecj, which picks a table by rifmrn and rifmpj; the glyph
 * and width-update methods reuse it. The flags rifmri and rifmqi change which names, keys and
 * sections the builders emit.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ctcqzh: ctcqzf, IComparer
	{
		/// <summary>
		/// With rifmri the name gets a separator and rifmph appended and a different type entry is
		/// used; when rifmqi is set the method returns before any width data is added.
		/// </summary>
		private ctcqvy BuildCidFont(ctcqwp fontDescriptor, string subsetPrefix, object[] metrics)
		{
			ctcqvy font = new ctcqvy(ctcqwv.ipteac);
			if(rifmri)
			{
				font.qrhfix(ctcqwv.iptewt, ctcqwv.iptegh);
				font.qrhfix(ctcqwv.ipteeq, new ctcqwv(subsetPrefix + rifmrr + ctcrsw.rxbajm("", 58244) + rifmph));
			}
			else
			{
				font.qrhfix(ctcqwv.iptewt, ctcqwv.iptegi);
				font.qrhfix(ctcqwv.ipteeq, new ctcqwv(subsetPrefix + rifmrr));
			}
			font.qrhfix(ctcqwv.ipteli, fontDescriptor);
			if(!rifmri)
			{
				font.qrhfix(ctcqwv.iptegl, ctcqwv.iptenh);
			}
			ctcqvy systemInfo = new ctcqvy();
			systemInfo.qrhfix(ctcqwv.ipteua, new ctcqyg(ctcrsw.rxbajm("", 62640)));
			systemInfo.qrhfix(ctcqwv.ipterq, new ctcqyg(ctcrsw.rxbajm("", 60784)));
			systemInfo.qrhfix(ctcqwv.iptewu, new ctcqwy(ctcrst.rxbajm(0)));
			font.qrhfix(ctcqwv.iptegk, systemInfo);
			if (rifmqi)
			{
				return font;
			}
			// This entry holds the same value that the loop below treats as a width to skip, so
			// those codes need no entry of their own.
			font.qrhfix(ctcqwv.ipteji, new ctcqwy(ctcrst.rxbajm(263)));
			StringBuilder widths = new StringBuilder(ctcrsw.rxbajm("", 59073));
			int lastCode = ctcrst.rxbajm(1863);
			bool firstRun = ctcrst.rxbajm(1) != 0;
			// A code that follows lastCode by the tested step extends the current run with its
			// width only; any gap writes a separator and opens a new run as code, separator,
			// width. Sorting metrics by code first, as Compare does, keeps neighbouring codes in
			// one run.
			for(int index = ctcrst.rxbajm(0); index < metrics.Length; index+=ctcrst.rxbajm(1))
			{
				int[] metric = (int[]) metrics[index];
				if(metric[ctcrst.rxbajm(1)] == ctcrst.rxbajm(263)) 
				{
					// Skipped entries leave lastCode unchanged, so a skipped code splits the run
					// around it.
					continue; 
				}
				int code = metric[ctcrst.rxbajm(0)];
				if(code == lastCode + ctcrst.rxbajm(1))
				{
					widths.Append((char) ctcrst.rxbajm(38)).Append(metric[ctcrst.rxbajm(1)]);
				}
				else
				{
					if(!firstRun) widths.Append((char) ctcrst.rxbajm(140));
					firstRun = ctcrst.rxbajm(0) != 0;
					widths.Append(code).Append((char) ctcrst.rxbajm(138)).Append(metric[ctcrst.rxbajm(1)]);
				}
				lastCode = code;
			} 
			// The closing text and the entry are added only when the builder has grown past the
			// tested length.
			if(widths.Length > ctcrst.rxbajm(1))
			{
				widths.Append(ctcrsw.rxbajm("", 60130)); 
				font.qrhfix(ctcqwv.iptezy, new ctcqwt(widths.ToString()));
			}
			return font;
		}
		
		/// <summary>
		/// Names the font the same way BuildCidFont does, wraps the descendant in a ctcqvf, and
		/// links the mapping stream only when one is given; BuildToUnicodeStream returns null for
		/// empty metrics.
		/// </summary>
		private ctcqvy BuildType0Font(ctcqwp descendantFont, string subsetPrefix, ctcqwp toUnicode)
		{
			ctcqvy font = new ctcqvy(ctcqwv.ipteac);
			font.qrhfix(ctcqwv.iptewt, ctcqwv.ipteyq);
			font.qrhfix(ctcqwv.ipteeq, rifmri ? new ctcqwv(subsetPrefix + rifmrr + ctcrsw.rxbajm("", 57541) + rifmph) : new ctcqwv(subsetPrefix + rifmrr));
			font.qrhfix(ctcqwv.iptejt, new ctcqwv(rifmph)); 
			font.qrhfix(ctcqwv.ipteih, new ctcqvf(descendantFont));
			if(toUnicode != null) font.qrhfix(ctcqwv.iptexz, toUnicode);
			return font;
		}
		
		private ctcqyf BuildToUnicodeStream(object[] metrics)
		{
			if (metrics.Length == 0) return null;
			StringBuilder cmap = new StringBuilder(ctcrsw.rxbajm("", 62713)); 
			int remaining = ctcrst.rxbajm(0);
			for(int index = ctcrst.rxbajm(0); index < metrics.Length; index+=ctcrst.rxbajm(1))
			{
				if(remaining == 0)
				{
					if(index != 0) cmap.Append(ctcrsw.rxbajm("", 60100)); 
					// remaining counts entries left in the open block, and each block holds at
					// most the tested limit N, so 2N+1 metrics yield blocks of N, N and 1; each
					// block after the first closes the one before it.
					remaining = System.Math.Min(ctcrst.rxbajm(42), metrics.Length - index);
					cmap.Append(remaining).Append(ctcrsw.rxbajm("", 62091)); 
				} 
				remaining-=ctcrst.rxbajm(1); 
				int[] metric = (int[]) metrics[index]; 
				string fromTo = ynp(metric[ctcrst.rxbajm(0)]);
				// The source code is written twice, as both ends of a one-code range.
				cmap.Append(fromTo).Append(fromTo).Append(ynp(metric[ctcrst.rxbajm(5)])).Append((char) ctcrst.rxbajm(16));
			} 
			cmap.Append(ctcrsw.rxbajm("", 61486)); 
			ctcqyf stream = new ctcqyf(ctcqwb.kcewkp(cmap.ToString(), (string) null)); 
			stream.ivcixj(rifmpd);
			return stream;
		}
		
		internal override byte[] xxtecc(string text)
		{ 
			return null;
		}
		
		internal override byte[] xxtecc(int charCode)
		{ 
			return null;
		}

		/// <summary>
		/// Codes below the threshold become one padded digit group between fixed delimiters; larger
		/// codes are offset, split by division and remainder into two values each shifted by its
		/// own constant, and written as two padded groups.
		/// </summary>
		internal static string ynp(int code)
		{
			if (code < ctcrst.rxbajm(219))
			{
				return ctcrsw.rxbajm("", 58249) + System.Convert.ToString(code, ctcrst.rxbajm(37)).PadLeft(ctcrst.rxbajm(2), (char) ctcrst.rxbajm(101)) + ctcrsw.rxbajm("", 62914);
			}
			code -= ctcrst.rxbajm(219);
			int high = code / ctcrst.rxbajm(56) + ctcrst.rxbajm(1176);
			int low = code % ctcrst.rxbajm(56) + ctcrst.rxbajm(1177);
			return ctcrsw.rxbajm("", 59033) + System.Convert.ToString(high, ctcrst.rxbajm(37)).PadLeft(ctcrst.rxbajm(2), (char) ctcrst.rxbajm(101)) + System.Convert.ToString(low, ctcrst.rxbajm(37)).PadLeft(ctcrst.rxbajm(2), (char) ctcrst.rxbajm(101)) + ctcrsw.rxbajm("", 57785);
		}

		public override bool xxtece(int charCode) 
		{
            return xxtecj(charCode) != null;
		}

		/// <summary>
		/// Orders metric arrays ascending by their first element.
		/// </summary>
		public int Compare(object o1, object o2)
		{
			int first = ((int[]) o1)[ctcrst.rxbajm(0)];
			int second = ((int[]) o2)[ctcrst.rxbajm(0)];
            return first < second ? -1 : first == second ? ctcrst.rxbajm(0) : ctcrst.rxbajm(1);
        }

		public override int[] xxtecf(int charCode)
		{
            if (rifmrh == null) return null;
            int[] metric = xxtecj(charCode);
            if (metric == null) return null;
            return rifmrh[metric[ctcrst.rxbajm(0)]];
        }

		public override ctcqyf xxtecg()
		{
			if (rifmri) return new ctcqtp.ewegqf(ynj(), ctcrsw.rxbajm("", 61418), rifmpd);
			return base.xxtecg();
		}

		/// <summary>
		/// rifmrn, when set, takes precedence; otherwise rifmpj picks rifmrl or rifmrm, and under
		/// rifmpj only codes whose masked bits are zero or match the tested pattern are looked up,
		/// after masking.
		/// </summary>
		public override int[] xxtecj(int charCode)
		{
			if (rifmrn != null) return (int[]) rifmrn[charCode];
			Hashtable map = rifmpj ? rifmrl : rifmrm;
			if(map == null) return null;
			if(!rifmpj) return (int[]) map[charCode];
			if((charCode & ctcrst.rxbajm(587)) == 0 || (charCode & ctcrst.rxbajm(587)) == ctcrst.rxbajm(1840)) 
				return (int[]) map[charCode & ctcrst.rxbajm(27)];
			return null;
		}

		/// <summary>
		/// Under rifmpj, codes failing the bit test count as zero width; the mask here differs from
		/// the one xxtecj uses.
		/// </summary>
		public override int xxtech(int charCode)
		{	
			if (rifmqi) return ctcrst.rxbajm(263);
			if (!rifmpj) return xbkuif(charCode, rifmph);
			if ((charCode & ctcrst.rxbajm(174)) == 0 || (charCode & ctcrst.rxbajm(174)) == ctcrst.rxbajm(1840))
				return xbkuif(charCode & ctcrst.rxbajm(27), null);
			return ctcrst.rxbajm(0);
		}

		public override int xxtech(string text)
		{
			// Under rifmqi every char counts the same fixed width.
			if(rifmqi) return text.Length * ctcrst.rxbajm(263);
			int total = ctcrst.rxbajm(0); 
			if(rifmpj)
			{ 
				char[] chars = text.ToCharArray();
				int length = chars.Length;
				for(int index = ctcrst.rxbajm(0); index < length; index+=ctcrst.rxbajm(1))
				{
					char ch = chars[index]; 
					if((ch & ctcrst.rxbajm(174)) == 0 || (ch & ctcrst.rxbajm(174)) == ctcrst.rxbajm(1840))
						total += xbkuif(ch & ctcrst.rxbajm(27), null);
				}
				return total; 
			} 
			int textLength = text.Length;
			for(int index = ctcrst.rxbajm(0); index < textLength; index+=ctcrst.rxbajm(1))
			{
				// Where ctcqon.ycb reports a two-char unit, the combined code from asyqpy is
				// measured and the extra increment skips its second char.
				if(ctcqon.ycb(text, index))
				{
					total += xbkuif(ctcqon.asyqpy(text, index), rifmph);
					index += ctcrst.rxbajm(1);
				}
				else
				{
					total += xbkuif(text[index], rifmph);
				}
			}
			return total;
		}

		/// <summary>
		/// The Hashtable returns the stored array itself, so setting the width here changes the
		/// entry in place; codes without a metric report false.
		/// </summary>
		public override bool xxteci(int charCode, int advance)
		{
			int[] metric = xxtecj(charCode);
            if (metric != null)
            {
                metric[ctcrst.rxbajm(1)] = advance;
                return ctcrst.rxbajm(1) != 0;
            }
            return ctcrst.rxbajm(0) != 0;
		}

	}
}
