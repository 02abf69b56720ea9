/*
 * Turns one row of a table into cells and writes that row to a stream as fixed byte tables mixed
 * with computed numbers. A constructor takes a row source of one of two types and builds one
 * mumdwq cell per column, giving each a width scaled from the page values of the base member
 * bjrfuv and the table's column widths. Before output, ssphvc merges cells that span columns or
 * rows into shared placeholders. ssphuz drops cells whose iqtcdr() is true. xtysvf writes a header
 * made of the static byte tables plus values from the owning table, then each cell, then a closing
 * byte table.
 */
namespace IronPdf.Extensions
{
    using offset = IronPdf.Extensions.mumfwq;
    
    
    /// <summary>
    /// One table row that owns its list of cells. It reads layout and output settings from its
    /// mumdws table, and it reaches sibling rows through that table when a cell spans rows.
    /// </summary>
    internal sealed class mumdwr : mumdwc
    {
        
        /// <summary>
        /// Written by WriteHeader only when the table's qjwdol() returns 1.
        /// </summary>
        private static readonly byte[] BitsPerComponent7;
        
        
        /// <summary>
        /// Written by WriteHeader when qjwdol() returns 3 or 8.
        /// </summary>
        private static readonly byte[] Rgb8Entry;
        
        
        /// <summary>
        /// Written by WriteHeader only when qjwdol() returns 0.
        /// </summary>
        private static readonly byte[] GrayEntry;
        
        
        /// <summary>
        /// Written by WriteHeader only when qjwdol() returns 2.
        /// </summary>
        private static readonly byte[] Rgb1Entry;
        
        
        /// <summary>
        /// First bytes of every header, followed directly by whatever bjrfuv.lysxmr writes.
        /// </summary>
        private static readonly byte[] ImageHeader;
        
        
        /// <summary>
        /// Opens the trailing part of the header, before the two numbers taken from the table's
        /// qjwdon().
        /// </summary>
        private static readonly byte[] StreamStart;
        
        
        /// <summary>
        /// Written between the second qjwdon()-based number and ImageSubHeader.
        /// </summary>
        private static readonly byte[] LengthKey;
        
        
        /// <summary>
        /// Written between the two qjwdon()-based numbers.
        /// </summary>
        private static readonly byte[] FlateStreamStart;
        
        
        /// <summary>
        /// Written just before the second bjrfuv.lysxmr call in the header, ahead of the cells'
        /// wcnlkk output.
        /// </summary>
        private static readonly byte[] ImageSubHeader;
        
        
        /// <summary>
        /// Part of the optional block that is written when qjwdop() exceeds its threshold. It
        /// precedes the fourth number in that block.
        /// </summary>
        private static readonly byte[] SMaskReference;
        
        
        /// <summary>
        /// Closes the optional qjwdop() block.
        /// </summary>
        private static readonly byte[] DictionaryEnd;
        
        
        /// <summary>
        /// Opens the optional qjwdop() block.
        /// </summary>
        private static readonly byte[] SMaskStart;
        
        
        /// <summary>
        /// Second item in the qjwdop() block, after the first derived number.
        /// </summary>
        private static readonly byte[] WidthKey;
        
        
        /// <summary>
        /// Written in the qjwdop() block just before the third derived number.
        /// </summary>
        private static readonly byte[] HeightKey;
        
        
        /// <summary>
        /// Written in the qjwdop() block between the third number and SMaskReference.
        /// </summary>
        private static readonly byte[] DecodeParmsStart;
        
        
        /// <summary>
        /// Written in the qjwdop() block just before the second derived number.
        /// </summary>
        private static readonly byte[] DctFilter;
        
        
        /// <summary>
        /// Written in the qjwdop() block after the second derived number.
        /// </summary>
        private static readonly byte[] ParentFilter;
        
        
        /// <summary>
        /// Last byte table that xtysvf writes, after any repeated header.
        /// </summary>
        private static readonly byte[] StreamEnd;
        
        
        /// <summary>
        /// Written after the colour switch in every header, whatever mode was matched. It is built
        /// from a call at type initialization, not from a literal table.
        /// </summary>
        private static readonly byte[] AfterColorEntry;
        
        
        /// <summary>
        /// Written only for rows whose rowIndex is at most the table's qjwdoq().
        /// </summary>
        private static readonly byte[] ResolutionEntry;
        
        
        /// <summary>
        /// Written only when the table's qjwdoo() is true.
        /// </summary>
        private static readonly byte[] ImageMaskEntry;
        
        
        /// <summary>
        /// Written in every header, directly before the number derived from rowWidth.
        /// </summary>
        private static readonly byte[] SecondImageMaskEntry;
        
        
        /// <summary>
        /// Written in every header right after the first bjrfuv.lysxmr output.
        /// </summary>
        private static readonly byte[] ReferenceSuffix;
        
        
        /// <summary>
        /// Cells in column order, one per source column. ssphvc keeps the count fixed by swapping
        /// merged cells for a placeholder, while ssphuz removes entries and shifts later indexes.
        /// </summary>
        private System.Collections.ArrayList cells;
        
        
        /// <summary>
        /// Owning table. It supplies the width scale, the column widths, the output flags, the
        /// colour mode and the list of all rows.
        /// </summary>
        private readonly mumdws table;
        
        
        /// <summary>
        /// This row's position in the table's row list from qjwdos(). ssphvc relies on the two
        /// matching when it reaches the rows below.
        /// </summary>
        private readonly int rowIndex;
        
        
        /// <summary>
        /// Width available to the row after the page values and the table's scale factor are
        /// applied. Each column width is a fraction of this value.
        /// </summary>
        private int rowWidth;
        
        
        /// <summary>
        /// Builds a row from an mumdus source, which is read column by column through dccyit and
        /// lgyhqs.
        /// </summary>
        protected internal mumdwr(mumdyu document, mumdws table, mumdus source, int rowIndex) : 
                base(document)
        {
            // table must be set before BuildCells runs, because BuildCells reads the table's scale
            // and column widths.
            this.table = table;
            this.rowIndex = rowIndex;
            this.BuildCells(source);
        }
        
