/*
 * Scanning routines of fveddw that inspect the character buffer eyipqb at the read position eyipqd
 * and compare it, and sometimes characters at fixed offsets after it, with values from
 * fvedlp.igfdbs, returning a ptlrti code. On a match they move eyipqd past the consumed characters
 * and usually update eyipqe, sometimes eyipqf, before returning. On no match they report through
 * gpastn, gpastt or gpastu, and most such paths return the igfdbs(31) code. Look-ahead is guarded
 * by comparing eyipqc - eyipqd with a required count, calling gpastd when it falls short. Most
 * methods route control through loops of integer states whose counters are XOR-ed with helper
 * results and dispatched by switch, so the path taken depends on what those helpers return.
 */
using System.Runtime.ExceptionServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed partial class fveddw : fvedck
	{
		/// <summary>
		/// Does real work only when the character at eyipqd equals igfdbs(95); otherwise it just
		/// sets eyipqe and returns the igfdbs(31) code. Inside, it makes sure enough characters are
		/// buffered, checks the next character and then, through the state loop, characters at
		/// further offsets.
		/// </summary>
		private ptlrti gpasrs()
		{
			if (eyipqb[eyipqd] == fvedlp.igfdbs(95))
			{
				// Repeats until at least igfdbs(33) characters lie between eyipqd and eyipqc, so
				// the offset reads below have that many characters available; each time gpastd
				// returns 0, gpastn is called with tqurbt.
				while (eyipqc - eyipqd < fvedlp.igfdbs(33))
				{
					if (gpastd() == 0)
					{
						gpastn(eyipqd, fvedax.tqurbt);
					}
				}

				// The state loop runs only when the character after eyipqd matches; otherwise
				// control drops straight to the gpastn call with tqurbx.
				if (eyipqb[eyipqd + fvedlp.igfdbs(1)] == fvedlp.igfdbs(129))
				{
					int token = 0;
					int branch = 0;
					int dispatch = 0;
					int state = 12;
					// States 6, 7 and 8 XOR token, branch or dispatch with an igfdbs value, state
					// 8 picks the next state from dispatch, and state 13 acts on token. The loop
					// ends at state 17, which every failed character comparison sets. Worked case:
					// in state 8, a dispatch of -85 together with a branch of 92 leads to state 6.
					while (state != 17)
					{
						switch (state)
						{
						case 6:
							token ^= fvedlp.igfdbs(136);
							state = 10;
							break;
						case 7:
							branch ^= fvedlp.igfdbs(44);
							state = 9;
							break;
						case 8:
							dispatch ^= fvedlp.igfdbs(133);
							switch (dispatch)
							{
							case -85:
								if (branch == 89)
								{
									state = 11;
								}
								else if (branch == 90)
								{
									state = 12;
								}
								else if (branch == 91)
								{
									state = 13;
								}
								else if (branch == 92)
								{
									state = 6;
								}
								else
								{
									dispatch = -8;
									state = 8;
								}
								break;
							case -84:
								state = 10;
								break;
							case -83:
								dispatch = -7;
								state = 8;
								break;
							case -82:
								state = 7;
								break;
							default:
								state = 9;
								break;
							}
							break;
						case 9:
							dispatch = fvdzyk.gmplny(16);
							state = 8;
							break;
						case 10:
							branch = fvedlp.igfdbs(1);
							dispatch = -6;
							state = 8;
							break;
						case 11:
							branch = 3;
							state = 7;
							break;
						case 12:
							token = fvedlp.igfdbs(80);
							branch = 6;
							state = 7;
							break;
						case 13:
							// Token picks the action: most cases compare one character at an
							// igfdbs offset from eyipqd and end the loop on a mismatch, while
							// others advance eyipqd, set eyipqe or return.
							switch (token)
							{
							case 87:
								// Moves the read position inside the loop, so later offset
								// comparisons in this loop are relative to the new eyipqd.
								eyipqd += fvedlp.igfdbs(33);
								token = fvedlp.igfdbs(14);
								state = 6;
								break;
							case 88:
								if (eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(118))
								{
									state = 17;
									break;
								}
								token = 13;
								state = 6;
								break;
							case 89:
								if (eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(117))
								{
									state = 17;
									break;
								}
								token = 15;
								state = 6;
								break;
							case 90:
								if (eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(115))
								{
									state = 17;
									break;
								}
								token = 9;
								state = 6;
								break;
							case 91:
								token = 12;
								state = 6;
								break;
							case 92:
								if (eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(115))
								{
									state = 17;
									break;
								}
								token = 0;
								state = 6;
								break;
							case 93:
								eyipqe = (ptlrtj)fvedlp.igfdbs(59);
								token = 8;
								state = 6;
								break;
							case 94:
								if (eyipqb[eyipqd + fvedlp.igfdbs(26)] == fvedlp.igfdbs(133))
								{
									token = 11;
									state = 6;
									break;
								}
								state = 17;
								break;
							case 95:
								// Returns from inside the loop, skipping both the gpastn report
								// and the eyipqe update at the end of the method.
								return (ptlrti)fvedlp.igfdbs(12);
							default:
								branch = 0;
								state = 7;
								break;
							}
							break;
						}
					}
				}

				// Reached when the next-character check fails or the loop ends at state 17; the
				// position reported is one past eyipqd.
				gpastn(eyipqd + fvedlp.igfdbs(1), fvedax.tqurbx);
			}

			// Common tail, which returns the same igfdbs(31) code the other methods here use on
			// their fallback paths.
			eyipqe = (ptlrtj)fvedlp.igfdbs(4);
			return (ptlrti)fvedlp.igfdbs(31);
		}

		/// <summary>
		/// Classifies the character at eyipqd through a state loop with three exits. A match with
		/// igfdbs(99) consumes it and returns the igfdbs(91) code. A match with igfdbs(113)
		/// consumes it, sets eyipqe and returns igfdbs(93). State 19 calls gpasss and returns
		/// igfdbs(87) without changing eyipqd itself. Which test runs first depends on values from
		/// the helper calls.
		/// </summary>
		private ptlrti gpasrt()
		{
			char current = eyipqb[eyipqd];
			int token = 0;
			int branch = 0;
			int dispatch = 0;
			int state = 10;
			while (true)
			{
				switch (state)
				{
				case 0:
					token ^= fvedlp.igfdbs(135);
					state = 5;
					break;
				case 1:
					branch ^= fvedlp.igfdbs(132);
					state = 4;
					break;
				case 2:
					dispatch ^= fvedlp.igfdbs(137);
					// Adding 91 maps a dispatch of -91 to -88 onto states 5, 7, 8 and 1; for
					// example -89 gives case 2 and state 8. Any other value goes to state 4, which
					// reloads dispatch from rcxdgt(20).
					switch (dispatch + 91)
					{
					case 0:
						state = 5;
						break;
					case 1:
						state = 7;
						break;
					case 2:
						state = 8;
						break;
					case 3:
						state = 1;
						break;
					default:
						state = 4;
						break;
					}
					break;
				case 4:
					dispatch = fvecis.mcinsk.rcxdgt(20);
					state = 2;
					break;
				case 5:
					branch = fvecis.mcinsk.rcxdgt(19);
					dispatch = -16;
					state = 2;
					break;
				case 7:
					// On branch -91, token values 91, 92, 93 and 94 select states 11, 12, 13 and
					// 19.
					switch (branch)
					{
					case -91:
						if (token == 91)
						{
							state = 11;
						}
						else if (token == 92)
						{
							state = 12;
						}
						else if (token == 93)
						{
							state = 13;
						}
						else if (token == 94)
						{
							state = 19;
						}
						else
						{
							branch = -11;
							state = 1;
						}
						break;
					case -90:
						state = 10;
						break;
					case -89:
						branch = fveabv.jphubt(54);
						state = 1;
						break;
					case -88:
						state = 0;
						break;
					default:
						dispatch = -3;
						state = 2;
						break;
					}
					break;
				case 8:
					dispatch = fvdzyk.gmplny(16);
					state = 2;
					break;
				case 10:
					token = fvedlp.igfdbs(79);
					branch = -5;
					state = 1;
					break;
				case 11:
					if (current == fvedlp.igfdbs(99))
					{
						eyipqd += fvedlp.igfdbs(1);
						return (ptlrti)fvedlp.igfdbs(91);
					}
					// On no match, token is rewritten and XOR-ed in state 0, which restarts
					// dispatch through state 5.
					token = 11;
					state = 0;
					break;
				case 12:
					token = 10;
					state = 0;
					break;
				case 13:
					if (current == fvedlp.igfdbs(113))
					{
						eyipqd += fvedlp.igfdbs(1);
						eyipqe = (ptlrtj)fvedlp.igfdbs(0);
						return (ptlrti)fvedlp.igfdbs(93);
					}
					token = 8;
					state = 0;
					break;
				case 19:
					gpasss();
					eyipqe = (ptlrtj)fvedlp.igfdbs(31);
					return (ptlrti)fvedlp.igfdbs(87);
				}
			}
		}

		/// <summary>
		/// Sets eyipqe first. In the state loop, branch -81 reads the character at eyipqd, and
		/// branches -79, -78 and -77 test it against igfdbs(114), igfdbs(12) and igfdbs(101). A
		/// match stores its code in result and ends the loop at state 18. Branch -76 instead
		/// returns the igfdbs(31) code at once, without advancing.
		/// </summary>
		private ptlrti gpasru()
		{
			char current = default(char);
			ptlrti result = default(ptlrti);
			eyipqe = (ptlrtj)fvedlp.igfdbs(14);
			int branch = 0;
			int token = 0;
			int dispatch = 0;
			int state = 11;
			while (state != 18)
			{
				switch (state)
				{
				case 0:
					branch ^= fvedlp.igfdbs(138);
					state = 7;
					break;
				case 1:
					token ^= fvedlp.igfdbs(44);
					state = 4;
					break;
				case 2:
					dispatch ^= fvedlp.igfdbs(136);
					// Adding 89 maps dispatch values -89 to -86 onto states 5, 7, 8 and 1; for
					// example -87 gives case 2 and state 8, which reloads dispatch from
					// rcxdgt(20).
					switch (dispatch + 89)
					{
					case 0:
						state = 5;
						break;
					case 1:
						state = 7;
						break;
					case 2:
						state = 8;
						break;
					case 3:
						state = 1;
						break;
					default:
						state = 4;
						break;
					}
					break;
				case 4:
					dispatch = fvdvse.vvsmav(31);
					state = 2;
					break;
				case 5:
					// Token values -85 to -82 select states 10, 11, 12 and 0; any other value goes
					// to state 6, which sets dispatch to -1 and re-enters the dispatch step.
					switch (token + 85)
					{
					case 0:
						state = 10;
						break;
					case 1:
						state = 11;
						break;
					case 2:
						state = 12;
						break;
					case 3:
						state = 0;
						break;
					default:
						state = 6;
						break;
					}
					break;
				case 6:
					dispatch = -1;
					state = 2;
					break;
				case 7:
					token = fvecis.mcinsk.rcxdgt(24);
					dispatch = -3;
					state = 2;
					break;
				case 8:
					dispatch = fvecis.mcinsk.rcxdgt(20);
					state = 2;
					break;
				case 10:
					token = -15;
					state = 1;
					break;
				case 11:
					branch = fvecis.mcinsk.rcxdgt(19);
					token = -12;
					state = 1;
					break;
				case 12:
					switch (branch)
					{
					case -81:
						current = eyipqb[eyipqd];
						branch = -21;
						state = 0;
						break;
					case -80:
						branch = -23;
						state = 0;
						break;
					case -79:
						if (current == fvedlp.igfdbs(114))
						{
							result = (ptlrti)fvedlp.igfdbs(99);
							state = 18;
							break;
						}
						branch = fveabv.jphubt(56);
						state = 0;
						break;
					case -78:
						if (current == fvedlp.igfdbs(12))
						{
							result = (ptlrti)fvedlp.igfdbs(76);
							state = 18;
							break;
						}
						branch = -22;
						state = 0;
						break;
					case -77:
						if (current == fvedlp.igfdbs(101))
						{
							result = (ptlrti)fvedlp.igfdbs(100);
							state = 18;
							break;
						}
						branch = -24;
						state = 0;
						break;
					case -76:
						return (ptlrti)fvedlp.igfdbs(31);
					default:
						token = -10;
						state = 1;
						break;
					}
					break;
				}
			}

			// While eyipqh is set, a match is still consumed and returned, but gpastn is first
			// called with tqurby at the matched position.
			if (eyipqh)
			{
				gpastn(eyipqd, fvedax.tqurby);
			}
			// Consumes the single matched character; only the state-18 exits reach this line.
			eyipqd += fvedlp.igfdbs(1);
			return result;
		}

		/// <summary>
		/// Matches on the character at eyipqd give these codes: igfdbs(78) gives igfdbs(101) and
		/// igfdbs(100) gives igfdbs(92). For characters above igfdbs(78), igfdbs(113) gives
		/// igfdbs(93) and igfdbs(493) gives igfdbs(65). Each match consumes one character and sets
		/// eyipqe. State 25 calls gpastn with tqurca and returns igfdbs(31) without advancing.
		/// </summary>
		private ptlrti gpasrv()
		{
			char current = eyipqb[eyipqd];
			int token = 0;
			int branch = 0;
			int dispatch = 0;
			int state = 10;
			while (true)
			{
				switch (state)
				{
				case 0:
					token ^= fvedlp.igfdbs(133);
					state = 5;
					break;
				case 1:
					branch ^= fvedlp.igfdbs(131);
					state = 4;
					break;
				case 2:
					dispatch ^= fvedlp.igfdbs(137);
					// Adding 86 maps dispatch -86 to -83 onto states 5, 7, 8 and 1; any other
					// value goes to state 4, which reloads dispatch from fvdvse.vvsmav(30).
					switch (dispatch + 86)
					{
					case 0:
						state = 5;
						break;
					case 1:
						state = 7;
						break;
					case 2:
						state = 8;
						break;
					case 3:
						state = 1;
						break;
					default:
						state = 4;
						break;
					}
					break;
				case 4:
					dispatch = fvdvse.vvsmav(30);
					state = 2;
					break;
				case 5:
					branch = fvecis.mcinsk.rcxdgt(20);
					dispatch = -11;
					state = 2;
					break;
				case 7:
					switch (branch)
					{
					case -85:
						state = 10;
						break;
					case -84:
						if (token == -86)
						{
							state = 11;
						}
						else if (token == -85)
						{
							state = 12;
						}
						else if (token == -84)
						{
							state = 13;
						}
						else if (token == -83)
						{
							state = 14;
						}
						else if (token == -82)
						{
							state = 25;
						}
						else
						{
							branch = fvecis.mcinsk.rcxdgt(29);
							state = 1;
						}
						break;
					case -83:
						branch = -1;
						state = 1;
						break;
					case -82:
						state = 0;
						break;
					default:
						dispatch = -14;
						state = 2;
						break;
					}
					break;
				case 8:
					dispatch = fveabv.jphubt(54);
					state = 2;
					break;
				case 10:
					token = fvdvse.vvsmav(39);
					branch = -4;
					state = 1;
					break;
				case 11:
					token = -2;
					state = 0;
					break;
				case 12:
					if (current == fvedlp.igfdbs(78))
					{
						eyipqd += fvedlp.igfdbs(1);
						eyipqe = (ptlrtj)fvedlp.igfdbs(4);
						return (ptlrti)fvedlp.igfdbs(101);
					}
					token = fvdvse.vvsmav(32);
					state = 0;
					break;
				case 13:
					// Characters above igfdbs(78) are checked for the two remaining matches and go
					// to state 25 if neither fits; other characters rewrite token and continue the
					// loop.
					if (current > (uint)fvedlp.igfdbs(78))
					{
						if (current == fvedlp.igfdbs(113))
						{
							eyipqd += fvedlp.igfdbs(1);
							eyipqe = (ptlrtj)fvedlp.igfdbs(0);
							return (ptlrti)fvedlp.igfdbs(93);
						}
						if (current == fvedlp.igfdbs(493))
						{
							eyipqd += fvedlp.igfdbs(1);
							eyipqe = (ptlrtj)fvedlp.igfdbs(4);
							return (ptlrti)fvedlp.igfdbs(65);
						}
						state = 25;
						break;
					}
					token = -7;
					state = 0;
					break;
				case 14:
					if (current == fvedlp.igfdbs(100))
					{
						eyipqd += fvedlp.igfdbs(1);
						eyipqe = (ptlrtj)fvedlp.igfdbs(31);
						return (ptlrti)fvedlp.igfdbs(92);
					}
					token = -1;
					state = 0;
					break;
				case 25:
					gpastn(eyipqd, fvedax.tqurca);
					return (ptlrti)fvedlp.igfdbs(31);
				}
			}
		}

		/// <summary>
		/// The first loop ends only at state 10, which needs the character at eyipqd to be
		/// igfdbs(493). Inside the loop, a match with igfdbs(100) consumes it and returns the
		/// igfdbs(92) code with eyipqe set. Branch 83 calls gpastu with two fvedlo.igfdbp values
		/// and returns igfdbs(31).
		/// </summary>
		private ptlrti gpasrw()
		{
			char current = eyipqb[eyipqd];
			int branch = 0;
			int dispatch = 0;
			int state = 4;
			while (state != 10)
			{
				switch (state)
				{
				case 0:
					branch ^= fvedlp.igfdbs(133);
					state = 3;
					break;
				case 1:
					dispatch ^= fvedlp.igfdbs(131);
					// Adding 81 maps dispatch -81 to -78 onto states 4, 6, 7 and 0; any other
					// value goes to state 3, which reloads dispatch from fvdzys.xpwrok(49).
					switch (dispatch + 81)
					{
					case 0:
						state = 4;
						break;
					case 1:
						state = 6;
						break;
					case 2:
						state = 7;
						break;
					case 3:
						state = 0;
						break;
					default:
						state = 3;
						break;
					}
					break;
				case 3:
					dispatch = fvdzys.xpwrok(49);
					state = 1;
					break;
				case 4:
					branch = fvedlp.igfdbs(32);
					dispatch = -32;
					state = 1;
					break;
				case 6:
					switch (branch)
					{
					case 80:
						if (current == fvedlp.igfdbs(493))
						{
							state = 10;
							break;
						}
						branch = fvedlp.igfdbs(33);
						state = 0;
						break;
					case 81:
						branch = 5;
						state = 0;
						break;
					case 82:
						if (current == fvedlp.igfdbs(100))
						{
							eyipqd += fvedlp.igfdbs(1);
							eyipqe = (ptlrtj)fvedlp.igfdbs(58);
							return (ptlrti)fvedlp.igfdbs(92);
						}
						branch = 4;
						state = 0;
						break;
					case 83:
						gpastu(eyipqd, fvedlo.igfdbp(737018), fvedlo.igfdbp(737016));
						return (ptlrti)fvedlp.igfdbs(31);
					default:
						dispatch = fvdzyk.gmplny(14);
						state = 1;
						break;
					}
					break;
				case 7:
					dispatch = -29;
					state = 1;
					break;
				}
			}

			// After the igfdbs(493) match, the character is consumed. A second step loop, which
			// can set eyipqf and eyipqe, ends only by returning igfdbs(65), the code gpasrv also
			// returns for that character. Its default case reloads step from rcxdgt(20).
			eyipqd += fvedlp.igfdbs(1);
			int step = fvecis.mcinsk.rcxdgt(20);
			while (true)
			{
				step ^= fvedlp.igfdbs(129);
				switch (step)
				{
				case -82:
					eyipqf = (ptlrtj)fvedlp.igfdbs(59);
					step = -1;
					break;
				case -81:
					eyipqe = (ptlrtj)fvedlp.igfdbs(2);
					step = -31;
					break;
				case -80:
					step = -32;
					break;
				case -79:
					return (ptlrti)fvedlp.igfdbs(65);
				default:
					step = fvecis.mcinsk.rcxdgt(20);
					break;
				}
			}
		}

		/// <summary>
		/// Always sets eyipqe. It consumes the character igfdbs(12) and returns igfdbs(76), the
		/// code gpasru also gives it, but only while eyipqh is false. Any other case leaves eyipqd
		/// unchanged and returns igfdbs(31).
		/// </summary>
		private ptlrti gpasrx()
		{
			eyipqe = (ptlrtj)fvedlp.igfdbs(94);
			char current = eyipqb[eyipqd];
			if (current == fvedlp.igfdbs(12) && !eyipqh)
			{
				eyipqd += fvedlp.igfdbs(1);
				return (ptlrti)fvedlp.igfdbs(76);
			}
			return (ptlrti)fvedlp.igfdbs(31);
		}

		/// <summary>
		/// The loop's only exits are the igfdbs(93) return for token 94 and the state-11 path for a
		/// character other than igfdbs(113); states 12 and 13 set eyipqe or advance eyipqd by one
		/// as side steps.
		/// </summary>
		private ptlrti gpasry()
		{
			char current = eyipqb[eyipqd];
			int token = 0;
			int branch = 0;
			int dispatch = 0;
			int state = 10;
			while (true)
			{
				switch (state)
				{
				case 0:
					token ^= fvedlp.igfdbs(133);
					state = 5;
					break;
				case 1:
					branch ^= fvedlp.igfdbs(135);
					state = 4;
					break;
				case 2:
					dispatch ^= fvedlp.igfdbs(44);
					// Subtracting 81 maps dispatch 81 to 84 onto states 5, 7, 8 and 1; any other
					// value goes to state 4, which sets dispatch from igfdbs(4).
					switch (dispatch - 81)
					{
					case 0:
						state = 5;
						break;
					case 1:
						state = 7;
						break;
					case 2:
						state = 8;
						break;
					case 3:
						state = 1;
						break;
					default:
						state = 4;
						break;
					}
					break;
				case 4:
					dispatch = fvedlp.igfdbs(4);
					state = 2;
					break;
				case 5:
					branch = fvecis.mcinsk.rcxdgt(20);
					dispatch = 14;
					state = 2;
					break;
				case 7:
					switch (branch)
					{
					case -88:
						if (token == 90)
						{
							state = 11;
						}
						else if (token == 91)
						{
							state = 12;
						}
						else if (token == 92)
						{
							state = 13;
						}
						else if (token == 93)
						{
							state = 14;
						}
						else if (token == 94)
						{
							return (ptlrti)fvedlp.igfdbs(93);
						}
						else
						{
							branch = -4;
							state = 1;
						}
						break;
					case -87:
						branch = -1;
						state = 1;
						break;
					case -86:
						state = 10;
						break;
					case -85:
						state = 0;
						break;
					default:
						dispatch = fvedlp.igfdbs(59);
						state = 2;
						break;
					}
					break;
				case 8:
					dispatch = 9;
					state = 2;
					break;
				case 10:
					token = fvedlp.igfdbs(80);
					branch = fvdzyk.gmplny(14);
					state = 1;
					break;
				case 11:
					if (current != fvedlp.igfdbs(113))
					{
						if (!eyipqh)
						{
							// The gpasto report, carrying gpastv(eyipqd), is made only when eyipqh
							// is false; gpasss and the igfdbs(87) return follow either way.
							gpasto(eyipqd, fvedax.tquqyx, gpastv(eyipqd));
						}
						gpasss();
						eyipqe = (ptlrtj)fvedlp.igfdbs(80);
						return (ptlrti)fvedlp.igfdbs(87);
					}
					token = 8;
					state = 0;
					break;
				case 12:
					eyipqe = (ptlrtj)fvedlp.igfdbs(0);
					token = 10;
					state = 0;
					break;
				case 13:
					eyipqd += fvedlp.igfdbs(1);
					token = 15;
					state = 0;
					break;
				case 14:
					token = fvedlp.igfdbs(31);
					state = 0;
					break;
				}
			}
		}

		/// <summary>
		/// Matches a fixed character sequence starting at eyipqd, chosen by its first character.
		/// Each branch checks that enough characters remain and compares fixed offsets against
		/// igfdbs values, calling gpastn with tqurbz on any mismatch. It then advances eyipqd by
		/// the sequence length and returns a code for that sequence. When a length check fails, the
		/// loop calls gpastd and tries again from the same position.
		/// </summary>
		private ptlrti gpasrz()
		{
			while (true)
			{
				char current = eyipqb[eyipqd];
				// Characters above igfdbs(117) lead to the three longer sequences, igfdbs(99) and
				// igfdbs(117) are handled below, and any other first character is reported with
				// tqurbz.
				if (current > (uint)fvedlp.igfdbs(117))
				{
					if (current == fvedlp.igfdbs(119))
					{
						// With fewer than igfdbs(31) characters remaining, the offset reads are
						// skipped and control falls to the gpastd call at the bottom of the loop.
						if (eyipqc - eyipqd >= fvedlp.igfdbs(31))
						{
							eyipqe = (ptlrtj)fvedlp.igfdbs(83);
							int step = fvedlp.igfdbs(26);
							bool mismatch = false;
							// Checks the characters at offsets igfdbs(1), igfdbs(2), igfdbs(3) and
							// igfdbs(13). A wrong character, or reaching step 87, sets mismatch; a
							// match at igfdbs(13) leaves the loop with mismatch still false.
							while (true)
							{
								step ^= fvedlp.igfdbs(136);
								if (step == 82)
								{
									if (eyipqb[eyipqd + fvedlp.igfdbs(1)] != fvedlp.igfdbs(127))
									{
										mismatch = true;
										break;
									}
									step = 4;
								}
								else if (step == 83)
								{
									if (eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(133))
									{
										mismatch = true;
										break;
									}
									step = 2;
								}
								else if (step == 84)
								{
									step = 3;
								}
								else if (step == 85)
								{
									if (eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(122))
									{
										mismatch = true;
										break;
									}
									step = fvedlp.igfdbs(1);
								}
								else if (step == 86)
								{
									if (eyipqb[eyipqd + fvedlp.igfdbs(13)] == fvedlp.igfdbs(133))
									{
										break;
									}
									step = 0;
								}
								else if (step == 87)
								{
									mismatch = true;
									break;
								}
								else
								{
									step = fvedlp.igfdbs(26);
								}
							}

							if (mismatch)
							{
								gpastn(eyipqd, fvedax.tqurbz);
							}

							// The character at offset igfdbs(26) selects the ending. For
							// igfdbs(122), two more characters are checked and igfdbs(4)
							// characters are consumed; for igfdbs(138), igfdbs(32) are consumed.
							// Any other value is reported.
							current = eyipqb[eyipqd + fvedlp.igfdbs(26)];
							if (current == fvedlp.igfdbs(122))
							{
								if (eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(119) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(132))
								{
									gpastn(eyipqd, fvedax.tqurbz);
								}
								eyipqd += fvedlp.igfdbs(4);
								return (ptlrti)fvedlp.igfdbs(26);
							}
							if (current == fvedlp.igfdbs(138))
							{
								eyipqd += fvedlp.igfdbs(32);
								return (ptlrti)fvedlp.igfdbs(13);
							}
							gpastn(eyipqd, fvedax.tqurbz);
						}
					}
					else if (current == fvedlp.igfdbs(122))
					{
						// Returns one of three codes depending on how far the sequence continues:
						// it consumes igfdbs(2), igfdbs(26) or igfdbs(32) characters and returns
						// igfdbs(1), igfdbs(2) or igfdbs(3) respectively.
						if (eyipqc - eyipqd >= fvedlp.igfdbs(32))
						{
							eyipqe = (ptlrtj)fvedlp.igfdbs(83);
							if (eyipqb[eyipqd + fvedlp.igfdbs(1)] != fvedlp.igfdbs(118))
							{
								gpastn(eyipqd, fvedax.tqurbz);
							}
							if (eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(131))
							{
								eyipqd += fvedlp.igfdbs(2);
								return (ptlrti)fvedlp.igfdbs(1);
							}
							if (eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(119) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(120))
							{
								gpastn(eyipqd, fvedax.tqurbz);
							}
							if (eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(132))
							{
								eyipqd += fvedlp.igfdbs(26);
								return (ptlrti)fvedlp.igfdbs(2);
							}
							eyipqd += fvedlp.igfdbs(32);
							return (ptlrti)fvedlp.igfdbs(3);
						}
					}
					else if (current == fvedlp.igfdbs(127))
					{
						// Proceeds when igfdbs(4) characters remain or when eyippv.mehfkc is set;
						// the second character then selects one of two sequences, each checked at
						// fixed offsets.
						if (eyipqc - eyipqd >= fvedlp.igfdbs(4) || eyippv.mehfkc)
						{
							current = eyipqb[eyipqd + fvedlp.igfdbs(1)];
							if (current == fvedlp.igfdbs(126))
							{
								if (eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(128) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(124) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(119) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(127))
								{
									gpastn(eyipqd, fvedax.tqurbz);
								}
								eyipqe = (ptlrtj)fvedlp.igfdbs(83);
								int step = fvedlp.igfdbs(80);
								// This step loop can advance eyipqd by igfdbs(4). It returns
								// igfdbs(32) after a further igfdbs(33) advance when the character
								// at that offset is not igfdbs(132); otherwise it returns
								// igfdbs(33).
								while (true)
								{
									step ^= fvedlp.igfdbs(139);
									switch (step)
									{
									case 83:
										step = 8;
										break;
									case 84:
										eyipqd += fvedlp.igfdbs(4);
										step = 13;
										break;
									case 85:
										if (eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(132))
										{
											eyipqd += fvedlp.igfdbs(33);
											return (ptlrti)fvedlp.igfdbs(32);
										}
										step = fvedlp.igfdbs(81);
										break;
									case 86:
										return (ptlrti)fvedlp.igfdbs(33);
									default:
										step = fvedlp.igfdbs(80);
										break;
									}
								}
							}
							if (current == fvedlp.igfdbs(128))
							{
								if (eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(115) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(122) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(128) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(127))
								{
									gpastn(eyipqd, fvedax.tqurbz);
								}
								eyipqd += fvedlp.igfdbs(4);
								eyipqe = (ptlrtj)fvedlp.igfdbs(81);
								return (ptlrti)fvedlp.igfdbs(4);
							}
							gpastn(eyipqd, fvedax.tqurbz);
						}
					}
					else
					{
						gpastn(eyipqd, fvedax.tqurbz);
					}
				}
				else if (current == fvedlp.igfdbs(99))
				{
					// Consumes the single character; the step loop that follows can set eyipqe and
					// eyipqf and ends only by returning igfdbs(91), the code gpasrt and gpassa use
					// for the same character.
					eyipqd += fvedlp.igfdbs(1);
					int step = fvedlp.igfdbs(59);
					while (true)
					{
						step ^= fvedlp.igfdbs(130);
						switch (step)
						{
						case 90:
							eyipqe = (ptlrtj)fvedlp.igfdbs(3);
							step = 13;
							break;
						case 91:
							step = 10;
							break;
						case 92:
							eyipqf = (ptlrtj)fvedlp.igfdbs(82);
							step = fvedlp.igfdbs(58);
							break;
						case 93:
							return (ptlrti)fvedlp.igfdbs(91);
						default:
							step = fvedlp.igfdbs(59);
							break;
						}
					}
				}
				else if (current == fvedlp.igfdbs(117))
				{
					// This sequence is compared at four offsets, consumes igfdbs(26) characters,
					// sets eyipqe and returns igfdbs(0).
					if (eyipqc - eyipqd >= fvedlp.igfdbs(26))
					{
						if (eyipqb[eyipqd + fvedlp.igfdbs(1)] != fvedlp.igfdbs(118) || eyipqb[eyipqd + fvedlp.igfdbs(2)] != fvedlp.igfdbs(115) || eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(115))
						{
							gpastn(eyipqd, fvedax.tqurbz);
						}
						eyipqd += fvedlp.igfdbs(26);
						eyipqe = (ptlrtj)fvedlp.igfdbs(83);
						return (ptlrti)fvedlp.igfdbs(0);
					}
				}
				else
				{
					gpastn(eyipqd, fvedax.tqurbz);
				}

				// Reached when a branch's length check fails or a gpastn call returns; gpastd
				// returning 0 is reported with tqurbt, and the loop then rereads the character at
				// eyipqd.
				if (gpastd() == 0)
				{
					gpastn(eyipqd, fvedax.tqurbt);
				}
			}
		}

		/// <summary>
		/// Requires the character at eyipqd to be igfdbs(99); otherwise it calls gpastt with
		/// fvedlo.igfdbp(737022) and returns igfdbs(31) without moving. On a match it consumes the
		/// character, and the state loop can set eyipqf and eyipqe. The loop ends only by returning
		/// igfdbs(91), when token is -88 on branch -79.
		/// </summary>
		private ptlrti gpassa()
		{
			if (eyipqb[eyipqd] != fvedlp.igfdbs(99))
			{
				gpastt(eyipqd, fvedlo.igfdbp(737022));
				return (ptlrti)fvedlp.igfdbs(31);
			}

			eyipqd += fvedlp.igfdbs(1);
			int token = 0;
			int branch = 0;
			int dispatch = 0;
			int state = 10;
			while (true)
			{
				switch (state)
				{
				case 1:
					token ^= fvedlp.igfdbs(44);
					state = 7;
					break;
				case 2:
					branch ^= fvedlp.igfdbs(130);
					state = 5;
					break;
				case 3:
					dispatch ^= fvedlp.igfdbs(138);
					// Subtracting 86 maps dispatch 86 to 89 onto states 6, 7, 8 and 2; any other
					// value goes to state 5, which sets dispatch from igfdbs(81).
					switch (dispatch - 86)
					{
					case 0:
						state = 6;
						break;
					case 1:
						state = 7;
						break;
					case 2:
						state = 8;
						break;
					case 3:
						state = 2;
						break;
					default:
						state = 5;
						break;
					}
					break;
				case 5:
					dispatch = fvedlp.igfdbs(81);
					state = 3;
					break;
				case 6:
					switch (branch)
					{
					case -80:
						branch = fvecis.mcinsk.rcxdgt(10);
						state = 2;
						break;
					case -79:
						// Token -91, -90 or -89 sends control to state 11, 14 or 15; each adjusts
						// eyipqf, eyipqe or token and rejoins the loop through state 1.
						if (token == -91)
						{
							state = 11;
						}
						else if (token == -90)
						{
							state = 14;
						}
						else if (token == -89)
						{
							state = 15;
						}
						else if (token == -88)
						{
							return (ptlrti)fvedlp.igfdbs(91);
						}
						else
						{
							branch = -29;
							state = 2;
						}
						break;
					case -78:
						state = 10;
						break;
					case -77:
						state = 1;
						break;
					default:
						dispatch = fvedlp.igfdbs(80);
						state = 3;
						break;
					}
					break;
				case 7:
					branch = fvdzyk.gmplny(15);
					dispatch = 0;
					state = 3;
					break;
				case 8:
					dispatch = 1;
					state = 3;
					break;
				case 10:
					token = fvdzyk.gmplny(14);
					branch = -30;
					state = 2;
					break;
				case 11:
					eyipqf = (ptlrtj)fvedlp.igfdbs(35);
					token = fvdvse.vvsmav(22);
					state = 1;
					break;
				case 14:
					token = -4;
					state = 1;
					break;
				case 15:
					eyipqe = (ptlrtj)fvedlp.igfdbs(1);
					token = -1;
					state = 1;
					break;
				}
			}
		}
	}
}
