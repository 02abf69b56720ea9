using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds one table row as a list of cells, gives each cell a width and right edge taken from
	/// the table's column percentages, merges spanned cells, and writes the row to a stream.
	/// </summary>
	internal sealed class ywnhqi : ywnhpt
	{
		private static readonly byte[] RowAlignCenter;

		private static readonly byte[] RowAlignJustified;

		private static readonly byte[] RowAlignLeft;

		private static readonly byte[] RowAlignRight;

		private static readonly byte[] RowBegin;

		private static readonly byte[] PaddingLeft;

		private static readonly byte[] PaddingLeftStyle;

		private static readonly byte[] PaddingRight;

		private static readonly byte[] PaddingRightStyle;

		private static readonly byte[] SpacingBottom;

		private static readonly byte[] SpacingBottomStyle;

		private static readonly byte[] SpacingLeft;

		private static readonly byte[] SpacingLeftStyle;

		private static readonly byte[] SpacingRight;

		private static readonly byte[] SpacingRightStyle;

		private static readonly byte[] SpacingTop;

		private static readonly byte[] SpacingTopStyle;

		private static readonly byte[] RowEnd;

		private static readonly byte[] RowGap;

		private static readonly byte[] RowHeader;

		private static readonly byte[] RowKeepTogether;

		private static readonly byte[] RowWidth;

		private static readonly byte[] RowWidthStyle;

		/// <summary>
		/// Holds ywnhqh items in column order; after osdbqk, the columns a span absorbed hold one
		/// shared placeholder cell built with ywnhqh(true).
		/// </summary>
		private ArrayList cells;

		private readonly ywnhqj parentTable;

		/// <summary>
		/// Compared with tfvrxj to mark header rows, and used in osdbqk as this row's index into
		/// the table's row list, so it must match that position.
		/// </summary>
		private readonly int rowNumber;

		private int width;

		protected internal ywnhqi(ywnhsl document, ywnhqj table, ywnhoj row, int number)
			: base(document)
		{
			parentTable = table;
			ImportRow(row);
			rowNumber = number;
		}

		protected internal ywnhqi(ywnhsl document, ywnhqj table, ywnhxn row, int number)
			: base(document)
		{
			parentTable = table;
			ImportRow(row);
			rowNumber = number;
		}

		private void ImportRow(ywnhoj row)
		{
			cells = new ArrayList();
			// Available width is osvqrz minus osvqrv and osvqrw, then scaled by the table's
			// percentage; e.g. 10000 - 1000 - 1000 = 8000, and a tfvrxn of 50 gives 4000.
			width = ldinxb.bmtqbj().bnnfcz().osvqrz() - ldinxb.bmtqbj().bnnfcz().osvqrv() - ldinxb.bmtqbj().bnnfcz().osvqrw();
			width = (int)(width * parentTable.tfvrxn() / 100.0);
			// cellRight is a running total, so each cell's right edge is the sum of the widths so
			// far; with width 4000 and percentages 25 and 75 the cells get widths 1000 and 3000
			// and right edges 1000 and 4000.
			int cellRight = 0;
			int cellWidth = 0;
			// tfvrxk is indexed by cell position, so it needs at least psgnky entries. Each cell
			// width is truncated to an int, so the last right edge can fall a little short of
			// width.
			for (int i = 0; i < row.psgnky; i++)
			{
				cellWidth = (int)(width * parentTable.tfvrxk()[i] / 100.0);
				cellRight += cellWidth;
				ywnhmu source = (ywnhmu)row.snvoxu(i);
				ywnhqh item = new ywnhqh(ldinxb, this, source);
				item.khxbja(cellRight);
				item.khxbjb(cellWidth);
				cells.Add(item);
			}
		}

		/// <summary>
		/// Repeats the same width calculation, taking the cell count from the lfgdhp array instead
		/// of psgnky.
		/// </summary>
		private void ImportRow(ywnhxn row)
		{
			cells = new ArrayList();
			width = ldinxb.bmtqbj().bnnfcz().osvqrz() - ldinxb.bmtqbj().bnnfcz().osvqrv() - ldinxb.bmtqbj().bnnfcz().osvqrw();
			width = (int)(width * parentTable.tfvrxn() / 100.0);
			int cellRight = 0;
			ywnhxl[] array = row.lfgdhp();
			for (int i = 0; i < array.Length; i++)
			{
				int cellWidth = (int)(width * parentTable.tfvrxk()[i] / 100.0);
				cellRight += cellWidth;
				ywnhxl source = array[i];
				ywnhqh item = new ywnhqh(ldinxb, this, source);
				item.khxbja(cellRight);
				item.khxbjb(cellWidth);
				cells.Add(item);
			}
		}

		private void WriteRowDefinition(Stream result)
		{
			result.Write(RowBegin, 0, RowBegin.Length);
			ldinxb.bmtqbp(result);
			result.Write(RowWidthStyle, 0, RowWidthStyle.Length);
			result.Write(RowWidth, 0, RowWidth.Length);
			byte[] array = kwbqsb(width);
			result.Write(array, 0, array.Length);
			if (parentTable.tfvrxh())
			{
				result.Write(RowKeepTogether, 0, RowKeepTogether.Length);
			}
			// Every row numbered up to and including tfvrxj gets the RowHeader marker.
			if (rowNumber <= parentTable.tfvrxj())
			{
				result.Write(RowHeader, 0, RowHeader.Length);
			}
			// Values other than 0, 1, 2, 3 and 8 write no alignment bytes.
			switch (parentTable.tfvrxe())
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
			result.Write(RowGap, 0, RowGap.Length);
			ywnhqg borders = parentTable.tfvrxf();
			if (borders != null)
			{
				borders.ykvxjw(result);
			}
			// Spacing is written only above 1.0. The value is divided by 1.2 and truncated, e.g.
			// 6.0 gives 5, and the same bytes serve all four sides.
			if (parentTable.tfvrxi() > 1.0)
			{
				result.Write(SpacingLeft, 0, SpacingLeft.Length);
				byte[] spacing = kwbqsb((int)(parentTable.tfvrxi() / 1.2));
				result.Write(spacing, 0, spacing.Length);
				result.Write(SpacingLeftStyle, 0, SpacingLeftStyle.Length);
				result.Write(SpacingTop, 0, SpacingTop.Length);
				result.Write(spacing, 0, spacing.Length);
				result.Write(SpacingTopStyle, 0, SpacingTopStyle.Length);
				result.Write(SpacingRight, 0, SpacingRight.Length);
				result.Write(spacing, 0, spacing.Length);
				result.Write(SpacingRightStyle, 0, SpacingRightStyle.Length);
				result.Write(SpacingBottom, 0, SpacingBottom.Length);
				result.Write(spacing, 0, spacing.Length);
				result.Write(SpacingBottomStyle, 0, SpacingBottomStyle.Length);
			}
			result.Write(PaddingLeft, 0, PaddingLeft.Length);
			// Padding is always written, e.g. 3.0 / 1.2 = 2.5 truncates to 2. Both values come
			// before both style markers.
			byte[] padding = kwbqsb((int)(parentTable.tfvrxg() / 1.2));
			result.Write(padding, 0, padding.Length);
			result.Write(PaddingRight, 0, PaddingRight.Length);
			result.Write(padding, 0, padding.Length);
			result.Write(PaddingLeftStyle, 0, PaddingLeftStyle.Length);
			result.Write(PaddingRightStyle, 0, PaddingRightStyle.Length);
			ldinxb.bmtqbp(result);
			// The cells' ykvxjx output follows the row settings, ahead of the cell contents that
			// ykvxjw writes.
			for (int i = 0; i < cells.Count; i++)
			{
				((ywnhqh)cells[i]).ykvxjx(result);
			}
		}

		protected internal void osdbqh()
		{
			int i = 0;
			// The index advances only when nothing is removed, so a run of cells whose khxbjc is
			// true is not skipped.
			while (i < cells.Count)
			{
				if (((ywnhqh)cells[i]).khxbjc())
				{
					cells.RemoveAt(i);
				}
				else
				{
					i++;
				}
			}
		}

		protected internal ArrayList osdbqi()
		{
			return cells;
		}

		protected internal ywnhqj osdbqj()
		{
			return parentTable;
		}

		/// <summary>
		/// The table's rows must all be in tfvrxl before this runs, because cells that span rows
		/// look up later rows by index.
		/// </summary>
		protected internal void osdbqk()
		{
			ywnhqh deletedCell = new ywnhqh(true);
			int i = 0;
			while (i < cells.Count)
			{
				ywnhqh cell = (ywnhqh)cells[i];
				if (cell.tldaxd > 1)
				{
					int k = i + 1;
					int span = cell.tldaxd;
					// Each absorbed cell adds its width to both the right edge and the width; e.g.
					// right edge 1000 and width 1000, absorbing 3000, gives 4000 and 4000.
					for (; k < i + span; k++)
					{
						// A span that runs past the last cell stops there without error.
						if (k < cells.Count)
						{
							ywnhqh mergedCell = (ywnhqh)cells[k];
							cell.khxbja(cell.khxbiw() + mergedCell.khxbix());
							cell.khxbjb(cell.khxbix() + mergedCell.khxbix());
							cells[k] = deletedCell;
						}
					}
				}
				if (cell.tldaxm > 1)
				{
					ArrayList rows = parentTable.tfvrxl();
					for (int j = 1; j < cell.tldaxm; j++)
					{
						// Rows past the end of the table are skipped. Each later row's cell in
						// this column is linked to the spanning cell through khxbiz, and its
						// horizontally spanned columns become the placeholder.
						if (rowNumber + j < rows.Count)
						{
							ywnhqi nextRow = (ywnhqi)rows[rowNumber + j];
							((ywnhqh)nextRow.osdbqi()[i]).khxbiz(cell);
							if (cell.tldaxd > 1)
							{
								int span = cell.tldaxd;
								for (int k = i + 1; k < i + span; k++)
								{
									if (k < nextRow.osdbqi().Count)
									{
										nextRow.osdbqi()[k] = deletedCell;
									}
								}
							}
						}
					}
				}
				i++;
			}
		}

		public override void ykvxjw(Stream result)
		{
			// The output order is the row definition, each cell, ldinwz, then the row definition
			// again when bmtqbk().xkpudd() is true, and finally RowEnd.
			WriteRowDefinition(result);
			for (int i = 0; i < cells.Count; i++)
			{
				((ywnhqh)cells[i]).ykvxjw(result);
			}
			result.Write(ldinwz, 0, ldinwz.Length);
			if (ldinxb.bmtqbk().xkpudd())
			{
				WriteRowDefinition(result);
			}
			result.Write(RowEnd, 0, RowEnd.Length);
			ldinxb.bmtqbp(result);
		}
	}
}
