namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Block cipher wrapper that buffers input and pads the final block. The last full block is
    /// always held back until the final call so that decryption can strip its padding.
    /// </summary>
    internal sealed class oqlehv : oqlduz
    {
        private readonly oqlehs padding;

        /// <summary>Base constructor, specifying an arbitrary padding scheme.</summary>
        /// <param name="cipher">the cipher to be used for encryption and decryption</param>
        /// <param name="padding">the padding type to be used when a block cipher is used for encryption and decryption</param>
        public oqlehv(oqldvi cipher, oqlehs padding)
        {
            // The buffer is one cipher block long and starts empty. Every offset check below
            // compares against this length.
            javkfd = cipher;
            this.padding = padding;
            javkfg = new byte[cipher.yonkjq()];
            javkff = 0;
        }

        /// <summary>
        /// Constructor for a PaddedBufferedBlockCipher. If block padding is required it will default to PKCS7.
        /// </summary>
        /// <param name="cipher">the cipher to be used for encryption and decryption</param>
        public oqlehv(oqldvi cipher) : this(cipher, new oqlehw())
        {
        }

        public override void yolleg(bool forEncryption, oqldvo parameters)
        {
            javkfh = forEncryption;
            oqldmt random = null;
            oqlegy withRandom = parameters as oqlegy;

            if (withRandom != null)
            {
                random = withRandom.nobney;
                parameters = withRandom.nobney;
            }

            // Reset before initialising the padder and the cipher, so bytes left over from an
            // earlier use are dropped.
            uokafz();
            padding.yqjqvq(random);
            javkfd.yyygxt(forEncryption, parameters);
        }

        public override int yollei(int length)
        {
            // Final output size. When encrypting, an aligned total still gains one whole pad
            // block. With 16-byte blocks, a total of 32 gives 48, and a total of 20 gives 32.
            int total = length + javkff;
            int leftOver = total % javkfg.Length;

            if (leftOver == 0)
            {
                if (javkfh)
                {
                    return total + javkfg.Length;
                }

                return total;
            }

            return total - leftOver + javkfg.Length;
        }

        public override int yolleh(int length)
        {
            // Output size of an update. An aligned total keeps its last block back for the final
            // call. With 16-byte blocks, a total of 32 gives 16, and a total of 20 gives 16.
            int total = length + javkff;
            int leftOver = total % javkfg.Length;

            if (leftOver == 0)
            {
                return total - javkfg.Length;
            }

            return total - leftOver;
        }

        public override int yollej(
            byte input,
            byte[] output,
            int outOff)
        {
            int resultLen = 0;

            // A full buffer is processed only once a further byte arrives, so a full block stays
            // buffered for the final call.
            if (javkff == javkfg.Length)
            {
                resultLen = javkfd.yonkjr(javkfg, 0, output, outOff);
                javkff = 0;
            }

            javkfg[javkff++] = input;

            return resultLen;
        }

        public override int yollek(
            byte[] input,
            int inOff,
            int length,
            byte[] output,
            int outOff)
        {
            if (length < 0)
            {
                throw new ArgumentException("Can't have a negative input length!");
            }

            int blockSize = uokafy();
            int outLength = yolleh(length);

            // The output buffer is checked only when this call will actually emit blocks.
            if (outLength > 0)
            {
                oqldvd.dfxsuj(output, outOff, outLength, "output buffer too short for input.");
            }

            int resultLen = 0;
            int gapLen = javkfg.Length - javkff;

            // The comparison is strict, so input that exactly fills the gap stays buffered rather
            // than being processed.
            if (length > gapLen)
            {
                Array.Copy(input, inOff, javkfg, javkff, gapLen);

                resultLen += javkfd.yonkjr(javkfg, 0, output, outOff);

                javkff = 0;
                length -= gapLen;
                inOff += gapLen;

                // The comparison is strict, so the last full block is copied into the buffer
                // instead of being processed. Blocks before it are read straight from the input
                // without copying.
                while (length > javkfg.Length)
                {
                    resultLen += javkfd.yonkjr(input, inOff, output, outOff + resultLen);

                    length -= blockSize;
                    inOff += blockSize;
                }
            }
            Array.Copy(input, inOff, javkfg, javkff, length);

            javkff += length;

            return resultLen;
        }

        /**
         * Process the last block in the buffer.
         *
         * @param out the array the block currently being held is copied into.
         * @param outOff the offset at which the copying starts.
         * @return the number of output bytes copied to out.
         * @throws DataLengthException if there is insufficient space in out for
         * the output.
         * @throws InvalidCipherTextException if padding is expected and not found.
         */
        public override int yollel(byte[] output, int outOff)
        {
            int length = javkfd.yonkjq();
            int resultLen = 0;

            if (javkfh)
            {
                // A full buffer is emitted as data first, and then a complete pad block follows.
                // That needs room for two blocks.
                if (javkff == length)
                {
                    if (outOff + 2 * length > output.Length)
                    {
                        // Reset before throwing so the instance can be used again.
                        uokafz();
                        throw new Org.BouncyCastle.Crypto.OutputLengthException("output buffer too short");
                    }

                    resultLen = javkfd.yonkjr(javkfg, 0, output, outOff);
                    javkff = 0;
                }

                padding.yqjqvr(javkfg, javkff);
                resultLen += javkfd.yonkjr(javkfg, 0, output, outOff + resultLen);
                uokafz();
            }
            else
            {
                // Ciphertext must end on a block boundary.
                if (javkff != length)
                {
                    uokafz();
                    throw new Org.BouncyCastle.Crypto.DataLengthException("data not block size aligned");
                }

                // The block is decrypted in place so the padder can inspect it before anything is
                // copied out.
                resultLen = javkfd.yonkjr(javkfg, 0, javkfg, 0);
                javkff = 0;

                try
                {
                    resultLen -= padding.yqjqvs(javkfg);
                    Array.Copy(javkfg, 0, output, outOff, resultLen);
                }
                finally
                {
                    // Runs whether or not unpadding throws, so no decrypted bytes remain buffered
                    // after a failure.
                    uokafz();
                }
            }

            return resultLen;
        }
    }
}
