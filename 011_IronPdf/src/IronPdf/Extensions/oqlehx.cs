namespace IronPdf.Extensions
{
    /// <summary>
    /// A padder that fills a block with a byte that is the complement of the last bit of the data.
    /// </summary>
    internal sealed class oqlehx : oqlehs
    {
        public string yywxte
        {
            get => nameof(oqlehx);
        }

        public void yqjqvq(oqldmt random)
        {
            // nothing to do.
        }

        /// <summary>
        /// add the pad bytes to the passed in block, returning the number of bytes added.
        /// </summary>
        /// <param name="inOff">The number of bytes present in the block already.</param>
        public int yqjqvr(byte[] block, int inOff)
        {
            int count = block.Length - inOff;
            byte code;

            // With data present, the last data byte decides the pad value. Otherwise the block's
            // current last byte is used.
            if (inOff > 0)
            {
                // The two pad values differ in their low bit, so the pad's low bit is always the
                // complement of the last data bit. Unpadding relies on this boundary.
                code = (byte)((block[inOff - 1] & 0x01) == 0 ? 0x19 : 0x00);
            }
            else
            {
                code = (byte)((block[block.Length - 1] & 0x01) == 0 ? 0x19 : 0x00);
            }

            while (inOff < block.Length)
            {
                block[inOff] = code;
                inOff++;
            }

            return count;
        }

        /// <summary>
        /// Returns the number of pad bytes at the end of the block.
        /// </summary>
        public int yqjqvs(byte[] block)
        {
            // Counts the trailing run of bytes equal to the last byte. A block made entirely of
            // that byte reports its full length.
            byte code = block[block.Length - 1];
            int index = block.Length - 1;

            while (index > 0 && block[index - 1] == code)
            {
                index--;
            }

            return block.Length - index;
        }
    }
}
