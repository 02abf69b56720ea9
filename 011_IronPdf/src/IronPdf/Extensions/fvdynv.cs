/*
 * Decodes a dictionary-compressed byte array into a stream in the LZW manner. okiowz resets the
 * state, then pulls variable-width codes from yembcv and writes each code's table entry to the
 * output. okiowx or okioww add the entries and widen codeWidth when tableCount reaches set sizes,
 * and okioxa rebuilds the table when the reset code arrives. The bit reader, table and output
 * stream are instance fields shared across these calls, so one instance can't decode two inputs at
 * once.
 */
using System;

namespace IronPdf.Extensions
{
    sealed partial class fvdynv
    {

        public void okioww(byte[] entry)
        {
            // The entry goes in the next free slot. The width check runs after the count grows, so
            // a new width applies from the very next code read.
            codeTable[tableCount++] = entry;
            if (tableCount == fvedlp.igfdbs(3170))
            {
                codeWidth = fvedlp.igfdbs(14);
            }
            else if (tableCount == fvedlp.igfdbs(1276))
            {
                codeWidth = fvedlp.igfdbs(59);
            }
            else if (tableCount == fvedlp.igfdbs(1280))
            {
                codeWidth = fvedlp.igfdbs(58);
            }
        }
        public void okiowx(byte[] prefix, byte suffix)
        {
            int length = prefix.Length;
            // The new entry is a fresh copy of prefix with suffix appended, so it never shares an
            // array with the prefix entry.
            byte[] entry = new byte[length + fvedlp.igfdbs(1)];
            Array.Copy(prefix, fvedlp.igfdbs(0), entry, fvedlp.igfdbs(0), length);
            entry[length] = suffix;
            codeTable[tableCount++] = entry;
            if (tableCount == fvedlp.igfdbs(3170))
            {
                codeWidth = fvedlp.igfdbs(14);
            }
            else if (tableCount == fvedlp.igfdbs(1276))
            {
                codeWidth = fvedlp.igfdbs(59);
            }
            else if (tableCount == fvedlp.igfdbs(1280))
            {
                codeWidth = fvedlp.igfdbs(58);
            }
        }
        public void okiowz(byte[] data, System.IO.Stream output)
        {
            // A check on the leading bytes can throw for one header pattern before any decoder
            // state is touched.
            int previous; byte first = data[fvedlp.igfdbs(0)];
            if (first == 0)
            {
                byte second = data[fvedlp.igfdbs(1)];
                int unsupported = fvedlp.igfdbs(1);
                if (second == unsupported)
                {
                    throw new Exception(fvedlo.igfdbp(520189));
                }
            }

            // Every piece of decoder state is reset here, so the same instance can decode another
            // array after an earlier call.
            okioxa();
            bitBuffer = fvedlp.igfdbs(0);
            previous = fvedlp.igfdbs(0);
            position = fvedlp.igfdbs(0);
            bitCount = fvedlp.igfdbs(0);
            input = data;
            outputStream = output;

            int code;
            // The loop ends on the end code, and also when input runs out, because yembcv returns
            // that same value from its catch.
            while ((code = yembcv) != fvedlp.igfdbs(17))
            {
                if (code == fvedlp.igfdbs(16))
                {
                    // After a reset, the next code is written as it stands and no entry is added,
                    // since there is no earlier code to pair it with.
                    okioxa();
                    code = yembcv;
                    if (code == fvedlp.igfdbs(17))
                    {
                        break;
                    }
                    okioxb(codeTable[code]);
                    previous = code;
                }
                else if (code < tableCount)
                {
                    byte[] bytes = codeTable[code];
                    okioxb(bytes);
                    // For a code already in the table, the new entry is the previous code's bytes
                    // followed by the first byte of the current output.
                    okiowx(codeTable[previous], bytes[fvedlp.igfdbs(0)]);
                    previous = code;
                }
                else
                {
                    // For a code not yet in the table, its bytes are built by okiowy from the
                    // previous entry and that entry's first byte, then written and stored.
                    byte[] bytes = codeTable[previous];
                    bytes = okiowy(bytes, bytes[fvedlp.igfdbs(0)]);
                    okioxb(bytes);
                    okioww(bytes);
                    previous = code;
                }
            }
        }
        public void okioxa()
        {
            codeTable = new byte[fvedlp.igfdbs(2259)][];
            for (int a = fvedlp.igfdbs(0); a < fvedlp.igfdbs(16); a += fvedlp.igfdbs(1))
            {
                codeTable[a] = new byte[fvedlp.igfdbs(1)];
                codeTable[a][fvedlp.igfdbs(0)] = (byte)a;
            }
            tableCount = fvedlp.igfdbs(18);
            codeWidth = fvedlp.igfdbs(31);
        }
        public void okioxb(byte[] bytes)
        {
            outputStream.Write(bytes, fvedlp.igfdbs(0), bytes.Length);
        }
        private int position;
        private byte[] input;
        private int bitCount;
        private int bitBuffer;
        private byte[][] codeTable;
        private int tableCount;
        private int codeWidth;
        private System.IO.Stream outputStream;
        internal int[] brthcw;
        public int yembcv
        {
            get
            {
                try
                {
                    // Each step shifts in one masked input byte. A second byte is read only when
                    // the buffer still holds fewer bits than the code width.
                    bitBuffer = (bitBuffer << fvedlp.igfdbs(4)) | (input[position++] & fvedlp.igfdbs(25));
                    bitCount += fvedlp.igfdbs(4);
                    if (bitCount < codeWidth)
                    {
                        bitBuffer = (bitBuffer << fvedlp.igfdbs(4)) | (input[position++] & fvedlp.igfdbs(25));
                        bitCount += fvedlp.igfdbs(4);
                    }
                    // This takes the highest codeWidth bits buffered, masked through brthcw at the
                    // width's offset. The leftover low bits stay for the next read.
                    int r = bitBuffer >> ((bitCount - codeWidth) & fvedlp.igfdbs(94)) & brthcw[codeWidth - fvedlp.igfdbs(31)];
                    bitCount -= codeWidth;
                    return r;
                }
                catch { return fvedlp.igfdbs(17); }
            }
        }
    }
}
