/*
 * Builds table data from a stream of keyword callbacks. yxvvfz compares each keyword in vya.hspill
 * against a fixed set of strings and, while ndxsbi.lmptgi() holds, starts a new jbyzhu table,
 * steps to its next cell or sets fields on the current cell. yxvvgb and yxvvfy track group
 * nesting. When the depth returns to zero after a table has begun, yxvvfy records the table in
 * tableStore under its running count and passes it on. currentTable, currentCell, cellIndex and
 * groupDepth are shared by these callbacks, so a table-start keyword has to arrive before any cell
 * keyword.
 */
namespace IronPdf.Extensions
{
	internal sealed class jbyzhj : jbyzhe
	{
		/// <summary>
		/// Holds the cell fetched by the most recent cell-advance keyword; later cell keywords
		/// write into it.
		/// </summary>
		private jbyzhw currentCell;

		private int tableCount;

		private int groupDepth;

		/// <summary>
		/// A value of -1 means no cell has been fetched yet for the current table. It is reset to
		/// -1 with each new table and raised before each fetch.
		/// </summary>
		private int cellIndex = -1;

		private jbyzgu tableStore;

		private jbyzhu currentTable;

		/// <summary>
		/// Stops yxvvfy from passing the same table to kttgsg twice. It is cleared when a new table
		/// starts.
		/// </summary>
		private bool tableHandedOn;

		/// <summary>
		/// Leaves tableStore null, so yxvvgc must run before a group close can store a table.
		/// </summary>
		public jbyzhj()
			: base(null)
		{
		}

		public jbyzhj(jbyzgv msh)
			: base(msh)
		{
			tableStore = msh.lmptft();
		}

