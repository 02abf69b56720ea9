/*
 * Decides whether one character, optionally remapped first, belongs to a set and answers true or
 * false. GetMappedChar picks the character, and bmsqgm feeds it through a loop over an integer
 * state until a return is reached. The path through that loop depends on values returned by
 * fvedlp, fvdzyk, fvdvse and fvecis. The start and end arguments are never read. One shared
 * instance is kept in mdfxab.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdyna : fvdygt
	{
		protected char GetMappedChar(int index, char[] chars, fvdyol[] mappers)
		{
			// With no mappers the raw character is used; index is not bounds-checked, so an index
			// outside chars throws.
			if (mappers == null)
			{
				return chars[index];
			}
			// Math.Min caps the index, so an index past the mapper array's end reuses a mapper
			// near the end.
			return (char)mappers[Math.Min(index, mappers.Length - fvedlp.igfdbs(1))].jurkpd(chars[index]);
		}

		public bool bmsqgm(int start, int index, int end, char[] chars, fvdyol[] mappers)
		{
			const int StateStart = 0;
			const int StateMixBranch = 1;
			const int StateMixSelector = 2;
			const int StateReload = 3;
			const int StateDispatch = 4;
			const int StateBranch = 5;
			const int StateRanges = 6;

			char c = this.GetMappedChar(index, chars, mappers);
			int selector = 0;
			int branch = 0;
			int dispatch = 0;
			int state = StateStart;
			// The loop has no exit other than its return statements; each case only sets the next
			// state.
			while (true)
			{
				switch (state)
				{
					case StateStart:
						selector = fvdzyk.gmplny(15);
						branch = -9;
						state = StateMixBranch;
						break;
					case StateMixBranch:
						branch ^= fvedlp.igfdbs(137);
						dispatch = fvedlp.igfdbs(2);
						state = StateDispatch;
						break;
					case StateMixSelector:
						selector ^= fvedlp.igfdbs(130);
						state = StateReload;
						break;
					case StateReload:
						branch = fvdvse.vvsmav(28);
						dispatch = 0;
						state = StateDispatch;
						break;
					case StateDispatch:
						dispatch ^= fvedlp.igfdbs(136);
						// The offset dispatch value picks the next state; cases 2 and default keep
						// the state at StateDispatch with a new value, so the XOR is applied
						// again.
						switch (dispatch - 84)
						{
							case 0:
								state = StateReload;
								break;
							case 1:
								state = StateBranch;
								break;
							case 2:
								dispatch = 1;
								break;
							case 3:
								state = StateMixBranch;
								break;
							default:
								dispatch = fvedlp.igfdbs(2);
								break;
						}
						break;
					case StateBranch:
						switch (branch)
						{
							case -84:
								state = StateStart;
								break;
							case -83:
								// The selector decides which single-character test, if any, runs
								// before falling through to the range checks.
								switch (selector)
								{
									case -81:
										if (c == fvedlp.igfdbs(102))
										{
											return fvedlp.igfdbs(1) != 0;
										}
										selector = -29;
										state = StateMixSelector;
										break;
									case -80:
										selector = -31;
										state = StateMixSelector;
										break;
									case -79:
										if (c <= fvedlp.igfdbs(36))
										{
											return fvedlp.igfdbs(1) != 0;
										}
										selector = fvecis.mcinsk.rcxdgt(20);
										state = StateMixSelector;
										break;
									case -78:
										if (c != fvedlp.igfdbs(4960))
										{
											state = StateRanges;
											break;
										}
										selector = -30;
										state = StateMixSelector;
										break;
									case -77:
										return fvedlp.igfdbs(1) != 0;
									default:
										branch = -12;
										state = StateMixBranch;
										break;
								}
								break;
							case -82:
								branch = fvecis.mcinsk.rcxdgt(19);
								state = StateMixBranch;
								break;
							case -81:
								state = StateMixSelector;
								break;
							default:
								dispatch = 3;
								state = StateDispatch;
								break;
						}
						break;
					case StateRanges:
						// A character below the first bound is rejected; the following intervals
						// accept, and the last test accepts only characters below its upper bound.
						if (c < fvedlp.igfdbs(3799))
						{
							return fvedlp.igfdbs(0) != 0;
						}
						if ((c >= fvedlp.igfdbs(3799) && c <= fvedlp.igfdbs(4961)) || (c >= fvedlp.igfdbs(4962) && c < fvedlp.igfdbs(4963)) || (c >= fvedlp.igfdbs(4964) && c < fvedlp.igfdbs(4965)))
						{
							return fvedlp.igfdbs(1) != 0;
						}
						if (c >= fvedlp.igfdbs(4966) && c < fvedlp.igfdbs(4967))
						{
							return fvedlp.igfdbs(1) != 0;
						}
						if (c >= fvedlp.igfdbs(4968))
						{
							return c < fvedlp.igfdbs(4969);
						}
						return fvedlp.igfdbs(0) != 0;
				}
			}
		}

		/// <summary>
		/// A single shared instance, exposed through the base type fvdygt.
		/// </summary>
		public static readonly fvdygt mdfxab = new fvdyna();
	}
}
