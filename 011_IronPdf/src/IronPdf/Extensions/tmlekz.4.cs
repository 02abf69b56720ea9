/*
 * Scanning routines of a buffered character reader. Each routine inspects ckrvwu at position
 * ckrvww, moves the position, stores follow-on states in ckrvwx and ckrvwy, and returns an rbdiqt
 * code. Readable data ends at ckrvwv; when a routine needs more characters than are buffered it
 * calls inmtqd, whose zero return means nothing more was loaded. ckrvxb marks the start of the run
 * being scanned so that it can be re-anchored after a refill. Unexpected input is passed with its
 * position to inmtqn, inmtqo, inmtqp, inmtqt or inmtqu, and inmtpp copies ckrvwy into ckrvwx, so a
 * routine that sets ckrvwy chooses the state that follows that step.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tmlekz : tmlejn
	{
		/// <summary>
		/// Classes that inmtpq gives the current character; the class decides how far the position
		/// moves and whether a flush is needed.
		/// </summary>
		private enum ScanRoute
		{
			Advance,
			/// <summary>
			/// Steps past the character, then hands the new position to ckrvwo.bxxhtx.
			/// </summary>
			AdvanceAndMark,
			/// <summary>
			/// Looks at the following character as well, and may flush when that character is not
			/// yet buffered.
			/// </summary>
			Escape,
			/// <summary>
			/// Can begin a nested sequence that raises the depth count.
			/// </summary>
			Open,
			/// <summary>
			/// Can lower the depth count, or end the scan when the depth is zero.
			/// </summary>
			Close,
			/// <summary>
			/// Accepted only as a pxlhux character followed by a pxlhuy character; anything else
			/// goes to inmtqs.
			/// </summary>
			Other
		}

		/// <summary>
		/// Expects one looked-up character at the position; any other falls back to inmtpr and sets
		/// ckrvwx before returning.
		/// </summary>
		private rbdiqt inmtpj()
		{
			char c = ckrvwu[ckrvww];
			if (c != tmless.cilcdv(91))
			{
				inmtpr();
				ckrvwx = (rbdiqu)tmless.cilcdv(78);
				return (rbdiqt)tmless.cilcdv(81);
			}
			ckrvww += tmless.cilcdv(2);
			int state = tmless.cilcdv(42);
			int mode = tmless.cilcdv(0) ^ tmless.cilcdv(1210);
			int step = tmless.cilcdv(42);
			// The step, mode and state values are XOR-ed with lookups on each pass; the loop has
			// no exit but the return inside the mode branch, reached through the branches that
			// assign ckrvwy and ckrvwx.
			while (true)
			{
				step ^= tmless.cilcdv(3506);
				switch (step - 182)
				{
				case 0:
					step = tmless.cilcdv(2);
					break;
				case 1:
					mode = tmless.cilcdv(4);
					step = 14;
					break;
				case 2:
					switch (mode)
					{
					case 171:
						mode = 5 ^ tmless.cilcdv(1210);
						step = tmless.cilcdv(42);
						break;
					case 172:
						if (state == 186)
						{
							return (rbdiqt)tmless.cilcdv(92);
						}
						if (state == 183)
						{
							state = 0;
						}
						else if (state == 184)
						{
							ckrvwy = (rbdiqu)tmless.cilcdv(78);
							state = tmless.cilcdv(74);
						}
						else if (state == 185)
						{
							ckrvwx = (rbdiqu)tmless.cilcdv(2);
							state = 13;
						}
						else
						{
							mode = 3 ^ tmless.cilcdv(1210);
							step = tmless.cilcdv(42);
							break;
						}
						state ^= tmless.cilcdv(3506);
						mode = tmless.cilcdv(4);
						step = 14;
						break;
					case 173:
						state = tmless.cilcdv(42);
						mode = tmless.cilcdv(0) ^ tmless.cilcdv(1210);
						step = tmless.cilcdv(42);
						break;
					case 174:
						state ^= tmless.cilcdv(3506);
						mode = tmless.cilcdv(4);
						step = 14;
						break;
					default:
						step = 0;
						break;
					}
					break;
				case 3:
					mode ^= tmless.cilcdv(1210);
					step = tmless.cilcdv(42);
					break;
				default:
					step = tmless.cilcdv(42);
					break;
				}
			}
		}

		/// <summary>
		/// Dispatches on the current character without changing ckrvww itself. Two characters go to
		/// inmtpf and share one result code, two more run inmtpw or inmtpx, and every other
		/// character is reported as fqxohx.
		/// </summary>
		private rbdiqt inmtpk()
		{
			char c = ckrvwu[ckrvww];
			int check = tmlbjg.hmjdan(101);
			int phase = tmless.cilcdv(2) ^ tmless.cilcdv(2978);
			int step = tmless.cilcdv(82);
			while (true)
			{
				step ^= tmless.cilcdv(1211);
				switch (step - 180)
				{
				case 0:
					switch (phase - 177)
					{
					case 0:
						phase = 4 ^ tmless.cilcdv(2978);
						step = tmless.cilcdv(82);
						break;
					case 1:
						check = tmlbjg.hmjdan(101);
						phase = tmless.cilcdv(2) ^ tmless.cilcdv(2978);
						step = tmless.cilcdv(82);
						break;
					case 2:
						switch (check)
						{
						case -184:
							if (c == tmless.cilcdv(40))
							{
								inmtpf((rbdiqv)tmless.cilcdv(2));
								ckrvwx = (rbdiqu)tmless.cilcdv(88);
								return (rbdiqt)tmless.cilcdv(89);
							}
							check = -8 ^ tmless.cilcdv(69);
							phase = tmless.cilcdv(33);
							step = 26;
							break;
						case -183:
							if (c == tmless.cilcdv(41))
							{
								inmtpf((rbdiqv)tmless.cilcdv(2));
								ckrvwx = (rbdiqu)tmless.cilcdv(88);
								return (rbdiqt)tmless.cilcdv(89);
							}
							check = -4 ^ tmless.cilcdv(69);
							phase = tmless.cilcdv(33);
							step = 26;
							break;
						case -182:
							// Both characters of this group compare greater than the earlier
							// lookup; inside the group, a character matching neither branch is
							// also reported as fqxohx.
							if (c > tmless.cilcdv(40))
							{
								if (c == tmless.cilcdv(125))
								{
									// A failed check is reported, but if inmtqn returns, ckrvwy
									// and ckrvwx are still set and the usual code is returned.
									if (!inmtpw())
									{
										inmtqn(ckrvww, tmleia.fqxoew);
									}
									ckrvwy = (rbdiqu)tmless.cilcdv(79);
									ckrvwx = (rbdiqu)tmless.cilcdv(86);
									return (rbdiqt)tmless.cilcdv(47);
								}
								if (c == tmless.cilcdv(128))
								{
									if (!inmtpx())
									{
										inmtqn(ckrvww, tmleia.fqxoew);
									}
									ckrvwy = (rbdiqu)tmless.cilcdv(79);
									ckrvwx = (rbdiqu)tmless.cilcdv(85);
									return (rbdiqt)tmless.cilcdv(41);
								}
								inmtqn(ckrvww, tmleia.fqxohx);
								return (rbdiqt)tmless.cilcdv(32);
							}
							check = -3 ^ tmless.cilcdv(69);
							phase = tmless.cilcdv(33);
							step = 26;
							break;
						case -181:
							check = -1 ^ tmless.cilcdv(69);
							phase = tmless.cilcdv(33);
							step = 26;
							break;
						case -180:
							inmtqn(ckrvww, tmleia.fqxohx);
							return (rbdiqt)tmless.cilcdv(32);
						default:
							phase = 7 ^ tmless.cilcdv(2978);
							step = tmless.cilcdv(82);
							break;
						}
						break;
					case 3:
						check ^= tmless.cilcdv(69);
						phase = tmless.cilcdv(33);
						step = 26;
						break;
					default:
						step = 27;
						break;
					}
					break;
				case 1:
					step = 24;
					break;
				case 2:
					phase = tmless.cilcdv(33);
					step = 26;
					break;
				case 3:
					phase ^= tmless.cilcdv(2978);
					step = tmless.cilcdv(82);
					break;
				default:
					step = tmless.cilcdv(82);
					break;
				}
			}
		}

		/// <summary>
		/// Tries to match a fixed character sequence at the position. A different first character,
		/// too little data or any failed comparison reaches the shared tail, which sets ckrvwx and
		/// returns the default code.
		/// </summary>
		private rbdiqt inmtpl()
		{
			if (ckrvwu[ckrvww] == tmless.cilcdv(123))
			{
				bool available = true;
				// ckrvwv - ckrvww is the count of buffered characters from the position. inmtqd is
				// called until enough are present; a zero return means nothing more can come, so
				// the match is abandoned.
				while (ckrvwv - ckrvww < tmless.cilcdv(3))
				{
					if (inmtqd() == 0)
					{
						available = false;
						break;
					}
				}
				if (available && ckrvwu[ckrvww + tmless.cilcdv(2)] == tmless.cilcdv(114))
				{
					int check = tmless.cilcdv(7);
					int step = 11;
					bool matched = true;
					// A mismatch clears matched, which ends this loop and reaches the tail below;
					// only the full-match branch returns from inside.
					while (matched)
					{
						step ^= tmless.cilcdv(3505);
						switch (step)
						{
						case 186:
							step = tmless.cilcdv(72);
							break;
						case 187:
							check = tmless.cilcdv(7);
							step = 11;
							break;
						case 188:
							switch (check)
							{
							case 183:
								if (ckrvwu[ckrvww + tmless.cilcdv(1)] != tmless.cilcdv(111))
								{
									matched = false;
								}
								else
								{
									check = 9 ^ tmless.cilcdv(1217);
									step = tmless.cilcdv(16);
								}
								break;
							case 184:
								// This is the only branch that moves the position while matching.
								ckrvww += tmless.cilcdv(3);
								check = 13 ^ tmless.cilcdv(1217);
								step = tmless.cilcdv(16);
								break;
							case 185:
								if (ckrvwu[ckrvww + tmless.cilcdv(4)] != tmless.cilcdv(111))
								{
									matched = false;
								}
								else
								{
									check = 10 ^ tmless.cilcdv(1217);
									step = tmless.cilcdv(16);
								}
								break;
							case 186:
								check = 11 ^ tmless.cilcdv(1217);
								step = tmless.cilcdv(16);
								break;
							case 187:
								if (ckrvwu[ckrvww + tmless.cilcdv(5)] != tmless.cilcdv(129))
								{
									matched = false;
								}
								else
								{
									check = 6 ^ tmless.cilcdv(1217);
									step = tmless.cilcdv(16);
								}
								break;
							case 188:
							{
								// Full match: sets ckrvwx and ckrvwy and returns a code different
								// from the tail's.
								int finish = tmless.cilcdv(7);
								while (true)
								{
									finish ^= tmless.cilcdv(3382);
									switch (finish)
									{
									case 178:
										finish = tmless.cilcdv(32);
										break;
									case 179:
										ckrvwx = (rbdiqu)tmless.cilcdv(2);
										finish = 15;
										break;
									case 180:
										ckrvwy = (rbdiqu)tmless.cilcdv(88);
										finish = 14;
										break;
									case 181:
										return (rbdiqt)tmless.cilcdv(91);
									default:
										finish = tmless.cilcdv(7);
										break;
									}
								}
							}
							default:
								step = 13;
								break;
							}
							break;
						case 189:
							check ^= tmless.cilcdv(1217);
							step = tmless.cilcdv(16);
							break;
						default:
							step = tmless.cilcdv(16);
							break;
						}
					}
				}
			}
			// Shared fallback for every path that did not match.
			ckrvwx = (rbdiqu)tmless.cilcdv(88);
			return (rbdiqt)tmless.cilcdv(32);
		}

		/// <summary>
		/// Accepts one of two characters. Any other is reported through inmtqu with two looked-up
		/// messages, yet inmtpf is still called, ckrvwx set, and the same code returned either way.
		/// </summary>
		private rbdiqt inmtpm()
		{
			char c = ckrvwu[ckrvww];
			if (c != tmless.cilcdv(41) && c != tmless.cilcdv(40))
			{
				inmtqu(ckrvww, tmlesr.cilcds(732213), tmlesr.cilcds(732215));
			}
			inmtpf((rbdiqv)tmless.cilcdv(4));
			ckrvwx = (rbdiqu)tmless.cilcdv(87);
			return (rbdiqt)tmless.cilcdv(89);
		}

		/// <summary>
		/// After stepping past an expected first character, waits for enough buffered data and then
		/// accepts one of two fixed character sequences, checked at offsets from the position. Each
		/// accepted sequence sets ckrvwy and ckrvwx, advances past itself and returns its own code;
		/// anything else breaks out to report fqxohy.
		/// </summary>
		private rbdiqt inmtpo()
		{
			if (ckrvwu[ckrvww] != tmless.cilcdv(118))
			{
				inmtqn(ckrvww, tmleia.fqxohy);
			}
			ckrvww += tmless.cilcdv(2);
			while (true)
			{
				// Refills until at least the looked-up count is buffered; a zero from inmtqd is
				// reported as fqxohn and the check runs again.
				if (ckrvwv - ckrvww < tmless.cilcdv(3))
				{
					if (inmtqd() == 0)
					{
						inmtqn(ckrvww, tmleia.fqxohn);
					}
					continue;
				}
				char c = ckrvwu[ckrvww];
				if (c != tmless.cilcdv(117))
				{
					if (c != tmless.cilcdv(123))
					{
						break;
					}
					// This sequence is checked with a longer lookahead, so the wait is repeated
					// with the larger count.
					if (ckrvwv - ckrvww < tmless.cilcdv(33))
					{
						if (inmtqd() == 0)
						{
							inmtqn(ckrvww, tmleia.fqxohn);
						}
						continue;
					}
					if (ckrvwu[ckrvww + tmless.cilcdv(2)] != tmless.cilcdv(113))
					{
						break;
					}
					bool? rejected = null;
					int step = tmleds.phajfu(106);
					while (rejected == null)
					{
						step ^= tmless.cilcdv(3508);
						switch (step)
						{
						case -179:
							// The character at the offset that the position is later advanced by
							// must fail ckrvwr.pxlhul, so the sequence counts only when the
							// character after it is outside that class.
							if (!ckrvwr.pxlhul(ckrvwu[ckrvww + tmless.cilcdv(33)]))
							{
								rejected = false;
							}
							else
							{
								step = -22;
							}
							break;
						case -178:
							if (ckrvwu[ckrvww + tmless.cilcdv(5)] != tmless.cilcdv(130))
							{
								rejected = true;
							}
							else
							{
								step = -10;
							}
							break;
						case -177:
							if (ckrvwu[ckrvww + tmless.cilcdv(1)] != tmless.cilcdv(114))
							{
								rejected = true;
							}
							else
							{
								step = -21;
							}
							break;
						case -176:
							step = -23;
							break;
						case -175:
							if (ckrvwu[ckrvww + tmless.cilcdv(4)] != tmless.cilcdv(121))
							{
								rejected = true;
							}
							else
							{
								step = -9;
							}
							break;
						case -174:
							if (ckrvwu[ckrvww + tmless.cilcdv(3)] != tmless.cilcdv(115))
							{
								rejected = true;
							}
							else
							{
								step = -12;
							}
							break;
						case -173:
							rejected = true;
							break;
						default:
							step = tmleds.phajfu(106);
							break;
						}
					}
					if (rejected.Value)
					{
						break;
					}
					ckrvwy = (rbdiqu)tmless.cilcdv(0);
					int stage = tmless.cilcdv(4);
					while (true)
					{
						stage ^= tmless.cilcdv(1212);
						switch (stage)
						{
						case 173:
							stage = 1;
							break;
						case 174:
							ckrvwx = (rbdiqu)tmless.cilcdv(82);
							stage = 3;
							break;
						case 175:
							ckrvww += tmless.cilcdv(33);
							stage = 28;
							break;
						case 176:
							return (rbdiqt)tmless.cilcdv(97);
						default:
							stage = tmless.cilcdv(4);
							break;
						}
					}
				}
				else
				{
					// The other sequence is checked in one condition; it too requires the
					// character at its advance offset to fail pxlhul.
					if (ckrvwu[ckrvww + tmless.cilcdv(2)] != tmless.cilcdv(123) || ckrvwu[ckrvww + tmless.cilcdv(4)] != tmless.cilcdv(124) || ckrvwu[ckrvww + tmless.cilcdv(5)] != tmless.cilcdv(127) || ckrvwu[ckrvww + tmless.cilcdv(1)] != tmless.cilcdv(115) || ckrvwr.pxlhul(ckrvwu[ckrvww + tmless.cilcdv(3)]))
					{
						break;
					}
					ckrvwy = (rbdiqu)tmless.cilcdv(83);
					int phase = tmldjr.ogkjrc(145);
					while (true)
					{
						phase ^= tmless.cilcdv(3508);
						switch (phase)
						{
						case -176:
							ckrvww += tmless.cilcdv(3);
							phase = -22;
							break;
						case -175:
							phase = tmleds.phajfu(106);
							break;
						case -174:
							ckrvwx = (rbdiqu)tmless.cilcdv(82);
							phase = -23;
							break;
						case -173:
							return (rbdiqt)tmless.cilcdv(6);
						default:
							phase = tmldjr.ogkjrc(145);
							break;
						}
					}
				}
			}
			// The error is reported at the offset that the opening step moved past, not at the
			// character that failed.
			inmtqn(ckrvww - tmless.cilcdv(2), tmleia.fqxohy);
			return (rbdiqt)tmless.cilcdv(32);
		}

		/// <summary>
		/// Consumes a required character, reporting through inmtqt if it is absent, then resumes
		/// the state saved earlier in ckrvwy by copying it into ckrvwx.
		/// </summary>
		private rbdiqt inmtpp()
		{
			char c = ckrvwu[ckrvww];
			if (c != tmless.cilcdv(135))
			{
				inmtqt(ckrvww, tmlesr.cilcds(732209));
			}
			ckrvww += tmless.cilcdv(2);
			ckrvwx = ckrvwy;
			return (rbdiqt)tmless.cilcdv(88);
		}

		/// <summary>
		/// Scans forward through a run that may hold nested open and close sequences, counting
		/// nesting in depth; a close at depth zero ends the run and returns. Characters that pass
		/// ckrvwr.pxlhup are skipped outright, except the one that starts a close sequence.
		/// Whenever a route needs characters beyond ckrvwv it sets flush, and after the refill the
		/// same position is examined again.
		/// </summary>
		private rbdiqt inmtpq()
		{
			int depth = tmless.cilcdv(0);
			while (true)
			{
				if (ckrvwr.pxlhup(ckrvwu[ckrvww]) && ckrvwu[ckrvww] != tmless.cilcdv(137))
				{
					ckrvww += tmless.cilcdv(2);
					continue;
				}
				char c = ckrvwu[ckrvww];
				ScanRoute? route = null;
				int state = tmkxwb.jnesgo(151);
				// Classification loop; it ends only once a route has been assigned, walking the
				// comparisons in a chain of state values.
				while (route == null)
				{
					state ^= tmless.cilcdv(1217);
					switch (state)
					{
					case -172:
						if (c == tmless.cilcdv(92))
						{
							route = ScanRoute.Advance;
						}
						else
						{
							state = tmleds.phajfu(106);
						}
						break;
					case -171:
						if (c == tmless.cilcdv(41))
						{
							route = ScanRoute.Advance;
						}
						else
						{
							state = -27;
						}
						break;
					case -170:
						if (c > tmless.cilcdv(92))
						{
							if (c == tmless.cilcdv(40))
							{
								route = ScanRoute.Advance;
							}
							else if (c == tmless.cilcdv(63))
							{
								route = ScanRoute.Open;
							}
							else if (c == tmless.cilcdv(137))
							{
								route = ScanRoute.Close;
							}
							else
							{
								route = ScanRoute.Other;
							}
						}
						else
						{
							state = -26;
						}
						break;
					case -169:
						switch (c - tmless.cilcdv(32))
						{
						case 0:
							route = ScanRoute.Advance;
							break;
						case 1:
							route = ScanRoute.AdvanceAndMark;
							break;
						case 2:
						case 3:
							route = ScanRoute.Other;
							break;
						case 4:
							route = ScanRoute.Escape;
							break;
						default:
							state = -28;
							break;
						}
						break;
					case -168:
						state = -23;
						break;
					case -167:
						route = ScanRoute.Other;
						break;
					default:
						state = tmkxwb.jnesgo(151);
						break;
					}
				}
				bool flush = false;
				switch (route.Value)
				{
				case ScanRoute.Advance:
					ckrvww += tmless.cilcdv(2);
					break;
				case ScanRoute.AdvanceAndMark:
					ckrvww += tmless.cilcdv(2);
					ckrvwo.bxxhtx(ckrvww);
					break;
				case ScanRoute.Escape:
					// Escape: with the expected following character, both are skipped. If the
					// follower is not buffered yet and ckrvwo.ptaucc is false, a flush is
					// requested instead. In both advancing cases the new position goes to
					// ckrvwo.bxxhtx.
					if (ckrvwu[ckrvww + tmless.cilcdv(2)] == tmless.cilcdv(16))
					{
						ckrvww += tmless.cilcdv(4);
					}
					else if (ckrvww + tmless.cilcdv(2) >= ckrvwv && !ckrvwo.ptaucc)
					{
						flush = true;
						break;
					}
					else
					{
						ckrvww += tmless.cilcdv(2);
					}
					ckrvwo.bxxhtx(ckrvww);
					break;
				case ScanRoute.Open:
				{
					// The whole open sequence must be buffered before deciding; with fewer
					// characters a flush is requested.
					if (ckrvwv - ckrvww < tmless.cilcdv(5))
					{
						flush = true;
						break;
					}
					int step;
					if (ckrvwu[ckrvww + tmless.cilcdv(2)] != tmless.cilcdv(47))
					{
						ckrvww += tmless.cilcdv(2);
						step = tmleds.phajfu(105);
					}
					else
					{
						step = tmlbjg.hmjdan(92);
					}
					bool settled = false;
					while (!settled)
					{
						step ^= tmless.cilcdv(69);
						switch (step)
						{
						case -181:
							ckrvww += tmless.cilcdv(2);
							step = tmleds.phajfu(105);
							break;
						case -180:
							if (ckrvwu[ckrvww + tmless.cilcdv(4)] == tmless.cilcdv(135))
							{
								// Full open sequence: depth rises by the same step that the close
								// branch subtracts. Example: open, close, close returns depth to
								// zero at the first close and ends the scan at the second.
								depth += tmless.cilcdv(2);
								ckrvww += tmless.cilcdv(5);
								settled = true;
							}
							else
							{
								step = -1;
							}
							break;
						case -179:
							step = -7;
							break;
						case -178:
							settled = true;
							break;
						default:
							step = tmlbjg.hmjdan(92);
							break;
						}
					}
					break;
				}
				case ScanRoute.Close:
				{
					if (ckrvwv - ckrvww < tmless.cilcdv(5))
					{
						flush = true;
						break;
					}
					int step;
					if (ckrvwu[ckrvww + tmless.cilcdv(2)] != tmless.cilcdv(137))
					{
						ckrvww += tmless.cilcdv(2);
						step = 31;
					}
					else
					{
						step = tmless.cilcdv(87);
					}
					bool settled = false;
					while (!settled)
					{
						step ^= tmless.cilcdv(1212);
						switch (step)
						{
						case 176:
							ckrvww += tmless.cilcdv(2);
							step = 31;
							break;
						case 177:
							step = tmless.cilcdv(86);
							break;
						case 178:
							if (ckrvwu[ckrvww + tmless.cilcdv(4)] == tmless.cilcdv(109))
							{
								// A nested close unwinds one level and scanning goes on; at depth
								// zero the close is consumed, ckrvwx is set and the run ends.
								if (depth > tmless.cilcdv(0))
								{
									depth -= tmless.cilcdv(2);
									ckrvww += tmless.cilcdv(5);
									settled = true;
								}
								else
								{
									ckrvww += tmless.cilcdv(5);
									ckrvwx = (rbdiqu)tmless.cilcdv(0);
									return (rbdiqt)tmless.cilcdv(76);
								}
							}
							else
							{
								step = 28;
							}
							break;
						case 179:
							settled = true;
							break;
						default:
							step = tmless.cilcdv(87);
							break;
						}
					}
					break;
				}
				default:
				{
					// At the very end of the buffer the character cannot be judged, so a flush is
					// requested.
					if (ckrvww == ckrvwv)
					{
						flush = true;
						break;
					}
					char current = ckrvwu[ckrvww];
					// A pxlhux character must be followed by a pxlhuy character, and both are
					// skipped together. The pair is never split across a refill, because a pxlhux
					// in the last buffered slot requests a flush first.
					if (tmleir.pxlhux(current))
					{
						if (ckrvww + tmless.cilcdv(2) == ckrvwv)
						{
							flush = true;
							break;
						}
						ckrvww += tmless.cilcdv(2);
						if (tmleir.pxlhuy(ckrvwu[ckrvww]))
						{
							ckrvww += tmless.cilcdv(2);
							break;
						}
					}
					// Any other character, or a pxlhux not followed by a pxlhuy, goes to inmtqs
					// with the buffer, its end and the position, and the default code is returned.
					inmtqs(ckrvwu, ckrvwv, ckrvww);
					return (rbdiqt)tmless.cilcdv(32);
				}
				}
				if (flush)
				{
					// If ckrvwo.ptaucc is set or inmtqd loads nothing, inmtqj decides whether
					// scanning continues; otherwise fqxohm is reported. ckrvxb is then moved to
					// the position, and the loop rechecks the same character.
					if (ckrvwo.ptaucc || inmtqd() == 0)
					{
						if (inmtqj(tmless.cilcdv(0) != 0))
						{
							continue;
						}
						inmtqn(ckrvww, tmleia.fqxohm);
					}
					ckrvxb = ckrvww;
				}
			}
		}

		/// <summary>
		/// Runs inmtpt with a flag computed from a lookup rather than the hyilsj field that inmtps
		/// passes.
		/// </summary>
		private void inmtpr()
		{
			inmtpt(tmless.cilcdv(0) != 0);
		}

		private void inmtps()
		{
			inmtpt(hyilsj);
		}

		/// <summary>
		/// Scans a run starting at the position, stored in ckrvxb, and on exit sets ckrvxc to the
		/// absolute index of the looked-up character within the run, or -1. That character is
		/// recorded only when bxmu is true, and a second occurrence is reported through inmtqp with
		/// fqxoeg. The index is kept as an offset from ckrvxb because inmtpu can rebase ckrvxb:
		/// with ckrvxb 10 and the character at 14 the offset is 4, and after a rebase to 0 ckrvxc
		/// becomes 4.
		/// </summary>
		private void inmtpt(bool bxmu)
		{
			ckrvxb = ckrvww;
			int offset = -1;
			while (true)
			{
				int mode;
				int phase;
				int step;
				// A leading pxlhuk character is consumed before the dispatch loop decides whether
				// the next character is misplaced.
				if (ckrvwr.pxlhuk(ckrvwu[ckrvww]))
				{
					ckrvww += tmless.cilcdv(2);
					mode = -25 ^ tmless.cilcdv(1211);
					phase = tmlbjg.hmjdan(107);
					step = 23;
				}
				else
				{
					mode = tmkxwb.jnesgo(157);
					phase = -5 ^ tmless.cilcdv(69);
					step = tmless.cilcdv(79);
				}
				bool? misplaced = null;
				// The loop ends once misplaced is decided: true when the character checked in the
				// -184 branch differs from its lookup, false from the -182 branch.
				while (misplaced == null)
				{
					step ^= tmless.cilcdv(3507);
					switch (step)
					{
					case 172:
						phase = tmlbjg.hmjdan(107);
						step = 23;
						break;
					case 173:
						step = tmless.cilcdv(78);
						break;
					case 174:
						switch (phase)
						{
						case -180:
							mode = tmkxwb.jnesgo(157);
							phase = -5 ^ tmless.cilcdv(69);
							step = tmless.cilcdv(79);
							break;
						case -179:
							switch (mode)
							{
							case -185:
								ckrvww += tmless.cilcdv(2);
								mode = -25 ^ tmless.cilcdv(1211);
								phase = tmlbjg.hmjdan(107);
								step = 23;
								break;
							case -184:
								if (ckrvwu[ckrvww] != tmless.cilcdv(61))
								{
									misplaced = true;
								}
								else
								{
									mode = -22 ^ tmless.cilcdv(1211);
									phase = tmlbjg.hmjdan(107);
									step = 23;
								}
								break;
							case -183:
								mode = tmkxwb.jnesgo(155) ^ tmless.cilcdv(1211);
								phase = tmlbjg.hmjdan(107);
								step = 23;
								break;
							case -182:
								misplaced = false;
								break;
							default:
								phase = -8 ^ tmless.cilcdv(69);
								step = tmless.cilcdv(79);
								break;
							}
							break;
						case -178:
							phase = -6 ^ tmless.cilcdv(69);
							step = tmless.cilcdv(79);
							break;
						case -177:
							mode ^= tmless.cilcdv(1211);
							phase = tmlbjg.hmjdan(107);
							step = 23;
							break;
						default:
							step = 20;
							break;
						}
						break;
					case 175:
						phase ^= tmless.cilcdv(69);
						step = tmless.cilcdv(79);
						break;
					default:
						step = tmless.cilcdv(79);
						break;
					}
				}
				if (misplaced.Value)
				{
					// At the buffer end a misplaced character may only be incomplete data, so
					// inmtpu refills and the scan restarts; only when nothing loads is fqxoec
					// reported. In the middle of the buffer, fqxoef gets a description of the
					// character from tmleix.xwkoft.
					if (ckrvww + tmless.cilcdv(2) >= ckrvwv)
					{
						if (inmtpu())
						{
							continue;
						}
						inmtqo(ckrvww, tmleia.fqxoec, tmlesr.cilcds(732211));
					}
					else
					{
						inmtqp(ckrvww, tmleia.fqxoef, tmleix.xwkoft(ckrvwu, ckrvwv, ckrvww));
					}
				}
				bool restart = false;
				while (true)
				{
					// Skips pxlhuj characters; the looked-up character is handled separately
					// below.
					while (ckrvwr.pxlhuj(ckrvwu[ckrvww]))
					{
						ckrvww += tmless.cilcdv(2);
					}
					if (ckrvwu[ckrvww] == tmless.cilcdv(61))
					{
						if (bxmu)
						{
							// offset stays -1 until the first occurrence, so any later occurrence
							// is a duplicate.
							if (offset != -1)
							{
								inmtqp(ckrvww, tmleia.fqxoeg, tmleix.xwkofu((char)tmless.cilcdv(61), (char)tmless.cilcdv(0)));
							}
							offset = ckrvww - ckrvxb;
							ckrvww += tmless.cilcdv(2);
							// After recording, control breaks to the outer loop so the
							// leading-character check runs again.
							restart = true;
							break;
						}
						ckrvww += tmless.cilcdv(2);
						continue;
					}
					// At the buffer end, refill and keep scanning; if nothing loads and the run is
					// still empty, fqxoec is reported.
					if (ckrvww == ckrvwv)
					{
						if (inmtpu())
						{
							continue;
						}
						if (ckrvxb == ckrvww)
						{
							inmtqo(ckrvww, tmleia.fqxoec, tmlesr.cilcds(732211));
						}
					}
					break;
				}
				if (!restart)
				{
					break;
				}
			}
			// Converts back to an absolute index using the possibly rebased ckrvxb.
			ckrvxc = ((offset != -1) ? (ckrvxb + offset) : (-1));
		}

		/// <summary>
		/// Refills while keeping the run from ckrvxb to ckrvww. It saves the run length, and its
		/// dispatch branches rewind ckrvww to ckrvxb, call inmtqd, rebase ckrvxb on the resulting
		/// ckrvww and add the length back. result starts false and is set only from inmtqd's return
		/// compared as unsigned; callers retry their scan when it is true.
		/// </summary>
		private bool inmtpu()
		{
			bool result = default(bool);
			int length = ckrvww - ckrvxb;
			int action = tmless.cilcdv(32);
			int route = -1 ^ tmless.cilcdv(1217);
			int step = tmleds.phajfu(117);
			while (true)
			{
				step ^= tmless.cilcdv(1215);
				switch (step + 185)
				{
				case 0:
					route = tmleds.phajfu(105);
					step = -31;
					break;
				case 1:
					switch (route)
					{
					case -181:
						if (action == 192)
						{
							return result;
						}
						if (action == 187)
						{
							ckrvww = ckrvxb;
							action = tmless.cilcdv(74);
						}
						else if (action == 188)
						{
							result = (uint)inmtqd() > (uint)tmless.cilcdv(0);
							action = 15;
						}
						else if (action == 189)
						{
							ckrvxb = ckrvww;
							action = 12;
						}
						else if (action == 190)
						{
							ckrvww += length;
							action = 114;
						}
						else if (action == 191)
						{
							action = 13;
						}
						else
						{
							route = -3 ^ tmless.cilcdv(1217);
							step = tmleds.phajfu(117);
							break;
						}
						action ^= tmless.cilcdv(1213);
						route = tmleds.phajfu(105);
						step = -31;
						break;
					case -180:
						action = tmless.cilcdv(32);
						route = -1 ^ tmless.cilcdv(1217);
						step = tmleds.phajfu(117);
						break;
					case -179:
						route = tmleds.phajfu(99) ^ tmless.cilcdv(1217);
						step = tmleds.phajfu(117);
						break;
					case -178:
						action ^= tmless.cilcdv(1213);
						route = tmleds.phajfu(105);
						step = -31;
						break;
					default:
						step = tmkxwb.jnesgo(148);
						break;
					}
					break;
				case 2:
					step = -30;
					break;
				case 3:
					route ^= tmless.cilcdv(1217);
					step = tmleds.phajfu(117);
					break;
				default:
					step = tmleds.phajfu(117);
					break;
				}
			}
		}

		/// <summary>
		/// Consumes a run of pxlhuj characters and the character that inmtpt records, noting the
		/// run's start in ckrvxb. Reaching another character inside the buffer ends the run, and an
		/// empty run is reported through inmtqp with fqxoeg. Reaching ckrvwv instead triggers a
		/// rewind, refill and rebase before scanning resumes.
		/// </summary>
		private void inmtpv()
		{
			ckrvxb = ckrvww;
			while (true)
			{
				if (ckrvwr.pxlhuj(ckrvwu[ckrvww]) || ckrvwu[ckrvww] == tmless.cilcdv(61))
				{
					ckrvww += tmless.cilcdv(2);
					continue;
				}
				if (ckrvww < ckrvwv)
				{
					if (ckrvww - ckrvxb == 0)
					{
						inmtqp(ckrvww, tmleia.fqxoeg, tmleix.xwkoft(ckrvwu, ckrvwv, ckrvww));
					}
					return;
				}
				int length = ckrvww - ckrvxb;
				ckrvww = ckrvxb;
				// With no more data, an empty run is reported through inmtqo with fqxoec; for a
				// nonempty run the dispatch branches rebase ckrvxb, restore the position and
				// return.
				if (inmtqd() == 0)
				{
					if (length <= tmless.cilcdv(0))
					{
						inmtqo(ckrvww, tmleia.fqxoec, tmlesr.cilcds(732216));
					}
					else
					{
						int mode = tmless.cilcdv(86);
						int phase = 10 ^ tmless.cilcdv(3507);
						int step = tmless.cilcdv(33);
						while (true)
						{
							step ^= tmless.cilcdv(1215);
							switch (step)
							{
							case 171:
								phase = tmless.cilcdv(32);
								step = tmless.cilcdv(3);
								break;
							case 172:
								step = 7;
								break;
							case 173:
								switch (phase)
								{
								case 175:
									mode = tmless.cilcdv(86);
									phase = 10 ^ tmless.cilcdv(3507);
									step = tmless.cilcdv(33);
									break;
								case 176:
									phase = 8 ^ tmless.cilcdv(3507);
									step = tmless.cilcdv(33);
									break;
								case 177:
									if (mode == 181)
									{
										return;
									}
									if (mode == 178)
									{
										ckrvxb = ckrvww;
										mode = 27;
									}
									else if (mode == 179)
									{
										mode = 28;
									}
									else if (mode == 180)
									{
										ckrvww += length;
										mode = tmless.cilcdv(83);
									}
									else
									{
										phase = tmless.cilcdv(80) ^ tmless.cilcdv(3507);
										step = tmless.cilcdv(33);
										break;
									}
									mode ^= tmless.cilcdv(1214);
									phase = tmless.cilcdv(32);
									step = tmless.cilcdv(3);
									break;
								case 178:
									mode ^= tmless.cilcdv(1214);
									phase = tmless.cilcdv(32);
									step = tmless.cilcdv(3);
									break;
								default:
									step = 0;
									break;
								}
								break;
							case 174:
								phase ^= tmless.cilcdv(3507);
								step = tmless.cilcdv(33);
								break;
							default:
								step = tmless.cilcdv(33);
								break;
							}
						}
					}
				}
				// ckrvxb follows the position left by inmtqd, and the saved length is added back.
				// Example: for a run of 3 from ckrvxb 20, the position rewinds to 20; if the
				// refill leaves it at 0, ckrvxb becomes 0 and the position 3.
				ckrvxb = ckrvww;
				ckrvww += length;
			}
		}
	}
}
