namespace IronPdf.Extensions
{
    /// <summary>
    /// A padder that adds X9.23 padding to a block.
    /// </summary>
    internal sealed class oqlehy : oqlehs
    {
        private oqldmt random = null;

        public void yqjqvq(oqldmt random) => this.random = random;

        /// <returns>the name of the algorithm the cipher implements.</returns>
        public string yywxte
        {
            get => nameof(oqlehy);
        }

        /// <summary>
        /// add the pad bytes to the passed in block, returning the number of bytes added.
        /// </summary>
        /// <param name="block">A block already containing plain text.</param>
        /// <param name="inOff">The offset into the block to start padding from.</param>
        public int yqjqvr(byte[] block, int inOff)
        {
            // Only the last byte carries the count. With 8-byte blocks and 5 data bytes, two
            // filler bytes are written and then the value 3.
            byte code = (byte)(block.Length - inOff);
            while (inOff < (block.Length) - 1)
            {
                // Filler is random when a source was supplied through initialisation, and zero
                // otherwise.
                block[inOff] = (byte)(random == null ? 0x00 : random.aqtduq());
                inOff++;
            }
            block[inOff] = code;

            return code;
        }

        /// <summary>
        /// Removes the AnsiX923 padding and returns the number of pad bytes removed.
        /// </summary>
        /// <param name="block">A block with padding.</param>
        /// <exception cref="Org.BouncyCastle.Crypto.InvalidCipherTextException">If the pad count is larger than the block.</exception>
        public int yqjqvs(byte[] block)
        {
            int count = block[block.Length - 1] & 0xff;

            // A count beyond the block length cannot come from this padder, so the block is
            // rejected.
            if (count > (block.Length))
            {
                throw new Org.BouncyCastle.Crypto.InvalidCipherTextException("pad block corrupted");
            }

            return count;
        }
    }
}
