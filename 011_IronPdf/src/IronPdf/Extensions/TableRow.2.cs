/*
 * Models one table row that is built from either of two row types and written to a stream as row
 * markup. Either constructor stores the parent table and then imports the row. The import turns
 * each source cell into a newzwi that carries its width and its cumulative right edge, both scaled
 * from the available width and the table's per-column values. Writing emits the row definition
 * (size, flags, alignment, borders, spacing, padding and cell definitions), then every cell's
 * content, then a closing sequence. CleanRow can prune cells before output, and GetCells exposes
 * the same list the writer walks.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	using System.Collections;

	internal class TableRow : newzvu
	{

		private static readonly byte[] RowAlignCenter = newztb.yjq(nexayx.ecopfq("",59377));

		private static readonly byte[] RowAlignJustified = newztb.yjq(nexayx.ecopfq("",60810));

		private static readonly byte[] RowAlignLeft = newztb.yjq(nexayx.ecopfq("",60781));

		private static readonly byte[] RowAlignRight = newztb.yjq(nexayx.ecopfq("",59954));

		private static readonly byte[] RowBegin = newztb.yjq(nexayx.ecopfq("",57735));

		private static readonly byte[] CellPaddingLeft = newztb.yjq(nexayx.ecopfq("",59638));

		private static readonly byte[] CellPaddingLeftStyle = newztb.yjq(nexayx.ecopfq("",61888));

		private static readonly byte[] CellPaddingRight = newztb.yjq(nexayx.ecopfq("",61627));

		private static readonly byte[] CellPaddingRightStyle = newztb.yjq(nexayx.ecopfq("",60097));

		private static readonly byte[] CellSpacingBottom = newztb.yjq(nexayx.ecopfq("",58055));

		private static readonly byte[] CellSpacingBottomStyle = newztb.yjq(nexayx.ecopfq("",60278));

		private static readonly byte[] CellSpacingLeft = newztb.yjq(nexayx.ecopfq("",62550));

		private static readonly byte[] CellSpacingLeftStyle = newztb.yjq(nexayx.ecopfq("",60659));

		private static readonly byte[] CellSpacingRight = newztb.yjq(nexayx.ecopfq("",57745));

		private static readonly byte[] CellSpacingRightStyle = newztb.yjq(nexayx.ecopfq("",62900));

		private static readonly byte[] CellSpacingTop = newztb.yjq(nexayx.ecopfq("",58934));

		private static readonly byte[] CellSpacingTopStyle = newztb.yjq(nexayx.ecopfq("",61134));

		private static readonly byte[] RowEnd = newztb.yjq(nexayx.ecopfq("",62405));

		private static readonly byte[] RowGraph = newztb.yjq(nexayx.ecopfq("",63147));

		private static readonly byte[] RowHeaderRow = newztb.yjq(nexayx.ecopfq("",61894));

		private static readonly byte[] RowKeepTogether = newztb.yjq(nexayx.ecopfq("",60319));

		private static readonly byte[] RowWidth = newztb.yjq(nexayx.ecopfq("",58069));

		private static readonly byte[] RowWidthStyle = newztb.yjq(nexayx.ecopfq("",59856));

		/// <summary>
		/// Holds newzwi objects; ImportRow fills it, CleanRow prunes it, and both writing methods
		/// read it.
		/// </summary>
		private ArrayList cells;

		private readonly newzwk parentTable;

		private readonly int rowNumber;

		/// <summary>
		/// The row width after scaling; ImportRow computes it and WriteRowDefinition writes it.
		/// </summary>
		private int width;

		/// <summary>
		/// parentTable must be assigned before ImportRow because the import reads the table's width
		/// values; rowNumber is not used there, so it can be set afterwards.
		/// </summary>
		protected internal TableRow(newzym document, newzwk table, newzuk row, int rowNumber):
			base(document)
		{
			parentTable = table;
			ImportRow(row);
			this.rowNumber = rowNumber;
		}

		protected internal TableRow(newzym document, newzwk table, nexado row, int rowNumber):
			base(document)
		{
			parentTable = table;
			ImportRow(row);
			this.rowNumber = rowNumber;
		}

		private void ImportRow(newzuk row)
		{
			cells = new ArrayList();
			// width starts as the first value from syuqnp.yof().yom() minus the other two; for
			// example, 12000 less 1800 and 1800 gives 8400 before the table's scale factor is
			// applied on the next line.
			width = syuqnp.yof().yom().tctfut() - syuqnp.yof().yom().tctfup() - syuqnp.yof().yom().tctfuq();
			width = (int)(width * parentTable.nmasyl() / nexayw.zmn(25));
			int cellRight = 0;
			int cellWidth = 0;
			// Column values from parentTable.yln() are indexed with the same i as the source
			// cells, so that array must have at least as many entries as the row has cells.
			for (int i = 0; i < row.lmaiud; i += nexayw.uugero(2))
			{
				cellWidth = (int)(width * parentTable.yln()[i] / nexayw.zmn(25));
				// cellRight is a running total, so each cell gets its right edge rather than its
				// own width; widths of 2000 and 3000 give edges of 2000 and 5000. The int cast
				// truncates each width before it is added.
				cellRight += cellWidth;
				newzsv cell = (newzsv)row.ykg(i);
				newzwi rowCell = new newzwi(syuqnp, this, cell);
				rowCell.yld(cellRight);
				rowCell.klhumt(cellWidth);
				cells.Add(rowCell);
			}
		}

		/// <summary>
		/// Performs the same width and edge computation as the other overload, but walks the array
		/// returned by row.ywr().
		/// </summary>
		private void ImportRow(nexado row)
		{
			cells = new ArrayList();
			width = syuqnp.yof().yom().tctfut() - syuqnp.yof().yom().tctfup() - syuqnp.yof().yom().tctfuq();
			width = (int)(width * parentTable.nmasyl() / nexayw.zmn(25));
			int cellRight = 0;
			int cellWidth = 0;
			nexadm[] rowCells = row.ywr();
			for (int i = 0; i < rowCells.Length; i += nexayw.uugero(2))
			{
				cellWidth = (int)(width * parentTable.yln()[i] / nexayw.zmn(25));
				cellRight += cellWidth;
				nexadm cell = rowCells[i];
				newzwi rowCell = new newzwi(syuqnp, this, cell);
				rowCell.yld(cellRight);
				rowCell.klhumt(cellWidth);
				cells.Add(rowCell);
			}
		}

		/// <summary>
		/// Writes only the row-level definition followed by each cell's definition (xdaqnu); cell
		/// content is written separately by ytkdje.
		/// </summary>
		private void WriteRowDefinition(Stream result)
		{
			byte[] number;
			result.Write(RowBegin, 0, RowBegin.Length);
			syuqnp.bjrxbn(result);
			result.Write(RowWidthStyle, 0, RowWidthStyle.Length);
			result.Write(RowWidth, 0, RowWidth.Length);
			number = frvdxf(width);
			result.Write(number, 0, number.Length);
			if (parentTable.ylm())
			{
				result.Write(RowKeepTogether, 0, RowKeepTogether.Length);
			}
			// The comparison is inclusive, so every row numbered up to and including
			// parentTable.ylp() is marked as a header row.
			if (rowNumber <= parentTable.ylp())
			{
				result.Write(RowHeaderRow, 0, RowHeaderRow.Length);
			}
			// Codes 3 and 8 both map to justified; any other code writes no alignment marker at
			// all.
			int alignment = parentTable.nmasyj();
			switch (alignment)
			{
			case 0:
				result.Write(RowAlignLeft, 0, RowAlignLeft.Length);
				break;
			case 2:
				result.Write(RowAlignRight, 0, RowAlignRight.Length);
				break;
			case 1:
				result.Write(RowAlignCenter, 0, RowAlignCenter.Length);
				break;
			case 3:
			case 8:
				result.Write(RowAlignJustified, 0, RowAlignJustified.Length);
				break;
			}
			result.Write(RowGraph, 0, RowGraph.Length);
			// Borders are optional; when the table has none, nothing is written at this point.
			newzwh borders = parentTable.ylk();
			if (borders != null)
			{
				borders.ytkdje(result);
			}
			// Spacing is written only above the threshold; when it is written, the same truncated
			// value goes out for all four sides.
			if (parentTable.nmasyk() > nexayw.zmn(12))
			{
				result.Write(CellSpacingLeft, 0, CellSpacingLeft.Length);
				number = frvdxf((int)(parentTable.nmasyk() / nexayw.zmn(27)));
				result.Write(number, 0, number.Length);
				result.Write(CellSpacingLeftStyle, 0, CellSpacingLeftStyle.Length);
				result.Write(CellSpacingTop, 0, CellSpacingTop.Length);
				number = frvdxf((int)(parentTable.nmasyk() / nexayw.zmn(27)));
				result.Write(number, 0, number.Length);
				result.Write(CellSpacingTopStyle, 0, CellSpacingTopStyle.Length);
				result.Write(CellSpacingRight, 0, CellSpacingRight.Length);
				number = frvdxf((int)(parentTable.nmasyk() / nexayw.zmn(27)));
				result.Write(number, 0, number.Length);
				result.Write(CellSpacingRightStyle, 0, CellSpacingRightStyle.Length);
				result.Write(CellSpacingBottom, 0, CellSpacingBottom.Length);
				number = frvdxf((int)(parentTable.nmasyk() / nexayw.zmn(27)));
				result.Write(number, 0, number.Length);
				result.Write(CellSpacingBottomStyle, 0, CellSpacingBottomStyle.Length);
			}
			// Padding is always written, with one truncated value used for both left and right,
			// and both style markers follow the two values.
			result.Write(CellPaddingLeft, 0, CellPaddingLeft.Length);
			number = frvdxf((int)(parentTable.yll() / nexayw.zmn(27)));
			result.Write(number, 0, number.Length);
			result.Write(CellPaddingRight, 0, CellPaddingRight.Length);
			number = frvdxf((int)(parentTable.yll() / nexayw.zmn(27)));
			result.Write(number, 0, number.Length);
			result.Write(CellPaddingLeftStyle, 0, CellPaddingLeftStyle.Length);
			result.Write(CellPaddingRightStyle, 0, CellPaddingRightStyle.Length);
			syuqnp.bjrxbn(result);
			for (int i = 0; i < cells.Count; i += nexayw.uugero(2))
			{
				((newzwi)cells[i]).xdaqnu(result);
			}
		}

		/// <summary>
		/// When a cell is removed, its successor shifts into slot i, so the index advances only
		/// when the cell at i is kept; otherwise the shifted cell would be skipped.
		/// </summary>
		protected internal void CleanRow()
		{
			int i = 0;
			while (i < cells.Count)
			{
				bool deleted = ((newzwi)cells[i]).ylg();
				if (deleted)
				{
					cells.RemoveAt(i);
				}
				else
				{
					i += nexayw.uugero(2);
				}
			}
		}

		/// <summary>
		/// Returns the live list, so changes made by callers affect what ytkdje writes.
		/// </summary>
		protected internal ArrayList GetCells()
		{
			return cells;
		}

		protected internal newzwk GetParentTable()
		{
			return parentTable;
		}

		/// <summary>
		/// Writes in this order: the definition, each cell's content, and the shared newzvu.syuqnn
		/// bytes. A second copy of the definition follows only when syuqnp.yog().ndqxnn() is true,
		/// and the row end marker comes last.
		/// </summary>
		public override void ytkdje(Stream result)
		{
			WriteRowDefinition(result);
			for (int i = 0; i < cells.Count; i += nexayw.uugero(2))
			{
				((newzwi)cells[i]).ytkdje(result);
			}
			result.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
			if (syuqnp.yog().ndqxnn())
			{
				WriteRowDefinition(result);
			}
			result.Write(RowEnd, 0, RowEnd.Length);
			syuqnp.bjrxbn(result);
		}
	}

}
