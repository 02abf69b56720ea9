namespace IronPdf.Extensions
{
    /// <summary>
    /// A padder that adds Null byte padding to a block.
    /// </summary>
    internal sealed class oqlehz : oqlehs
    {
        public string yywxte
        {
            get => nameof(oqlehz);
        }

        public void yqjqvq(oqldmt random)
        {
            // nothing to do.
        }

        /// <summary>add the pad bytes to the passed in block, returning the
        /// number of bytes added.
        /// </summary>
        public int yqjqvr(byte[] block, int inOff)
        {
            // The count comes from the offset because every pad byte is zero and carries no
            // length.
            int count = block.Length - inOff;
            while (inOff < (block.Length))
            {
                block[inOff] = (byte)0x00;
                inOff++;
            }

            return count;
        }

        public int yqjqvs(byte[] block)
        {
            int count = block.Length;

            // Trailing zero bytes of the data cannot be told apart from padding and are removed
            // too. An all-zero block reports its full length.
            while (count > 0)
            {
                byte value = block[count - 1];

                if (value != 0x00)
                {
                    break;
                }
                count--;
            }

            return block.Length - count;
        }
    }
}
