/*
 * Models one table row that lays out its cells across the page width and writes itself as PDF
 * objects to a stream. A constructor takes one of two source row types and builds the cells; each
 * gets a width and a running right-edge position from the table's column fractions. bxnbdu then
 * folds column and row spans into the spanning cell and fills the covered slots with a
 * placeholder, and bxnbdv removes those placeholders. yslbbf writes the page object, each cell's
 * output and the closing bytes, and may write the page object a second time.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class dttkkp : dttkhu
    {
        #region Stream streaming
        /// <summary>
        /// The byte fields are PDF fragments encoded once by the static constructor and shared by
        /// every row, so writers can copy them straight to the stream.
        /// </summary>
        private static byte[] pagesOpen;
        private static byte[] mediaBoxOpen;
        private static byte[] referenceClose;
        private static byte[] resourcesKey;
        private static byte[] fontKey;
        private static byte[] courierFont;
        private static byte[] courierObliqueFont;
        private static byte[] courierBoldFont;
        private static byte[] courierBoldObliqueFont;
        private static byte[] dictionaryClose;
        private static byte[] xObjectOpen;
        private static byte[] imageName;
        private static byte[] reference;
        private static byte[] contentsKey;
        private static byte[] referenceDictionaryClose;
        private static byte[] fontName0;
        private static byte[] fontName1;
        private static byte[] fontName2;
        private static byte[] fontName3;
        private static byte[] imageDictionaryOpen;
        private static byte[] pageOpen;
        private static byte[] groupKey;
        private static byte[] extGState;

        /// <summary>
        /// Owning table; it supplies the width scale, column fractions, font style, resources and
        /// the list of all rows used for row-span lookups.
        /// </summary>
        private dttkkq table = null;
        /// <summary>
        /// Holds dttkko cells in column order; until bxnbdv runs, covered slots hold placeholder
        /// cells.
        /// </summary>
        private ArrayList cells = null;
        private int availableWidth = 0;
        /// <summary>
        /// Position of this row in table.afea(); row spans read later rows at rowIndex + span, and
        /// WritePageObject compares it with table.afed().
        /// </summary>
        private int rowIndex = 0;

        /// <summary>
        /// table must be assigned before BuildCells, because BuildCells reads table.cecbyy() and
        /// table.afdz().
        /// </summary>
        protected internal dttkkp(dttkhx document, dttkkq table, dttkmw source, int rowIndex) : base(document)
        {
            this.table = table;
            this.rowIndex = rowIndex;
            this.BuildCells(source);
        }

        protected internal dttkkp(dttkhx document, dttkkq table, dttkfj source, int rowIndex) : base(document)
        {
            this.table = table;
            this.rowIndex = rowIndex;
            this.BuildCells(source);
        }

        /// <summary>
        /// The usable width is the first value from pelrnd.afaa().afae() minus the other two,
        /// scaled by table.cecbyy() over dttmln.agap(25). Each column's width scales that by its
        /// table.afdz() entry in the same way. The position is set after adding the width, so it is
        /// the cell's right edge: widths 100 and 150 give positions 100 and 250. table.afdz() needs
        /// an entry for every source column.
        /// </summary>
        private void BuildCells(dttkmw source)
        {
            cells = new ArrayList();
            availableWidth = pelrnd.afaa().afae().kqvrsd() - pelrnd.afaa().afae().kqvrrz() - pelrnd.afaa().afae().kqvrsa();
            availableWidth = (int)(availableWidth * table.cecbyy() / dttmln.agap(25));

            int position = 0;
            int width = 0;
            int column = 0;

            while (column < source.xslmyd)
            {
                width = (int)(availableWidth * table.afdz()[column] / dttmln.agap(25));
                position += width;

                dttkkn sourceCell = (dttkkn)source.affb(column);
                dttkko cell = new dttkko(pelrnd, this, sourceCell);
                cell.tbimpb(position);
                cell.tbimpc(width);
                cells.Add(cell);

                column++;
            }
        }

        /// <summary>
        /// Same layout as the other overload, but the cells come from the array returned by
        /// source.aewl(), so the column count is that array's length.
        /// </summary>
        private void BuildCells(dttkfj source)
        {
            cells = new ArrayList();
            availableWidth = pelrnd.afaa().afae().kqvrsd() - pelrnd.afaa().afae().kqvrrz() - pelrnd.afaa().afae().kqvrsa();
            availableWidth = (int)(availableWidth * table.cecbyy() / dttmln.agap(25));

            int position = 0;
            int width = 0;
            dttkfh[] sourceCells = source.aewl();

            for (int column = 0; column < sourceCells.Length; column++)
            {
                width = (int)(availableWidth * table.afdz()[column] / dttmln.agap(25));
                position += width;

                dttkfh sourceCell = sourceCells[column];
                dttkko cell = new dttkko(pelrnd, this, sourceCell);
                cell.tbimpb(position);
                cell.tbimpc(width);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// Only one placeholder instance is created, and it is shared by every slot this call
        /// blanks, in this row and in later rows.
        /// </summary>
        protected internal void bxnbdu()
        {
            dttkko empty = new dttkko(true);
            int index = 0;

            while (index < cells.Count)
            {
                dttkko cell = (dttkko)cells[index];

                // A column span adds each covered neighbour's width to both the position and the
                // width of the spanning cell. For example, a cell at position 100 with width 100
                // that absorbs a 150-wide neighbour ends at position 250 with width 250.
                // Neighbours past the end of the row are skipped.
                if (((dttkkn)cell).tubflj > 1)
                {
                    int columnSpan = ((dttkkn)cell).tubflj;
                    for (int next = index + 1; next < index + columnSpan; next++)
                    {
                        if (next < cells.Count)
                        {
                            dttkko merged = (dttkko)cells[next];
                            cell.tbimpb(cell.tbimpb() + merged.tbimpc());
                            cell.tbimpc(cell.tbimpc() + merged.tbimpc());
                            cells[next] = empty;
                        }
                    }
                }

                // A row span links the cell at the same index in each later row to this cell
                // through tbimpb(cell). If the cell also spans columns, the slots to its right in
                // those rows are blanked as well. The loop stops at the last row of the table.
                if (((dttkkn)cell).tubflk > 1)
                {
                    ArrayList rows = this.table.afea();
                    for (int span = 1; span < ((dttkkn)cell).tubflk; span++)
                    {
                        if (rowIndex + span >= rows.Count)
                            break;

                        dttkkp row = (dttkkp)rows[rowIndex + span];
                        // The lookup is by column index, so later rows must still hold their
                        // uncompacted cells; bxnbdv must not have run on them yet.
                        dttkko covered = (dttkko)row.afdw()[index];
                        covered.tbimpb(cell);

                        if (((dttkkn)cell).tubflj > 1)
                        {
                            int columnSpan = ((dttkkn)cell).tubflj;
                            for (int next = index + 1; next < index + columnSpan; next++)
                                if (next < row.afdw().Count)
                                    row.afdw()[next] = empty;
                        }
                    }
                }

                index++;
            }
        }

        /// <summary>
        /// The index only moves forward when the cell is kept. A removal shifts the next cell into
        /// the same slot, so runs of consecutive placeholders are all removed.
        /// </summary>
        protected internal void bxnbdv()
        {
            int index = 0;
            while (index < cells.Count)
            {
                bool placeholder = ((dttkko)cells[index]).afdu();
                if (placeholder) { cells.RemoveAt(index); } else { index++; }
            }
        }

        private void WritePageObject(Stream stream)
        {
            byte[] number;

            // Writes the fragments in a fixed order. uerovo output fills the Kids array, and
            // availableWidth follows the MediaBox reference.
            stream.Write(pagesOpen, 0, pagesOpen.Length);
            pelrnd.uerovo(stream);
            stream.Write(mediaBoxOpen, 0, mediaBoxOpen.Length);
            stream.Write(referenceClose, 0, referenceClose.Length);
            number = yslbbf(availableWidth);
            stream.Write(number, 0, number.Length);

            bool hasResources = table.afeb();
            if (hasResources)
                stream.Write(resourcesKey, 0, resourcesKey.Length);

            // The font key is written only for rows up to table.afed(). The font dictionary is
            // chosen by table.cecbyw(): 0 gives Courier, 1 Bold, 2 Oblique, and 3 or 8
            // BoldOblique. Any other value writes no font dictionary.
            if (rowIndex <= table.afed()) stream.Write(fontKey, 0, fontKey.Length);
            switch (table.cecbyw())
            {
                case 0: stream.Write(courierFont, 0, courierFont.Length); break;
                case 2: stream.Write(courierObliqueFont, 0, courierObliqueFont.Length); break;
                case 1: stream.Write(courierBoldFont, 0, courierBoldFont.Length); break;
                case 3:
                case 8: stream.Write(courierBoldObliqueFont, 0, courierBoldObliqueFont.Length); break;
            }
            stream.Write(dictionaryClose, 0, dictionaryClose.Length);

            dttkkm resources = table.afdx();
            if (resources != null) resources.yslbbf(stream);

            // The XObject block is written only when table.cecbyx() exceeds dttmln.agap(12). The
            // same quotient of table.cecbyx() over dttmln.agap(27) is written before each of the
            // four names.
            if (table.cecbyx() > dttmln.agap(12))
            {
                stream.Write(xObjectOpen, 0, xObjectOpen.Length);

                number = yslbbf((int)(table.cecbyx() / dttmln.agap(27)));
                stream.Write(number, 0, number.Length);
                stream.Write(referenceDictionaryClose, 0, referenceDictionaryClose.Length);
                stream.Write(imageName, 0, imageName.Length);

                number = yslbbf((int)(table.cecbyx() / dttmln.agap(27)));
                stream.Write(number, 0, number.Length);
                stream.Write(fontName0, 0, fontName0.Length);
                stream.Write(reference, 0, reference.Length);

                number = yslbbf((int)(table.cecbyx() / dttmln.agap(27)));
                stream.Write(number, 0, number.Length);
                stream.Write(fontName1, 0, fontName1.Length);
                stream.Write(contentsKey, 0, contentsKey.Length);

                number = yslbbf((int)(table.cecbyx() / dttmln.agap(27)));
                stream.Write(number, 0, number.Length);
                stream.Write(fontName2, 0, fontName2.Length);
            }
            stream.Write(fontName3, 0, fontName3.Length);

            number = yslbbf((int)(table.afdy() / dttmln.agap(27)));
            stream.Write(number, 0, number.Length);
            stream.Write(imageDictionaryOpen, 0, imageDictionaryOpen.Length);

            number = yslbbf((int)(table.afdy() / dttmln.agap(27)));
            stream.Write(number, 0, number.Length);
            stream.Write(pageOpen, 0, pageOpen.Length);
            stream.Write(groupKey, 0, groupKey.Length);
            pelrnd.uerovo(stream);

            // Each cell writes its own part of the page object through tubjbn, in the order of the
            // cells list.
            for (int index = 0; index < cells.Count; index++)
            {
                dttkko cell = (dttkko)cells[index];
                cell.tubjbn(stream);
            }
        }

        /// <summary>
        /// After the page object, each cell writes its own objects, then the shared dttkhu.pelrnb
        /// bytes. When pelrnd.afac().gdymln() is true, the page object and the cells' tubjbn output
        /// are written a second time before the ExtGState dictionary and the final uerovo call.
        /// </summary>
        public override void yslbbf(Stream stream)
        {
            WritePageObject(stream);

            for (int index = 0; index < cells.Count; index++)
            {
                dttkko cell = (dttkko)cells[index];
                cell.yslbbf(stream);
            }

            stream.Write(dttkhu.pelrnb, 0, dttkhu.pelrnb.Length);

            if (pelrnd.afac().gdymln())
            {
                WritePageObject(stream);
            }

            stream.Write(extGState, 0, extGState.Length);
            pelrnd.uerovo(stream);
        }
        #endregion

        /// <summary>
        /// Returns the owning table and the live cell list without copying, so callers such as
        /// bxnbdu in another row change this row's cells directly.
        /// </summary>
        protected internal dttkkq afdv() { return table; }

        protected internal ArrayList afdw() { return cells; }

        /// <summary>
        /// Runs once before the type is first used, so every fragment field is set before any
        /// constructor or writer reads it.
        /// </summary>
        static dttkkp()
        {
            pagesOpen = dttjxy.dbrtki("<</Type /Pages /Kids [\r");
            mediaBoxOpen = dttjxy.dbrtki(">> /MediaBox [0 0 ");
            referenceClose = dttjxy.dbrtki(" 0 R]");
            resourcesKey = dttjxy.dbrtki(" /Resources ");
            fontKey = dttjxy.dbrtki(" /Font ");
            courierFont = dttjxy.dbrtki("<</Type /Font /Subtype /Type1 /BaseFont /Courier>>");
            courierObliqueFont = dttjxy.dbrtki("<</Type /Font /Subtype /Type1 /BaseFont /Courier-Oblique>>");
            courierBoldFont = dttjxy.dbrtki("<</Type /Font /Subtype /Type1 /BaseFont /Courier-Bold>>");
            courierBoldObliqueFont = dttjxy.dbrtki("<</Type /Font /Subtype /Type1 /BaseFont /Courier-BoldOblique>>");
            dictionaryClose = dttjxy.dbrtki(" >>");
            xObjectOpen = dttjxy.dbrtki(" /XObject <<");
            imageName = dttjxy.dbrtki("/Ix0");
            reference = dttjxy.dbrtki(" 0 R");
            contentsKey = dttjxy.dbrtki(">> >> /Contents ");
            referenceDictionaryClose = dttjxy.dbrtki(" 0 R >>");
            fontName0 = dttjxy.dbrtki("/F0");
            fontName1 = dttjxy.dbrtki("/F1");
            fontName2 = dttjxy.dbrtki("/F2");
            fontName3 = dttjxy.dbrtki("/F3");
            imageDictionaryOpen = dttjxy.dbrtki("<</Im0 ");
            pageOpen = dttjxy.dbrtki("<</Type /Page /Parent 1 0 R /MediaBox [0 0 ");
            groupKey = dttjxy.dbrtki(" /Group ");
            extGState = dttjxy.dbrtki("<</CA 1 /Type /ExtGState >>");
        }
    }
}
