/*
 * Builds a table of escape strings for small character codes once, then uses it to turn text into
 * an escaped string. xxxeie writes each character below the table length from the table, and every
 * other character as a prefix, its decimal code and a closing character. xxxeif writes the three
 * components of an fvdyfs as padded digits after a prefix. xxxeig maps a small integer to a fixed
 * string and returns empty for values it does not list.
 */
using System;
using System.Text;


namespace IronPdf.Extensions
{
	internal static class fvdyuy
	{
		/// <summary>
		/// Indexed by character code; its length is the same bound xxxeie tests, so every lookup
		/// stays in range.
		/// </summary>
		private static readonly string[] escapes;

		/// <summary>
		/// Fills ranges of the table in order, and later writes overwrite earlier ones: single
		/// entries replace values left by the range loops, and the final loop rewrites every slot
		/// from code to the end.
		/// </summary>
		static fvdyuy()
		{
			int code = 0;
			string[] array = new string[fvedlp.igfdbs(16)];
			escapes = array;
			for (int i = fvedlp.igfdbs(0); i < fvedlp.igfdbs(14); i += fvedlp.igfdbs(1))
			{
				escapes[i] = string.Format(fvedlo.igfdbp(550328), i);
			}
			for (int j = fvedlp.igfdbs(14); j < fvedlp.igfdbs(36); j += fvedlp.igfdbs(1))
			{
				escapes[j] = string.Format(fvedlo.igfdbp(550279), j);
			}
			for (int k = fvedlp.igfdbs(36); k < fvedlp.igfdbs(47); k += fvedlp.igfdbs(1))
			{
				// Entries in this range hold the character itself as a one-char string.
				char c = (char)k;
				escapes[k] = c.ToString();
			}
			escapes[fvedlp.igfdbs(31)] = fvedlo.igfdbp(550287);

			// Dispatch loop that sets single table entries and the start index code used by the
			// final loop.
			int entry = fvedlp.igfdbs(32);
			int state = fvdvse.vvsmav(39);
			int selector = 0;
			int step = 5;
			while (step != -1)
			{
				switch (step)
				{
				case 4:
					entry ^= fvedlp.igfdbs(130);
					state = fvdzyk.gmplny(16);
					selector = -6;
					step = 6;
					break;
				case 5:
					state ^= fvedlp.igfdbs(134);
					selector = fvdzyk.gmplny(16);
					step = 6;
					break;
				case 6:
					selector ^= fvedlp.igfdbs(135);
					switch (selector)
					{
					case -87:
						switch (state)
						{
						case -86:
							step = 9;
							break;
						case -85:
							entry = fvedlp.igfdbs(32);
							state = fvdvse.vvsmav(39);
							step = 5;
							break;
						case -84:
							state = -7;
							step = 5;
							break;
						case -83:
							step = 4;
							break;
						default:
							selector = -4;
							break;
						}
						break;
					case -86:
						state = fvdzyk.gmplny(16);
						selector = -6;
						break;
					case -85:
						selector = -3;
						break;
					case -84:
						step = 5;
						break;
					default:
						selector = fvdzyk.gmplny(16);
						break;
					}
					break;
				case 9:
					switch (entry)
					{
					case 84:
						code = fvedlp.igfdbs(47);
						entry = 10;
						step = 4;
						break;
					case 85:
						escapes[fvedlp.igfdbs(113)] = fvedlo.igfdbp(550285);
						entry = 5;
						step = 4;
						break;
					case 86:
						escapes[fvedlp.igfdbs(77)] = fvedlo.igfdbp(550288);
						entry = 9;
						step = 4;
						break;
					case 87:
						escapes[fvedlp.igfdbs(14)] = fvedlo.igfdbp(550297);
						entry = 7;
						step = 4;
						break;
					case 88:
						escapes[fvedlp.igfdbs(98)] = fvedlo.igfdbp(550241);
						entry = 11;
						step = 4;
						break;
					case 89:
						entry = 8;
						step = 4;
						break;
					case 90:
						escapes[fvedlp.igfdbs(50)] = fvedlo.igfdbp(550251);
						entry = 4;
						step = 4;
						break;
					case 91:
						step = -1;
						break;
					default:
						state = -2;
						step = 5;
						break;
					}
					break;
				}
			}

			for (; code < fvedlp.igfdbs(16); code += fvedlp.igfdbs(1))
			{
				escapes[code] = string.Format(fvedlo.igfdbp(550254), code);
			}
		}

