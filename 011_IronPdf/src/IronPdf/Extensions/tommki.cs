/*
 * Builds one table row from a source row and writes it as bytes to a stream. A constructor copies
 * the source cells into tommkh objects and gives each a width scaled from the row width, plus a
 * running right edge. txswgs then merges horizontally and vertically spanned cells, and txswgp
 * drops cells whose fexrop reports true. ypohiu writes a row definition built from the owning
 * tommkj table's settings, then each cell, then optionally the definition again before closing the
 * row. The cells list is shared with callers through txswgq, and txswgs reaches into later rows of
 * the same table, so those rows must already exist when it runs.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Derives from tommjt and passes the document to its base; layout data and the ieopgj writes
    /// come through the inherited biebkj member.
    /// </summary>
    internal sealed class tommki : tommjt
    {
        /// <summary>
        /// Byte sequences written verbatim by WriteRowDefinition and ypohiu; the static constructor
        /// fills every one of them once.
        /// </summary>
        private static readonly byte[] alignmentBytes1;

        private static readonly byte[] alignmentBytes3;

        private static readonly byte[] alignmentBytes0;

        private static readonly byte[] alignmentBytes2;

        private static readonly byte[] rowStartBytes;

        private static readonly byte[] spacingTag1Bytes;

        private static readonly byte[] spacingUnit1Bytes;

        private static readonly byte[] spacingTag2Bytes;

        private static readonly byte[] spacingUnit2Bytes;

        private static readonly byte[] paddingTag4Bytes;

        private static readonly byte[] paddingUnit4Bytes;

        private static readonly byte[] paddingTag1Bytes;

        private static readonly byte[] paddingUnit1Bytes;

        private static readonly byte[] paddingTag3Bytes;

        private static readonly byte[] paddingUnit3Bytes;

        private static readonly byte[] paddingTag2Bytes;

        private static readonly byte[] paddingUnit2Bytes;

        private static readonly byte[] rowEndBytes;

        private static readonly byte[] bordersPrefixBytes;

        private static readonly byte[] headerRowBytes;

        private static readonly byte[] optionalRowBytes;

        private static readonly byte[] rowWidthTagBytes;

        private static readonly byte[] rowSettingBytes;

        /// <summary>
        /// Cells of this row in column order as tommkh objects; after txswgs some entries are a
        /// shared placeholder, and txswgp can remove entries, so positions may stop matching source
        /// columns.
        /// </summary>
        private System.Collections.ArrayList cells;

        private readonly tommkj table;

        /// <summary>
        /// Position of this row in the table; compared with jpssxy() to mark header rows and used
        /// to index later rows in jpssya().
        /// </summary>
        private readonly int rowIndex;

        /// <summary>
        /// Set in LoadCells and written after rowWidthTagBytes in each row definition.
        /// </summary>
        private int rowWidth;

        /// <summary>
        /// Builds the row from a tommij source; the tommrn overload below does the same work with a
        /// different source type.
        /// </summary>
        protected internal tommki(tommml document, tommkj rowTable, tommij sourceRow, int index) : base(document)
        {
            table = rowTable;
            rowIndex = index;
            LoadCells(sourceRow);
        }

        protected internal tommki(tommml document, tommkj rowTable, tommrn sourceRow, int index) : base(document)
        {
            table = rowTable;
            rowIndex = index;
            LoadCells(sourceRow);
        }

        private void LoadCells(tommij sourceRow)
        {
            cells = new System.Collections.ArrayList();
            // The available width is uixopf minus uixopb and uixopc from the document layout, then
            // scaled by the table's jpssyc() over bfpxhi(26).
            rowWidth = biebkj.ieopgd().dtdyrs().uixopf() - biebkj.ieopgd().dtdyrs().uixopb() - biebkj.ieopgd().dtdyrs().uixopc();
            rowWidth = (int)(rowWidth * table.jpssyc() / tomokh.bfpxhi(26));
            int cellRight = tomokh.bfpxhg(0);
            int cellWidth = tomokh.bfpxhg(0);
            // Each column's width is the row width scaled by its entry in jpssxz(), so jpssxz()
            // needs at least kumpvc entries; cellRight accumulates, e.g. widths 100 and 200 give
            // right edges 100 and 300.
            for (int index = tomokh.bfpxhg(0); index < sourceRow.kumpvc; index += tomokh.bfpxhg(1))
            {
                cellWidth = (int)(rowWidth * table.jpssxz()[index] / tomokh.bfpxhi(26));
                cellRight += cellWidth;
                tommgu sourceCell = (tommgu)sourceRow.xcpwki(index);
                tommkh cell = new tommkh(biebkj, this, sourceCell);
                // fexron receives the running right edge and fexroo the column width.
                cell.fexron(cellRight);
                cell.fexroo(cellWidth);
                cells.Add(cell);
            }
        }

        private void LoadCells(tommrn sourceRow)
        {
            cells = new System.Collections.ArrayList();
            rowWidth = biebkj.ieopgd().dtdyrs().uixopf() - biebkj.ieopgd().dtdyrs().uixopb() - biebkj.ieopgd().dtdyrs().uixopc();
            rowWidth = (int)(rowWidth * table.jpssyc() / tomokh.bfpxhi(26));
            int cellRight = tomokh.bfpxhg(0);
            int cellWidth = tomokh.bfpxhg(0);
            // Same as the tommij overload except that cells come from grlahj(), so the loop bound
            // is that array's length.
            tommrl[] sourceCells = sourceRow.grlahj();
            for (int index = tomokh.bfpxhg(0); index < sourceCells.Length; index += tomokh.bfpxhg(1))
            {
                cellWidth = (int)(rowWidth * table.jpssxz()[index] / tomokh.bfpxhi(26));
                cellRight += cellWidth;
                tommrl sourceCell = sourceCells[index];
                tommkh cell = new tommkh(biebkj, this, sourceCell);
                cell.fexron(cellRight);
                cell.fexroo(cellWidth);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// Writes the row header: start bytes, width, optional and header markers, alignment,
        /// borders, padding and spacing, then each cell's ypohiv output; ypohiu calls it at the
        /// start and may call it again before the row end.
        /// </summary>
        private void WriteRowDefinition(System.IO.Stream output)
        {
            output.Write(rowStartBytes, tomokh.bfpxhg(0), rowStartBytes.Length);
            biebkj.ieopgj(output);
            output.Write(rowSettingBytes, tomokh.bfpxhg(0), rowSettingBytes.Length);
            output.Write(rowWidthTagBytes, tomokh.bfpxhg(0), rowWidthTagBytes.Length);
            byte[] number = uuiakz(rowWidth);
            output.Write(number, tomokh.bfpxhg(0), number.Length);

            if (table.jpssxw())
            {
                output.Write(optionalRowBytes, tomokh.bfpxhg(0), optionalRowBytes.Length);
            }

            // Rows whose index is at most jpssxy() get the header marker; e.g. with jpssxy()
            // returning 1, rows 0 and 1 are marked.
            if (rowIndex <= table.jpssxy())
            {
                output.Write(headerRowBytes, tomokh.bfpxhg(0), headerRowBytes.Length);
            }

            // Values 3 and 8 share one byte sequence; any other value writes no alignment bytes.
            int alignment = table.jpssxt();
            switch (alignment)
            {
                case 0:
                    output.Write(alignmentBytes0, tomokh.bfpxhg(0), alignmentBytes0.Length);
                    break;
                case 2:
                    output.Write(alignmentBytes2, tomokh.bfpxhg(0), alignmentBytes2.Length);
                    break;
                case 1:
                    output.Write(alignmentBytes1, tomokh.bfpxhg(0), alignmentBytes1.Length);
                    break;
                case 3:
                case 8:
                    output.Write(alignmentBytes3, tomokh.bfpxhg(0), alignmentBytes3.Length);
                    break;
            }

            // The borders prefix is written even when jpssxu() returns null, in which case nothing
            // follows it.
            output.Write(bordersPrefixBytes, tomokh.bfpxhg(0), bordersPrefixBytes.Length);
            tommkg borders = table.jpssxu();
            if (borders != null)
            {
                borders.ypohiu(output);
            }

            // Padding is written only when jpssxx() exceeds bfpxhi(1); the same value divided by
            // bfpxhi(28) is emitted after all four padding tags.
            if (table.jpssxx() > tomokh.bfpxhi(1))
            {
                output.Write(paddingTag1Bytes, tomokh.bfpxhg(0), paddingTag1Bytes.Length);
                number = uuiakz((int)(table.jpssxx() / tomokh.bfpxhi(28)));
                output.Write(number, tomokh.bfpxhg(0), number.Length);
                output.Write(paddingUnit1Bytes, tomokh.bfpxhg(0), paddingUnit1Bytes.Length);
                output.Write(paddingTag2Bytes, tomokh.bfpxhg(0), paddingTag2Bytes.Length);
                number = uuiakz((int)(table.jpssxx() / tomokh.bfpxhi(28)));
                output.Write(number, tomokh.bfpxhg(0), number.Length);
                output.Write(paddingUnit2Bytes, tomokh.bfpxhg(0), paddingUnit2Bytes.Length);
                output.Write(paddingTag3Bytes, tomokh.bfpxhg(0), paddingTag3Bytes.Length);
                number = uuiakz((int)(table.jpssxx() / tomokh.bfpxhi(28)));
                output.Write(number, tomokh.bfpxhg(0), number.Length);
                output.Write(paddingUnit3Bytes, tomokh.bfpxhg(0), paddingUnit3Bytes.Length);
                output.Write(paddingTag4Bytes, tomokh.bfpxhg(0), paddingTag4Bytes.Length);
                number = uuiakz((int)(table.jpssxx() / tomokh.bfpxhi(28)));
                output.Write(number, tomokh.bfpxhg(0), number.Length);
                output.Write(paddingUnit4Bytes, tomokh.bfpxhg(0), paddingUnit4Bytes.Length);
            }

            // Spacing is written with no condition: jpssxv() divided by bfpxhi(28) follows each of
            // the two spacing tags, and the two unit sequences come after both.
            output.Write(spacingTag1Bytes, tomokh.bfpxhg(0), spacingTag1Bytes.Length);
            number = uuiakz((int)(table.jpssxv() / tomokh.bfpxhi(28)));
            output.Write(number, tomokh.bfpxhg(0), number.Length);
            output.Write(spacingTag2Bytes, tomokh.bfpxhg(0), spacingTag2Bytes.Length);
            number = uuiakz((int)(table.jpssxv() / tomokh.bfpxhi(28)));
            output.Write(number, tomokh.bfpxhg(0), number.Length);
            output.Write(spacingUnit1Bytes, tomokh.bfpxhg(0), spacingUnit1Bytes.Length);
            output.Write(spacingUnit2Bytes, tomokh.bfpxhg(0), spacingUnit2Bytes.Length);
            biebkj.ieopgj(output);

            for (int index = tomokh.bfpxhg(0); index < cells.Count; index += tomokh.bfpxhg(1))
            {
                ((tommkh)cells[index]).ypohiv(output);
            }
        }

        /// <summary>
        /// Removes every cell whose fexrop returns true. The index advances only when a cell is
        /// kept, because RemoveAt shifts the next cell into the current slot; e.g. with cells A, B,
        /// C where A and B report true, both go and C ends at index 0.
        /// </summary>
        protected internal void txswgp()
        {
            int a = tomokh.bfpxhg(0);
            while (a < cells.Count)
            {
                bool b = ((tommkh)cells[a]).fexrop();
                if (b)
                {
                    cells.RemoveAt(a);
                    continue;
                }

                a += tomokh.bfpxhg(1);
            }
        }

        /// <summary>
        /// Returns the field itself, so changes made by callers affect what ypohiu later writes.
        /// </summary>
        protected internal System.Collections.ArrayList txswgq()
        {
            return cells;
        }

        protected internal tommkj txswgr()
        {
            return table;
        }

        /// <summary>
        /// Resolves spans. A cell whose ywkchn exceeds one absorbs the widths of the following
        /// cells, which are replaced by one shared placeholder. A cell whose ywkchw exceeds one is
        /// passed via fexrom to the cell at the same index in each later row it covers.
        /// </summary>
        protected internal void txswgs()
        {
            tommkh placeholder = new tommkh(tomokh.bfpxhg(1) != 0);
            for (int index = tomokh.bfpxhg(0); index < cells.Count; index += tomokh.bfpxhg(1))
            {
                tommkh cell = (tommkh)cells[index];
                if (cell.ywkchn > tomokh.bfpxhg(1))
                {
                    int span = cell.ywkchn;
                    // For a cell at index 1 with ywkchn 3, indexes 2 and 3 are merged; if the row
                    // has only 3 cells, index 3 is skipped by the bounds check.
                    for (int next = index + tomokh.bfpxhg(1); next < index + span; next += tomokh.bfpxhg(1))
                    {
                        if (next < cells.Count)
                        {
                            tommkh merged = (tommkh)cells[next];
                            // The merged cell's fexrok is added to this cell's fexroj and fexrok,
                            // and the results are set through fexron and fexroo, widening the cell
                            // and moving its right edge.
                            cell.fexron(cell.fexroj() + merged.fexrok());
                            cell.fexroo(cell.fexrok() + merged.fexrok());
                            cells[next] = placeholder;
                        }
                    }
                }

                if (cell.ywkchw > tomokh.bfpxhg(1))
                {
                    System.Collections.ArrayList rows = table.jpssya();
                    for (int offset = tomokh.bfpxhg(1); offset < cell.ywkchw; offset += tomokh.bfpxhg(1))
                    {
                        // Rows past the end of jpssya() are skipped, so a vertical span longer
                        // than the table stops at its last row.
                        if (rowIndex + offset < rows.Count)
                        {
                            tommki row = (tommki)rows[rowIndex + offset];
                            ((tommkh)row.txswgq()[index]).fexrom(cell);
                            // In each covered lower row, the columns under the horizontal span are
                            // also replaced with the placeholder.
                            if (cell.ywkchn > tomokh.bfpxhg(1))
                            {
                                int span = cell.ywkchn;
                                for (int next = index + tomokh.bfpxhg(1); next < index + span; next += tomokh.bfpxhg(1))
                                {
                                    if (next < row.txswgq().Count)
                                    {
                                        row.txswgq()[next] = placeholder;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole row in this order: definition, each cell's ypohiu output, the inherited
        /// biebkh bytes, the definition a second time when ieopge().vysgub() is true, then the row
        /// end bytes and an ieopgj call.
        /// </summary>
        public override void ypohiu(System.IO.Stream output)
        {
            WriteRowDefinition(output);
            for (int index = tomokh.bfpxhg(0); index < cells.Count; index += tomokh.bfpxhg(1))
            {
                tommkh cell = (tommkh)cells[index];
                cell.ypohiu(output);
            }

            output.Write(tommjt.biebkh, tomokh.bfpxhg(0), tommjt.biebkh.Length);
            if (biebkj.ieopge().vysgub())
            {
                WriteRowDefinition(output);
            }

            output.Write(rowEndBytes, tomokh.bfpxhg(0), rowEndBytes.Length);
            biebkj.ieopgj(output);
        }

        /// <summary>
        /// Fills each static byte array once by passing a value from tomokk.bfpxhq through
        /// tommha.vgrlxm.
        /// </summary>
        static tommki()
        {
            alignmentBytes1 = tommha.vgrlxm(tomokk.bfpxhq("", 58080));
            spacingTag2Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 57369));
            rowEndBytes = tommha.vgrlxm(tomokk.bfpxhq("", 57643));
            alignmentBytes2 = tommha.vgrlxm(tomokk.bfpxhq("", 62645));
            paddingUnit1Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 63458));
            paddingTag1Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 62075));
            paddingTag3Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 58714));
            paddingUnit3Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 61879));
            rowSettingBytes = tommha.vgrlxm(tomokk.bfpxhq("", 57419));
            rowWidthTagBytes = tommha.vgrlxm(tomokk.bfpxhq("", 60320));
            paddingUnit4Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 57427));
            paddingTag4Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 62842));
            headerRowBytes = tommha.vgrlxm(tomokk.bfpxhq("", 57768));
            alignmentBytes0 = tommha.vgrlxm(tomokk.bfpxhq("", 61922));
            bordersPrefixBytes = tommha.vgrlxm(tomokk.bfpxhq("", 62599));
            spacingUnit2Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 63299));
            paddingUnit2Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 58904));
            rowStartBytes = tommha.vgrlxm(tomokk.bfpxhq("", 62356));
            alignmentBytes3 = tommha.vgrlxm(tomokk.bfpxhq("", 57805));
            optionalRowBytes = tommha.vgrlxm(tomokk.bfpxhq("", 61155));
            spacingUnit1Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 59643));
            paddingTag2Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 59894));
            spacingTag1Bytes = tommha.vgrlxm(tomokk.bfpxhq("", 63207));
        }
    }
}