		/// <summary>
		/// Passes on a table that was started but never handed on by a group close, so the last
		/// open table still reaches kttgsg.
		/// </summary>
		public override bool yxvvfw()
		{
			if (currentTable != null && !tableHandedOn)
			{
				ndxsbi.lmptfx().kttgsg(currentTable);
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvfx(int vxr)
		{
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvfy()
		{
			// Each group close undoes one yxvvgb increment. Reaching zero means the group that
			// held the table has ended.
			groupDepth = groupDepth - jbzaiw.upnwfu(1);
			if (currentTable != null && groupDepth == 0)
			{
				// Records the table under its running number, with its yev() value stored as text.
				tableStore.ydx(tableCount.ToString(), currentTable.yev().ToString());
				if (!tableHandedOn)
				{
					ndxsbi.lmptfx().kttgsg(currentTable);
					tableHandedOn = true;
				}
			}
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvfz(jbyzhp vya)
		{
			bool result = jbzaiw.upnwfu(1) != 0;
			// A matched keyword sets handled. A keyword that matches nothing falls through to the
			// lmptfo fallback at the end.
			bool handled = jbzaiw.upnwfu(0) != 0;
			int code;
			// Keyword handling runs only while ndxsbi.lmptgi() holds; otherwise only the checks
			// further down apply.
			if (ndxsbi.lmptgi())
			{
				handled = jbzaiw.upnwfu(1) != 0;
				if (vya.hspill.Equals(jbzaiz.upnwfu("", 59290)))
				{
					result = jbzaiw.upnwfu(1) != 0;
					tableCount = jbzaiw.upnwfu(0);
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59717)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57969)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					// A table-start keyword replaces the previous table reference, resets the
					// per-table state and raises tableCount, which later becomes the tableStore
					// key.
					currentTable = new jbyzhu(ndxsbi.lmptfx());
					tableHandedOn = false;
					currentTable.ftnavr(jbzaiw.upnwfu(0));
					cellIndex = -1;
					tableCount += jbzaiw.upnwfu(1);
					groupDepth = jbzaiw.upnwfu(0);
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 58141)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60758)))
				{
					// The value passed to ftnavr depends on whether the keyword carries a
					// parameter equal to the given string.
					if (vya.hspiln && vya.hspilr == jbzaiz.upnwfu("", 59481))
					{
						currentTable.ftnavr(jbzaiw.upnwfu(1));
					}
					else
					{
						currentTable.ftnavr(jbzaiw.upnwfu(0));
					}
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 62496)))
				{
					currentTable.ftnavr(jbzaiw.upnwfu(5));
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60938)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59511)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 58252)))
				{
					currentTable.ftnavp(vya.hspilr);
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 63198)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61784)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 62582)))
				{
					// The index is advanced before the fetch, so from the -1 start the first fetch
					// uses the index after -1.
					cellIndex += jbzaiw.upnwfu(1);
					currentCell = currentTable.ftnavp(cellIndex);
					currentCell.qunckg(jbzaiw.upnwfu(0) != 0);
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60129)))
				{
					// Fills the value only when the cell has none yet (-1), so the first such
					// keyword wins. The next branch overwrites the value unconditionally.
					if (currentCell.yfa() == -1)
					{
						code = vya.hcnurc();
						switch (code)
						{
						case 0:
							currentCell.qunckf(jbzaiw.upnwfu(0));
							break;
						case 1:
							currentCell.qunckf(jbzaiw.upnwfu(1));
							break;
						case 2:
							currentCell.qunckf(jbzaiw.upnwfu(5));
							break;
						}
					}
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60298)))
				{
					code = vya.hcnurc();
					switch (code)
					{
					case 0:
						currentCell.qunckf(jbzaiw.upnwfu(0));
						break;
					case 1:
						currentCell.qunckf(jbzaiw.upnwfu(1));
						break;
					case 2:
						currentCell.qunckf(jbzaiw.upnwfu(5));
						break;
					}
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60160)))
				{
					currentCell.qunckm(vya.hcnurc());
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59314)))
				{
					currentCell.qunckg(jbzaiw.upnwfu(1) != 0);
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57884)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61503)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61704)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 60046)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61836)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57445)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61504)))
				{
					// Copies the keyword's numeric parameter straight onto the current cell.
					currentCell.quncki(vya.hcnurc());
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57652)))
				{
					currentCell.qunckf(vya.hspilr == jbzaiz.upnwfu("", 59481));
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 62037)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 63010)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 61232)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 63729)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 62440)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59327)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59830)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57533)))
				{
					// Sets the value only while the cell still holds -1. The following branch
					// writes the same field without that check.
					if (currentCell.qunckn() == -1)
					{
						// Stores the keyword's numeric parameter shifted by a fixed offset.
						currentCell.qunckn(vya.hcnurc() + jbzaiw.upnwfu(263));
					}
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 62274)))
				{
					currentCell.qunckn(vya.hcnurc() + jbzaiw.upnwfu(263));
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 59283)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
				else if (vya.hspill.Equals(jbzaiz.upnwfu("", 57787)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					result = jbzaiw.upnwfu(1) != 0;
				}
			}
			// Runs independently of the block above. Its second check matches the same keyword as
			// an earlier branch, so both blocks can act on one call.
			if (ndxsbi.lmptgh())
			{
				if (vya.hspill.Equals(jbzaiz.upnwfu("", 61694)))
				{
					result = jbzaiw.upnwfu(1) != 0;
				}
				if (vya.hspill.Equals(jbzaiz.upnwfu("", 57652)))
				{
					handled = jbzaiw.upnwfu(1) != 0;
					ndxsbi.lmpthd();
					result = jbzaiw.upnwfu(1) != 0;
				}
			}
			// For unmatched keywords, the result depends on ndxsbi.lmptfo(). Codes 0, 1 and 2
			// share one outcome, and any other code gives the other.
			if (!handled)
			{
				code = ndxsbi.lmptfo();
				switch (code)
				{
				case 0:
					result = jbzaiw.upnwfu(1) != 0;
					break;
				case 1:
					result = jbzaiw.upnwfu(1) != 0;
					break;
				case 2:
					result = jbzaiw.upnwfu(1) != 0;
					break;
				default:
					result = jbzaiw.upnwfu(0) != 0;
					break;
				}
			}
			return result;
		}

		public override bool yxvvga()
		{
			return jbzaiw.upnwfu(1) != 0;
		}

		public override bool yxvvgb()
		{
			// Counts group opens so that yxvvfy can tell when the table's enclosing group closes.
			groupDepth += jbzaiw.upnwfu(1);
			return jbzaiw.upnwfu(1) != 0;
		}

		public override void yxvvgc(jbyzgv vyj)
		{
			// Rebinds the source and refreshes tableStore from it before calling yxvvgd, which
			// does nothing in this class.
			ndxsbi = vyj;
			tableStore = vyj.lmptft();
			yxvvgd();
		}

		public override void yxvvgd()
		{
		}
	}
}
