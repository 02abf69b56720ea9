/*
 * Runs a block-cipher authenticated encryption mode that holds associated text and message data in
 * memory streams and does all the work in one final call. vifeuy takes the nonce, key, tag size
 * and optional initial associated text from the parameters and keys the engine. vifeva/vifevb and
 * vifevc/vifevd only append to the streams. vifeve passes the held data to rkswsz, which folds the
 * associated text into a chained MAC in macBlock, then XORs the data with encrypted counter blocks
 * and appends or checks the tag. counterState, buffer and macBlock are shared scratch state, so
 * one instance handles one message at a time.
 */
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
    internal sealed partial class tomkpm : tomkpl
    {
        /// <summary>
        /// Number of bytes of the encoded length that CalculateHeaderMac copies into the header
        /// block.
        /// </summary>
        private static readonly int BytesInInt;
        private static readonly int BitsInByte;
        /// <summary>
        /// Upper and lower bounds, in bits, that vifeuy enforces on a requested tag length.
        /// </summary>
        private static readonly int MaxMacBitLength;
        private static readonly int MinMacBitLength;

        /// <summary>
        /// Single block cipher used for both the MAC chaining and the counter keystream, always
        /// through yesbnd.
        /// </summary>
        private tomkbw engine;
        private int macSize;
        private bool forEncryption;
        private byte[] initialAssociatedText;
        private byte[] mac;
        /// <summary>
        /// Running chained MAC value: each block is XORed in and then encrypted in place.
        /// </summary>
        private byte[] macBlock;
        private byte[] nonce;
        private byte[] headerBlock;
        private byte[] buffer;
        /// <summary>
        /// Current counter block. It starts as the encrypted nonce and is advanced by adding
        /// counter byte by byte, with each byte wrapping on its own and no carry between bytes.
        /// </summary>
        private byte[] counterState;
        private byte[] counter;

        /// <summary>
        /// Chains to the main constructor with a default nb value.
        /// </summary>
        public tomkpm(tomkbw cipher)
            : this(cipher, tomokh.bfpxhg(2))
        {
        }

        /// <summary>
        /// Associated text and message data pile up here until vifeve, because the header MAC needs
        /// both total lengths first.
        /// </summary>
        private readonly MemoryStream associatedText = new MemoryStream();
        private readonly MemoryStream data = new MemoryStream();
        private int nb = tomokh.bfpxhg(2);

        /// <summary>
        /// Sizes every working buffer to the engine's block size; vifeuy later replaces nonce, mac
        /// and macSize from the parameters. Field initializers, including nb, run before this body,
        /// and rkswsx gets nbValue last.
        /// </summary>
        public tomkpm(tomkbw cipher, int nbValue)
        {
            engine = cipher;
            macSize = cipher.yesbnc();
            nonce = new byte[cipher.yesbnc()];
            initialAssociatedText = new byte[cipher.yesbnc()];
            mac = new byte[cipher.yesbnc()];
            macBlock = new byte[cipher.yesbnc()];
            headerBlock = new byte[cipher.yesbnc()];
            buffer = new byte[cipher.yesbnc()];
            counterState = new byte[cipher.yesbnc()];
            counter = new byte[cipher.yesbnc()];
            rkswsx(nbValue);
        }

        public void vifeuy(bool forEncryption, tomkcc parameters)
        {
            tomkcc keyParameter;

            // Two parameter shapes are accepted: tomklj carries a tag length in bits plus optional
            // initial associated text, and tomknl carries only a nonce, in which case the tag is
            // one full block.
            tomklj aeadParameters = parameters as tomklj;
            if (aeadParameters != null)
            {
                // The tag length must lie within the bounds and be a whole multiple of a fixed
                // step. Otherwise it is rejected before any state changes.
                if (aeadParameters.uioysn > MaxMacBitLength
                    || aeadParameters.uioysn < MinMacBitLength
                    || aeadParameters.uioysn % tomokh.bfpxhg(8) != 0)
                {
                    throw new ArgumentException(tomokk.bfpxhq("", 60026));
                }
                nonce = aeadParameters.vxfwjs();
                keyParameter = aeadParameters.uioysm;
                // Converts bits to bytes; for example, 128 bits gives 16 bytes when BitsInByte is
                // 8.
                macSize = aeadParameters.uioysn / BitsInByte;
                initialAssociatedText = aeadParameters.vxfwjr();
            }
            else
            {
                tomknl parametersWithIV = parameters as tomknl;
                if (parametersWithIV == null)
                {
                    throw new ArgumentException(tomokk.bfpxhq("", 59733));
                }
                nonce = parametersWithIV.wlhofp();
                initialAssociatedText = null;
                macSize = engine.yesbnc();
                keyParameter = parametersWithIV.vgvusp;
            }

            mac = new byte[macSize];
            // The direction flag is a constant, not forEncryption, so the engine is keyed the same
            // way for both directions; decryption reuses the forward cipher for the keystream and
            // the MAC.
            engine.ywkwza(tomokh.bfpxhg(1) != 0, keyParameter);
            this.forEncryption = forEncryption;
            // Sets one byte of the increment that each counter step adds to counterState.
            counter[tomokh.bfpxhg(0)] = (byte)tomokh.bfpxhg(1);

            if (initialAssociatedText != null)
            {
                // Initial associated text from the parameters joins the same stream as text added
                // later.
                vifevb(initialAssociatedText, tomokh.bfpxhg(0), initialAssociatedText.Length);
            }
        }

        public string vqypmv
        {
            get
            {
                return engine.yootuy + tomokk.bfpxhq("", 60085);
            }
        }

        public int vifeuz()
        {
            return engine.yesbnc();
        }

        public tomkbw vifeux()
        {
            return engine;
        }

        public void vifeva(byte input)
        {
            associatedText.WriteByte(input);
        }

        public void vifevb(byte[] input, int inOff, int len)
        {
            associatedText.Write(input, inOff, len);
        }

        /// <summary>
        /// Builds the header MAC in macBlock. First block: nonce prefix, encoded message length
        /// macDataLen, and a flag byte. Next comes a block with the encoded associated-text length.
        /// If the text fits after nb bytes it shares that block; if not, it is chained one whole
        /// block at a time.
        /// </summary>
        private void CalculateHeaderMac(byte[] input, int inOff, int len, int macDataLen)
        {
            // With inOff 0, as rkswsz passes it, the associated text must be at least one block
            // long and a whole number of blocks, so the loop below ends exactly at zero.
            if (len - inOff < engine.yesbnc())
            {
                throw new ArgumentException(tomokk.bfpxhq("", 63343));
            }

            if (len % engine.yesbnc() != 0)
            {
                throw new ArgumentException(tomokk.bfpxhq("", 61794));
            }

            // The header takes the nonce up to the point where the encoded length starts, leaving
            // nb + 1 bytes of the block for the length and the flag.
            Array.Copy(nonce, tomokh.bfpxhg(0), headerBlock, tomokh.bfpxhg(0), nonce.Length - nb - tomokh.bfpxhg(1));

            rkswtc(macDataLen, buffer, tomokh.bfpxhg(0));
            Array.Copy(buffer, tomokh.bfpxhg(0), headerBlock, nonce.Length - nb - tomokh.bfpxhg(1), BytesInInt);
            headerBlock[headerBlock.Length - tomokh.bfpxhg(1)] = GetFlag(tomokh.bfpxhg(1) != 0, macSize);
            engine.yesbnd(headerBlock, tomokh.bfpxhg(0), macBlock, tomokh.bfpxhg(0));

            rkswtc(len, buffer, tomokh.bfpxhg(0));

            if (len <= engine.yesbnc() - nb)
            {
                for (int i = tomokh.bfpxhg(0); i < len; i += tomokh.bfpxhg(1))
                {
                    buffer[i + nb] ^= input[inOff + i];
                }
                for (int i = tomokh.bfpxhg(0); i < engine.yesbnc(); i += tomokh.bfpxhg(1))
                {
                    macBlock[i] ^= buffer[i];
                }
                engine.yesbnd(macBlock, tomokh.bfpxhg(0), macBlock, tomokh.bfpxhg(0));
                return;
            }

            for (int i = tomokh.bfpxhg(0); i < engine.yesbnc(); i += tomokh.bfpxhg(1))
            {
                macBlock[i] ^= buffer[i];
            }
            engine.yesbnd(macBlock, tomokh.bfpxhg(0), macBlock, tomokh.bfpxhg(0));

            int remaining = len;
            // Example with 16-byte blocks and len 48: remaining goes 48, 32, 16, 0, so three
            // blocks are chained after the length block.
            while (remaining != 0)
            {
                for (int i = tomokh.bfpxhg(0); i < engine.yesbnc(); i += tomokh.bfpxhg(1))
                {
                    macBlock[i] ^= input[i + inOff];
                }
                engine.yesbnd(macBlock, tomokh.bfpxhg(0), macBlock, tomokh.bfpxhg(0));
                inOff += engine.yesbnc();
                remaining -= engine.yesbnc();
            }
        }

        /// <summary>
        /// Input is only buffered; no output appears until vifeve, so this returns 0.
        /// </summary>
        public int vifevc(byte input, byte[] output, int outOff)
        {
            data.WriteByte(input);
            return tomokh.bfpxhg(0);
        }

        public int vifevd(byte[] input, int inOff, int len, byte[] output, int outOff)
        {
            tomkbr.plqvwf(input, inOff, len, tomokk.bfpxhq("", 59084));

            data.Write(input, inOff, len);
            return tomokh.bfpxhg(0);
        }

        /// <summary>
        /// Processes a whole message at once; the result is the number of output bytes. When
        /// decrypting, input ends with the tag, so the header's data length removes macSize.
        /// </summary>
        public int rkswsz(byte[] input, int inOff, int len, byte[] output, int outOff)
        {
            tomkbr.plqvwf(input, inOff, len, tomokk.bfpxhq("", 60396));
            tomkbr.plqvwg(output, outOff, len, tomokk.bfpxhq("", 62745));

            if (associatedText.Length > tomokh.bfpxhg(0))
            {
                byte[] aad = associatedText.GetBuffer();
                int aadLength = (int)associatedText.Length;
                int dataLength = forEncryption ? (int)data.Length : (int)data.Length - macSize;
                CalculateHeaderMac(aad, tomokh.bfpxhg(0), aadLength, dataLength);
            }

            if (forEncryption)
            {
                // Plaintext is handled in whole blocks: the block-multiple condition goes to
                // plqvwe along with a message.
                tomkbr.plqvwe(len % engine.yesbnc() != tomokh.bfpxhg(0), tomokk.bfpxhq("", 62059));

                // The MAC covers the plaintext before encryption; the keystream then starts from
                // the encrypted nonce.
                UpdateMac(input, inOff, len);
                engine.yesbnd(nonce, tomokh.bfpxhg(0), counterState, tomokh.bfpxhg(0));

                int remaining = len;
                while (remaining > tomokh.bfpxhg(0))
                {
                    ProcessDataBlock(input, inOff, len, output, outOff);
                    remaining -= engine.yesbnc();
                    inOff += engine.yesbnc();
                    outOff += engine.yesbnc();
                }

                // One more counter step gives the block that masks the tag. Example: 16-byte
                // blocks and len 32 use steps one and two for the data, step three for the tag at
                // output offset 32, and return 48.
                for (int i = tomokh.bfpxhg(0); i < counter.Length; i += tomokh.bfpxhg(1))
                {
                    counterState[i] += counter[i];
                }
                engine.yesbnd(counterState, tomokh.bfpxhg(0), buffer, tomokh.bfpxhg(0));

                for (int i = tomokh.bfpxhg(0); i < macSize; i += tomokh.bfpxhg(1))
                {
                    output[outOff + i] = (byte)(buffer[i] ^ macBlock[i]);
                }

                // mac keeps the unmasked chained MAC, which vifevg later hands out.
                Array.Copy(macBlock, tomokh.bfpxhg(0), mac, tomokh.bfpxhg(0), macSize);
                vifevf();
                return len + macSize;
            }

            tomkbr.plqvwe((len - macSize) % engine.yesbnc() != tomokh.bfpxhg(0), tomokk.bfpxhq("", 62059));

            engine.yesbnd(nonce, tomokh.bfpxhg(0), counterState, tomokh.bfpxhg(0));

            // When macSize equals the block size, the tag is a whole block and this loop decrypts
            // it too. Example: len 48, block 16, macSize 16 gives three blocks and outOff 48, and
            // the branch below is skipped.
            int blocks = len / engine.yesbnc();
            for (int i = tomokh.bfpxhg(0); i < blocks; i += tomokh.bfpxhg(1))
            {
                ProcessDataBlock(input, inOff, len, output, outOff);
                inOff += engine.yesbnc();
                outOff += engine.yesbnc();
            }

            // A shorter tag is left over past the last whole block and is decrypted alone with the
            // next counter block.
            if (len > inOff)
            {
                for (int i = tomokh.bfpxhg(0); i < counter.Length; i += tomokh.bfpxhg(1))
                {
                    counterState[i] += counter[i];
                }
                engine.yesbnd(counterState, tomokh.bfpxhg(0), buffer, tomokh.bfpxhg(0));

                for (int i = tomokh.bfpxhg(0); i < macSize; i += tomokh.bfpxhg(1))
                {
                    output[outOff + i] = (byte)(buffer[i] ^ input[inOff + i]);
                }
                outOff += macSize;
            }

            for (int i = tomokh.bfpxhg(0); i < counter.Length; i += tomokh.bfpxhg(1))
            {
                counterState[i] += counter[i];
            }
            engine.yesbnd(counterState, tomokh.bfpxhg(0), buffer, tomokh.bfpxhg(0));

            // The decrypted tag, the last macSize bytes written, is set aside in buffer. The MAC
            // is then recomputed over the recovered plaintext from output offset 0.
            Array.Copy(output, outOff - macSize, buffer, tomokh.bfpxhg(0), macSize);
            UpdateMac(output, tomokh.bfpxhg(0), outOff - macSize);
            Array.Copy(macBlock, tomokh.bfpxhg(0), mac, tomokh.bfpxhg(0), macSize);

            byte[] receivedMac = new byte[macSize];
            Array.Copy(buffer, tomokh.bfpxhg(0), receivedMac, tomokh.bfpxhg(0), macSize);

            // The message is rejected with InvalidCipherTextException unless tomjol.bcdifm accepts
            // the recomputed MAC against the decrypted tag.
            if (!tomjol.bcdifm(mac, receivedMac))
            {
                throw new InvalidCipherTextException(tomokk.bfpxhq("", 61325));
            }

            vifevf();
            return len - macSize;
        }

        /// <summary>
        /// One counter-mode step: advance counterState, encrypt it, and XOR one block of input into
        /// output at the given offsets.
        /// </summary>
        private void ProcessDataBlock(byte[] input, int inOff, int len, byte[] output, int outOff)
        {
            for (int i = tomokh.bfpxhg(0); i < counter.Length; i += tomokh.bfpxhg(1))
            {
                counterState[i] += counter[i];
            }

            engine.yesbnd(counterState, tomokh.bfpxhg(0), buffer, tomokh.bfpxhg(0));

            for (int i = tomokh.bfpxhg(0); i < engine.yesbnc(); i += tomokh.bfpxhg(1))
            {
                output[outOff + i] = (byte)(buffer[i] ^ input[inOff + i]);
            }
        }

        /// <summary>
        /// Continues the chained MAC from macBlock's current value one whole block at a time; a len
        /// of 0 leaves it unchanged.
        /// </summary>
        private void UpdateMac(byte[] input, int inOff, int len)
        {
            int remaining = len;
            while (remaining > tomokh.bfpxhg(0))
            {
                for (int i = tomokh.bfpxhg(0); i < engine.yesbnc(); i += tomokh.bfpxhg(1))
                {
                    macBlock[i] ^= input[inOff + i];
                }

                engine.yesbnd(macBlock, tomokh.bfpxhg(0), macBlock, tomokh.bfpxhg(0));

                remaining -= engine.yesbnc();
                inOff += engine.yesbnc();
            }
        }

        public int vifeve(byte[] output, int outOff)
        {
            // GetBuffer may return an array longer than the written data, so the length comes from
            // data.Length.
            byte[] input = data.GetBuffer();
            int length = (int)data.Length;
            int result = rkswsz(input, tomokh.bfpxhg(0), length, output, outOff);
            vifevf();
            return result;
        }

        public byte[] vifevg()
        {
            return tomjol.bcdigd(mac);
        }

        public int vifevh(int len)
        {
            return len;
        }

        /// <summary>
        /// Output size for encryption: the data plus the appended tag.
        /// </summary>
        public int vifevi(int len)
        {
            return len + macSize;
        }

        /// <summary>
        /// Builds the header flag byte as a digit string and parses it in a fixed base. It has
        /// three parts: a marker for associated text, a segment chosen by tag size, and nb - 1
        /// written in the same base and left-padded to a minimum width. Tag sizes not listed add no
        /// segment.
        /// </summary>
        private byte GetFlag(bool authTextPresent, int macSizeBytes)
        {
            StringBuilder flag = new StringBuilder();

            if (authTextPresent)
            {
                flag.Append(tomokk.bfpxhq("", 57445));
            }
            else
            {
                flag.Append(tomokk.bfpxhq("", 59411));
            }

            if (macSizeBytes <= tomokh.bfpxhg(37))
            {
                if (macSizeBytes == tomokh.bfpxhg(8))
                {
                    flag.Append(tomokk.bfpxhq("", 63591));
                }
                else if (macSizeBytes == tomokh.bfpxhg(37))
                {
                    flag.Append(tomokk.bfpxhq("", 58326));
                }
            }
            else if (macSizeBytes == tomokh.bfpxhg(38))
            {
                flag.Append(tomokk.bfpxhq("", 57955));
            }
            else if (macSizeBytes == tomokh.bfpxhg(98))
            {
                flag.Append(tomokk.bfpxhq("", 58351));
            }
            else if (macSizeBytes == tomokh.bfpxhg(60))
            {
                flag.Append(tomokk.bfpxhq("", 59748));
            }

            string nbBits = Convert.ToString(nb - tomokh.bfpxhg(1), tomokh.bfpxhg(6));
            while (nbBits.Length < tomokh.bfpxhg(2))
            {
                nbBits = new StringBuilder(nbBits).Insert(tomokh.bfpxhg(0), tomokk.bfpxhq("", 59411)).ToString();
            }

            flag.Append(nbBits);

            return (byte)Convert.ToInt32(flag.ToString(), tomokh.bfpxhg(6));
        }
    }
}
