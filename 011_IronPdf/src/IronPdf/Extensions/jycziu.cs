/*
 * Holds table-level settings and a list of rows, filling them from a source object through the
 * gkxexu overloads called by the constructors. Getters expose each setting, with the column widths
 * returned as a copy and the row list returned as the live instance.
 */
namespace IronPdf.Extensions
{
    internal partial class jycziu : jyczie
    {
        private jyczir rowStyle;
        private float cellPadding;
        private bool allowRowBreak;
        private float borderWidth;
        private int tableId = -1;
        private int headerRowCount;
        private float[] columnWidths;
        private System.Collections.ArrayList rows;
        private bool isNested;
        private int alignment = jydelg.pobmof(1);
        private float widthPercent = jydelg.ayef(113);
        public jycziu(jyczkw document, jyczgz source) : base(document)
        {
            // A jyczgz source has lixues called on it before gkxexu reads it, while a jyczqa
            // source is read directly.
            source.lixues();
            gkxexu(source);
        }

        public jycziu(jyczkw document, jyczqa source) : base(document) => gkxexu(source);

        protected internal int gkxexu() => alignment;

        protected internal jyczir avhe() => rowStyle;

        protected internal float avhf() => cellPadding;

        protected internal bool avhg() => allowRowBreak;

        protected internal float gkxexv() => borderWidth;

        protected internal int avhj() => headerRowCount;

        /// <summary>
        /// Clone gives the caller a separate array, so editing it leaves this table's widths
        /// unchanged. If columnWidths is null, this throws NullReferenceException.
        /// </summary>
        protected internal float[] avhh() => (float[]) columnWidths.Clone();

        /// <summary>
        /// Unlike the widths, this returns the stored list itself, so changes to it affect the
        /// table.
        /// </summary>
        protected internal System.Collections.ArrayList avhi() => rows;

        protected internal bool avhk() => isNested;

        protected internal float gkxexw() => widthPercent;
    }
}