        /// <summary>
        /// Builds a row from an mumedw source, which supplies its cells as an array through
        /// lelwro().
        /// </summary>
        protected internal mumdwr(mumdyu document, mumdws table, mumedw source, int rowIndex) : 
                base(document)
        {
            this.table = table;
            this.rowIndex = rowIndex;
            this.BuildCells(source);
        }
        
        /// <summary>
        /// Creates one cell per column, from column 0 up to source.dccyit. The table's qjwdor()
        /// array must hold at least that many entries, or the indexing throws.
        /// </summary>
        private void BuildCells(mumdus source)
        {
            this.cells = new System.Collections.ArrayList();
            // Starts from the value of daorpg() minus those of daorpc() and daorpd(), taken from
            // bjrfuv's page object, and then scales it by the table's qjwdou().
            this.rowWidth = ((bjrfuv.lysxml().oymcxb().daorpg() 
                        - bjrfuv.lysxml().oymcxb().daorpc()) 
                        - bjrfuv.lysxml().oymcxb().daorpd());
            // The product is computed before the division, so the result is truncated only once,
            // when it is cast to int.
            this.rowWidth = ((int)((this.rowWidth * this.table.qjwdou()) 
                        / offset.eyypbm(26)));
            // Running total of the column widths, so each cell receives the right-hand edge of its
            // own column.
            int position = offset.eyypbk(0);
            int column = offset.eyypbk(0);
            while ((column < source.dccyit))
            {
                // Column width is rowWidth scaled by this column's entry in qjwdor(). For example,
                // if the widths come out as 100, 150 and 50, the cells receive positions 100, 250
                // and 300.
                int width = ((int)((this.rowWidth * this.table.qjwdor()[column]) 
                            / offset.eyypbm(26)));
                position = (position + width);
                // The cast assumes lgyhqs returns an mumdtd for every column and throws if it
                // returns anything else.
                mumdtd content = ((mumdtd)(source.lgyhqs(column)));
                mumdwq cell = new mumdwq(bjrfuv, this, content);
                // Gives the cell its cumulative edge through iqtcdp and its own width through
                // iqtcdq. ssphvc later widens both values when it merges cells.
                cell.iqtcdp(position);
                cell.iqtcdq(width);
                this.cells.Add(cell);
                column += offset.eyypbk(1);
            }
        }
        
