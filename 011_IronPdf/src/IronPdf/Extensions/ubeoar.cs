/*
 * Builds one table row from a source row, giving each cell a width from the table's column shares
 * of the usable width plus a running end offset, then writes the row to a stream as fixed byte
 * markers mixed with numbers formatted by etkiyc. After construction, ueuici folds column and row
 * spans: covered slots get one shared placeholder, and cells in later rows are linked to the
 * spanning cell. ueuich then drops cells whose ykl() is true. xddftu writes the row's descriptor
 * through WriteStructure, every cell, a shared marker, optionally the descriptor again, then the
 * closing bytes. Rows reach their neighbours through table.ykt(), indexed by rowIndex.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Collections;
    internal class ubeoar : ubeoac
    {
        private static readonly byte[] KindOneBytes;
        private static readonly byte[] KindThreeBytes;
        private static readonly byte[] KindZeroBytes;
        private static readonly byte[] KindTwoBytes;
        private static readonly byte[] OpenBytes;
        private static readonly byte[] PaddingStartBytes;
        private static readonly byte[] PaddingEndBytes;
        private static readonly byte[] PaddingMiddleBytes;
        private static readonly byte[] CellsStartBytes;
        private static readonly byte[] SpacingSeventhBytes;
        private static readonly byte[] SpacingEndBytes;
        private static readonly byte[] SpacingStartBytes;
        private static readonly byte[] SpacingSecondBytes;
        private static readonly byte[] SpacingFifthBytes;
        private static readonly byte[] SpacingSixthBytes;
        private static readonly byte[] SpacingThirdBytes;
        private static readonly byte[] SpacingFourthBytes;
        private static readonly byte[] CloseBytes;
        private static readonly byte[] AttributesBytes;
        private static readonly byte[] HeaderBytes;
        private static readonly byte[] FlagBytes;
        private static readonly byte[] WidthBytes;
        private static readonly byte[] ParentBytes;
        /// <summary>
        /// Cells in column order, one per source column when built. ueuici may swap entries for a
        /// shared placeholder and ueuich removes entries, so after ueuich an index no longer has to
        /// match a column.
        /// </summary>
        private System.Collections.ArrayList cells;
        private readonly ubeoas table;
        /// <summary>
        /// Position of this row in table.ykt(). It is compared with table.yku() to mark header rows
        /// and is used to find the rows below for row spans.
        /// </summary>
        private readonly int rowIndex;
        private int rowWidth;
        /// <summary>
        /// Both constructors set table and rowIndex before AddCells, because AddCells reads table
        /// for the column shares.
        /// </summary>
        protected internal ubeoar(ubeocu owner, ubeoas table, ubenys source, int index) : base(owner)
        {
            this.table = table;
            rowIndex = index;
            AddCells(source);
        }

        protected internal ubeoar(ubeocu owner, ubeoas table, ubeohw source, int index) : base(owner)
        {
            this.table = table;
            rowIndex = index;
            AddCells(source);
        }

        /// <summary>
        /// Each column's width is rowWidth times its share in table.yks(), truncated to int, so the
        /// widths can add up to a little less than rowWidth. offset grows before it is stored, so
        /// yki receives the cell's right edge: with widths w1, w2, w3 the cells get w1, w1+w2 and
        /// w1+w2+w3. table.yks() needs an entry for every column of source.
        /// </summary>
        private void AddCells(ubenys source)
        {
            cells = new System.Collections.ArrayList();
            // Usable width taken from qkwacx.ynj().ynq(): the first value less the other two. It
            // is then scaled by the table's own share.
            rowWidth = qkwacx.ynj().ynq().hldqhu() - qkwacx.ynj().ynq().hldqhq() - qkwacx.ynj().ynq().hldqhr();
            rowWidth = (int)(rowWidth * table.crggxh() / ubepde.zlr(25));
            int offset = ubepde.sqfaer(0);
            int column;
            for (column = ubepde.sqfaer(0); column < source.pqujtj; column += ubepde.sqfaer(1))
            {
                int width = (int)(rowWidth * table.yks()[column] / ubepde.zlr(25));
                offset += width;
                ubenxd data = (ubenxd)source.yjk(column);
                ubeoaq cell = new ubeoaq(qkwacx, this, data);
                cell.yki(offset);
                cell.lnvpmn(width);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// Same layout as the other overload, but the cells come from the array returned by
        /// source.yvv(), so the column count is that array's length.
        /// </summary>
        private void AddCells(ubeohw source)
        {
            ubeohu[] items = source.yvv();
            cells = new System.Collections.ArrayList();
            rowWidth = qkwacx.ynj().ynq().hldqhu() - qkwacx.ynj().ynq().hldqhq() - qkwacx.ynj().ynq().hldqhr();
            rowWidth = (int)(rowWidth * table.crggxh() / ubepde.zlr(25));
            int offset = ubepde.sqfaer(0);
            int column;
            for (column = ubepde.sqfaer(0); column < items.Length; column += ubepde.sqfaer(1))
            {
                int width = (int)(rowWidth * table.yks()[column] / ubepde.zlr(25));
                offset += width;
                ubeohu item = items[column];
                ubeoaq cell = new ubeoaq(qkwacx, this, item);
                cell.yki(offset);
                cell.lnvpmn(width);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// The order of these writes is the layout of the output, so moving any call changes the
        /// bytes produced. The cells are written last, through xbadkm.
        /// </summary>
        private void WriteStructure(System.IO.Stream output)
        {
            int column;
            byte[] number;
            output.Write(OpenBytes, ubepde.sqfaer(0), OpenBytes.Length);
            qkwacx.rhmwkb(output);
            output.Write(ParentBytes, ubepde.sqfaer(0), ParentBytes.Length);
            output.Write(WidthBytes, ubepde.sqfaer(0), WidthBytes.Length);
            number = etkiyc(rowWidth);
            output.Write(number, ubepde.sqfaer(0), number.Length);
            if (table.ykr())
            {
                output.Write(FlagBytes, ubepde.sqfaer(0), FlagBytes.Length);
            }

            // Every row whose index is at most table.yku() is marked as a header row.
            if (rowIndex <= table.yku())
            {
                output.Write(HeaderBytes, ubepde.sqfaer(0), HeaderBytes.Length);
            }

            int kind = table.crggxf();
            // Kinds 3 and 8 share one marker, and any value not listed writes no kind marker.
            switch (kind)
            {
                case 0:
                    {
                        output.Write(KindZeroBytes, ubepde.sqfaer(0), KindZeroBytes.Length);
                        break;
                    }

                case 2:
                    {
                        output.Write(KindTwoBytes, ubepde.sqfaer(0), KindTwoBytes.Length);
                        break;
                    }

                case 1:
                    {
                        output.Write(KindOneBytes, ubepde.sqfaer(0), KindOneBytes.Length);
                        break;
                    }

                case 3:
                case 8:
                    {
                        output.Write(KindThreeBytes, ubepde.sqfaer(0), KindThreeBytes.Length);
                        break;
                    }
            }

            output.Write(AttributesBytes, ubepde.sqfaer(0), AttributesBytes.Length);
            ubeoap attributes = table.ykp();
            // The attribute marker is always written, but its payload only when the table has
            // attributes.
            if (attributes != null)
            {
                attributes.xddftu(output);
            }

            // The spacing block appears only when crggxg() exceeds the ubepde.zlr(12) threshold.
            // It writes the same quotient four times, once between each pair of markers.
            if (table.crggxg() > ubepde.zlr(12))
            {
                output.Write(SpacingStartBytes, ubepde.sqfaer(0), SpacingStartBytes.Length);
                number = etkiyc((int)(table.crggxg() / ubepde.zlr(27)));
                output.Write(number, ubepde.sqfaer(0), number.Length);
                output.Write(SpacingSecondBytes, ubepde.sqfaer(0), SpacingSecondBytes.Length);
                output.Write(SpacingThirdBytes, ubepde.sqfaer(0), SpacingThirdBytes.Length);
                number = etkiyc((int)(table.crggxg() / ubepde.zlr(27)));
                output.Write(number, ubepde.sqfaer(0), number.Length);
                output.Write(SpacingFourthBytes, ubepde.sqfaer(0), SpacingFourthBytes.Length);
                output.Write(SpacingFifthBytes, ubepde.sqfaer(0), SpacingFifthBytes.Length);
                number = etkiyc((int)(table.crggxg() / ubepde.zlr(27)));
                output.Write(number, ubepde.sqfaer(0), number.Length);
                output.Write(SpacingSixthBytes, ubepde.sqfaer(0), SpacingSixthBytes.Length);
                output.Write(SpacingSeventhBytes, ubepde.sqfaer(0), SpacingSeventhBytes.Length);
                number = etkiyc((int)(table.crggxg() / ubepde.zlr(27)));
                output.Write(number, ubepde.sqfaer(0), number.Length);
                output.Write(SpacingEndBytes, ubepde.sqfaer(0), SpacingEndBytes.Length);
            }

            // Padding is always written, as the same ykq() quotient twice.
            output.Write(PaddingStartBytes, ubepde.sqfaer(0), PaddingStartBytes.Length);
            number = etkiyc((int)(table.ykq() / ubepde.zlr(27)));
            output.Write(number, ubepde.sqfaer(0), number.Length);
            output.Write(PaddingMiddleBytes, ubepde.sqfaer(0), PaddingMiddleBytes.Length);
            number = etkiyc((int)(table.ykq() / ubepde.zlr(27)));
            output.Write(number, ubepde.sqfaer(0), number.Length);
            output.Write(PaddingEndBytes, ubepde.sqfaer(0), PaddingEndBytes.Length);
            output.Write(CellsStartBytes, ubepde.sqfaer(0), CellsStartBytes.Length);
            qkwacx.rhmwkb(output);
            for (column = ubepde.sqfaer(0); column < cells.Count; column += ubepde.sqfaer(1))
            {
                ((ubeoaq)cells[column]).xbadkm(output);
            }
        }

        /// <summary>
        /// Removes every cell whose ykl() is true. index advances only when nothing was removed,
        /// because RemoveAt shifts the next cell into the current slot and advancing anyway would
        /// skip it.
        /// </summary>
        protected internal void ueuich()
        {
            int index = ubepde.sqfaer(0);
            while (index < cells.Count)
            {
                bool remove = ((ubeoaq)cells[index]).ykl();
                if (remove)
                {
                    cells.RemoveAt(index);
                    continue;
                }

                index += ubepde.sqfaer(1);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy. ueuici on another row writes placeholders into it
        /// through this getter.
        /// </summary>
        protected internal System.Collections.ArrayList ykn()
        {
            return cells;
        }

        protected internal ubeoas yko()
        {
            return table;
        }

        /// <summary>
        /// For a cell whose elykix exceeds ubepde.sqfaer(1), the later columns below column + span
        /// that exist are folded into it. Their slots take the placeholder, so the list keeps its
        /// length. For a cell whose elykja exceeds that value, the cell at the same column in each
        /// following row, up to the table's last row, is linked to it through lnvpmm. Those rows'
        /// slots under the column span also become the placeholder. Run this before ueuich, since
        /// it finds other rows' cells by column index.
        /// </summary>
        protected internal void ueuici()
        {
            // One placeholder instance is shared by every covered slot in this row and in the rows
            // below.
            ubeoaq placeholder = new ubeoaq(ubepde.sqfaer(1) != 0);
            int column;
            for (column = ubepde.sqfaer(0); column < cells.Count; column += ubepde.sqfaer(1))
            {
                ubeoaq cell = (ubeoaq)cells[column];
                if (((ubenxd)cell).elykix > ubepde.sqfaer(1))
                {
                    int span = ((ubenxd)cell).elykix;
                    int next;
                    for (next = column + ubepde.sqfaer(1); next < column + span; next += ubepde.sqfaer(1))
                    {
                        if (next < cells.Count)
                        {
                            ubeoaq merged = (ubeoaq)cells[next];
                            // The spanning cell adds the covered cell's lnvpmo() into both its yki
                            // and lnvpmn values before the slot is overwritten.
                            cell.yki(cell.lnvpmn() + merged.lnvpmo());
                            cell.lnvpmn(cell.lnvpmo() + merged.lnvpmo());
                            cells[next] = placeholder;
                        }
                    }
                }

                if (((ubenxd)cell).elykja > ubepde.sqfaer(1))
                {
                    System.Collections.ArrayList rows = table.ykt();
                    int offset;
                    for (offset = ubepde.sqfaer(1); offset < ((ubenxd)cell).elykja; offset += ubepde.sqfaer(1))
                    {
                        // A row span that runs past the last row is cut off here instead of
                        // indexing out of range.
                        if (rowIndex + offset >= rows.Count)
                        {
                            break;
                        }

                        // The lower row must still hold a cell at this column, because its list is
                        // indexed directly.
                        ubeoar row = (ubeoar)rows[rowIndex + offset];
                        ((ubeoaq)row.ykn()[column]).lnvpmm(cell);

                        if (((ubenxd)cell).elykix > ubepde.sqfaer(1))
                        {
                            int rowSpan = ((ubenxd)cell).elykix;
                            int next;
                            for (next = column + ubepde.sqfaer(1); next < column + rowSpan; next += ubepde.sqfaer(1))
                            {
                                if (next < row.ykn().Count)
                                {
                                    row.ykn()[next] = placeholder;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the descriptor, each cell's own xddftu output and the shared ubeoac.qkwacv
        /// marker. The descriptor is written again when qkwacx.ynk().ohafnu() is true, then the
        /// closing bytes. WriteStructure already emits the cells through xbadkm, so each cell
        /// appears in both forms.
        /// </summary>
        public override void xddftu(System.IO.Stream output)
        {
            WriteStructure(output);
            int column;
            for (column = ubepde.sqfaer(0); column < cells.Count; column += ubepde.sqfaer(1))
            {
                ubeoaq cell = (ubeoaq)cells[column];
                cell.xddftu(output);
            }

            output.Write(ubeoac.qkwacv, ubepde.sqfaer(0), ubeoac.qkwacv.Length);
            if (qkwacx.ynk().ohafnu())
            {
                WriteStructure(output);
            }

            output.Write(CloseBytes, ubepde.sqfaer(0), CloseBytes.Length);
            qkwacx.rhmwkb(output);
        }
    }
}
