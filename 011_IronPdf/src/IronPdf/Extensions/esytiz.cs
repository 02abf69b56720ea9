#pragma warning disable 1634, 1691
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 1718
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Wraps and represents TABLE logical structure element.
    /// </summary>
    internal sealed partial class esytiz : esytij
    {
        private esytiw title;
        private float spaceBefore;
        private bool drawBorders;
        private float spaceAfter;
        private int columnCount;
        private float[] borderWidths;
        private System.Collections.ArrayList rows;
        private bool repeatHeader;
        /// <summary>
        /// This is the default header count for tables built from a tag. Building from an element
        /// overwrites it.
        /// </summary>
        private int headerRowCount = esyylg.vnctql(2);
        /// <summary>
        /// A value of -1 means no id, and in that case no id prefix is written.
        /// </summary>
        private int tableId = -1;
        private float borderSpacing = esyylg.vnctqn(114);
        
        /// <summary>
        /// Creates table from HTML tag.
        /// </summary>
        /// <param name="pdf">
        /// </param>
        public esytiz(esytlb pdf, esythe tag) : 
                base(pdf)
        {
            // The tag's lhorgb runs before the table is built from that tag.
            tag.lhorgb();
            yfugyp(tag);
        }
        /// <summary>
        /// Creates table from <code>pdf</code> and <code>tableElement</code>, existing in current <code>PdfDocument</code>
        /// </summary>
        /// <param name="pdf">
        /// your <code>PdfStructTreeRoot</code>
        /// </param>
        /// <param name="tableElement">
        /// your <code>PdfTagElement</code>
        /// </param>
        public esytiz(esytlb pdf, esytqf tableElement) : 
                base(pdf)
        {
            InitializeFromElement(tableElement);
        }
        
        private void InitializeFromElement(esytqf tableElement)
        {
            rows = new System.Collections.ArrayList();
            borderSpacing = tableElement.qwgini;
            borderWidths = tableElement.qwgimj;
            // Space before and space after both come from the same element value scaled by one
            // factor, so the two always start out equal.
            spaceBefore = (float)(tableElement.qwginb * esyylg.vnctqo(93));
            spaceAfter = (float)(tableElement.qwginb * esyylg.vnctqo(93));
            headerRowCount = tableElement.qwgimr;
            int rowIndex = esyylg.vnctql(0);
            // Every row is built before any span pass runs. The passes reach into later rows, so
            // those rows must already exist in this list.
            foreach (esytqd rowElement in tableElement.qwgimw)
            {
                rows.Add(new esytiy(ovfogs, this, rowElement, rowIndex));
                rowIndex += esyylg.vnctql(2);
            }
            
            // Spans are processed row by row from the top, each row running ixjrxd and then
            // ixjrxa. A row span from an earlier row marks cells in a later row before that later
            // row runs its own pass.
            foreach (esytiy row in rows)
            {
                row.ixjrxd();
                row.ixjrxa();
            }
            
            // The column count and border flag are set only after the rows are processed. Code
            // that runs during row processing sees their earlier values.
            columnCount = tableElement.qwgimp;
            drawBorders = tableElement.qwgims;
        }
        /// <returns>
        /// header rows count
        /// </returns>
        protected internal int yfugyr()
        {
            return headerRowCount;
        }
        /// <returns>
        /// table title
        /// </returns>
        protected internal esytiw yfugys()
        {
            return title;
        }
        /// <returns>
        /// space before
        /// </returns>
        protected internal float yfugyt()
        {
            return spaceBefore;
        }
        /// <returns>
        /// whether to draw borders around table or not
        /// </returns>
        protected internal bool yfugyu()
        {
            return drawBorders;
        }
        /// <returns>
        /// space after
        /// </returns>
        protected internal float yfugyv()
        {
            return spaceAfter;
        }
        /// <returns>
        /// number of columns
        /// </returns>
        protected internal int yfugyw()
        {
            return columnCount;
        }
        /// <summary>
        /// Gets borders widths.
        /// </summary>
        /// <returns>
        /// the array with booders widths for left sode, top, right side, and bottom
        /// </returns>
        protected internal float[] yfugyx()
        {
            // This returns a copy, so callers cannot change the table's widths. It throws if
            // borderWidths was never set.
            return (float[])borderWidths.Clone();
        }
        /// <returns>
        /// list of rows
        /// </returns>
        protected internal System.Collections.ArrayList yfugyy()
        {
            // This returns the live row list, which rows index directly when handling row spans.
            return rows;
        }
        /// <returns>
        /// boolean indicating wheter header rows must be repeated of splitted to a new page
        /// </returns>
        protected internal bool yfugyz()
        {
            return repeatHeader;
        }
        /// <returns>
        /// border spacing
        /// </returns>
        protected internal float yfugza()
        {
            return borderSpacing;
        }
        
        public override void ykajhq(System.IO.Stream output)
        {
            // The table id and the opening fragment are skipped when ovfogt is set. The rows and
            // the closing fragment are always written.
            if (!ovfogt) 
            {
                if (tableId != -1) 
                {
                    output.Write(esytjc.xkprtr, esyylg.vnctql(0), esytjc.xkprtr.Length);
                    byte[] idBytes = jyiclm(tableId);
                    output.Write(idBytes, esyylg.vnctql(0), idBytes.Length);
                }
                
                output.Write(esytiq.ovfohj, esyylg.vnctql(0), esytiq.ovfohj.Length);
            }
            
            for (int index = esyylg.vnctql(0); index < rows.Count; index += esyylg.vnctql(2)) 
            {
                ((esytij)rows[index]).ykajhq(output);
            }
            
            output.Write(esytir.ovfohm, esyylg.vnctql(0), esytir.ovfohm.Length);
        }
    }
}
