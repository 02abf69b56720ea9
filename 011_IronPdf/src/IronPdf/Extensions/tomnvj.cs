namespace IronPdf.Extensions
{
    internal sealed class tomnvj : tomnsc
    {
        private readonly byte[] data;
        private readonly int index;

        public tomnvj(byte[] tableData, int tableIndex)
        {
            data = tableData;
            index = tableIndex;
        }

        /// <summary>Gets the font image table data to parse and modify.</summary>
        public byte[] njbjty
        {
            get
            {
                return data;
            }
        }

        /// <summary>Gets the font image table data index to parse and modify.</summary>
        public int njbjtz
        {
            get
            {
                return index;
            }
        }
    }
}
