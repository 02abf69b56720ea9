/*
 * Writes one table row to a stream as a byte sequence. The constructors store the layout and row
 * index and build one cell per source entry; CreateCells gives each cell a width and a running
 * right-edge offset from the layout's per-column values. WriteStart emits the row header (width,
 * flags, alignment, background, borders, spacing) and then each cell's header part. yufoxk wraps
 * WriteStart and the cells' bodies with the shared marker and the closing bytes. xmfuwe can be
 * called before writing to drop cells that report ycn().
 */
using System;
using System.IO;
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class ctcqqg : ctcqpr
	{
		private readonly static byte[] AlignmentOneBytes;

		private readonly static byte[] AlignmentThreeBytes;

		private readonly static byte[] AlignmentZeroBytes;

		private readonly static byte[] AlignmentTwoBytes;

		private readonly static byte[] OpeningBytes;

		private readonly static byte[] SpacingStartBytes;

		private readonly static byte[] SpacingPart2Bytes;

		private readonly static byte[] SpacingPart1Bytes;

		private readonly static byte[] SpacingPart3Bytes;

		private readonly static byte[] BorderPart6Bytes;

		private readonly static byte[] BorderEndBytes;

		private readonly static byte[] BorderStartBytes;

		private readonly static byte[] BorderPart1Bytes;

		private readonly static byte[] BorderPart4Bytes;

		private readonly static byte[] BorderPart5Bytes;

		private readonly static byte[] BorderPart2Bytes;

		private readonly static byte[] BorderPart3Bytes;

		private readonly static byte[] ClosingBytes;

		private readonly static byte[] AlignmentEndBytes;

		private readonly static byte[] IndexMarkerBytes;

		private readonly static byte[] OptionBytes;

		private readonly static byte[] WidthSeparatorBytes;

		private readonly static byte[] WidthPrefixBytes;

		/// <summary>
		/// Created by CreateCells, so it is never null after construction; ycp hands out this same
		/// list.
		/// </summary>
		private ArrayList cells;

		private readonly ctcqqh layout;

		private readonly int rowIndex;

		/// <summary>
		/// Row width in the same units as the cell widths, computed once in CreateCells.
		/// </summary>
		private int width;

		protected internal ctcqqg(ctcqsj owner, ctcqqh layout, ctcqoh source, int rowIndex) : base(owner)
		{
			this.layout = layout;
			this.rowIndex = rowIndex;
			CreateCells(source);
		}

		protected internal ctcqqg(ctcqsj owner, ctcqqh layout, ctcqxl source, int rowIndex) : base(owner)
		{
			this.layout = layout;
			this.rowIndex = rowIndex;
			CreateCells(source);
		}

		private void CreateCells(ctcqxl source)
		{
			cells = new ArrayList();
			// Available width is the first value minus the other two; it is then scaled by the
			// layout's own factor and cast, which truncates.
			width = mwyyup.yeq().yex().xwutbn() - mwyyup.yeq().yex().xwutbj() - mwyyup.yeq().yex().xwutbk();
			width = (int)(width * layout.ugojbz() / ctcrst.yyc(25));
			int offset = ctcrst.rxbajm(0);
			int cellWidth = ctcrst.rxbajm(0);
			ctcqxj[] sources = source.ykv();
			// layout.ycu() must have an entry for every source index, or the indexer fails.
			for (int i = ctcrst.rxbajm(0); i < sources.Length; i += ctcrst.rxbajm(1))
			{
				cellWidth = (int)(width * layout.ycu()[i] / ctcrst.yyc(25));
				// offset is a running total that includes the current cell, so for cell widths 100
				// and 200 the cells get offsets 100 and 300, i.e. their right edges.
				offset += cellWidth;
				ctcqqf cell = new ctcqqf(mwyyup, this, sources[i]);
				cell.yck(offset);
				cell.juujiz(cellWidth);
				cells.Add(cell);
			}
		}

		private static void WriteBytes(Stream stream, byte[] data)
		{
			stream.Write(data, ctcrst.rxbajm(0), data.Length);
		}

		private int BorderWidth()
		{
			// The int cast truncates any fraction of the scaled border value.
			return (int)(layout.ugojby() / ctcrst.yyc(27));
		}

		private int SpacingWidth()
		{
			return (int)(layout.ycs() / ctcrst.yyc(27));
		}

		private void WriteStart(Stream stream)
		{
			WriteBytes(stream, OpeningBytes);
			mwyyup.uldfqr(stream);
			WriteBytes(stream, WidthPrefixBytes);
			WriteBytes(stream, WidthSeparatorBytes);
			WriteBytes(stream, lyuied(width));
			if (layout.yct())
			{
				WriteBytes(stream, OptionBytes);
			}
			// The marker is written for every row whose index is at or below layout.ycw(), not
			// just one row.
			if (rowIndex <= layout.ycw())
			{
				WriteBytes(stream, IndexMarkerBytes);
			}
			// Values 3 and 8 share one byte sequence. Any other value writes no alignment bytes,
			// but AlignmentEndBytes is still written.
			switch (layout.ugojbx())
			{
				case 0:
					WriteBytes(stream, AlignmentZeroBytes);
					break;
				case 2:
					WriteBytes(stream, AlignmentTwoBytes);
					break;
				case 1:
					WriteBytes(stream, AlignmentOneBytes);
					break;
				case 3:
				case 8:
					WriteBytes(stream, AlignmentThreeBytes);
					break;
			}
			WriteBytes(stream, AlignmentEndBytes);
			ctcqqe background = layout.ycr();
			if (background != null)
			{
				background.yufoxk(stream);
			}
			// Borders are written only above the threshold. The same border width is then written
			// for all four segments.
			if (layout.ugojby() > ctcrst.yyc(12))
			{
				WriteBytes(stream, BorderStartBytes);
				WriteBytes(stream, lyuied(BorderWidth()));
				WriteBytes(stream, BorderPart1Bytes);
				WriteBytes(stream, BorderPart2Bytes);
				WriteBytes(stream, lyuied(BorderWidth()));
				WriteBytes(stream, BorderPart3Bytes);
				WriteBytes(stream, BorderPart4Bytes);
				WriteBytes(stream, lyuied(BorderWidth()));
				WriteBytes(stream, BorderPart5Bytes);
				WriteBytes(stream, BorderPart6Bytes);
				WriteBytes(stream, lyuied(BorderWidth()));
				WriteBytes(stream, BorderEndBytes);
			}
			WriteBytes(stream, SpacingStartBytes);
			WriteBytes(stream, lyuied(SpacingWidth()));
			WriteBytes(stream, SpacingPart1Bytes);
			WriteBytes(stream, lyuied(SpacingWidth()));
			WriteBytes(stream, SpacingPart2Bytes);
			WriteBytes(stream, SpacingPart3Bytes);
			mwyyup.uldfqr(stream);
			// Each cell writes its header part here. Its body part is written later by yufoxk.
			for (int i = ctcrst.rxbajm(0); i < cells.Count; i += ctcrst.rxbajm(1))
			{
				((ctcqqf)cells[i]).yufoxl(stream);
			}
		}

		protected internal void xmfuwe()
		{
			// The index advances only when nothing is removed, so the cell that shifts into slot i
			// is checked too.
			int i = ctcrst.rxbajm(0);
			while (i < cells.Count)
			{
				if (((ctcqqf)cells[i]).ycn())
				{
					cells.RemoveAt(i);
				}
				else
				{
					i += ctcrst.rxbajm(1);
				}
			}
		}

		protected internal ArrayList ycp()
		{
			// Returns the live list, so changes made through it alter what yufoxk writes.
			return cells;
		}

		protected internal ctcqqh ycq()
		{
			return layout;
		}

		public override void yufoxk(Stream vul)
		{
			WriteStart(vul);
			// Cell bodies follow the full header that WriteStart produced, in list order.
			for (int i = ctcrst.rxbajm(0); i < cells.Count; i += ctcrst.rxbajm(1))
			{
				((ctcqqf)cells[i]).yufoxk(vul);
			}
			vul.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
			// When this flag is set, the whole header, cell headers included, is written a second
			// time before the row is closed.
			if (mwyyup.yer().injbqj())
			{
				WriteStart(vul);
			}
			vul.Write(ClosingBytes, ctcrst.rxbajm(0), ClosingBytes.Length);
			mwyyup.uldfqr(vul);
		}

		static ctcqqg()
		{
			// Every byte sequence is built once, before the class is first used, and is shared by
			// all rows.
			AlignmentOneBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62486));
			AlignmentThreeBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62080));
			AlignmentZeroBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 63175));
			AlignmentTwoBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61084));
			OpeningBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 58885));
			SpacingStartBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60826));
			SpacingPart2Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62798));
			SpacingPart1Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61106));
			SpacingPart3Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 58410));
			BorderPart6Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 59126));
			BorderEndBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 63665));
			BorderStartBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 57532));
			BorderPart1Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60312));
			BorderPart4Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62997));
			BorderPart5Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61136));
			BorderPart2Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60387));
			BorderPart3Bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62250));
			ClosingBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 59296));
			AlignmentEndBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 63155));
			IndexMarkerBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62256));
			OptionBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 57957));
			WidthSeparatorBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 63193));
			WidthPrefixBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60291));
		}
	}
}
