/*
 * Walks a node stream to build table objects: the node method compares each node's qwawgy against
 * a series of strings and, depending on the match, starts a table, sets table flags, or fills in
 * the current row. The table, row, rowIndex, tableNumber and depth fields carry state from one
 * call to the next, so nodes must arrive in document order. A table is created by one node kind,
 * and row nodes then use that table and the row it handed out. When depth returns to zero after
 * nested nesting calls, the finished table is stored in the tables collection under its
 * tableNumber.
 */
using System;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	sealed class ywnhri : ywnhrd
	{
		ywnhrv row;
		int tableNumber;
		int depth;
		ywnhrt table;
		/// <summary>
		/// Starts at -1 so the first row node's increment gives the first index; it is reset
		/// whenever a new table starts.
		/// </summary>
		int rowIndex = -1;

		/// <summary>
		/// Stays null when the parameterless constructor is used, until ugogly supplies a context.
		/// </summary>
		ywnhqt tables;

		public ywnhri ()
			: base (null)
		{
		}

		public ywnhri (ywnhqu context)
			: base (context)
		{
			tables = context.syvvqf ();
		}

		public override bool ugogls ()
		{
			// Passes the in-progress table, if any, to the context's syvvqj() object.
			if (table != null) {
				lddasc.syvvqj ().bmtqbg (table);
			}

			return ywnjqh.llstbb (1) != 0;
		}

		public override bool ugoglt (int level)
		{
			return ywnjqh.llstbb (1) != 0;
		}

		public override bool ugoglu ()
		{
			// Pairs with the increment in ugoglx; depth counts nesting within the current table.
			depth = depth - ywnjqh.llstbb (1);

			// Stores the table only when nesting has fully unwound, so inner closings do not store
			// a half-built table.
			if (table != null && depth == 0) {
				tables.erfruy (tableNumber.ToString (), table.bxvhpf ().ToString ());
				lddasc.syvvqj ().bmtqbg (table);
			}

			return ywnjqh.llstbb (1) != 0;
		}

		public override bool ugoglv (ywnhro node)
		{
			bool result = ywnjqh.llstbb (1) != 0;
			bool handled = ywnjqh.llstbb (0) != 0;

			// Table and row handling runs only while the context's syvvqu() holds; in that case
			// handled is reassigned first, before any tag is compared.
			if (lddasc.syvvqu ()) {
				handled = ywnjqh.llstbb (1) != 0;

				if (node.qwawgy.Equals (ywnjqk.llstbl ("", 62018))) {
					tableNumber = ywnjqh.llstbb (0);
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 60728))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 58078))) {
					// Replaces any earlier table and resets the row index and depth for the new
					// one.
					table = new ywnhrt (lddasc.syvvqj ());
					table.bxvhpm (ywnjqh.llstbb (0));
					rowIndex = -1;
					tableNumber += ywnjqh.llstbb (1);
					depth = ywnjqh.llstbb (0);
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 57729))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 61303))) {
					// The flag passed depends on whether the node has qwawha set and its qwawhe
					// equals a specific string.
					if (node.qwawha && node.qwawhe == ywnjqk.llstbl ("", 60316)) {
						table.bxvhpm (ywnjqh.llstbb (1));
					} else {
						table.bxvhpm (ywnjqh.llstbb (0));
					}
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 58915))) {
					table.bxvhpm (ywnjqh.llstbb (6));
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 63077))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 61324))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 58424))) {
					table.bxvhpn (node.qwawhe);
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59839))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 61337))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59017))) {
					// Each row node asks the table for the row at the next index; later row
					// branches assume this has already happened.
					rowIndex += ywnjqh.llstbb (1);
					row = table.bxvhpe (rowIndex);
					row.ykvxjt (ywnjqh.llstbb (0) != 0);
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 62045))) {
					// Applies this only while the row's ykvxii() is still -1, so an earlier value
					// is kept; the branch below always overwrites it.
					if (row.ykvxii () == -1) {
						// lujenz() values other than 0, 1 and 2 leave the row unchanged.
						switch (node.lujenz ()) {
						case 0:
							row.ykvxja (ywnjqh.llstbb (0));
							break;
						case 1:
							row.ykvxja (ywnjqh.llstbb (1));
							break;
						case 2:
							row.ykvxja (ywnjqh.llstbb (6));
							break;
						}
					}
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59592))) {
					switch (node.lujenz ()) {
					case 0:
						row.ykvxja (ywnjqh.llstbb (0));
						break;
					case 1:
						row.ykvxja (ywnjqh.llstbb (1));
						break;
					case 2:
						row.ykvxja (ywnjqh.llstbb (6));
						break;
					}
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 60354))) {
					row.ykvxjo (node.lujenz ());
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59633))) {
					row.ykvxjt (ywnjqh.llstbb (1) != 0);
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 62087))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 62904))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 58647))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 58218))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 62165))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 60310))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 58451))) {
					row.ykvxjj (node.lujenz ());
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59786))) {
					row.ykvxji (node.qwawhe == ywnjqk.llstbl ("", 60316));
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 62118))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 57348))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 63062))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 63265))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 62109))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 60276))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 63266))) {
					result = ywnjqh.llstbb (1) != 0;
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 60479))) {
					// As above, a value of -1 from ykvxiu() means unset, so only the first such
					// node sets ykvxjp; the next branch always does.
					if (row.ykvxiu () == -1) {
						row.ykvxjp (node.lujenz () + ywnjqh.llstbb (1760));
					}
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 62598))) {
					row.ykvxjp (node.lujenz () + ywnjqh.llstbb (1760));
				} else if (node.qwawgy.Equals (ywnjqk.llstbl ("", 59524))
					|| node.qwawgy.Equals (ywnjqk.llstbl ("", 62144))) {
					result = ywnjqh.llstbb (1) != 0;
				}
			}

			// Checked separately from syvvqu(), so these comparisons run whether or not the table
			// branch ran.
			if (lddasc.syvvqt ()) {
				if (node.qwawgy.Equals (ywnjqk.llstbl ("", 58861))) {
					result = ywnjqh.llstbb (1) != 0;
				}
				if (node.qwawgy.Equals (ywnjqk.llstbl ("", 61614))) {
					handled = ywnjqh.llstbb (1) != 0;
					lddasc.syvvrp ();
					result = ywnjqh.llstbb (1) != 0;
				}
			}

			// The fallback result depends on syvvqa(): 0, 1 and 2 share one outcome and every
			// other value gets the other.
			if (!handled) {
				switch (lddasc.syvvqa ()) {
				case 0:
				case 1:
				case 2:
					result = ywnjqh.llstbb (1) != 0;
					break;
				default:
					result = ywnjqh.llstbb (0) != 0;
					break;
				}
			}

			return result;
		}

		public override bool ugoglw()
		{
			return ywnjqh.llstbb (1) != 0;
		}

		public override bool ugoglx ()
		{
			// Raises depth on each nesting step; ugoglu lowers it again.
			depth += ywnjqh.llstbb (1);
			return ywnjqh.llstbb (1) != 0;
		}

		public override void ugogly (ywnhqu context)
		{
			// Replaces the context and re-reads tables from it, then runs ugoglz, which does
			// nothing here.
			lddasc = context;
			tables = context.syvvqf ();
			ugoglz ();
		}

		public override void ugoglz()
		{
		}
	}
}
