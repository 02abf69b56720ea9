/*
 * Handles a stream of tokens and fills in a group object and its entries as the tokens arrive.
 * xifghi is the entry point for each token; it compares the token's kvkeng against fixed strings
 * and sets values on the current group or entry. It also decides through handled and result
 * whether the token counts as processed. xifghk raises nestingLevel and xifghh lowers it. When the
 * level falls to zero, the group's kuwxkw() text is saved under sequenceNumber in store and the
 * group is passed to purtqq.wukazk().xtxcju. The group and entry fields are kept across calls, so
 * tokens must arrive in the order the stream gives them.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class seytwx : seytws
	{
		/// <summary>
		/// Entry most recently fetched from currentGroup by position; the entry-level branches of
		/// xifghi write into it.
		/// </summary>
		private seytxk currentEntry;

		/// <summary>
		/// Becomes the key for the stored group text in xifghh; xifghi resets it in one branch and
		/// adds to it in another.
		/// </summary>
		private int sequenceNumber;

		/// <summary>
		/// Raised by xifghk and lowered by xifghh. The group is stored only when this comes back to
		/// zero.
		/// </summary>
		private int nestingLevel;

		private seytwi store;

		private seytxi currentGroup;

		/// <summary>
		/// Set to false when a new group is created and to true once xifghh passes the group on, so
		/// a later close does not pass it again.
		/// </summary>
		private bool groupHandedOn;

		/// <summary>
		/// Starts at -1 and is raised before each lookup, so the first lookup after a reset asks
		/// currentGroup.kuwxkv for the position the raise lands on.
		/// </summary>
		private int entryIndex = -1;

		/// <summary>
		/// Sends null to the base and leaves store unset; only the context constructor fills store.
		/// </summary>
		public seytwx()
			: base(null)
		{
		}

		public seytwx(seytwj context)
			: base(context)
		{
			// Takes the store from the context; xifghh later writes the finished group's text into
			// it.
			store = context.wukazg();
		}

		public override bool xifghf()
		{
			// Passes on a group that xifghh has not passed on yet. This method does not set
			// groupHandedOn, so a later xifghh can pass the same group again.
			if (currentGroup != null && !groupHandedOn)
			{
				purtqq.wukazk().xtxcju(currentGroup);
			}
			return seyvvw.vgnykc(1) != 0;
		}

		public override bool xifghg(int value)
		{
			// The argument is ignored, and the result does not depend on any state.
			return seyvvw.vgnykc(1) != 0;
		}

		public override bool xifghh()
		{
			// Lowers the level by the value seyvvw.vgnykc(1) returns, which mirrors the raise in
			// xifghk.
			nestingLevel = nestingLevel - seyvvw.vgnykc(1);
			if (currentGroup != null && nestingLevel == 0)
			{
				// The key is sequenceNumber as text at the moment the group closes, so groups that
				// share a number write under the same key.
				store.kafugt(sequenceNumber.ToString(), currentGroup.kuwxkw().ToString());
				if (!groupHandedOn)
				{
					purtqq.wukazk().xtxcju(currentGroup);
					groupHandedOn = true;
				}
			}
			return seyvvw.vgnykc(1) != 0;
		}

		public override bool xifghi(seytxd token)
		{
			bool result = seyvvw.vgnykc(1) != 0;
			// Starts as not handled. Each matched branch below sets it again, and the last block
			// uses it to fall back on purtqq.wukazb().
			bool handled = (byte)seyvvw.vgnykc(0) != 0;
			// Token names are matched only while purtqq.wukazv() is true. The wukazu block further
			// down is checked on its own afterwards, even if this block matched.
			if (purtqq.wukazv())
			{
				handled = (byte)seyvvw.vgnykc(1) != 0;
				if (token.kvkeng.Equals(seyvvz.vgnykm("", 61918)))
				{
					result = seyvvw.vgnykc(1) != 0;
					sequenceNumber = seyvvw.vgnykc(0);
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63531)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61081)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					int state = seyvvw.vgnykc(1);
					bool running = true;
					// Each pass XORs state with a value from seyvvw.vgnykc and runs the case it
					// lands on. The step order comes from those values, and the loop ends only in
					// the case that clears running.
					while (running)
					{
						state ^= seyvvw.vgnykc(360);
						switch (state)
						{
						case 209:
							entryIndex = -1;
							state = 3;
							break;
						case 210:
							state = 4;
							break;
						case 211:
							currentGroup.kuwxld(seyvvw.vgnykc(0));
							state = 7;
							break;
						case 212:
							result = seyvvw.vgnykc(1) != 0;
							state = seyvvw.vgnykc(75);
							break;
						case 213:
							sequenceNumber += seyvvw.vgnykc(1);
							state = 0;
							break;
						case 214:
							nestingLevel = seyvvw.vgnykc(0);
							state = 2;
							break;
						case 215:
							// Starts a new group for the wukazk() object and marks it as not yet
							// passed on. The other steps in this loop reset entryIndex,
							// nestingLevel and the group's kuwxld value.
							currentGroup = new seytxi(purtqq.wukazk());
							groupHandedOn = false;
							state = 5;
							break;
						case 216:
							running = false;
							break;
						default:
							state = seyvvw.vgnykc(1);
							break;
						}
					}
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60416)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 58405)))
				{
					// The group's kuwxld value depends on both kvkeni being true and kvkenm
					// matching a fixed string; if either check fails, the other value is used.
					if (token.kvkeni && token.kvkenm == seyvvz.vgnykm("", 63673))
					{
						currentGroup.kuwxld(seyvvw.vgnykc(1));
					}
					else
					{
						currentGroup.kuwxld(seyvvw.vgnykc(0));
					}
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 57374)))
				{
					currentGroup.kuwxld(seyvvw.vgnykc(6));
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60325)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61700)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60548)))
				{
					// The token's kvkenm text is copied into the group as it stands.
					currentGroup.kuwxle(token.kvkenm);
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 57747)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60687)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60559)))
				{
					// Moves to the next position before the loop below fetches currentEntry from
					// currentGroup at that position and resets its oqmwlz flag.
					entryIndex += seyvvw.vgnykc(1);
					int state = seyvvw.vgnykc(29);
					bool running = true;
					while (running)
					{
						state ^= seyvvw.vgnykc(361);
						switch (state)
						{
						case 209:
							state = 0;
							break;
						case 210:
							currentEntry.oqmwlz(seyvvw.vgnykc(0) != 0);
							state = 2;
							break;
						case 211:
							handled = (byte)seyvvw.vgnykc(1) != 0;
							state = 4;
							break;
						case 212:
							currentEntry = currentGroup.kuwxkv(entryIndex);
							state = seyvvw.vgnykc(7);
							break;
						case 213:
							result = seyvvw.vgnykc(1) != 0;
							state = 7;
							break;
						case 214:
							running = false;
							break;
						default:
							state = seyvvw.vgnykc(29);
							break;
						}
					}
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63274)))
				{
					// Writes only while oqmwko() is still -1, so an earlier value is kept; the
					// branch at 236 writes every time. Token values other than 0, 1 or 2 change
					// nothing in either branch.
					if (currentEntry.oqmwko() == -1)
					{
						switch (token.xqrjgf())
						{
						case 0:
							currentEntry.oqmwlg(seyvvw.vgnykc(0));
							break;
						case 1:
							currentEntry.oqmwlg(seyvvw.vgnykc(1));
							break;
						case 2:
							currentEntry.oqmwlg(seyvvw.vgnykc(6));
							break;
						}
					}
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59083)))
				{
					switch (token.xqrjgf())
					{
					case 0:
						currentEntry.oqmwlg(seyvvw.vgnykc(0));
						break;
					case 1:
						currentEntry.oqmwlg(seyvvw.vgnykc(1));
						break;
					case 2:
						currentEntry.oqmwlg(seyvvw.vgnykc(6));
						break;
					}
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63360)))
				{
					// The token's xqrjgf() value is stored on the entry directly, with no mapping.
					currentEntry.oqmwlu(token.xqrjgf());
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 62397)))
				{
					currentEntry.oqmwlz(seyvvw.vgnykc(1) != 0);
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63290)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59764)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59232)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59832)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59909)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61888)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61736)))
				{
					currentEntry.oqmwlp(token.xqrjgf());
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 58350)))
				{
					// The flag is true only when kvkenm equals the fixed string.
					currentEntry.oqmwlo(token.kvkenm == seyvvz.vgnykm("", 63673));
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 59221)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61561)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 60561)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61946)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63084)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 61457)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 62906)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 58264)))
				{
					// Sets oqmwlv only when oqmwla() is still -1, so the first such token wins.
					// The branch at 351 always overwrites it. Both add the same seyvvw.vgnykc(149)
					// offset to xqrjgf().
					if (currentEntry.oqmwla() == -1)
					{
						currentEntry.oqmwlv(token.xqrjgf() + seyvvw.vgnykc(149));
					}
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63164)))
				{
					currentEntry.oqmwlv(token.xqrjgf() + seyvvw.vgnykc(149));
					// The start and later states come from seyqrj.yvntni and seyujn.vspctr. The
					// loop ends only in the case that clears running, after setting handled and
					// result along the way.
					int state = seyqrj.yvntni(84);
					bool running = true;
					while (running)
					{
						state ^= seyvvw.vgnykc(357);
						switch (state)
						{
						case -218:
							result = seyvvw.vgnykc(1) != 0;
							state = -15;
							break;
						case -217:
							handled = (byte)seyvvw.vgnykc(1) != 0;
							state = seyujn.vspctr(68);
							break;
						case -216:
							state = -16;
							break;
						case -215:
							running = false;
							break;
						default:
							state = seyqrj.yvntni(84);
							break;
						}
					}
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 63410)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
				else if (token.kvkeng.Equals(seyvvz.vgnykm("", 57451)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					result = seyvvw.vgnykc(1) != 0;
				}
			}
			if (purtqq.wukazu())
			{
				if (token.kvkeng.Equals(seyvvz.vgnykm("", 61802)))
				{
					result = seyvvw.vgnykc(1) != 0;
				}
				if (token.kvkeng.Equals(seyvvz.vgnykm("", 60315)))
				{
					handled = (byte)seyvvw.vgnykc(1) != 0;
					// Calls purtqq.wukbaq() in addition to setting the token as handled.
					purtqq.wukbaq();
					result = seyvvw.vgnykc(1) != 0;
				}
			}
			if (!handled)
			{
				// For unhandled tokens, wukazb() values 0 to 2 take one result and any other value
				// takes the other.
				switch (purtqq.wukazb())
				{
				case 0:
				case 1:
				case 2:
					result = seyvvw.vgnykc(1) != 0;
					break;
				default:
					result = seyvvw.vgnykc(0) != 0;
					break;
				}
			}
			return result;
		}

		public override bool xifghj()
		{
			return seyvvw.vgnykc(1) != 0;
		}

		public override bool xifghk()
		{
			// Raised by the same value that xifghh subtracts, so the level returns to zero when
			// every raise has been matched by a lowering.
			nestingLevel += seyvvw.vgnykc(1);
			return seyvvw.vgnykc(1) != 0;
		}

		/// <summary>
		/// Has no effect.
		/// </summary>
		public override void xifghl()
		{
		}
	}
}
