/*
 * Turns a stream of tokens into groups of items. yidqam compares each token's iawbkf text with a
 * fixed set of strings and, while ypkyij.fkvhkx() holds, does one of three things: it opens a new
 * xmuxru group, steps to the group's next xmuxrw item, or sets fields on the current group or item
 * from the token's value. yidqao and yidqal raise and lower a nesting depth. When yidqal brings
 * the depth back to zero with a group open, it writes the group count and the group's stojuh()
 * value to the output taken from the source, then hands the group to ypkyij.fkvhkm().ykidns. Group
 * and item state live in fields shared across calls, so tokens must arrive in order: a group token
 * before any item token, and an item token before any item field.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class xmuxrj : xmuxre
	{
		/// <summary>
		/// output stays unset here; only the constructor that takes a source fills it.
		/// </summary>
		public xmuxrj() : base((xmuxqv)null)
		{
		}

		public xmuxrj(xmuxqv source) : base(source)
		{
			// source is dereferenced here, so it must be non-null.
			this.output = source.fkvhki();
		}

		public override bool yidqaj()
		{
			// Hands any open group to ykidns; with no group open, nothing is passed.
			if (this.currentGroup != null)
			{
				this.ypkyij.fkvhkm().ykidns(this.currentGroup);
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqak(int value)
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqal()
		{
			// Only the close that brings the depth back to zero emits the group, so closes of
			// inner levels opened by yidqao pass through.
			this.depth = this.depth - xmuzqi.dmgoao(1);
			if (this.currentGroup != null && this.depth == 0)
			{
				// itemCount is written with ToString, so a count of 3 goes out as "3", paired with
				// the group's stojuh() text.
				this.output.jfyydc(this.itemCount.ToString(), this.currentGroup.stojuh().ToString());
				this.ypkyij.fkvhkm().ykidns(this.currentGroup);
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqam(xmuxrp token)
		{
			bool result = xmuzqi.dmgoao(1) != 0;
			// handled records whether a branch recognised the token; if it is still unset at the
			// end, the fallback switch on fkvhkd() picks the result.
			bool handled = (byte)xmuzqi.dmgoao(0) != 0;
			// All per-token matching is gated by fkvhkx(); when it is false, only the fkvhkw()
			// checks further down can act.
			if (this.ypkyij.fkvhkx())
			{
				handled = (byte)xmuzqi.dmgoao(1) != 0;
				if (token.iawbkf.Equals(xmuzql.dmgoay("", 60451)))
				{
					result = xmuzqi.dmgoao(1) != 0;
					// Resets the counter that the group token below increments, so the count
					// written at close covers only groups opened after this token.
					this.itemCount = xmuzqi.dmgoao(0);
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 59837)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 61149)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					// The group is built from the same fkvhkm() object that later receives it
					// through ykidns. itemIndex goes back to -1 so the next item token starts at
					// the group's first index, and depth restarts for this group.
					this.currentGroup = new xmuxru(this.ypkyij.fkvhkm());
					this.currentGroup.stojuo(xmuzqi.dmgoao(0));
					this.itemIndex = -1;
					this.itemCount += xmuzqi.dmgoao(1);
					this.depth = xmuzqi.dmgoao(0);
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 61358)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62540)))
				{
					// Both iawbkh and a matching iawbkl are needed for the first value.
					// currentGroup is dereferenced, so a group token must come first.
					if (token.iawbkh && token.iawbkl == xmuzql.dmgoay("", 59966))
					{
						this.currentGroup.stojuo(xmuzqi.dmgoao(1));
					}
					else
					{
						this.currentGroup.stojuo(xmuzqi.dmgoao(0));
					}
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 57814)))
				{
					this.currentGroup.stojuo(xmuzqi.dmgoao(3));
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 59241)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62348)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 63553)))
				{
					// Stores the token's raw iawbkl text on the group.
					this.currentGroup.stojup(token.iawbkl);
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62621)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 59948)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 58566)))
				{
					// Each item token advances the index one step before fetching from the group,
					// and the fetched item becomes the target of every item-field branch below
					// until the next item token.
					this.itemIndex += xmuzqi.dmgoao(1);
					this.currentItem = this.currentGroup.stojug(this.itemIndex);
					this.currentItem.oqjhqp(xmuzqi.dmgoao(0) != 0);
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60520)))
				{
					// Only writes while oqjhpe() is still -1, so the first such token for an item
					// wins; the branch below overwrites unconditionally. An sqvfur() value outside
					// 0 to 2 leaves the item unchanged.
					if (this.currentItem.oqjhpe() == -1)
					{
						switch (token.sqvfur())
						{
							case 0:
								this.currentItem.oqjhpw(xmuzqi.dmgoao(0));
								break;
							case 1:
								this.currentItem.oqjhpw(xmuzqi.dmgoao(1));
								break;
							case 2:
								this.currentItem.oqjhpw(xmuzqi.dmgoao(3));
								break;
						}
					}
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 63237)))
				{
					switch (token.sqvfur())
					{
						case 0:
							this.currentItem.oqjhpw(xmuzqi.dmgoao(0));
							break;
						case 1:
							this.currentItem.oqjhpw(xmuzqi.dmgoao(1));
							break;
						case 2:
							this.currentItem.oqjhpw(xmuzqi.dmgoao(3));
							break;
					}
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 58701)))
				{
					// Passes the token's sqvfur() value through unchanged.
					this.currentItem.oqjhqk(token.sqvfur());
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 61544)))
				{
					// Overrides the flag that the item token set when the item was fetched.
					this.currentItem.oqjhqp(xmuzqi.dmgoao(1) != 0);
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60509)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 63310)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 57628)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60744)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60052)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60288)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 59315)))
				{
					this.currentItem.oqjhqf(token.sqvfur());
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 61763)))
				{
					// String == compares contents in C#, so any token text equal to that string
					// sets the flag.
					this.currentItem.oqjhqe(token.iawbkl == xmuzql.dmgoay("", 59966));
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62296)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62410)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60972)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 62078)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60920)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 63205)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 57895)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 58630)))
				{
					// Uses the same first-wins rule, via oqjhpq() being -1, with sqvfur() shifted
					// by a fixed offset; the next branch always overwrites.
					if (this.currentItem.oqjhpq() == -1)
					{
						this.currentItem.oqjhql(token.sqvfur() + xmuzqi.dmgoao(61));
					}
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 63213)))
				{
					this.currentItem.oqjhql(token.sqvfur() + xmuzqi.dmgoao(61));
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 61445)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
				else if (token.iawbkf.Equals(xmuzql.dmgoay("", 60491)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					result = xmuzqi.dmgoao(1) != 0;
				}
			}
			// Checked independently of the fkvhkx() block, so a token can pass through both.
			if (this.ypkyij.fkvhkw())
			{
				if (token.iawbkf.Equals(xmuzql.dmgoay("", 59470)))
				{
					result = xmuzqi.dmgoao(1) != 0;
				}
				if (token.iawbkf.Equals(xmuzql.dmgoay("", 63390)))
				{
					handled = (byte)xmuzqi.dmgoao(1) != 0;
					// The token is marked handled and fkvhls is run on ypkyij, so the fallback
					// below is skipped.
					this.ypkyij.fkvhls();
					result = xmuzqi.dmgoao(1) != 0;
				}
			}
			if (!handled)
			{
				// Fallback for unrecognised tokens: fkvhkd() values 0, 1 and 2 share one result,
				// and any other value gets the other.
				switch (this.ypkyij.fkvhkd())
				{
					case 0:
						result = xmuzqi.dmgoao(1) != 0;
						break;
					case 1:
						result = xmuzqi.dmgoao(1) != 0;
						break;
					case 2:
						result = xmuzqi.dmgoao(1) != 0;
						break;
					default:
						result = xmuzqi.dmgoao(0) != 0;
						break;
				}
			}
			return result;
		}

		public override bool yidqan()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqao()
		{
			// Each call deepens one level; yidqal undoes it.
			this.depth += xmuzqi.dmgoao(1);
			return xmuzqi.dmgoao(1) != 0;
		}

		public override void yidqaq()
		{
		}

		/// <summary>
		/// Item fetched by the latest item token; item-field tokens write to it.
		/// </summary>
		private xmuxrw currentItem;

		/// <summary>
		/// Incremented once per group token, so it counts groups opened since the last reset.
		/// </summary>
		private int itemCount;

		/// <summary>
		/// Nesting level since the current group was opened.
		/// </summary>
		private int depth;

		private xmuxqu output;

		private xmuxru currentGroup;

		/// <summary>
		/// -1 means no item has been taken from the current group yet.
		/// </summary>
		private int itemIndex = -1;
	}
}