        /// <summary>
        /// Does the same work as the mumdus overload, except that the cell contents come from the
        /// array returned by lelwro() and the cell count is that array's length.
        /// </summary>
        private void BuildCells(mumedw source)
        {
            this.cells = new System.Collections.ArrayList();
            this.rowWidth = ((bjrfuv.lysxml().oymcxb().daorpg() 
                        - bjrfuv.lysxml().oymcxb().daorpc()) 
                        - bjrfuv.lysxml().oymcxb().daorpd());
            this.rowWidth = ((int)((this.rowWidth * this.table.qjwdou()) 
                        / offset.eyypbm(26)));
            int position = offset.eyypbk(0);
            mumedu[] contents = source.lelwro();
            int column = offset.eyypbk(0);
            while ((column < contents.Length))
            {
                int width = ((int)((this.rowWidth * this.table.qjwdor()[column]) 
                            / offset.eyypbm(26)));
                position = (position + width);
                mumedu content = contents[column];
                mumdwq cell = new mumdwq(bjrfuv, this, content);
                cell.iqtcdp(position);
                cell.iqtcdq(width);
                this.cells.Add(cell);
                column += offset.eyypbk(1);
            }
        }
        
        /// <summary>
        /// Writes the byte tables and numbers that come before a row's cells, then the wcnlkk
        /// output of each cell. xtysvf can call it twice, so it changes no state.
        /// </summary>
        private void WriteHeader(System.IO.Stream output)
        {
            byte[] number;
            // ImageHeader comes first, then bjrfuv.lysxmr writes its own part, then
            // ReferenceSuffix follows.
            output.Write(ImageHeader, offset.eyypbk(0), ImageHeader.Length);
            bjrfuv.lysxmr(output);
            output.Write(ReferenceSuffix, offset.eyypbk(0), ReferenceSuffix.Length);
            output.Write(SecondImageMaskEntry, offset.eyypbk(0), SecondImageMaskEntry.Length);
            // jvaqpi turns the row width into the bytes that are written here.
            number = this.jvaqpi(this.rowWidth);
            output.Write(number, offset.eyypbk(0), number.Length);
            if (this.table.qjwdoo())
            {
                output.Write(ImageMaskEntry, offset.eyypbk(0), ImageMaskEntry.Length);
            }
            // Rows with an index up to and including qjwdoq() get ResolutionEntry, and later rows
            // skip it.
            if ((this.rowIndex <= this.table.qjwdoq()))
            {
                output.Write(ResolutionEntry, offset.eyypbk(0), ResolutionEntry.Length);
            }
            // Selects one colour table from the mode: 0 gives GrayEntry, 1 gives
            // BitsPerComponent7, 2 gives Rgb1Entry, and 3 or 8 give Rgb8Entry. Any other value
            // writes no colour table.
            int colorMode = this.table.qjwdol();
            switch (colorMode)
            {
                case 0:
                    output.Write(GrayEntry, offset.eyypbk(0), GrayEntry.Length);
                    break;
                case 1:
                    output.Write(BitsPerComponent7, offset.eyypbk(0), BitsPerComponent7.Length);
                    break;
                case 2:
                    output.Write(Rgb1Entry, offset.eyypbk(0), Rgb1Entry.Length);
                    break;
                case 3:
                case 8:
                    output.Write(Rgb8Entry, offset.eyypbk(0), Rgb8Entry.Length);
                    break;
            }
            // Written whether or not a colour case matched.
            output.Write(AfterColorEntry, offset.eyypbk(0), AfterColorEntry.Length);
            // When the table has a border object, it writes itself into the stream at this point.
            // A null border writes nothing.
            mumdwp border = this.table.qjwdom();
            if ((border != null))
            {
                border.xtysvf(output);
            }
            // The whole block is skipped unless qjwdop() exceeds offset.eyypbm(1). Inside the
            // block, the same quotient qjwdop() / offset.eyypbm(28), truncated to int, is written
            // four times between fixed tables.
            if ((this.table.qjwdop() > offset.eyypbm(1)))
            {
                output.Write(SMaskStart, offset.eyypbk(0), SMaskStart.Length);
                number = this.jvaqpi(((int)((this.table.qjwdop() / offset.eyypbm(28)))));
                output.Write(number, offset.eyypbk(0), number.Length);
                output.Write(WidthKey, offset.eyypbk(0), WidthKey.Length);
                output.Write(DctFilter, offset.eyypbk(0), DctFilter.Length);
                number = this.jvaqpi(((int)((this.table.qjwdop() / offset.eyypbm(28)))));
                output.Write(number, offset.eyypbk(0), number.Length);
                output.Write(ParentFilter, offset.eyypbk(0), ParentFilter.Length);
                output.Write(HeightKey, offset.eyypbk(0), HeightKey.Length);
                number = this.jvaqpi(((int)((this.table.qjwdop() / offset.eyypbm(28)))));
                output.Write(number, offset.eyypbk(0), number.Length);
                output.Write(DecodeParmsStart, offset.eyypbk(0), DecodeParmsStart.Length);
                output.Write(SMaskReference, offset.eyypbk(0), SMaskReference.Length);
                number = this.jvaqpi(((int)((this.table.qjwdop() / offset.eyypbm(28)))));
                output.Write(number, offset.eyypbk(0), number.Length);
                output.Write(DictionaryEnd, offset.eyypbk(0), DictionaryEnd.Length);
            }
            // Written in every header, with two copies of qjwdon() / offset.eyypbm(28), truncated
            // to int, around FlateStreamStart.
            output.Write(StreamStart, offset.eyypbk(0), StreamStart.Length);
            number = this.jvaqpi(((int)((this.table.qjwdon() / offset.eyypbm(28)))));
            output.Write(number, offset.eyypbk(0), number.Length);
            output.Write(FlateStreamStart, offset.eyypbk(0), FlateStreamStart.Length);
            number = this.jvaqpi(((int)((this.table.qjwdon() / offset.eyypbm(28)))));
            output.Write(number, offset.eyypbk(0), number.Length);
            output.Write(LengthKey, offset.eyypbk(0), LengthKey.Length);
            output.Write(ImageSubHeader, offset.eyypbk(0), ImageSubHeader.Length);
            // Second call to lysxmr, after ImageSubHeader. Each cell's wcnlkk output then follows
            // in list order.
            bjrfuv.lysxmr(output);
            int index = offset.eyypbk(0);
            while ((index < this.cells.Count))
            {
                ((mumdwq)(this.cells[index])).wcnlkk(output);
                index += offset.eyypbk(1);
            }
        }
        
