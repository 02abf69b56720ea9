/*
 * Builds a table element from a source table and writes it to a stream. ImportTable copies the
 * table-wide settings into fields and wraps each source row in a TableRowElement that keeps a
 * reference back to this table. It then resolves column and row spans across those rows. While
 * they write themselves, rows read the settings back through the protected internal getters.
 * yladgd writes an offset and an opening marker when they apply, then every row in order, then a
 * closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class TableElement : xmuxpu
    {
        private xmuxqh borders;
        private float cellSpacing;
        private bool cellsFitToPage;
        private float cellPadding;
        private int headerRows;
        private float[] proportionalWidths;
        private ArrayList rows;
        private bool tableFitToPage;
        private int alignment = xmuzqi.dmgoao(1);
        /// <summary>
        /// -1 means no offset was given. ImportTable sets this field only when hscgjv is not NaN,
        /// and yladgd writes the offset bytes only when it is not -1.
        /// </summary>
        private int tableOffset = -1;
        private float tableWidthPercent = xmuzqi.dmgoaq(114);

        public TableElement(xmuxsm document, xmuxop table) : base(document)
        {
            table.twnhgr();
            ImportTable(table);
        }

        public TableElement(xmuxsm document, xmuxxq table) : base(document)
        {
            warilu(table);
        }

        private void ImportTable(xmuxop table)
        {
            rows = new ArrayList();
            tableWidthPercent = table.ttfjrm;
            proportionalWidths = table.hscgjx;
            cellSpacing = (float)(table.hscgiz * xmuzqi.dmgoar(94));
            cellPadding = (float)(table.hscgjb * xmuzqi.dmgoar(94));
            borders = new xmuxqh(jnqdvj, xmuzqi.dmgoao(1), table.ttfjro, table.ttfjru, table.ttfjrp);
            alignment = table.hscgix;
            var rowNumber = xmuzqi.dmgoao(0);
            var rowEnumerator = table.twnhgz();
            try
            {
                while (rowEnumerator.MoveNext())
                {
                    var row = (xmuxok)rowEnumerator.Current;
                    rows.Add(new TableRowElement(jnqdvj, this, row, rowNumber));
                    rowNumber += xmuzqi.dmgoao(1);
                }
            }
            finally
            {
                // Disposes the row enumerator if it implements IDisposable, even when building a
                // row throws, the same way a foreach loop would.
                var disposable = rowEnumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Spanning runs only once every row exists, because a cell that spans rows writes into
            // the rows below it. Each row is spanned and then cleaned before the next one. The
            // rows below are therefore still uncleaned, and keep their original column indices,
            // when earlier rows reach into them.
            for (rowNumber = xmuzqi.dmgoao(0); rowNumber < rows.Count; rowNumber += xmuzqi.dmgoao(1))
            {
                ((TableRowElement)rows[rowNumber]).HandleCellSpanning();
                ((TableRowElement)rows[rowNumber]).CleanRow();
            }
            headerRows = table.hscgjq;
            cellsFitToPage = table.hscgja;
            tableFitToPage = table.hscgka;
            if (!float.IsNaN(table.hscgjv))
            {
                tableOffset = (int)(table.hscgjv * xmuzqi.dmgoaq(28));
            }
        }

        protected internal int GetAlignment()
        {
            return alignment;
        }

        protected internal xmuxqh GetBorders()
        {
            return borders;
        }

        protected internal float GetCellSpacing()
        {
            return cellSpacing;
        }

        protected internal bool GetCellsFitToPage()
        {
            return cellsFitToPage;
        }

        protected internal float GetCellPadding()
        {
            return cellPadding;
        }

        protected internal int GetHeaderRows()
        {
            return headerRows;
        }

        protected internal float[] GetProportionalWidths()
        {
            // Returns a copy, so callers cannot change the stored widths.
            // TableRowElement.ImportRow calls this once per cell, so every call allocates a new
            // array.
            return (float[])proportionalWidths.Clone();
        }

        protected internal ArrayList GetRows()
        {
            return rows;
        }

        protected internal bool GetTableFitToPage()
        {
            return tableFitToPage;
        }

        protected internal float GetTableWidthPercent()
        {
            return tableWidthPercent;
        }

        public override void yladgd(Stream result)
        {
            // When jnqdvk is set, the offset and opening marker are skipped, but the rows and the
            // closing marker are still written.
            if (!jnqdvk)
            {
                if (tableOffset != -1)
                {
                    result.Write(xmuxqn.lbkubq, xmuzqi.dmgoao(0), xmuxqn.lbkubq.Length);
                    byte[] offsetBytes = cqkgbn(tableOffset);
                    result.Write(offsetBytes, xmuzqi.dmgoao(0), offsetBytes.Length);
                }
                result.Write(xmuxqb.jnqdwa, xmuzqi.dmgoao(0), xmuxqb.jnqdwa.Length);
            }
            for (var i = xmuzqi.dmgoao(0); i < rows.Count; i += xmuzqi.dmgoao(1))
            {
                ((xmuxpu)rows[i]).yladgd(result);
            }
            result.Write(xmuxqc.jnqdwd, xmuzqi.dmgoao(0), xmuxqc.jnqdwd.Length);
        }
    }
}
