/*
 * Builds table and cell records from a stream of tokens. yyvfyq compares each token's qbvdny
 * against a set of lookup values and, on a match, updates the current table (oqlfvm) or current
 * cell (oqlfvo) taken from it. yyvfys and yyvfyp raise and lower nestingDepth. When yyvfyp brings
 * the depth back to zero, it reports the table count and table value to sink and adds the table to
 * the context's collection. yyvfyt must supply a context before any of this runs if the
 * parameterless constructor was used, because mxngkw and sink are read on every token.
 */
using IronPdf.Extensions;
using System;
namespace IronPdf.Extensions
{
	internal sealed class oqlfvb : oqlfuw
	{
		/// <summary>
		/// Cell chosen by the most recent cell-advance token; the cell-level branches below write
		/// to it without creating one.
		/// </summary>
		private oqlfvo currentCell;
		private int tableCount;
		private int nestingDepth;
		private oqlfum sink;
		private oqlfvm currentTable;
		/// <summary>
		/// Set once a table has been added to mxngkw.pwncpd() by yyvfyp, so that adding is skipped
		/// on later depth returns; reset when a new table starts.
		/// </summary>
		private bool tableHandedOn;
		/// <summary>
		/// Starts at -1, the same value a new table resets it to, so each cell-advance token moves
		/// it forward before it is used to fetch a cell from currentTable.
		/// </summary>
		private int cellIndex = -1;
		/// <summary>
		/// Leaves sink and the inherited context unset; yyvfyt has to be called before tokens
		/// arrive.
		/// </summary>
		public oqlfvb()
			: base((oqlfun)null)
		{
		}
		public oqlfvb(oqlfun context)
			: base(context)
		{
			// sink comes from the same context the base class keeps, so reports go to that
			// context's receiver.
			sink = context.pwncoz();
		}
		public override bool yyvfyn()
		{
			if (currentTable != null && !tableHandedOn)
			{
				// Adds the open table here if the depth-return path has not already added it,
				// without setting tableHandedOn.
				mxngkw.pwncpd().Add(currentTable);
			}
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfyo(int value)
		{
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfyp()
		{
			// Each group close lowers the depth by the lookup amount, matching the raise in
			// yyvfys.
			nestingDepth -= oqlkwl.mkhgyn(1);
			// Only the close that returns to the depth reset at table start finishes the table, so
			// closes of nested groups inside it report nothing.
			if (currentTable != null && nestingDepth == 0)
			{
				// Both the running table count and the table's avab() value are passed to sink as
				// strings.
				sink.auzi(tableCount.ToString(), currentTable.avab().ToString());
				if (!tableHandedOn)
				{
					mxngkw.pwncpd().Add(currentTable);
					tableHandedOn = true;
				}
			}
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfyq(oqlfvh token)
		{
			bool result = oqlkwl.mkhgyn(1) != 0;
			// handled decides at the end whether this method's own result is returned or the
			// context-wide fallback switch is used.
			bool handled = (byte)oqlkwl.mkhgyn(0) != 0;
			// Table tokens are interpreted only while the context's pwncpo check holds; otherwise
			// matching falls through to the second gate.
			if (mxngkw.pwncpo())
			{
				handled = (byte)oqlkwl.mkhgyn(1) != 0;
				if (token.qbvdny.Equals(oqlkwk.mkhgyn(273989)))
				{
					result = oqlkwl.mkhgyn(1) != 0;
					tableCount = oqlkwl.mkhgyn(0);
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274111)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274099)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					// Starts a new table bound to the context collection it will later be added
					// to, and resets the hand-over flag, cell position and depth.
					currentTable = new oqlfvm(mxngkw.pwncpd());
					tableHandedOn = false;
					currentTable.eqinxg(oqlkwl.mkhgyn(0));
					cellIndex = -1;
					tableCount += oqlkwl.mkhgyn(1);
					nestingDepth = oqlkwl.mkhgyn(0);
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274094)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274079)))
				{
					// The alternative setting applies only when the token has qbvdoa set and its
					// qbvdoe equals the lookup value; otherwise the default is restored.
					if (token.qbvdoa && token.qbvdoe == oqlkwk.mkhgyn(274064))
					{
						currentTable.eqinxg(oqlkwl.mkhgyn(1));
					}
					else
					{
						currentTable.eqinxg(oqlkwl.mkhgyn(0));
					}
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274066)))
				{
					currentTable.eqinxg(oqlkwl.mkhgyn(2));
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274055)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274164)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274157)))
				{
					// The token's qbvdoe is passed straight to the table's eqinxe overload.
					currentTable.eqinxe(token.qbvdoe);
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274148)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274136)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274126)))
				{
					cellIndex += oqlkwl.mkhgyn(1);
					// The advanced index picks the cell from currentTable; the fresh cell then has
					// its bxioof flag set from the lookup before any cell-level token writes to
					// it.
					currentCell = currentTable.eqinxe(cellIndex);
					currentCell.bxioof(oqlkwl.mkhgyn(0) != 0);
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274112)))
				{
					// Applies only while avag() still reports -1, so a value already set on the
					// cell is kept; the branch at the next token type below writes regardless.
					if (currentCell.avag() == -1)
					{
						// Only token values 0, 1 and 2 map to a setting; for example xgcxlv() of 2
						// passes the lookup for 2 to bxiooe, while 3 leaves the cell unchanged.
						switch (token.xgcxlv())
						{
						case 0:
							currentCell.bxiooe(oqlkwl.mkhgyn(0));
							break;
						case 1:
							currentCell.bxiooe(oqlkwl.mkhgyn(1));
							break;
						case 2:
							currentCell.bxiooe(oqlkwl.mkhgyn(2));
							break;
						}
					}
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274232)))
				{
					switch (token.xgcxlv())
					{
					case 0:
						currentCell.bxiooe(oqlkwl.mkhgyn(0));
						break;
					case 1:
						currentCell.bxiooe(oqlkwl.mkhgyn(1));
						break;
					case 2:
						currentCell.bxiooe(oqlkwl.mkhgyn(2));
						break;
					}
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274227)))
				{
					currentCell.bxiool(token.xgcxlv());
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274214)))
				{
					currentCell.bxioof(oqlkwl.mkhgyn(1) != 0);
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274197)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274188)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274182)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274295)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274280)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274268)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274262)))
				{
					currentCell.bxiooh(token.xgcxlv());
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274250)))
				{
					// bxiooe receives a bool here, true only when qbvdoe equals the same lookup
					// value checked for tables above.
					currentCell.bxiooe(token.qbvdoe == oqlkwk.mkhgyn(274064));
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274367)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274348)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274341)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274328)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274325)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274326)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274312)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274309)))
				{
					// Like the earlier -1 check, this fills bxioom only when it is unset, adding a
					// fixed lookup offset to the token's value; the next branch overwrites it
					// unconditionally.
					if (currentCell.bxioom() == -1)
					{
						currentCell.bxioom(token.xgcxlv() + oqlkwl.mkhgyn(263));
					}
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274428)))
				{
					currentCell.bxioom(token.xgcxlv() + oqlkwl.mkhgyn(263));
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274422)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
				else if (token.qbvdny.Equals(oqlkwk.mkhgyn(274406)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					result = oqlkwl.mkhgyn(1) != 0;
				}
			}
			// Checked separately from the gate above, so one token can pass through both blocks.
			if (mxngkw.pwncpn())
			{
				if (token.qbvdny.Equals(oqlkwk.mkhgyn(274389)))
				{
					result = oqlkwl.mkhgyn(1) != 0;
				}
				if (token.qbvdny.Equals(oqlkwk.mkhgyn(274381)))
				{
					handled = (byte)oqlkwl.mkhgyn(1) != 0;
					// This token is the one that triggers the context's pwncqj call.
					mxngkw.pwncqj();
					result = oqlkwl.mkhgyn(1) != 0;
				}
			}
			// A matched token returns the result set by its branch; unmatched tokens take their
			// result from the context's pwncou() state.
			if (handled)
			{
				return result;
			}
			// States 0, 1 and 2 share one lookup result, and any other state gets a different one.
			switch (mxngkw.pwncou())
			{
			case 0:
				result = (oqlkwl.mkhgyn(1) != 0);
				break;
			case 1:
				result = (oqlkwl.mkhgyn(1) != 0);
				break;
			case 2:
				result = (oqlkwl.mkhgyn(1) != 0);
				break;
			default:
				result = (oqlkwl.mkhgyn(0) != 0);
				break;
			}
			return result;
		}
		public override bool yyvfyr()
		{
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override bool yyvfys()
		{
			// Raises depth for each group opened inside a table so that yyvfyp can tell when the
			// table's own level closes.
			nestingDepth += oqlkwl.mkhgyn(1);
			return oqlkwl.mkhgyn(1) != 0;
		}
		public override void yyvfyt(oqlfun context)
		{
			// Replaces the context and takes sink from it before yyvfyu runs.
			mxngkw = context;
			sink = context.pwncoz();
			yyvfyu();
		}
		public override void yyvfyu()
		{
		}
	}
}
