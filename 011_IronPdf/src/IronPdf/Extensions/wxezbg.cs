/*
 * Models one row of a table as it is written out. Each row keeps its parent table and its position
 * in it, and builds one cell object per source cell. Each cell gets a width and a running right
 * edge, both scaled from the available width. The table's settings drive the row header: width,
 * optional and header-row flags, alignment, border, padding and spacing. lavyxb folds
 * column-spanned cells and links row-spanned cells into later rows the table already holds, and
 * lavywy drops cells whose okfkun check is true. yprppd writes the definition, the cell content, a
 * base token, optionally the definition again, and then the end token.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezbg : wxezar
    {
        /// <summary>
        /// The byte tokens below are filled once by the static constructor, shared by every row
        /// instance and written to the output as they stand.
        /// </summary>
        private static readonly byte[] centerAlignmentToken;

        private static readonly byte[] justifyAlignmentToken;

        private static readonly byte[] leftAlignmentToken;

        private static readonly byte[] rightAlignmentToken;

        private static readonly byte[] rowStartToken;

        private static readonly byte[] spacingStartToken;

        private static readonly byte[] spacingThirdToken;

        private static readonly byte[] spacingSecondToken;

        private static readonly byte[] spacingEndToken;

        private static readonly byte[] paddingSeventhToken;

        private static readonly byte[] paddingEndToken;

        private static readonly byte[] paddingStartToken;

        private static readonly byte[] paddingSecondToken;

        private static readonly byte[] paddingFifthToken;

        private static readonly byte[] paddingSixthToken;

        private static readonly byte[] paddingThirdToken;

        private static readonly byte[] paddingFourthToken;

        private static readonly byte[] rowEndToken;

        private static readonly byte[] borderStartToken;

        private static readonly byte[] headerRowToken;

        private static readonly byte[] optionalRowToken;

        private static readonly byte[] rowWidthToken;

        private static readonly byte[] rowOptionsToken;

        /// <summary>
        /// Holds this row's wxezbf cells in column order. lavyxb can put a placeholder into a slot
        /// and lavywy can remove entries, so after removal the positions no longer match the
        /// table's column indices.
        /// </summary>
        private System.Collections.ArrayList cells;

        /// <summary>
        /// Must be set before LoadCells runs, because cell widths are read from this table.
        /// </summary>
        private readonly wxezbh table;

        /// <summary>
        /// Compared with jcxxlr for the header flag, and used as the base offset into table.jcxxlt
        /// for row spans.
        /// </summary>
        private readonly int rowIndex;

        /// <summary>
        /// Scaled width of the row, written in the row definition and split among the cells.
        /// </summary>
        private int rowWidth;

        static wxezbg()
        {
            // Each token comes from a lookup passed through wxeyxy.qutsue. No assignment reads
            // another token, so their order has no effect.
            centerAlignmentToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 58481));
            spacingStartToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 63543));
            rowStartToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 61713));
            rightAlignmentToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59356));
            rowOptionsToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 61949));
            paddingEndToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 60163));
            optionalRowToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 60761));
            headerRowToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59964));
            paddingFourthToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59194));
            spacingSecondToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 58358));
            paddingThirdToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 60992));
            spacingThirdToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 63575));
            paddingSecondToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 62806));
            leftAlignmentToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 57829));
            justifyAlignmentToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 61268));
            paddingSixthToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 62806));
            paddingStartToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59349));
            borderStartToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 60085));
            rowWidthToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 57469));
            paddingFifthToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59912));
            paddingSeventhToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 62073));
            rowEndToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 59864));
            spacingEndToken = wxeyxy.qutsue(wxfbbi.ohecxb("", 63558));
        }

        protected internal wxezbg(wxezdj document, wxezbh parentTable, wxeyzh row, int index)
            : base(document)
        {
            // table is assigned first because LoadCells reads jcxxlv and jcxxls from it. LoadCells
            // never reads rowIndex, so setting rowIndex after the call does not change the result.
            table = parentTable;
            LoadCells(row);
            rowIndex = index;
        }

        /// <summary>
        /// Same as the other constructor, for a wxezil source row.
        /// </summary>
        protected internal wxezbg(wxezdj document, wxezbh parentTable, wxezil row, int index)
            : base(document)
        {
            table = parentTable;
            rowIndex = index;
            LoadCells(row);
        }

        /// <summary>
        /// Replaces any earlier cell list with a fresh one, read by position through lhwfuc for
        /// ueraww items.
        /// </summary>
        private void LoadCells(wxeyzh row)
        {
            cells = new System.Collections.ArrayList();
            // The available width is erakqq minus erakqm and erakqn, then scaled by the table's
            // jcxxlv over the ohecwt(26) divisor. The int cast truncates the result.
            rowWidth = xkfrrr.qunsjw().rrixhb().erakqq() - xkfrrr.qunsjw().rrixhb().erakqm() - xkfrrr.qunsjw().rrixhb().erakqn();
            rowWidth = (int)(rowWidth * table.jcxxlv() / wxfbbf.ohecwt(26));
            int right = wxfbbf.ohecwr(0);
            for (int index = wxfbbf.ohecwr(0); index < row.ueraww; index += wxfbbf.ohecwr(1))
            {
                // Each cell width is the row width scaled by that column's jcxxls entry, and right
                // is the running sum, so widths 30 and 50 give right edges 30 and 80. jcxxls needs
                // an entry for every cell index.
                int width = (int)(rowWidth * table.jcxxls()[index] / wxfbbf.ohecwt(26));
                right += width;
                // The cast expects each item to be a wxeyxs; any other type throws
                // InvalidCastException.
                wxeyxs content = (wxeyxs)row.lhwfuc(index);
                wxezbf cell = new wxezbf(xkfrrr, this, content);
                cell.okfkul(right);
                cell.okfkum(width);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// Mirror of the loader above, taking cell sources from the array returned by qnjuug. The
        /// width and edge math is identical.
        /// </summary>
        private void LoadCells(wxezil row)
        {
            cells = new System.Collections.ArrayList();
            rowWidth = xkfrrr.qunsjw().rrixhb().erakqq() - xkfrrr.qunsjw().rrixhb().erakqm() - xkfrrr.qunsjw().rrixhb().erakqn();
            rowWidth = (int)(rowWidth * table.jcxxlv() / wxfbbf.ohecwt(26));
            int right = wxfbbf.ohecwr(0);
            wxezij[] sources = row.qnjuug();
            for (int index = wxfbbf.ohecwr(0); index < sources.Length; index += wxfbbf.ohecwr(1))
            {
                int width = (int)(rowWidth * table.jcxxls()[index] / wxfbbf.ohecwt(26));
                right += width;
                wxezij content = sources[index];
                wxezbf cell = new wxezbf(xkfrrr, this, content);
                cell.okfkul(right);
                cell.okfkum(width);
                cells.Add(cell);
            }
        }

        /// <summary>
        /// Writes the row header tokens in a fixed order, then calls vedmxv on every cell, so each
        /// call also repeats the per-cell definitions.
        /// </summary>
        private void WriteRowDefinition(Stream output)
        {
            output.Write(rowStartToken, wxfbbf.ohecwr(0), rowStartToken.Length);
            xkfrrr.qunskc(output);
            output.Write(rowOptionsToken, wxfbbf.ohecwr(0), rowOptionsToken.Length);
            output.Write(rowWidthToken, wxfbbf.ohecwr(0), rowWidthToken.Length);
            // The row width computed in LoadCells, turned into bytes by wtohvg.
            byte[] value = wtohvg(rowWidth);
            output.Write(value, wxfbbf.ohecwr(0), value.Length);
            if (table.jcxxlp())
            {
                output.Write(optionalRowToken, wxfbbf.ohecwr(0), optionalRowToken.Length);
            }
            // Rows with an index up to and including jcxxlr get the header token. For example, if
            // jcxxlr returns 1, rows 0 and 1 are flagged.
            if (rowIndex <= table.jcxxlr())
            {
                output.Write(headerRowToken, wxfbbf.ohecwr(0), headerRowToken.Length);
            }
            // Codes 0, 1 and 2 map to left, center and right, and both 3 and 8 map to justify. Any
            // other code writes no alignment token.
            switch (table.jcxxlm())
            {
                case 0:
                    output.Write(leftAlignmentToken, wxfbbf.ohecwr(0), leftAlignmentToken.Length);
                    break;
                case 2:
                    output.Write(rightAlignmentToken, wxfbbf.ohecwr(0), rightAlignmentToken.Length);
                    break;
                case 1:
                    output.Write(centerAlignmentToken, wxfbbf.ohecwr(0), centerAlignmentToken.Length);
                    break;
                case 3:
                case 8:
                    output.Write(justifyAlignmentToken, wxfbbf.ohecwr(0), justifyAlignmentToken.Length);
                    break;
            }
            // The border token is always written, but the border's own data is written only when
            // jcxxln returns an object.
            output.Write(borderStartToken, wxfbbf.ohecwr(0), borderStartToken.Length);
            wxezbe border = table.jcxxln();
            if (border != null)
            {
                border.yprppd(output);
            }
            // Padding is written only when jcxxlq exceeds ohecwt(1). The same quotient of jcxxlq
            // over ohecwt(28) is then emitted four times, each between its own tokens.
            if (table.jcxxlq() > wxfbbf.ohecwt(1))
            {
                output.Write(paddingStartToken, wxfbbf.ohecwr(0), paddingStartToken.Length);
                value = wtohvg((int)(table.jcxxlq() / wxfbbf.ohecwt(28)));
                output.Write(value, wxfbbf.ohecwr(0), value.Length);
                output.Write(paddingSecondToken, wxfbbf.ohecwr(0), paddingSecondToken.Length);
                output.Write(paddingThirdToken, wxfbbf.ohecwr(0), paddingThirdToken.Length);
                value = wtohvg((int)(table.jcxxlq() / wxfbbf.ohecwt(28)));
                output.Write(value, wxfbbf.ohecwr(0), value.Length);
                output.Write(paddingFourthToken, wxfbbf.ohecwr(0), paddingFourthToken.Length);
                output.Write(paddingFifthToken, wxfbbf.ohecwr(0), paddingFifthToken.Length);
                value = wtohvg((int)(table.jcxxlq() / wxfbbf.ohecwt(28)));
                output.Write(value, wxfbbf.ohecwr(0), value.Length);
                output.Write(paddingSixthToken, wxfbbf.ohecwr(0), paddingSixthToken.Length);
                output.Write(paddingSeventhToken, wxfbbf.ohecwr(0), paddingSeventhToken.Length);
                value = wtohvg((int)(table.jcxxlq() / wxfbbf.ohecwt(28)));
                output.Write(value, wxfbbf.ohecwr(0), value.Length);
                output.Write(paddingEndToken, wxfbbf.ohecwr(0), paddingEndToken.Length);
            }
            // Spacing is always written, with the quotient of jcxxlo over ohecwt(28) appearing
            // twice.
            output.Write(spacingStartToken, wxfbbf.ohecwr(0), spacingStartToken.Length);
            value = wtohvg((int)(table.jcxxlo() / wxfbbf.ohecwt(28)));
            output.Write(value, wxfbbf.ohecwr(0), value.Length);
            output.Write(spacingSecondToken, wxfbbf.ohecwr(0), spacingSecondToken.Length);
            value = wtohvg((int)(table.jcxxlo() / wxfbbf.ohecwt(28)));
            output.Write(value, wxfbbf.ohecwr(0), value.Length);
            output.Write(spacingThirdToken, wxfbbf.ohecwr(0), spacingThirdToken.Length);
            output.Write(spacingEndToken, wxfbbf.ohecwr(0), spacingEndToken.Length);
            // qunskc is called both after the row start and here, before the cell definitions.
            xkfrrr.qunskc(output);
            for (int index = wxfbbf.ohecwr(0); index < cells.Count; index += wxfbbf.ohecwr(1))
            {
                ((wxezbf)cells[index]).vedmxv(output);
            }
        }

        /// <summary>
        /// The index advances only when nothing is removed. RemoveAt shifts the next cell into the
        /// current slot, so stepping on would skip that cell.
        /// </summary>
        protected internal void lavywy()
        {
            int index = wxfbbf.ohecwr(0);
            while (index < cells.Count)
            {
                if (((wxezbf)cells[index]).okfkun())
                {
                    cells.RemoveAt(index);
                }
                else
                {
                    index += wxfbbf.ohecwr(1);
                }
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so lavyxb on another row writes into it
        /// directly.
        /// </summary>
        protected internal System.Collections.ArrayList lavywz()
        {
            return cells;
        }

        protected internal wxezbh lavyxa()
        {
            return table;
        }

        /// <summary>
        /// Resolves spans in two ways: obxugi above 1 pulls following cells of this row into a
        /// cell, and obxugr above 1 reaches into later rows.
        /// </summary>
        protected internal void lavyxb()
        {
            // One placeholder instance fills every slot that this call covers.
            wxezbf placeholder = new wxezbf(wxfbbf.ohecwr(1) != 0);
            for (int index = wxfbbf.ohecwr(0); index < cells.Count; index += wxfbbf.ohecwr(1))
            {
                wxezbf cell = (wxezbf)cells[index];
                // With obxugi of 3 at index 1, cells 2 and 3 add their okfkui values into the
                // spanning cell through okfkul and okfkum, then become the placeholder. Indices
                // past the end are skipped.
                if (cell.obxugi > wxfbbf.ohecwr(1))
                {
                    int span = cell.obxugi;
                    for (int next = index + wxfbbf.ohecwr(1); next < index + span; next += wxfbbf.ohecwr(1))
                    {
                        if (next < cells.Count)
                        {
                            wxezbf merged = (wxezbf)cells[next];
                            cell.okfkul(cell.okfkuh() + merged.okfkui());
                            cell.okfkum(cell.okfkui() + merged.okfkui());
                            cells[next] = placeholder;
                        }
                    }
                }
                // Later rows are read from table.jcxxlt at rowIndex plus offset, so they must
                // already be in that list. Offsets past its end are skipped.
                if (cell.obxugr > wxfbbf.ohecwr(1))
                {
                    ArrayList rows = table.jcxxlt();
                    for (int offset = wxfbbf.ohecwr(1); offset < cell.obxugr; offset += wxfbbf.ohecwr(1))
                    {
                        if (rowIndex + offset < rows.Count)
                        {
                            // The lower row's cell in the same column is linked to the spanning
                            // cell through okfkuk. If the cell also spans columns, the matching
                            // slots in that lower row become the placeholder too.
                            wxezbg below = (wxezbg)rows[rowIndex + offset];
                            ((wxezbf)below.lavywz()[index]).okfkuk(cell);
                            if (cell.obxugi > wxfbbf.ohecwr(1))
                            {
                                int span = cell.obxugi;
                                for (int next = index + wxfbbf.ohecwr(1); next < index + span; next += wxfbbf.ohecwr(1))
                                {
                                    if (next < below.lavywz().Count)
                                    {
                                        below.lavywz()[next] = placeholder;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the definition with its cell definitions, then each cell's content through
        /// yprppd, then the base xkfrrp token.
        /// </summary>
        public override void yprppd(System.IO.Stream beop)
        {
            WriteRowDefinition(beop);
            for (int index = wxfbbf.ohecwr(0); index < cells.Count; index += wxfbbf.ohecwr(1))
            {
                ((wxezbf)cells[index]).yprppd(beop);
            }
            beop.Write(wxezar.xkfrrp, wxfbbf.ohecwr(0), wxezar.xkfrrp.Length);
            // When xkfrrr.qunsjx().tdkuue() is true, the whole definition, including the cell
            // definitions, is written a second time after the cell content.
            if (xkfrrr.qunsjx().tdkuue())
            {
                WriteRowDefinition(beop);
            }
            // The row closes with rowEndToken followed by a call to qunskc.
            beop.Write(rowEndToken, wxfbbf.ohecwr(0), rowEndToken.Length);
            xkfrrr.qunskc(beop);
        }
    }
}
