namespace IronPdf.Extensions
{
    /// <summary>
    /// A padder that adds PKCS7 padding to a block.
    /// </summary>
    internal sealed class oqlehw : oqlehs
    {
        public void yqjqvq(oqldmt random)
        {
            // nothing to do.
        }

        /// <returns>the name of the algorithm the cipher implements.</returns>
        public string yywxte
        {
            get => nameof(oqlehw);
        }

        /**
         * add the pad bytes to the passed in block, returning the
         * number of bytes added.
         */
        public int yqjqvr(byte[] block, int inOff)
        {
            // Each pad byte holds the pad count. With 16-byte blocks and 11 data bytes, five bytes
            // of value 5 are written. With inOff 0 the whole block is padding.
            byte code = (byte)(block.Length - inOff);

            while (inOff < block.Length)
            {
                block[inOff] = code;
                inOff++;
            }

            // The returned value equals the number of pad bytes written.
            return code;
        }
    }
}