        /// <summary>
        /// Removes every cell whose iqtcdr() is true. For example, if cells A, B, C and D give
        /// false, true, true and false, only A and D remain, because the index stays put after a
        /// removal and so the shifted-in C is checked as well.
        /// </summary>
        protected internal void ssphuz()
        {
            int index = offset.eyypbk(0);
            while ((index < this.cells.Count))
            {
                bool isEmpty = ((mumdwq)(this.cells[index])).iqtcdr();
                if (isEmpty)
                {
                    // Removing an entry shifts later cells left, so column indexes no longer match
                    // the other rows after this call.
                    this.cells.RemoveAt(index);
                }
                else
                {
                    index += offset.eyypbk(1);
                }
            }
        }
        
        /// <summary>
        /// Returns the live list, not a copy, so changes that callers make to it, such as ssphvc
        /// writing placeholders into other rows, act on this row.
        /// </summary>
        protected internal System.Collections.ArrayList ssphva()
        {
            return this.cells;
        }
        
        protected internal mumdws ssphvb()
        {
            return this.table;
        }
        
        /// <summary>
        /// Resolves cells that span several columns (kdjvai) or several rows (kdjvar). The list
        /// keeps its length: absorbed slots are overwritten with one placeholder, so column indexes
        /// still line up across rows.
        /// </summary>
        protected internal void ssphvc()
        {
            // Every slot that gets replaced in this row and in any row below shares this one
            // instance.
            mumdwq placeholder = new mumdwq((offset.eyypbk(1) != 0));
            int column = offset.eyypbk(0);
            while ((column < this.cells.Count))
            {
                mumdwq cell = ((mumdwq)(this.cells[column]));
                // When a cell spans several columns, each following cell inside the span, up to
                // the end of the list, is folded into it.
                if ((cell.kdjvai > offset.eyypbk(1)))
                {
                    int span = cell.kdjvai;
                    for (int next = (column + offset.eyypbk(1)); (next < (column + span)); next += offset.eyypbk(1))
                    {
                        if ((next < this.cells.Count))
                        {
                            mumdwq merged = ((mumdwq)(this.cells[next]));
                            // Adds the absorbed cell's iqtcdm() value to both this cell's iqtcdl()
                            // and iqtcdm() values. For example, a cell with values 100 and 100
                            // that absorbs a neighbour whose iqtcdm() is 150 ends with 250 and
                            // 250.
                            cell.iqtcdp((cell.iqtcdl() + merged.iqtcdm()));
                            cell.iqtcdq((cell.iqtcdm() + merged.iqtcdm()));
                            // The absorbed cell is discarded, and its width now lives only in the
                            // spanning cell.
                            this.cells[next] = placeholder;
                        }
                    }
                }
                // When a cell spans several rows, the cell in the same column of each later row is
                // linked to it through iqtcdo.
                if ((cell.kdjvar > offset.eyypbk(1)))
                {
                    // Assumes rows holds mumdwr instances in table order, so that rowIndex +
                    // rowOffset addresses the row directly below.
                    System.Collections.ArrayList rows = this.table.qjwdos();
                    for (int rowOffset = offset.eyypbk(1); (rowOffset < cell.kdjvar); rowOffset += offset.eyypbk(1))
                    {
                        // A row span that runs past the last row is cut short, not treated as an
                        // error.
                        if (((this.rowIndex + rowOffset) >= rows.Count))
                        {
                            break;
                        }
                        // The lower row must have a cell at this column index, so this relies on
                        // that row not having lost cells through ssphuz.
                        mumdwr row = ((mumdwr)(rows[(this.rowIndex + rowOffset)]));
                        ((mumdwq)(row.ssphva()[column])).iqtcdo(cell);
                        // For a cell that spans both rows and columns, the lower rows' slots to
                        // the right of the column inside the span are also replaced with the
                        // placeholder.
                        if ((cell.kdjvai > offset.eyypbk(1)))
                        {
                            int span = cell.kdjvai;
                            for (int next = (column + offset.eyypbk(1)); (next < (column + span)); next += offset.eyypbk(1))
                            {
                                if ((next < row.ssphva().Count))
                                {
                                    row.ssphva()[next] = placeholder;
                                }
                            }
                        }
                    }
                }
                column += offset.eyypbk(1);
            }
        }
        
