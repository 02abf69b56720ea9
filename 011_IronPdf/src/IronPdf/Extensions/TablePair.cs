/*
 * Groups a tomnzr kind, a flag and two HuffmanTable instances; the tables are created with the
 * pair and cannot be replaced, so callers fill them in place through First and Second.
 */
namespace IronPdf.Extensions
{
    internal sealed class TablePair
    {
        private tomnzr kind;
        private bool flag;
        private readonly HuffmanTable first = new HuffmanTable();
        private readonly HuffmanTable second = new HuffmanTable();

        internal tomnzr Kind
        {
            get { return this.kind; }
            set { this.kind = value; }
        }

        internal bool Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        internal HuffmanTable First
        {
            get { return this.first; }
        }

        internal HuffmanTable Second
        {
            get { return this.second; }
        }
    }

}