		/// <summary>
		/// allv must not be null, since its Length is read before anything else. The dispatch loop
		/// creates the builder and sets the start index before the character loop runs.
		/// </summary>
		public static string xxxeie(string allv)
		{
			StringBuilder stringBuilder = null;
			int index = 0;
			int length = allv.Length;
			int state = fvecis.mcinsk.rcxdgt(29);
			int route = 14;
			int selector = 0;
			int step = 1;
			while (step != -1)
			{
				switch (step)
				{
				case 0:
					state ^= fvedlp.igfdbs(136);
					route = fvedlp.igfdbs(79);
					selector = fvdzyk.gmplny(13);
					step = 2;
					break;
				case 1:
					route ^= fvedlp.igfdbs(133);
					selector = fvecis.mcinsk.rcxdgt(29);
					step = 2;
					break;
				case 2:
					selector ^= fvedlp.igfdbs(135);
					switch (selector + 81)
					{
					case 0:
						step = 4;
						break;
					case 1:
						route = fvedlp.igfdbs(79);
						selector = fvdzyk.gmplny(13);
						break;
					case 2:
						selector = -25;
						break;
					case 3:
						step = 1;
						break;
					default:
						selector = fvecis.mcinsk.rcxdgt(29);
						break;
					}
					break;
				case 4:
					switch (route - 87)
					{
					case 0:
						state = fvecis.mcinsk.rcxdgt(29);
						route = 14;
						step = 1;
						break;
					case 1:
						route = 12;
						step = 1;
						break;
					case 2:
						step = 5;
						break;
					case 3:
						step = 0;
						break;
					default:
						selector = -26;
						step = 2;
						break;
					}
					break;
				case 5:
					switch (state)
					{
					case -84:
						state = -5;
						step = 0;
						break;
					case -83:
						index = fvedlp.igfdbs(0);
						state = -8;
						step = 0;
						break;
					case -82:
						stringBuilder = new StringBuilder();
						state = -6;
						step = 0;
						break;
					case -81:
						step = -1;
						break;
					default:
						route = fvedlp.igfdbs(3);
						step = 1;
						break;
					}
					break;
				}
			}

			for (; index < length; index += fvedlp.igfdbs(1))
			{
				char c = allv[index];
				// Codes below the table length use the precomputed entry. Any other char is
				// written as the prefix, its decimal value through Append(int), then the closing
				// char; for example, code 1234 becomes prefix + "1234" + closer. Surrogate pairs
				// come out as two separate codes because the loop walks UTF-16 chars.
				if (c < fvedlp.igfdbs(16))
				{
					stringBuilder.Append(escapes[(int)c]);
				}
				else
				{
					stringBuilder.Append(fvedlo.igfdbp(550263)).Append((int)c).Append((char)fvedlp.igfdbs(49));
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Components are written in the order yxanqg, yxanqf, yxanqe, each through
		/// Convert.ToString in base igfdbs(35), which must be 2, 8, 10 or 16. A value below the
		/// base is a single digit, so the pad char keeps every component at least two digits wide.
		/// </summary>
		public static string xxxeif(fvdyfs allw)
		{
			StringBuilder stringBuilder = new StringBuilder(fvedlo.igfdbp(550260));
			if (allw.yxanqg < fvedlp.igfdbs(35))
			{
				stringBuilder.Append((char)fvedlp.igfdbs(103));
			}
			stringBuilder.Append(System.Convert.ToString(allw.yxanqg, fvedlp.igfdbs(35)));
			if (allw.yxanqf < fvedlp.igfdbs(35))
			{
				stringBuilder.Append((char)fvedlp.igfdbs(103));
			}
			stringBuilder.Append(System.Convert.ToString(allw.yxanqf, fvedlp.igfdbs(35)));
			if (allw.yxanqe < fvedlp.igfdbs(35))
			{
				stringBuilder.Append((char)fvedlp.igfdbs(103));
			}
			stringBuilder.Append(System.Convert.ToString(allw.yxanqe, fvedlp.igfdbs(35)));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Values 3 and 8 share one result, and any value not listed, including a negative one,
		/// gives string.Empty.
		/// </summary>
		public static string xxxeig(int allx)
		{
			switch (allx)
			{
			default:
				return string.Empty;
			case 0:
				return fvedlo.igfdbp(550266);
			case 1:
				return fvedlo.igfdbp(550269);
			case 2:
				return fvedlo.igfdbp(550214);
			case 3:
			case 8:
				return fvedlo.igfdbp(550216);
			case 4:
				return fvedlo.igfdbp(550224);
			case 5:
				return fvedlo.igfdbp(550228);
			case 6:
				return fvedlo.igfdbp(550237);
			case 7:
				return fvedlo.igfdbp(550182);
			}
		}
	}
}
