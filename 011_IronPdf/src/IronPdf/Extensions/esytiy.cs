/*
 * Serializes one row of a tagged table to a stream, along with its attribute block and cells. The
 * parent esytiz creates each row with its index. It then calls ixjrxd on every row, which folds
 * column and row spans into the spanning cell and fills covered slots with a shared placeholder.
 * Next it calls ixjrxa, which drops cells whose algrvu reports true. All rows must exist before
 * ixjrxd runs, because ixjrxd reaches into later rows through the table's row list. ykajhq then
 * writes the attributes, cells and end fragment, reading borders, header count, title and spacing
 * from the parent table.
 */
#pragma warning disable 1634, 1691
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1718
using System;
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    
    internal sealed partial class esytiy : esytij
    {
        /// <summary>
        /// Fragments built once at type initialization through esytfq.qfjegd and written verbatim
        /// by WriteAttributes and ykajhq. The order in which they are written, not their names,
        /// sets the output layout.
        /// </summary>
        private static readonly byte[] HeaderRowsOneBytes = esytfq.qfjegd(esyylf.vnctqi(490293));
        private static readonly byte[] HeaderRowsManyBytes = esytfq.qfjegd(esyylf.vnctqi(489610));
        private static readonly byte[] HeaderRowsNoneBytes = esytfq.qfjegd(esyylf.vnctqi(489612));
        private static readonly byte[] HeaderRowsTwoBytes = esytfq.qfjegd(esyylf.vnctqi(489714));
        private static readonly byte[] AttributesStartBytes = esytfq.qfjegd(esyylf.vnctqi(489538));
        private static readonly byte[] SpaceBeforeStartBytes = esytfq.qfjegd(esyylf.vnctqi(489673));
        private static readonly byte[] SpaceBeforeSecondBytes = esytfq.qfjegd(esyylf.vnctqi(489558));
        private static readonly byte[] SpaceBeforeFirstBytes = esytfq.qfjegd(esyylf.vnctqi(489561));
        private static readonly byte[] SpaceBeforeEndBytes = esytfq.qfjegd(esyylf.vnctqi(489720));
        private static readonly byte[] SpaceAfterSixthBytes = esytfq.qfjegd(esyylf.vnctqi(490299));
        private static readonly byte[] SpaceAfterEndBytes = esytfq.qfjegd(esyylf.vnctqi(489626));
        private static readonly byte[] SpaceAfterStartBytes = esytfq.qfjegd(esyylf.vnctqi(490291));
        private static readonly byte[] SpaceAfterFirstBytes = esytfq.qfjegd(esyylf.vnctqi(489616));
        private static readonly byte[] SpaceAfterFourthBytes = esytfq.qfjegd(esyylf.vnctqi(489545));
        private static readonly byte[] SpaceAfterFifthBytes = esytfq.qfjegd(esyylf.vnctqi(489658));
        private static readonly byte[] SpaceAfterSecondBytes = esytfq.qfjegd(esyylf.vnctqi(489690));
        private static readonly byte[] SpaceAfterThirdBytes = esytfq.qfjegd(esyylf.vnctqi(489648));
        private static readonly byte[] RowEndBytes = esytfq.qfjegd(esyylf.vnctqi(489685));
        private static readonly byte[] TitleBytes = esytfq.qfjegd(esyylf.vnctqi(490275));
        private static readonly byte[] ColumnBytes = esytfq.qfjegd(esyylf.vnctqi(489666));
        private static readonly byte[] BordersBytes = esytfq.qfjegd(esyylf.vnctqi(489682));
        private static readonly byte[] RowIdBytes = esytfq.qfjegd(esyylf.vnctqi(489644));
        private static readonly byte[] RowStartBytes = esytfq.qfjegd(esyylf.vnctqi(489699));
        
        /// <summary>
        /// Cells of this row, one slot per column position. Every access casts the element to
        /// esytix, and slots covered by a span hold the placeholder created in ixjrxd.
        /// </summary>
        private System.Collections.ArrayList cells;
        private readonly esytiz table;
        /// <summary>
        /// Position of this row in the parent table's row list. ixjrxd adds offsets to it to reach
        /// the rows a row-spanning cell covers, and WriteAttributes compares it with the table's
        /// column count.
        /// </summary>
        private readonly int rowIndex;
        /// <summary>
        /// Converted by jyiclm and written as the row identifier in every WriteAttributes call.
        /// </summary>
        private int rowId;
        
        /// <summary>
        /// Creates table row from <code>pdf</code> and <code>parentTable</code>.
        /// </summary>
        /// <param name="pdf">
        /// your <code>PdfStructTreeRoot</code>
        /// </param>
        /// <param name="parentTable">
        /// the table holding this row
        /// </param>
        /// <param name="tagTreePointer">
        /// your <code>TagTreePointer</code>
        /// </param>
        /// <param name="index">
        /// index of the row
        /// </param>
        protected internal esytiy(esytlb pdf, esytiz parentTable, esytgz tagTreePointer, int index) : 
                base(pdf)
        {
            // table and rowIndex are assigned before ixjrwx receives the tag tree pointer.
            table = parentTable;
            rowIndex = index;
            ixjrwx(tagTreePointer);
        }
        
        /// <summary>
        /// Creates table row from <code>pdf</code> and <code>parentTable</code>.
        /// </summary>
        /// <param name="pdf">
        /// your <code>PdfStructTreeRoot</code>
        /// </param>
        /// <param name="parentTable">
        /// the table holding this row
        /// </param>
        /// <param name="rowElement">
        /// your <code>PdfStructElem</code>
        /// </param>
        /// <param name="index">
        /// index of the row
        /// </param>
        protected internal esytiy(esytlb pdf, esytiz parentTable, esytqd rowElement, int index) : 
                base(pdf)
        {
            // Same field setup as the other constructor, but initialization goes through ixjrwy
            // with an existing row element; the table's InitializeFromElement uses this overload.
            table = parentTable;
            rowIndex = index;
            ixjrwy(rowElement);
        }
        
        /// <summary>
        /// Every write here sends the whole array, starting at the offset returned by
        /// esyylg.vnctql(0), and the block is bracketed by two ovfogs.iqoqsa calls.
        /// </summary>
        private void WriteAttributes(System.IO.Stream output)
        {
            output.Write(AttributesStartBytes, esyylg.vnctql(0), AttributesStartBytes.Length);
            ovfogs.iqoqsa(output);
            output.Write(RowStartBytes, esyylg.vnctql(0), RowStartBytes.Length);
            output.Write(RowIdBytes, esyylg.vnctql(0), RowIdBytes.Length);
            byte[] idBytes = jyiclm(rowId);
            output.Write(idBytes, esyylg.vnctql(0), idBytes.Length);
            // The border fragment appears only when the parent table reports borders enabled.
            if (table.yfugyu()) 
            {
                output.Write(BordersBytes, esyylg.vnctql(0), BordersBytes.Length);
            }
            
            // The column fragment is written only while rowIndex does not exceed the table's
            // column count.
            if (rowIndex <= table.yfugyw()) 
            {
                output.Write(ColumnBytes, esyylg.vnctql(0), ColumnBytes.Length);
            }
            
            // Header row counts 0, 1 and 2 each have their own fragment, while 3 and 8 share one;
            // any other count writes no header fragment at all.
            switch (table.yfugyr())
            {
                case 0: 
                output.Write(HeaderRowsNoneBytes, esyylg.vnctql(0), HeaderRowsNoneBytes.Length);
                break;
                
                case 1: 
                output.Write(HeaderRowsOneBytes, esyylg.vnctql(0), HeaderRowsOneBytes.Length);
                break;
                
                case 2: 
                output.Write(HeaderRowsTwoBytes, esyylg.vnctql(0), HeaderRowsTwoBytes.Length);
                break;
                
                case 3: 
                case 8: 
                output.Write(HeaderRowsManyBytes, esyylg.vnctql(0), HeaderRowsManyBytes.Length);
                break;
            }
            
            // The title fragment is always written, but the title itself only when the table has
            // one.
            output.Write(TitleBytes, esyylg.vnctql(0), TitleBytes.Length);
            esytiw title = table.yfugys();
            if (title != null) 
            {
                title.ykajhq(output);
            }
            
            // The space-after group is emitted only when the table's value exceeds
            // esyylg.vnctqn(1). The value is divided by esyylg.vnctqn(28) and cast to int, which
            // truncates the fraction. It is converted once and reused in all four slots between
            // the fixed fragments.
            if (table.yfugyv() > esyylg.vnctqn(1)) 
            {
                byte[] spaceAfter = jyiclm((int)(table.yfugyv() / esyylg.vnctqn(28)));
                output.Write(SpaceAfterStartBytes, esyylg.vnctql(0), SpaceAfterStartBytes.Length);
                output.Write(spaceAfter, esyylg.vnctql(0), spaceAfter.Length);
                output.Write(SpaceAfterFirstBytes, esyylg.vnctql(0), SpaceAfterFirstBytes.Length);
                output.Write(SpaceAfterSecondBytes, esyylg.vnctql(0), SpaceAfterSecondBytes.Length);
                output.Write(spaceAfter, esyylg.vnctql(0), spaceAfter.Length);
                output.Write(SpaceAfterThirdBytes, esyylg.vnctql(0), SpaceAfterThirdBytes.Length);
                output.Write(SpaceAfterFourthBytes, esyylg.vnctql(0), SpaceAfterFourthBytes.Length);
                output.Write(spaceAfter, esyylg.vnctql(0), spaceAfter.Length);
                output.Write(SpaceAfterFifthBytes, esyylg.vnctql(0), SpaceAfterFifthBytes.Length);
                output.Write(SpaceAfterSixthBytes, esyylg.vnctql(0), SpaceAfterSixthBytes.Length);
                output.Write(spaceAfter, esyylg.vnctql(0), spaceAfter.Length);
                output.Write(SpaceAfterEndBytes, esyylg.vnctql(0), SpaceAfterEndBytes.Length);
            }
            
            output.Write(SpaceBeforeStartBytes, esyylg.vnctql(0), SpaceBeforeStartBytes.Length);
            // Space-before is written unconditionally, even when zero, with the same division and
            // truncation, and appears twice.
            byte[] spaceBefore = jyiclm((int)(table.yfugyt() / esyylg.vnctqn(28)));
            output.Write(spaceBefore, esyylg.vnctql(0), spaceBefore.Length);
            output.Write(SpaceBeforeFirstBytes, esyylg.vnctql(0), SpaceBeforeFirstBytes.Length);
            output.Write(spaceBefore, esyylg.vnctql(0), spaceBefore.Length);
            output.Write(SpaceBeforeSecondBytes, esyylg.vnctql(0), SpaceBeforeSecondBytes.Length);
            output.Write(SpaceBeforeEndBytes, esyylg.vnctql(0), SpaceBeforeEndBytes.Length);
            ovfogs.iqoqsa(output);
            
            // Each cell contributes its ykajhr output here, inside the attribute block; its ykajhq
            // output follows later in ykajhq.
            for (int index = esyylg.vnctql(0); index < cells.Count; index += esyylg.vnctql(2)) 
            {
                ((esytix)cells[index]).ykajhr(output);
            }
        }
        /// <summary>
        /// Removes orphoned cells. Cells might be orphoned after row span is being processed.
        /// </summary>
        protected internal void ixjrxa()
        {
            // The index advances only when nothing was removed, because RemoveAt shifts the next
            // cell into the current slot and advancing would skip it. An empty list exits
            // immediately.
            int index = esyylg.vnctql(0);
            while (index < cells.Count) 
            {
                bool orphaned = ((esytix)cells[index]).algrvu();
                if (orphaned) 
                {
                    cells.RemoveAt(index);
                }
                else 
                {
                    index += esyylg.vnctql(2);
                }
            }
        }
        /// <returns>
        /// list of cells
        /// </returns>
        protected internal System.Collections.ArrayList ixjrxb()
        {
            // Returns the live list, not a copy; ixjrxd writes placeholders into other rows' lists
            // through it.
            return cells;
        }
        /// <returns>
        /// returns the table holding this row
        /// </returns>
        protected internal esytiz ixjrxc()
        {
            return table;
        }
        /// <summary>
        /// Updates information about cell's position in the documnet
        /// </summary>
        protected internal void ixjrxd()
        {
            // A single placeholder instance is stored in every slot a span covers, both in this
            // row and in rows below, so all those slots refer to the same object.
            esytix placeholder = new esytix(esyylg.vnctql(2) != 0);
            int index = esyylg.vnctql(0);
            while (index < cells.Count) 
            {
                esytix cell = (esytix)cells[index];
                // For a column span, every later slot from index plus the step up to, but not
                // including, index plus dwsiyl is merged. The slot's algrvp is added to this cell
                // through algrvs and algrvt, and the slot then gets the placeholder. Slots beyond
                // the end of the list are skipped, so a span wider than the row is clipped.
                if (cell.dwsiyl > esyylg.vnctql(2)) 
                {
                    int colspan = cell.dwsiyl;
                    for (int next = index + esyylg.vnctql(2); next < index + colspan; next += esyylg.vnctql(2)) 
                    {
                        if (next < cells.Count) 
                        {
                            esytix merged = (esytix)cells[next];
                            cell.algrvs(cell.algrvo() + merged.algrvp());
                            cell.algrvt(cell.algrvp() + merged.algrvp());
                            cells[next] = placeholder;
                        }
                    }
                }
                
                // For a row span, the cell at the same index in each covered row below is handed
                // this cell through algrvr. If the cell also spans columns, that row's covered
                // neighbours are replaced by the placeholder too.
                if (cell.dwsiyu > esyylg.vnctql(2)) 
                {
                    System.Collections.ArrayList rows = table.yfugyy();
                    for (int offset = esyylg.vnctql(2); offset < cell.dwsiyu; offset += esyylg.vnctql(2)) 
                    {
                        // Stops at the table's last row, so a span reaching past it is cut short
                        // rather than indexing out of range.
                        if (rowIndex + offset >= rows.Count) 
                        {
                            break;
                        }
                        
                        esytiy row = (esytiy)rows[rowIndex + offset];
                        ((esytix)row.ixjrxb()[index]).algrvr(cell);
                        if (cell.dwsiyl > esyylg.vnctql(2)) 
                        {
                            int colspan = cell.dwsiyl;
                            for (int next = index + esyylg.vnctql(2); next < index + colspan; next += esyylg.vnctql(2)) 
                            {
                                if (next < row.ixjrxb().Count) 
                                {
                                    row.ixjrxb()[next] = placeholder;
                                }
                            }
                        }
                    }
                }
                
                // The index advances by the same step whether or not spans were processed, so
                // placeholders stored to the right are still visited like any other cell.
                index += esyylg.vnctql(2);
            }
        }
        /// <summary>
        /// Writes row object to PDF.
        /// </summary>
        /// <param name="output">
        /// the stream to write to
        /// </param>
        public override void ykajhq(System.IO.Stream output)
        {
            // Writes, in order, the attribute block, each cell's ykajhq output and the shared
            // esytij.ovfogq fragment. A second attribute block follows only when
            // ovfogs.iqoqrv().esyncc() returns true, then the row end fragment and a final
            // ovfogs.iqoqsa call.
            WriteAttributes(output);
            for (int index = esyylg.vnctql(0); index < cells.Count; index += esyylg.vnctql(2)) 
            {
                esytix cell = (esytix)cells[index];
                cell.ykajhq(output);
            }
            
            output.Write(esytij.ovfogq, esyylg.vnctql(0), esytij.ovfogq.Length);
            // Repeating the attributes also repeats each cell's ykajhr output, since
            // WriteAttributes includes it.
            if (ovfogs.iqoqrv().esyncc()) 
            {
                WriteAttributes(output);
            }
            
            output.Write(RowEndBytes, esyylg.vnctql(0), RowEndBytes.Length);
            ovfogs.iqoqsa(output);
        }
    }
}
