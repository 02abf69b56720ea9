/*
 * Serializes one table row into a stream and prepares its cell list beforehand. A row is built
 * from either of two row sources, with a back-reference to its owning lvmsyy and its index in that
 * table's row list. Before writing, the owning table calls ttuxiu to fold column and row spans
 * into the first cell of each span, then ttuxit to drop flagged cells. Writing emits the row
 * definition from WriteRowDefinition, then each cell, then a closing sequence. The bytes come from
 * arrays loaded once in the static constructor and from settings read back from the parent table.
 */
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    
    internal partial class lvmsyx : lvmsyi
    {
        
        
        /// <summary>
        /// These byte arrays are set once by the static constructor and written unchanged by
        /// WriteRowDefinition and ytbnwn. The four Align arrays are chosen by the parent table's
        /// alignment code.
        /// </summary>
        private static readonly byte[] AlignCenter;
        
        
        private static readonly byte[] AlignJustified;
        
        
        private static readonly byte[] AlignLeft;
        
        
        private static readonly byte[] AlignRight;
        
        
        private static readonly byte[] RowDefinitionStart;
        
        
        private static readonly byte[] CellSpacingStart;
        
        
        private static readonly byte[] CellSpacingStyle;
        
        
        private static readonly byte[] CellSpacingMiddle;
        
        
        private static readonly byte[] CellSpacingEnd;
        
        
        private static readonly byte[] CellPaddingFourth;
        
        
        private static readonly byte[] CellPaddingFourthStyle;
        
        
        private static readonly byte[] CellPaddingFirst;
        
        
        private static readonly byte[] CellPaddingFirstStyle;
        
        
        private static readonly byte[] CellPaddingThird;
        
        
        private static readonly byte[] CellPaddingThirdStyle;
        
        
        private static readonly byte[] CellPaddingSecond;
        
        
        private static readonly byte[] CellPaddingSecondStyle;
        
        
        private static readonly byte[] RowEnd;
        
        
        private static readonly byte[] RowGap;
        
        
        private static readonly byte[] HeaderRowMarker;
        
        
        private static readonly byte[] FitToPageMarker;
        
        
        private static readonly byte[] RowWidth;
        
        
        private static readonly byte[] RowWidthStyle;
        
        
        /// <summary>
        /// Owning table; the row reads its settings through it (alignment, padding, spacing,
        /// borders, header count, fit flag), and ttuxiu reads its row list for row spans.
        /// </summary>
        private readonly lvmsyy parentTable;
        
        
        /// <summary>
        /// Index of this row in the parent's row list, counted from 0 in LoadTable; ttuxiu adds to
        /// it to reach the rows below, so it must match the list position.
        /// </summary>
        private readonly int rowNumber;
        
        
        /// <summary>
        /// Holds lvmsyw objects; an index here lines up with the same column in the other rows
        /// until ttuxit removes entries, which is why ttuxiu runs first.
        /// </summary>
        private ArrayList cells;
        
        
        /// <summary>
        /// Written by WriteRowDefinition after conversion through khwdnm.
        /// </summary>
        private int width;
        
        
        /// <summary>
        /// Both constructors set the table and the index, then hand the row source to the matching
        /// ttuxit overload.
        /// </summary>
        protected internal lvmsyx(lvmtba document, lvmsyy table, lvmswy row, int number) : 
                base(document)
        {
            parentTable = table;
            rowNumber = number;
            ttuxit(row);
        }
        
        
        protected internal lvmsyx(lvmtba document, lvmsyy table, lvmtgc row, int number) : 
                base(document)
        {
            parentTable = table;
            rowNumber = number;
            ttuxit(row);
        }
        
        
        /// <summary>
        /// The row definition comes first, then each cell's own ytbnwn in list order, then
        /// lvmsyi.gkdnwc. When the document's avhl().oifhym() check is true, the definition is
        /// written a second time after the cells and before RowEnd.
        /// </summary>
        public override void ytbnwn(Stream result)
        {
            WriteRowDefinition(result);
            for (int i = 0; (i 
                        < cells.Count); i = (i + 1))
            {
                ((lvmsyw)(cells[i])).ytbnwn(result);
            }
            result.Write(lvmsyi.gkdnwc, 0, lvmsyi.gkdnwc.Length);
            if (gkdnwf.avhl().oifhym())
            {
                WriteRowDefinition(result);
            }
            result.Write(RowEnd, 0, RowEnd.Length);
            gkdnwf.kukuue(result);
        }
        
        
        /// <summary>
        /// Removes every cell whose elfntl() returns true. After RemoveAt the later cells shift
        /// down one place, so i is stepped back to examine the same index again. For [a, b, c] with
        /// b flagged, b is removed at 1, i goes to 0, and the loop increment brings it back to 1,
        /// which now holds c.
        /// </summary>
        protected internal void ttuxit()
        {
            for (int i = 0; (i < cells.Count); i++)
            {
                if (((lvmsyw)(cells[i])).elfntl())
                {
                    cells.RemoveAt(i);
                    i = (i - 1);
                }
            }
        }
        
        
        /// <summary>
        /// Returns the live list, not a copy; ttuxiu on an earlier row writes into it through this
        /// accessor.
        /// </summary>
        protected internal System.Collections.ArrayList aven()
        {
            return cells;
        }
        
        
        protected internal lvmsyy aveo()
        {
            return parentTable;
        }
        
        
        /// <summary>
        /// Folds spans into the first cell of each span. For a cell at index 1 whose imkqpj is 3,
        /// the elfntn() values of cells 2 and 3 are added to the first cell through the elfntl and
        /// elfntm setters, and those cells are replaced by one shared placeholder made with new
        /// lvmsyw(true). When imkqpm is above 1, the cell at the same index in each of the next
        /// imkqpm-1 rows of the parent list is handed the first cell through elfntl. The columns
        /// covered by imkqpj in those rows are also replaced by the placeholder.
        /// </summary>
        protected internal void ttuxiu()
        {
            lvmsyw dummyCell = new lvmsyw(true);
            for (int i = 0; (i < cells.Count); i++)
            {
                lvmsyw existingCell = ((lvmsyw)(cells[i]));
                if (((lvmsvj)existingCell).imkqpj > 1)
                {
                    int cs = ((lvmsvj)existingCell).imkqpj;
                    for (int mergeIdx = (i + 1); (mergeIdx < (i + cs)); mergeIdx++)
                    {
                        // A span reaching past the end of the list is clipped to the cells that
                        // exist.
                        if (mergeIdx < cells.Count)
                        {
                            lvmsyw mergeCell = ((lvmsyw)(cells[mergeIdx]));
                            existingCell.elfntl(existingCell.avel() + mergeCell.elfntn());
                            existingCell.elfntm(existingCell.elfntn() + mergeCell.elfntn());
                            cells[mergeIdx] = dummyCell;
                        }
                    }
                }
                if (((lvmsvj)existingCell).imkqpm > 1)
                {
                    ArrayList trs = parentTable.avet();
                    for (int j = 1; (j < ((lvmsvj)existingCell).imkqpm); j++)
                    {
                        // Rows past the table's last row are skipped, so a span taller than the
                        // table is cut off.
                        if (((rowNumber + j) 
                                    < trs.Count))
                        {
                            lvmsyx xRow3 = ((lvmsyx)(trs[(rowNumber + j)]));
                            ((lvmsyw)(xRow3.aven()[i])).elfntl(existingCell);
                            if (((lvmsvj)existingCell).imkqpj > 1)
                            {
                                int rs = ((lvmsvj)existingCell).imkqpj;
                                for (int ts = (i + 1); (ts < (i + rs)); ts++)
                                {
                                    if ((ts < xRow3.aven().Count))
                                    {
                                        xRow3.aven()[ts] = dummyCell;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Writes the row-level properties before any cell: the start sequence, a kukuue call on
        /// the document, the width, optional fit and header markers, alignment, RowGap, borders,
        /// padding and spacing. It ends with each cell's ytbnwo in list order.
        /// </summary>
        private void WriteRowDefinition(System.IO.Stream result)
        {
            result.Write(RowDefinitionStart, 0, RowDefinitionStart.Length);
            gkdnwf.kukuue(result);
            result.Write(RowWidthStyle, 0, RowWidthStyle.Length);
            result.Write(RowWidth, 0, RowWidth.Length);
            byte[] number = khwdnm(width);
            result.Write(number, 0, number.Length);
            if (parentTable.aver())
            {
                result.Write(FitToPageMarker, 0, FitToPageMarker.Length);
            }
            // The comparison is inclusive, so with rowNumber counted from 0 and aveu() returning
            // 2, rows 0, 1 and 2 all get the header marker.
            if (rowNumber <= parentTable.aveu())
            {
                result.Write(HeaderRowMarker, 0, HeaderRowMarker.Length);
            }
            // Codes 3 and 8 share the justified bytes, and any code other than 0 to 3 or 8 writes
            // no alignment bytes. The parent table's field default of 1 picks the centre bytes.
            switch (parentTable.ynfpsp())
            {
                case 0:
                    result.Write(AlignLeft, 0, AlignLeft.Length);
                    break;
                case 2:
                    result.Write(AlignRight, 0, AlignRight.Length);
                    break;
                case 1:
                    result.Write(AlignCenter, 0, AlignCenter.Length);
                    break;
                case 3:
                case 8:
                    result.Write(AlignJustified, 0, AlignJustified.Length);
                    break;
            }
            result.Write(RowGap, 0, RowGap.Length);
            lvmsyv borders = parentTable.avep();
            // Borders are optional; when avep() returns null, nothing is written for them.
            if (borders != null)
            {
                borders.ytbnwn(result);
            }
            // Padding is written only when it exceeds lvmxrj.aybv(12). The same value, divided by
            // lvmxrj.aybv(27) and truncated to int by the cast, is repeated for all four padding
            // sequences.
            if (parentTable.ynfpsq() > lvmxrj.aybv(12))
            {
                result.Write(CellPaddingFirst, 0, CellPaddingFirst.Length);
                number = khwdnm((int)(parentTable.ynfpsq() / lvmxrj.aybv(27)));
                result.Write(number, 0, number.Length);
                result.Write(CellPaddingFirstStyle, 0, CellPaddingFirstStyle.Length);
                result.Write(CellPaddingSecond, 0, CellPaddingSecond.Length);
                number = khwdnm((int)(parentTable.ynfpsq() / lvmxrj.aybv(27)));
                result.Write(number, 0, number.Length);
                result.Write(CellPaddingSecondStyle, 0, CellPaddingSecondStyle.Length);
                result.Write(CellPaddingThird, 0, CellPaddingThird.Length);
                number = khwdnm((int)(parentTable.ynfpsq() / lvmxrj.aybv(27)));
                result.Write(number, 0, number.Length);
                result.Write(CellPaddingThirdStyle, 0, CellPaddingThirdStyle.Length);
                result.Write(CellPaddingFourth, 0, CellPaddingFourth.Length);
                number = khwdnm((int)(parentTable.ynfpsq() / lvmxrj.aybv(27)));
                result.Write(number, 0, number.Length);
                result.Write(CellPaddingFourthStyle, 0, CellPaddingFourthStyle.Length);
            }
            // Spacing has no threshold and is always written, with the same converted value twice.
            result.Write(CellSpacingStart, 0, CellSpacingStart.Length);
            number = khwdnm((int)(parentTable.aveq() / lvmxrj.aybv(27)));
            result.Write(number, 0, number.Length);
            result.Write(CellSpacingMiddle, 0, CellSpacingMiddle.Length);
            number = khwdnm((int)(parentTable.aveq() / lvmxrj.aybv(27)));
            result.Write(number, 0, number.Length);
            result.Write(CellSpacingStyle, 0, CellSpacingStyle.Length);
            result.Write(CellSpacingEnd, 0, CellSpacingEnd.Length);
            gkdnwf.kukuue(result);
            for (int i = 0; (i 
                        < cells.Count); i = (i + 1))
            {
                ((lvmsyw)(cells[i])).ytbnwo(result);
            }
        }
        /// <summary>
        /// Runs once before the class is first used, filling every byte field from lvmsvp.bkwyji
        /// applied to lvmxri.dykfqh of a numeric key.
        /// </summary>
        static lvmsyx()
        {
            AlignCenter = lvmsvp.bkwyji(lvmxri.dykfqh(222848));
            AlignJustified = lvmsvp.bkwyji(lvmxri.dykfqh(222878));
            AlignLeft = lvmsvp.bkwyji(lvmxri.dykfqh(223034));
            AlignRight = lvmsvp.bkwyji(lvmxri.dykfqh(222868));
            RowDefinitionStart = lvmsvp.bkwyji(lvmxri.dykfqh(223049));
            CellSpacingStart = lvmsvp.bkwyji(lvmxri.dykfqh(223094));
            CellSpacingStyle = lvmsvp.bkwyji(lvmxri.dykfqh(223002));
            CellSpacingMiddle = lvmsvp.bkwyji(lvmxri.dykfqh(223024));
            CellSpacingEnd = lvmsvp.bkwyji(lvmxri.dykfqh(223201));
            CellPaddingFourth = lvmsvp.bkwyji(lvmxri.dykfqh(223023));
            CellPaddingFourthStyle = lvmsvp.bkwyji(lvmxri.dykfqh(223082));
            CellPaddingFirst = lvmsvp.bkwyji(lvmxri.dykfqh(223226));
            CellPaddingFirstStyle = lvmsvp.bkwyji(lvmxri.dykfqh(223218));
            CellPaddingThird = lvmsvp.bkwyji(lvmxri.dykfqh(223015));
            CellPaddingThirdStyle = lvmsvp.bkwyji(lvmxri.dykfqh(222976));
            CellPaddingSecond = lvmsvp.bkwyji(lvmxri.dykfqh(222866));
            CellPaddingSecondStyle = lvmsvp.bkwyji(lvmxri.dykfqh(223100));
            RowEnd = lvmsvp.bkwyji(lvmxri.dykfqh(223039));
            RowGap = lvmsvp.bkwyji(lvmxri.dykfqh(223215));
            HeaderRowMarker = lvmsvp.bkwyji(lvmxri.dykfqh(222987));
            FitToPageMarker = lvmsvp.bkwyji(lvmxri.dykfqh(223172));
            RowWidth = lvmsvp.bkwyji(lvmxri.dykfqh(223046));
            RowWidthStyle = lvmsvp.bkwyji(lvmxri.dykfqh(223064));
        }
    }
}
