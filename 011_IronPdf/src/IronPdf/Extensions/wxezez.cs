/*
 * Decides whether one character of a char array passes a test, optionally converting it first
 * through a per-position mapping. ofhfhv picks the character and ofhfhw feeds it through a
 * step-driven loop whose path depends on values from wxfbbf.ohecwr and wxewdy.uvihtt. The loop
 * ends in a direct comparison of that character or a call to IsInClassRange.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
	internal sealed class wxezez : wxeyys
	{
		/// <summary>
		/// Shared instance exposed through the base type.
		/// </summary>
		public static readonly wxeyys ibqkjq = new wxezez();

		protected override char ofhfhv(int index, char[] chars, wxezgk[] mappings)
		{
			// With no mappings the raw character is used; otherwise index is capped with Math.Min
			// against a bound derived from mappings.Length before uurpga converts it.
			if (mappings == null)
			{
				return chars[index];
			}
			return mappings[Math.Min(index, mappings.Length - wxfbbf.ohecwr(1))].uurpga(chars[index]);
		}

		public override bool ofhfhw(int start, int index, int end, char[] chars, wxezgk[] mappings)
		{
			// The character is fetched once, and every later comparison uses this value.
			char ch = ofhfhv(index, chars, mappings);
			int selector = 0;
			int branch = 0;
			int state = 0;
			int step = 10;
			// step selects the next case, while selector, branch and state carry values between
			// cases; the loop is left only through a return.
			while (true)
			{
				switch (step)
				{
				case 0:
					selector ^= wxfbbf.ohecwr(2480);
					step = 5;
					continue;
				case 1:
					branch ^= wxfbbf.ohecwr(2486);
					step = 4;
					continue;
				case 2:
					state ^= wxfbbf.ohecwr(2111);
					// state minus 150 chooses among four next steps, and any other result goes to
					// step 4.
					switch (state - 150)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 7;
						break;
					case 2:
						step = 8;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 4;
						break;
					}
					continue;
				case 4:
					state = wxfbbf.ohecwr(5);
					step = 2;
					continue;
				case 5:
					branch = wxewdy.uvihtt(73);
					state = wxfbbf.ohecwr(35);
					step = 2;
					continue;
				case 7:
					state = 9;
					step = 2;
					continue;
				case 8:
					// Branch values -154 to -151 pick the next step, and any other value routes
					// back through state.
					switch (branch)
					{
					case -154:
						branch = -5;
						step = 1;
						break;
					case -153:
						step = 10;
						break;
					case -152:
						step = 11;
						break;
					case -151:
						step = 0;
						break;
					default:
						state = 8;
						step = 2;
						break;
					}
					continue;
				case 10:
					selector = wxewdy.uvihtt(75);
					branch = -12;
					step = 1;
					continue;
				case 11:
					// Each selector case either reassigns selector and returns to step 0, or
					// returns a result from comparing ch.
					switch (selector)
					{
					case -157:
						selector = -7;
						step = 0;
						continue;
					case -156:
						if (ch == wxfbbf.ohecwr(97))
						{
							return wxfbbf.ohecwr(1) != 0;
						}
						selector = wxewdy.uvihtt(69);
						step = 0;
						continue;
					case -155:
						if (ch != wxfbbf.ohecwr(4191))
						{
							return IsInClassRange(ch);
						}
						selector = -3;
						step = 0;
						continue;
					case -154:
						if (ch > wxfbbf.ohecwr(38))
						{
							selector = -2;
							step = 0;
							continue;
						}
						return wxfbbf.ohecwr(1) != 0;
					case -153:
						return wxfbbf.ohecwr(1) != 0;
					default:
						branch = wxewdy.uvihtt(59);
						step = 1;
						continue;
					}
				default:
					return false;
				}
			}
		}

		/// <summary>
		/// Tests ch against several ranges whose bounds come from wxfbbf.ohecwr, with an early
		/// return below the first bound.
		/// </summary>
		private static bool IsInClassRange(char ch)
		{
			if (ch < wxfbbf.ohecwr(3032))
			{
				return wxfbbf.ohecwr(0) != 0;
			}
			if ((ch >= wxfbbf.ohecwr(3032) && ch <= wxfbbf.ohecwr(4192)) || (ch >= wxfbbf.ohecwr(4193) && ch < wxfbbf.ohecwr(4194)) || (ch >= wxfbbf.ohecwr(4195) && ch < wxfbbf.ohecwr(4196)))
			{
				return wxfbbf.ohecwr(1) != 0;
			}
			if (ch >= wxfbbf.ohecwr(4197) && ch < wxfbbf.ohecwr(4198))
			{
				return wxfbbf.ohecwr(1) != 0;
			}
			// The last range is accepted only when ch is also below its upper bound.
			if (ch >= wxfbbf.ohecwr(4199))
			{
				return ch < wxfbbf.ohecwr(4200);
			}
			return wxfbbf.ohecwr(0) != 0;
		}
	}
}