        /// <summary>
        /// Writes the whole row: the header with the cells' wcnlkk output, then each cell's own
        /// xtysvf output, then the base class's bjrfut bytes.
        /// </summary>
        public override void xtysvf(System.IO.Stream output)
        {
            this.WriteHeader(output);
            for (int index = offset.eyypbk(0); (index < this.cells.Count); index = (index + offset.eyypbk(1)))
            {
                mumdwq cell = ((mumdwq)(this.cells[index]));
                cell.xtysvf(output);
            }
            // bjrfut is a static byte table from the base class mumdwc, written between the cells
            // and the optional second header.
            output.Write(mumdwc.bjrfut, offset.eyypbk(0), mumdwc.bjrfut.Length);
            // When bjrfuv.lysxmm().envdvy() is true, the full header is written a second time,
            // including every cell's wcnlkk output.
            if (this.bjrfuv.lysxmm().envdvy())
            {
                this.WriteHeader(output);
            }
            // StreamEnd and a last lysxmr call close the row's output, whether or not the second
            // header was written.
            output.Write(StreamEnd, offset.eyypbk(0), StreamEnd.Length);
            bjrfuv.lysxmr(output);
        }
        
        /// <summary>
        /// Fills every static byte table once, before the type is first used. The arrays are shared
        /// by all rows and written directly to the stream, so changing their contents would change
        /// every row's output.
        /// </summary>
        static mumdwr()
        {
            BitsPerComponent7 = new byte[] {
                    0x3C,
                    0x3C,
                    0x2F,
                    0x42,
                    0x69,
                    0x74,
                    0x73,
                    0x50,
                    0x65,
                    0x72,
                    0x43,
                    0x6F,
                    0x6D,
                    0x70,
                    0x6F,
                    0x6E,
                    0x65,
                    0x6E,
                    0x74,
                    0x20,
                    0x37,
                    0x3E,
                    0x3E};
            FlateStreamStart = new byte[] {
                    0x2F,
                    0x46,
                    0x69,
                    0x6C,
                    0x74,
                    0x65,
                    0x72,
                    0x2F,
                    0x46,
                    0x6C,
                    0x61,
                    0x74,
                    0x65,
                    0x44,
                    0x65,
                    0x63,
                    0x6F,
                    0x64,
                    0x65,
                    0x20,
                    0x3E,
                    0x3E,
                    0x73,
                    0x74,
                    0x72,
                    0x65,
                    0x61,
                    0x6D,
                    0xA};
            Rgb1Entry = new byte[] {
                    0x3C,
                    0x3C,
                    0x2F,
                    0x42,
                    0x69,
                    0x74,
                    0x73,
                    0x50,
                    0x65,
                    0x72,
                    0x43,
                    0x6F,
                    0x6D,
                    0x70,
                    0x6F,
                    0x6E,
                    0x65,
                    0x6E,
                    0x74,
                    0x20,
                    0x31,
                    0x2F,
                    0x43,
                    0x6F,
                    0x6C,
                    0x6F,
                    0x72,
                    0x53,
                    0x70,
                    0x61,
                    0x63,
                    0x65,
                    0x2F,
                    0x44,
                    0x65,
                    0x76,
                    0x69,
                    0x63,
                    0x65,
                    0x52,
                    0x47,
                    0x42,
                    0x3E,
                    0x3E};
            HeightKey = new byte[] {
                    0x2F,
                    0x48,
                    0x65,
                    0x69,
                    0x67,
                    0x68,
                    0x74,
                    0x20};
            StreamStart = new byte[] {
                    0x3E,
                    0x3E,
                    0x73,
                    0x74,
                    0x72,
                    0x65,
                    0x61,
                    0x6D,
                    0xA};
            StreamEnd = new byte[] {
                    0xA,
                    0x65,
                    0x6E,
                    0x64,
                    0x73,
                    0x74,
                    0x72,
                    0x65,
                    0x61,
                    0x6D,
                    0xA,
                    0x65,
                    0x6E,
                    0x64,
                    0x6F,
                    0x62,
                    0x6A,
                    0xA};
            ImageMaskEntry = new byte[] {
                    0x2F,
                    0x49,
                    0x6D,
                    0x61,
                    0x67,
                    0x65,
                    0x4D,
                    0x61,
                    0x73,
                    0x6B,
                    0x20,
                    0x74,
                    0x72,
                    0x75,
                    0x65,
                    0xA};
            SMaskReference = new byte[] {
                    0x2F,
                    0x53,
                    0x6D,
                    0x61,
                    0x73,
                    0x6B,
                    0x20,
                    0x32,
                    0x30,
                    0x34,
                    0x37,
                    0x20,
                    0x30,
                    0x20,
                    0x52,
                    0xA};
            LengthKey = new byte[] {
                    0x2F,
                    0x4C,
                    0x65,
                    0x6E,
                    0x67,
                    0x74,
                    0x68,
                    0x20};
            SMaskStart = new byte[] {
                    0x2F,
                    0x53,
                    0x6D,
                    0x61,
                    0x73,
                    0x6B,
                    0x3C,
                    0x3C,
                    0xA};
            SecondImageMaskEntry = new byte[] {
                    0x2F,
                    0x49,
                    0x6D,
                    0x61,
                    0x67,
                    0x65,
                    0x4D,
                    0x61,
                    0x73,
                    0x6B,
                    0x20,
                    0x74,
                    0x72,
                    0x75,
                    0x65,
                    0xA};
            DictionaryEnd = new byte[] {
                    0x3E,
                    0x3E,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA,
                    0xA};
            ReferenceSuffix = new byte[] {
                    0x20,
                    0x52};
            DecodeParmsStart = new byte[] {
                    0x2F,
                    0x44,
                    0x65,
                    0x63,
                    0x6F,
                    0x64,
                    0x65,
                    0x50,
                    0x61,
                    0x72,
                    0x6D,
                    0x73,
                    0x3C,
                    0x3C,
                    0x2F,
                    0x50,
                    0x72,
                    0x65,
                    0x64,
                    0x69,
                    0x63,
                    0x74,
                    0x6F,
                    0x72,
                    0x20,
                    0xA};
            ImageSubHeader = new byte[] {
                    0xA,
                    0x3C,
                    0x3C,
                    0x2F,
                    0x54,
                    0x79,
                    0x70,
                    0x65,
                    0x20,
                    0x2F,
                    0x58,
                    0x4F,
                    0x62,
                    0x6A,
                    0x65,
                    0x63,
                    0x74,
                    0x0A,
                    0x2F,
                    0x53,
                    0x75,
                    0x62,
                    0x74,
                    0x79,
                    0x70,
                    0x65,
                    0x20,
                    0x2F,
                    0x49,
                    0x6D,
                    0x61,
                    0x67,
                    0x65,
                    0xA};
            // This is the only table built by a call rather than from literal bytes.
            AfterColorEntry = mumdtj.vqkxrf(mumfwt.eyypbu("", 62371));
            ImageHeader = new byte[] {
                    0x3C,
                    0x3C,
                    0x2F,
                    0x54,
                    0x79,
                    0x70,
                    0x65,
                    0x20,
                    0x2F,
                    0x58,
                    0x4F,
                    0x62,
                    0x6A,
                    0x65,
                    0x63,
                    0x74,
                    0x0A,
                    0x2F,
                    0x53,
                    0x75,
                    0x62,
                    0x74,
                    0x79,
                    0x70,
                    0x65,
                    0x20,
                    0x2F,
                    0x49,
                    0x6D,
                    0x61,
                    0x67,
                    0x65,
                    0x20,
                    0xA};
            WidthKey = new byte[] {
                    0x2F,
                    0x57,
                    0x69,
                    0x64,
                    0x74,
                    0x68,
                    0x20};
            Rgb8Entry = new byte[] {
                    0x3C,
                    0x3C,
                    0x2F,
                    0x42,
                    0x69,
                    0x74,
                    0x73,
                    0x50,
                    0x65,
                    0x72,
                    0x43,
                    0x6F,
                    0x6D,
                    0x70,
                    0x6F,
                    0x6E,
                    0x65,
                    0x6E,
                    0x74,
                    0x20,
                    0x38,
                    0x2F,
                    0x43,
                    0x6F,
                    0x6C,
                    0x6F,
                    0x72,
                    0x53,
                    0x70,
                    0x61,
                    0x63,
                    0x65,
                    0x2F,
                    0x44,
                    0x65,
                    0x76,
                    0x69,
                    0x63,
                    0x65,
                    0x52,
                    0x47,
                    0x42,
                    0x3E,
                    0x3E};
            ResolutionEntry = new byte[] {
                    0x2F,
                    0x52,
                    0x65,
                    0x73,
                    0x6F,
                    0x6C,
                    0x75,
                    0x74,
                    0x69,
                    0x6F,
                    0x6E,
                    0x20,
                    0x7B,
                    0xD,
                    0xA,
                    0x34,
                    0x30,
                    0x30,
                    0x20,
                    0x34,
                    0x30,
                    0x30,
                    0xD,
                    0xA,
                    0x7D,
                    0xD,
                    0xA,
                    0x3C,
                    0x3C,
                    0xD,
                    0xA};
            DctFilter = new byte[] {
                    0xA,
                    0x2F,
                    0x46,
                    0x69,
                    0x6C,
                    0x74,
                    0x65,
                    0x72,
                    0x2F,
                    0x44,
                    0x46,
                    0x43,
                    0x44,
                    0x65,
                    0x63,
                    0x6F,
                    0x64,
                    0x65,
                    0x20,
                    0x2F,
                    0x43,
                    0x6F,
                    0x6C,
                    0x6F,
                    0x72,
                    0x73,
                    0x20,
                    0x33,
                    0xA,
                    0x43,
                    0x6F,
                    0x6C,
                    0x6F,
                    0x72,
                    0x54,
                    0x72,
                    0x61,
                    0x6E,
                    0x73,
                    0x66,
                    0x6F,
                    0x72,
                    0x6D,
                    0x50,
                    0x61,
                    0x72,
                    0x6D,
                    0x73,
                    0x20,
                    0x30,
                    0xA,
                    0x3E,
                    0x3E,
                    0xA};
            ParentFilter = new byte[] {
                    0x2F,
                    0x50,
                    0x61,
                    0x72,
                    0x65,
                    0x6E,
                    0x74,
                    0x20,
                    0x34,
                    0x20,
                    0x30,
                    0x20,
                    0x52,
                    0xD,
                    0xA,
                    0x2F,
                    0x46,
                    0x69,
                    0x6C,
                    0x74,
                    0x65,
                    0x72,
                    0x20,
                    0x2F,
                    0x46,
                    0x6C,
                    0x61,
                    0x74,
                    0x65,
                    0x44,
                    0x65,
                    0x63,
                    0x6F,
                    0x64,
                    0x65,
                    0xA};
            GrayEntry = new byte[] {
                    0x2F,
                    0x43,
                    0x6F,
                    0x6C,
                    0x6F,
                    0x72,
                    0x53,
                    0x70,
                    0x61,
                    0x63,
                    0x65,
                    0x20,
                    0x2F,
                    0x44,
                    0x65,
                    0x76,
                    0x69,
                    0x63,
                    0x65,
                    0x47,
                    0x72,
                    0x61,
                    0x79,
                    0xA};
        }
    }
}
