namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a concrete class that writes the font table.
    /// </summary>
    internal sealed class tomnvi : tomnsd
    {
        private byte[] data;
        private int index;

        /// <summary>Gets the font image table data as bytes.</summary>
        public byte[] tonaho
        {
            get
            {
                return data;
            }
            internal set
            {
                data = value;
            }
        }

        /// <summary>Gets the font image table data index.</summary>
        public int tonahp
        {
            get
            {
                return index;
            }
            internal set
            {
                index = value;
            }
        }
    }
}
