/*
 * Builds one table row from a source row and writes it to a stream as fixed byte markers mixed
 * with formatted numbers. Each constructor makes one cell per column, taking its width from the
 * row width times the table's fraction for that column. Each cell's right edge is the running sum
 * of the widths so far. Before output, tamfnr can drop flagged cells, and tamfnu can resolve
 * column and row spans, reaching into later rows through the parent table's row list. ysifim then
 * writes the row properties, the cell definitions, the cell contents and the end marker.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions;
internal sealed class dquthb : dqutgm
{
	private static readonly byte[] alignCenterBytes;

	private static readonly byte[] alignJustifiedBytes;

	private static readonly byte[] alignLeftBytes;

	private static readonly byte[] alignRightBytes;

	private static readonly byte[] rowBeginBytes;

	private static readonly byte[] cellPaddingFirstBytes;

	private static readonly byte[] cellPaddingFirstSuffixBytes;

	private static readonly byte[] cellPaddingSecondBytes;

	private static readonly byte[] cellPaddingSecondSuffixBytes;

	private static readonly byte[] cellSpacingFourthBytes;

	private static readonly byte[] cellSpacingFourthSuffixBytes;

	private static readonly byte[] cellSpacingFirstBytes;

	private static readonly byte[] cellSpacingFirstSuffixBytes;

	private static readonly byte[] cellSpacingThirdBytes;

	private static readonly byte[] cellSpacingThirdSuffixBytes;

	private static readonly byte[] cellSpacingSecondBytes;

	private static readonly byte[] cellSpacingSecondSuffixBytes;

	private static readonly byte[] rowEndBytes;

	private static readonly byte[] rowGapBytes;

	private static readonly byte[] headerRowBytes;

	private static readonly byte[] keepTogetherBytes;

	private static readonly byte[] rowWidthBytes;

	private static readonly byte[] rowWidthStyleBytes;

	/// <summary>
	/// Holds dqutha cells in column order. After tamfnu, positions covered by a span hold a shared
	/// placeholder cell.
	/// </summary>
	private ArrayList cells;

	private readonly dquthc parentTable;

	/// <summary>
	/// Used both for the header-row test and as the index of this row in the parent table's row
	/// list when row spans are resolved.
	/// </summary>
	private readonly int rowNumber;

	/// <summary>
	/// Row width, in the same units as the cell widths, computed once at import.
	/// </summary>
	private int width;

	protected internal dquthb(dqutje document, dquthc table, dqutfc row, int number)
		: base(document)
	{
		parentTable = table;
		rowNumber = number;
		ImportRow(row);
	}

	protected internal dquthb(dqutje document, dquthc table, dqutog row, int number)
		: base(document)
	{
		parentTable = table;
		rowNumber = number;
		ImportRow(row);
	}

	private void ImportRow(dqutfc row)
	{
		cells = new ArrayList();
		// Starts from the first measure minus the other two, then scales the result by the table's
		// width fraction; both overloads use the same formula.
		width = ambcag.ilsfcr().ehxidf().ubfgiv() - ambcag.ilsfcr().ehxidf().ubfgir() - ambcag.ilsfcr().ehxidf().ubfgis();
		width = (int)(width * parentTable.turjwx() / dquyjj.rdaihj(26));
		int cellRight = dquyjj.rdaihh(0);
		int cellWidth = dquyjj.rdaihh(0);
		// Column i reads the i-th entry of the table's column fractions, so that list needs an
		// entry for each cell of the row.
		for (int i = dquyjj.rdaihh(0); i < row.fmujdw; i += dquyjj.rdaihh(1))
		{
			cellWidth = (int)(width * parentTable.turjwu()[i] / dquyjj.rdaihj(26));
			// Right edges accumulate: widths 3000 and 2000 give right edges 3000 and 5000.
			cellRight += cellWidth;
			dqutdn source = (dqutdn)row.qcvjri(i);
			dqutha cell = new dqutha(ambcag, this, source);
			cell.isjreo(cellRight);
			cell.isjrep(cellWidth);
			cells.Add(cell);
		}
	}

	/// <summary>
	/// Same steps as the other overload, but the source cells come from an array rather than by
	/// index.
	/// </summary>
	private void ImportRow(dqutog row)
	{
		cells = new ArrayList();
		width = ambcag.ilsfcr().ehxidf().ubfgiv() - ambcag.ilsfcr().ehxidf().ubfgir() - ambcag.ilsfcr().ehxidf().ubfgis();
		width = (int)(width * parentTable.turjwx() / dquyjj.rdaihj(26));
		int cellRight = dquyjj.rdaihh(0);
		int cellWidth = dquyjj.rdaihh(0);
		dqutoe[] sources = row.iyjsur();
		for (int i = dquyjj.rdaihh(0); i < sources.Length; i += dquyjj.rdaihh(1))
		{
			cellWidth = (int)(width * parentTable.turjwu()[i] / dquyjj.rdaihj(26));
			cellRight += cellWidth;
			dqutoe source = sources[i];
			dqutha cell = new dqutha(ambcag, this, source);
			cell.isjreo(cellRight);
			cell.isjrep(cellWidth);
			cells.Add(cell);
		}
	}

	/// <summary>
	/// Writes the row-level properties, then asks each cell to write its definition through xsbeii;
	/// ysifim calls this before the cell contents.
	/// </summary>
	private void WriteRowDefinitions(Stream result)
	{
		result.Write(rowBeginBytes, dquyjj.rdaihh(0), rowBeginBytes.Length);
		ambcag.ilsfcx(result);
		result.Write(rowWidthStyleBytes, dquyjj.rdaihh(0), rowWidthStyleBytes.Length);
		result.Write(rowWidthBytes, dquyjj.rdaihh(0), rowWidthBytes.Length);
		byte[] array = xgvapl(width);
		result.Write(array, dquyjj.rdaihh(0), array.Length);
		if (parentTable.turjwr())
		{
			result.Write(keepTogetherBytes, dquyjj.rdaihh(0), keepTogetherBytes.Length);
		}
		// A row counts as a header when its number does not exceed the table's value from turjwt.
		if (rowNumber <= parentTable.turjwt())
		{
			result.Write(headerRowBytes, dquyjj.rdaihh(0), headerRowBytes.Length);
		}
		// Codes 3 and 8 both map to justified; any other code writes no alignment marker.
		switch (parentTable.turjwo())
		{
		case 0:
			result.Write(alignLeftBytes, dquyjj.rdaihh(0), alignLeftBytes.Length);
			break;
		case 2:
			result.Write(alignRightBytes, dquyjj.rdaihh(0), alignRightBytes.Length);
			break;
		case 1:
			result.Write(alignCenterBytes, dquyjj.rdaihh(0), alignCenterBytes.Length);
			break;
		case 3:
		case 8:
			result.Write(alignJustifiedBytes, dquyjj.rdaihh(0), alignJustifiedBytes.Length);
			break;
		}
		result.Write(rowGapBytes, dquyjj.rdaihh(0), rowGapBytes.Length);
		dqutgz borders = parentTable.turjwp();
		if (borders != null)
		{
			borders.ysifim(result);
		}
		// Spacing is written only above the threshold, and then the same converted value appears
		// for all four prefix and suffix pairs.
		if (parentTable.turjws() > dquyjj.rdaihj(1))
		{
			result.Write(cellSpacingFirstBytes, dquyjj.rdaihh(0), cellSpacingFirstBytes.Length);
			array = xgvapl((int)(parentTable.turjws() / dquyjj.rdaihj(28)));
			result.Write(array, dquyjj.rdaihh(0), array.Length);
			result.Write(cellSpacingFirstSuffixBytes, dquyjj.rdaihh(0), cellSpacingFirstSuffixBytes.Length);
			result.Write(cellSpacingSecondBytes, dquyjj.rdaihh(0), cellSpacingSecondBytes.Length);
			array = xgvapl((int)(parentTable.turjws() / dquyjj.rdaihj(28)));
			result.Write(array, dquyjj.rdaihh(0), array.Length);
			result.Write(cellSpacingSecondSuffixBytes, dquyjj.rdaihh(0), cellSpacingSecondSuffixBytes.Length);
			result.Write(cellSpacingThirdBytes, dquyjj.rdaihh(0), cellSpacingThirdBytes.Length);
			array = xgvapl((int)(parentTable.turjws() / dquyjj.rdaihj(28)));
			result.Write(array, dquyjj.rdaihh(0), array.Length);
			result.Write(cellSpacingThirdSuffixBytes, dquyjj.rdaihh(0), cellSpacingThirdSuffixBytes.Length);
			result.Write(cellSpacingFourthBytes, dquyjj.rdaihh(0), cellSpacingFourthBytes.Length);
			array = xgvapl((int)(parentTable.turjws() / dquyjj.rdaihj(28)));
			result.Write(array, dquyjj.rdaihh(0), array.Length);
			result.Write(cellSpacingFourthSuffixBytes, dquyjj.rdaihh(0), cellSpacingFourthSuffixBytes.Length);
		}
		// Padding writes both prefixes with their values first, and only after that the two
		// suffixes.
		result.Write(cellPaddingFirstBytes, dquyjj.rdaihh(0), cellPaddingFirstBytes.Length);
		array = xgvapl((int)(parentTable.turjwq() / dquyjj.rdaihj(28)));
		result.Write(array, dquyjj.rdaihh(0), array.Length);
		result.Write(cellPaddingSecondBytes, dquyjj.rdaihh(0), cellPaddingSecondBytes.Length);
		array = xgvapl((int)(parentTable.turjwq() / dquyjj.rdaihj(28)));
		result.Write(array, dquyjj.rdaihh(0), array.Length);
		result.Write(cellPaddingFirstSuffixBytes, dquyjj.rdaihh(0), cellPaddingFirstSuffixBytes.Length);
		result.Write(cellPaddingSecondSuffixBytes, dquyjj.rdaihh(0), cellPaddingSecondSuffixBytes.Length);
		ambcag.ilsfcx(result);
		for (int i = dquyjj.rdaihh(0); i < cells.Count; i += dquyjj.rdaihh(1))
		{
			((dqutha)cells[i]).xsbeii(result);
		}
	}

	protected internal void tamfnr()
	{
		// The index advances only when nothing was removed, so the cell that shifts into slot i is
		// still checked.
		int i = dquyjj.rdaihh(0);
		while (i < cells.Count)
		{
			if (((dqutha)cells[i]).isjreq())
			{
				cells.RemoveAt(i);
			}
			else
			{
				i += dquyjj.rdaihh(1);
			}
		}
	}

	protected internal ArrayList tamfns()
	{
		return cells;
	}

	protected internal dquthc tamfnt()
	{
		return parentTable;
	}

	protected internal void tamfnu()
	{
		// One placeholder instance fills every covered slot set during this call.
		dqutha mergedCell = new dqutha(dquyjj.rdaihh(1) != 0);
		for (int i = dquyjj.rdaihh(0); i < cells.Count; i += dquyjj.rdaihh(1))
		{
			dqutha cell = (dqutha)cells[i];
			if (cell.abrvdk > dquyjj.rdaihh(1))
			{
				int colspan = cell.abrvdk;
				// The bound check cuts off a span that runs past the last cell. For example,
				// widths 3000 and 2000 with a span of 2 give the first cell a right edge of 5000
				// and a width of 5000.
				for (int j = i + dquyjj.rdaihh(1); j < i + colspan; j += dquyjj.rdaihh(1))
				{
					if (j < cells.Count)
					{
						dqutha mergeCell = (dqutha)cells[j];
						cell.isjreo(cell.isjrek() + mergeCell.isjrel());
						cell.isjrep(cell.isjrel() + mergeCell.isjrel());
						cells[j] = mergedCell;
					}
				}
			}
			// Cells spanning at most one row need no work on later rows.
			if (cell.abrvdt <= dquyjj.rdaihh(1))
			{
				continue;
			}
			ArrayList rows = parentTable.turjwv();
			for (int j = dquyjj.rdaihh(1); j < cell.abrvdt; j += dquyjj.rdaihh(1))
			{
				// The span stops at the end of the table's row list.
				if (rowNumber + j >= rows.Count)
				{
					break;
				}
				// The cell at the same column index in each lower row is passed this cell through
				// isjren, and that row's covered columns get the placeholder.
				dquthb row = (dquthb)rows[rowNumber + j];
				((dqutha)row.tamfns()[i]).isjren(cell);
				if (cell.abrvdk > dquyjj.rdaihh(1))
				{
					int colspan = cell.abrvdk;
					for (int k = i + dquyjj.rdaihh(1); k < i + colspan; k += dquyjj.rdaihh(1))
					{
						if (k < row.tamfns().Count)
						{
							row.tamfns()[k] = mergedCell;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes the definitions, each cell's content, the shared marker from dqutgm and the row end
	/// marker, in that order.
	/// </summary>
	public override void ysifim(Stream chua)
	{
		WriteRowDefinitions(chua);
		for (int i = dquyjj.rdaihh(0); i < cells.Count; i += dquyjj.rdaihh(1))
		{
			((dqutha)cells[i]).ysifim(chua);
		}
		chua.Write(dqutgm.ambcae, dquyjj.rdaihh(0), dqutgm.ambcae.Length);
		// When this document setting is on, the row definitions are written a second time after
		// the contents.
		if (ambcag.ilsfcs().byorpy())
		{
			WriteRowDefinitions(chua);
		}
		chua.Write(rowEndBytes, dquyjj.rdaihh(0), rowEndBytes.Length);
		ambcag.ilsfcx(chua);
	}
}
