/*
 * Builds a table from one of two source kinds, copying its layout settings and wrapping each
 * source row in a PdfTableRow that knows its position, then writes the table to a stream. Every
 * row must exist before spans are resolved, because a row-spanning cell writes into later rows
 * through GetRows. Once all rows are built, each row in ascending order applies its spans and then
 * drops its hidden cells. Writing emits an opening token (with an optional opacity value), each
 * row in order, then a closing token.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class PdfTable : pwwdvo
    {
        private pwwdwb border;
        private float cellSpacing;
        private bool collapseBorders;
        private float cellPadding;
        private int alignment;
        private float[] columnWidths;
        private ArrayList rows;
        private bool autoFit;
        private int columnCount = 1;
        /// <summary>
        /// -1 means no opacity; yjsjwx writes the opacity bytes only when this differs from -1, and
        /// only the pwwduj loader can change it.
        /// </summary>
        private int opacity = -1;
        private float widthPercent = pwweyq.zls(113);

        /// <summary>
        /// qrcgtl() runs on the source before any of its values are read by Load.
        /// </summary>
        public PdfTable(pwwdyg document, pwwduj source)
            : base(document)
        {
            source.qrcgtl();
            Load(source);
        }

        public PdfTable(pwwdyg document, pwwedk source)
            : base(document)
        {
            Load(source);
        }

        private void Load(pwwduj source)
        {
            int index = 0;
            rows = new ArrayList();

            // Spacing and padding are both scaled by the same pwweyq.zlt(92) factor.
            cellSpacing = (float)(source.rnicuf * pwweyq.zlt(92));
            border = new pwwdwb(bxbdgo, 1, source.oomngk, source.oomngq, source.oomngl);
            columnCount = source.rnicuf;
            widthPercent = source.rnicuq;
            columnWidths = source.rnicuf;
            cellPadding = (float)(source.rnicug * pwweyq.zlt(92));

            // The enumerator is walked by hand and disposed in finally only if it implements
            // IDisposable. The running index becomes each row's rowIndex, which ApplySpans uses to
            // find the rows below it.
            IEnumerator enumerator = source.yjq();
            try
            {
                while (enumerator.MoveNext())
                {
                    pwwdue row = (pwwdue)enumerator.Current;
                    rows.Add(new PdfTableRow(bxbdgo, this, row, index));
                    index += 1;
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // Rows are finished in ascending order. A row's placeholders are removed only after
            // every earlier row has written into it, so those writes still see source column
            // positions.
            for (index = 0; index < rows.Count; index++)
            {
                ((PdfTableRow)rows[index]).ApplySpans();
                ((PdfTableRow)rows[index]).RemoveSpannedCells();
            }

            alignment = source.rnicum;
            autoFit = source.rnicuk;
            collapseBorders = source.rnicug;

            // A NaN value leaves opacity at -1. Otherwise the scaled value is truncated toward
            // zero by the int cast.
            if (!float.IsNaN(source.rnicuj))
            {
                opacity = (int)(source.rnicuj * pwweyq.zls(27));
            }
        }

        /// <summary>
        /// Unlike the pwwduj loader, this one never sets border, autoFit or opacity, so they keep
        /// their defaults: null, false and -1.
        /// </summary>
        private void Load(pwwedk source)
        {
            int index = 0;
            rows = new ArrayList();

            columnWidths = source.qvtwgi;
            widthPercent = source.qvtwgo;
            cellSpacing = (float)(source.qvtwgk * pwweyq.zlt(92));
            columnCount = source.qvtwgk;
            cellPadding = (float)(source.qvtwgk * pwweyq.zlt(92));

            foreach (pwwedi row in source.qvtwgi)
            {
                rows.Add(new PdfTableRow(bxbdgo, this, row, index));
                index += 1;
            }

            foreach (PdfTableRow row in rows)
            {
                row.ApplySpans();
                row.RemoveSpannedCells();
            }

            alignment = source.qvtwgj;
            collapseBorders = source.qvtwgk;
        }

        protected internal int GetColumnCount()
        {
            return columnCount;
        }

        protected internal pwwdwb GetBorder()
        {
            return border;
        }

        protected internal float GetCellSpacing()
        {
            return cellSpacing;
        }

        protected internal bool GetCollapseBorders()
        {
            return collapseBorders;
        }

        protected internal float GetCellPadding()
        {
            return cellPadding;
        }

        protected internal int GetAlignment()
        {
            return alignment;
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the table's widths through it.
        /// </summary>
        protected internal float[] GetColumnWidths()
        {
            return (float[])columnWidths.Clone();
        }

        /// <summary>
        /// Returns the live list, not a copy. ApplySpans reads neighbouring rows through it.
        /// </summary>
        protected internal ArrayList GetRows()
        {
            return rows;
        }

        protected internal bool GetAutoFit()
        {
            return autoFit;
        }

        protected internal float GetWidthPercent()
        {
            return widthPercent;
        }

        /// <summary>
        /// When bxbdgp is true, the opening token and opacity are skipped, but the rows and the
        /// closing token are still written.
        /// </summary>
        public override void yjsjwx(Stream vtz)
        {
            if (!bxbdgp)
            {
                vtz.Write(pwwdwh.lnxkiv, 0, pwwdwh.lnxkiv.Length);

                if (opacity != -1)
                {
                    byte[] value = kxhxug(opacity);
                    vtz.Write(value, 0, value.Length);
                }

                vtz.Write(pwwdvv.bxbdhf, 0, pwwdvv.bxbdhf.Length);
            }

            for (int i = 0; i < rows.Count; i++)
            {
                ((pwwdvo)rows[i]).yjsjwx(vtz);
            }

            vtz.Write(pwwdvw.bxbdhi, 0, pwwdvw.bxbdhi.Length);
        }
    }
}
