/*
 * Builds one table row from a row source (either a jbyzek or a jbyzno), gives each cell a width
 * and a running right edge derived from the page and table settings, and writes the row to a
 * stream as fixed keyword byte arrays mixed with numbers from aimulc. rowWidth is computed once in
 * BuildCells and reused by WriteRowDefinition, and yuldfs may emit the row definition twice around
 * the cell content. xxxxby merges spanned cells by writing into this row's cell list and into
 * later rows' lists, which it reaches through table.ydn() and ydh(). xxxxbx then drops cells whose
 * ydf() is true.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzgj : jbyzfu
    {
        /// <summary>
        /// Every keyword array is assigned once in the static constructor and shared by all rows;
        /// each is written unchanged with Stream.Write.
        /// </summary>
        private static readonly byte[] AlignmentKeyword1;
        private static readonly byte[] AlignmentKeyword3;
        private static readonly byte[] AlignmentKeyword0;
        private static readonly byte[] AlignmentKeyword2;
        private static readonly byte[] RowStartKeyword;
        private static readonly byte[] RowPropertiesEndKeyword;
        private static readonly byte[] GapKeyword;
        private static readonly byte[] GapSuffixKeyword1;
        private static readonly byte[] GapSuffixKeyword2;
        private static readonly byte[] PaddingKeyword4;
        private static readonly byte[] PaddingUnitKeyword4;
        private static readonly byte[] PaddingKeyword1;
        private static readonly byte[] PaddingUnitKeyword1;
        private static readonly byte[] PaddingKeyword3;
        private static readonly byte[] PaddingUnitKeyword3;
        private static readonly byte[] PaddingKeyword2;
        private static readonly byte[] PaddingUnitKeyword2;
        private static readonly byte[] RowEndKeyword;
        private static readonly byte[] AlignmentEndKeyword;
        private static readonly byte[] HeaderRowKeyword;
        private static readonly byte[] RowOptionKeyword;
        private static readonly byte[] WidthKeyword;
        private static readonly byte[] WidthUnitKeyword;

        /// <summary>
        /// Holds jbyzgi cells in column order; xxxxby may replace entries with a shared
        /// placeholder, and xxxxbx may remove entries, so a position here can stop matching a
        /// column in table.ydm().
        /// </summary>
        private System.Collections.ArrayList cells;
        private readonly jbyzgk table;
        /// <summary>
        /// Compared against table.ydo() to decide header status, and used by xxxxby as this row's
        /// position in table.ydn().
        /// </summary>
        private readonly int rowIndex;
        /// <summary>
        /// Set in BuildCells and written as the row width by WriteRowDefinition.
        /// </summary>
        private int rowWidth;

        /// <summary>
        /// table is assigned before BuildCells because BuildCells reads the table's width factors;
        /// rowIndex is only assigned afterwards.
        /// </summary>
        protected internal jbyzgj(jbyzim document, jbyzgk table, jbyzek rowSource, int rowIndex) : base(document)
        {
            this.table = table;
            BuildCells(rowSource);
            this.rowIndex = rowIndex;
        }

        protected internal jbyzgj(jbyzim document, jbyzgk table, jbyzno rowSource, int rowIndex) : base(document)
        {
            this.table = table;
            BuildCells(rowSource);
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// Walks the jbyzek source by index up to tcigxp and casts each ycg result to jbyzcv;
        /// table.ydm() must hold at least that many entries or the indexing throws.
        /// </summary>
        private void BuildCells(jbyzek rowSource)
        {
            cells = new System.Collections.ArrayList();
            int cellIndex = 0;
            int cellRight = 0;
            int cellWidth;
            // Base width is one value of emvoaj.yfo().yfv() minus two others, scaled next by the
            // table's nnryrq() factor.
            rowWidth = emvoaj.yfo().yfv().yuldfw() - emvoaj.yfo().yfv().yuldfs() - emvoaj.yfo().yfv().yuldft();
            rowWidth = (int)(rowWidth * table.nnryrq() / jbzaiw.yys(25));
            while (cellIndex < rowSource.tcigxp)
            {
                // Each cast truncates, so the summed cell widths can fall a little short of
                // rowWidth.
                cellWidth = (int)(rowWidth * table.ydm()[cellIndex] / jbzaiw.yys(25));
                // Running sum gives each cell its right edge; with a rowWidth of 1000 and cell
                // widths of 400 and 600, the right edges are 400 and 1000.
                cellRight += cellWidth;
                jbyzcv cellSource = (jbyzcv)rowSource.ycg(cellIndex);
                jbyzgi cell = new jbyzgi(emvoaj, this, cellSource);
                cell.ydc(cellRight);
                cell.irqpgk(cellWidth);
                cells.Add(cell);
                cellIndex += 1;
            }
        }

        /// <summary>
        /// Same layout as the jbyzek overload, but cells come from the array returned by ylt(), and
        /// its Length bounds the loop.
        /// </summary>
        private void BuildCells(jbyzno rowSource)
        {
            cells = new System.Collections.ArrayList();
            jbyznm[] sourceCells = rowSource.ylt();
            int cellIndex = 0;
            int cellRight = 0;
            int cellWidth;
            rowWidth = emvoaj.yfo().yfv().yuldfw() - emvoaj.yfo().yfv().yuldfs() - emvoaj.yfo().yfv().yuldft();
            rowWidth = (int)(rowWidth * table.nnryrq() / jbzaiw.yys(25));
            while (cellIndex < sourceCells.Length)
            {
                cellWidth = (int)(rowWidth * table.ydm()[cellIndex] / jbzaiw.yys(25));
                cellRight += cellWidth;
                jbyznm cellSource = sourceCells[cellIndex];
                jbyzgi cell = new jbyzgi(emvoaj, this, cellSource);
                cell.ydc(cellRight);
                cell.irqpgk(cellWidth);
                cells.Add(cell);
                cellIndex += 1;
            }
        }

        /// <summary>
        /// Writes the row-level properties in a fixed order: start, width, option, header,
        /// alignment, border, padding, the properties terminator, then the gap. After that it asks
        /// every cell to write its own definition through yuldft.
        /// </summary>
        private void WriteRowDefinition(System.IO.Stream output)
        {
            byte[] number;
            output.Write(RowStartKeyword, 0, RowStartKeyword.Length);
            emvoaj.kttgsg(output);
            output.Write(WidthUnitKeyword, 0, WidthUnitKeyword.Length);
            output.Write(WidthKeyword, 0, WidthKeyword.Length);
            number = aimulc(rowWidth);
            output.Write(number, 0, number.Length);
            if (table.ydl())
            {
                output.Write(RowOptionKeyword, 0, RowOptionKeyword.Length);
            }
            // Every row whose index is at or below table.ydo() is marked with the header keyword,
            // not only the row equal to it.
            if (rowIndex <= table.ydo())
            {
                output.Write(HeaderRowKeyword, 0, HeaderRowKeyword.Length);
            }
            // Values 3 and 8 share a keyword; any other value writes no alignment keyword, but
            // AlignmentEndKeyword is still written.
            switch (table.nnryro())
            {
                case 0:
                    output.Write(AlignmentKeyword0, 0, AlignmentKeyword0.Length);
                    break;
                case 2:
                    output.Write(AlignmentKeyword2, 0, AlignmentKeyword2.Length);
                    break;
                case 1:
                    output.Write(AlignmentKeyword1, 0, AlignmentKeyword1.Length);
                    break;
                case 3:
                case 8:
                    output.Write(AlignmentKeyword3, 0, AlignmentKeyword3.Length);
                    break;
            }
            output.Write(AlignmentEndKeyword, 0, AlignmentEndKeyword.Length);
            jbyzgh border = table.ydj();
            if (border != null)
            {
                border.yuldfs(output);
            }
            // Padding is written only above the yys(12) threshold, and then all four padding
            // keywords get the same value, nnryrp() divided by yys(27).
            if (table.nnryrp() > jbzaiw.yys(12))
            {
                output.Write(PaddingKeyword1, 0, PaddingKeyword1.Length);
                number = aimulc((int)(table.nnryrp() / jbzaiw.yys(27)));
                output.Write(number, 0, number.Length);
                output.Write(PaddingUnitKeyword1, 0, PaddingUnitKeyword1.Length);
                output.Write(PaddingKeyword2, 0, PaddingKeyword2.Length);
                number = aimulc((int)(table.nnryrp() / jbzaiw.yys(27)));
                output.Write(number, 0, number.Length);
                output.Write(PaddingUnitKeyword2, 0, PaddingUnitKeyword2.Length);
                output.Write(PaddingKeyword3, 0, PaddingKeyword3.Length);
                number = aimulc((int)(table.nnryrp() / jbzaiw.yys(27)));
                output.Write(number, 0, number.Length);
                output.Write(PaddingUnitKeyword3, 0, PaddingUnitKeyword3.Length);
                output.Write(PaddingKeyword4, 0, PaddingKeyword4.Length);
                number = aimulc((int)(table.nnryrp() / jbzaiw.yys(27)));
                output.Write(number, 0, number.Length);
                output.Write(PaddingUnitKeyword4, 0, PaddingUnitKeyword4.Length);
            }
            output.Write(RowPropertiesEndKeyword, 0, RowPropertiesEndKeyword.Length);
            emvoaj.kttgsg(output);
            output.Write(GapKeyword, 0, GapKeyword.Length);
            // The gap value is table.ydk() scaled by the same yys(27) divisor used for padding.
            number = aimulc((int)(table.ydk() / jbzaiw.yys(27)));
            output.Write(number, 0, number.Length);
            output.Write(GapSuffixKeyword1, 0, GapSuffixKeyword1.Length);
            output.Write(GapSuffixKeyword2, 0, GapSuffixKeyword2.Length);
            // Cell definitions come after all row properties, in the current order of the cells
            // list, including any placeholder entries left by xxxxby.
            for (int cellIndex = 0; cellIndex < cells.Count; cellIndex += 1)
            {
                ((jbyzgi)cells[cellIndex]).yuldft(output);
            }
        }

        /// <summary>
        /// Removes every cell whose ydf() is true. After a removal the index is not advanced, so
        /// the cell that shifts into that slot is tested as well; with the first two of three cells
        /// flagged, index 0 is removed twice and the third cell stays.
        /// </summary>
        protected internal void xxxxbx()
        {
            int cellIndex = 0;
            while (cellIndex < cells.Count)
            {
                if (((jbyzgi)cells[cellIndex]).ydf())
                {
                    cells.RemoveAt(cellIndex);
                    continue;
                }
                cellIndex += 1;
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, and xxxxby relies on this to overwrite other rows'
        /// cells in place.
        /// </summary>
        protected internal System.Collections.ArrayList ydh()
        {
            return cells;
        }

        protected internal jbyzgk ydi()
        {
            return table;
        }

        /// <summary>
        /// Folds column and row spans into the cell lists; the list lengths never change here, and
        /// spanned slots are overwritten instead of removed.
        /// </summary>
        protected internal void xxxxby()
        {
            // A single placeholder instance fills every spanned slot in this row and in later
            // rows.
            jbyzgi placeholder = new jbyzgi(true);
            int cellIndex = 0;
            while (cellIndex < cells.Count)
            {
                jbyzgi cell = (jbyzgi)cells[cellIndex];
                if (((jbyzcv)cell).ovgdgr > 1)
                {
                    int columnSpan = ((jbyzcv)cell).ovgdgr;
                    // Visits the next ovgdgr-1 slots, skipping any past the end of the list, so a
                    // span wider than the row is clipped.
                    for (int next = cellIndex + 1; next < cellIndex + columnSpan; next += 1)
                    {
                        if (next < cells.Count)
                        {
                            jbyzgi merged = (jbyzgi)cells[next];
                            // The spanning cell's width grows by each merged cell's irqpgl value
                            // before that slot is replaced.
                            cell.irqpgk(cell.irqpgl() + merged.irqpgl());
                            cell.ydc(cell.irqpgk() + merged.irqpgl());
                            cells[next] = placeholder;
                        }
                    }
                }
                if (((jbyzcv)cell).ovgdgu > 1)
                {
                    // Later rows are looked up by rowIndex + offset, so rowIndex must match this
                    // row's position in table.ydn().
                    System.Collections.ArrayList rows = table.ydn();
                    for (int offset = 1; offset < ((jbyzcv)cell).ovgdgu; offset += 1)
                    {
                        if (rowIndex + offset < rows.Count)
                        {
                            // The lower row's slot at cellIndex is linked to the spanning cell
                            // through irqpgj; that row needs more than cellIndex cells, since this
                            // index is not bounds-checked.
                            jbyzgj row = (jbyzgj)rows[rowIndex + offset];
                            ((jbyzgi)row.ydh()[cellIndex]).irqpgj(cell);
                            // For a cell at index 1 with ovgdgr 2 and ovgdgu 3 in row 0, rows 1
                            // and 2 get slot 1 linked and slot 2 replaced by the placeholder.
                            if (((jbyzcv)cell).ovgdgr > 1)
                            {
                                int columnSpan = ((jbyzcv)cell).ovgdgr;
                                for (int next = cellIndex + 1; next < cellIndex + columnSpan; next += 1)
                                {
                                    if (next < row.ydh().Count)
                                    {
                                        row.ydh()[next] = placeholder;
                                    }
                                }
                            }
                        }
                    }
                }
                cellIndex += 1;
            }
        }

        /// <summary>
        /// The row definition is written before the cell content, and the content is followed by
        /// the base class emvoah bytes.
        /// </summary>
        public override void yuldfs(System.IO.Stream output)
        {
            WriteRowDefinition(output);
            for (int cellIndex = 0; cellIndex < cells.Count; cellIndex += 1)
            {
                ((jbyzgi)cells[cellIndex]).yuldfs(output);
            }
            output.Write(jbyzfu.emvoah, 0, jbyzfu.emvoah.Length);
            // When emvoaj.yfp().omdjbi() is true, the whole definition, including each cell's
            // yuldft output, is written a second time after the content.
            if (emvoaj.yfp().omdjbi())
            {
                WriteRowDefinition(output);
            }
            // The row end keyword and the closing kttgsg call come last, after any repeated
            // definition.
            output.Write(RowEndKeyword, 0, RowEndKeyword.Length);
            emvoaj.kttgsg(output);
        }

        /// <summary>
        /// Each keyword is produced by passing a numeric key to jbzaiz.upnwfu and converting the
        /// result with jbyzdb.ybs.
        /// </summary>
        static jbyzgj()
        {
            AlignmentKeyword1 = jbyzdb.ybs(jbzaiz.upnwfu("", 61015));
            AlignmentKeyword0 = jbyzdb.ybs(jbzaiz.upnwfu("", 57601));
            RowEndKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 62096));
            PaddingUnitKeyword4 = jbyzdb.ybs(jbzaiz.upnwfu("", 58145));
            GapSuffixKeyword1 = jbyzdb.ybs(jbzaiz.upnwfu("", 59715));
            GapKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 57382));
            WidthUnitKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 63577));
            HeaderRowKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 60423));
            GapSuffixKeyword2 = jbyzdb.ybs(jbzaiz.upnwfu("", 60265));
            PaddingKeyword4 = jbyzdb.ybs(jbzaiz.upnwfu("", 62531));
            PaddingUnitKeyword3 = jbyzdb.ybs(jbzaiz.upnwfu("", 59790));
            AlignmentKeyword2 = jbyzdb.ybs(jbzaiz.upnwfu("", 60910));
            PaddingKeyword3 = jbyzdb.ybs(jbzaiz.upnwfu("", 61739));
            RowStartKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 61657));
            PaddingUnitKeyword2 = jbyzdb.ybs(jbzaiz.upnwfu("", 60700));
            AlignmentKeyword3 = jbyzdb.ybs(jbzaiz.upnwfu("", 57407));
            RowPropertiesEndKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 63056));
            AlignmentEndKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 61381));
            WidthKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 59535));
            RowOptionKeyword = jbyzdb.ybs(jbzaiz.upnwfu("", 58338));
            PaddingUnitKeyword1 = jbyzdb.ybs(jbzaiz.upnwfu("", 59744));
            PaddingKeyword1 = jbyzdb.ybs(jbzaiz.upnwfu("", 59678));
            PaddingKeyword2 = jbyzdb.ybs(jbzaiz.upnwfu("", 62238));
        }
    }
}
