/*
 * Decodes LZW-compressed bytes into a caller-supplied buffer and can then undo a horizontal
 * predictor on that buffer. Decode resets the code table and the bit and position state, then
 * pulls codes through ReadCode and copies table entries out through WriteEntry, adding new entries
 * as it goes. All of these share the instance fields, so Decode must run to completion before the
 * same instance decodes other data.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class LzwDecoder
    {
        /// <summary>
        /// Returns a new array one byte longer and leaves the input untouched, so table entries
        /// shared by several codes are never changed in place.
        /// </summary>
        public byte[] AppendByte(byte[] data, byte value)
        {
            int length = data.Length;
            byte[] result = new byte[length + vswqqf.ymnhmm(1)];
            Array.Copy(data, vswqqf.ymnhmm(0), result, vswqqf.ymnhmm(0), length);
            result[length] = value;
            return result;
        }

        public byte[] Decode(byte[] data, byte[] buffer, int rows)
        {
            // Reading the first two bytes means input shorter than two bytes throws
            // IndexOutOfRangeException here.
            if (data[vswqqf.ymnhmm(0)] == 0 && data[vswqqf.ymnhmm(1)] == vswqqf.ymnhmm(1))
            {
                throw new InvalidOperationException(vswqqi.ymnhmw("", 57542));
            }

            InitializeTable();
            input = data;
            output = buffer;
            rowCount = rows;
            int previous = vswqqf.ymnhmm(0);
            inputPosition = vswqqf.ymnhmm(0);
            outputPosition = vswqqf.ymnhmm(0);
            bitCount = vswqqf.ymnhmm(0);
            bitBuffer = vswqqf.ymnhmm(0);

            int code;
            // The loop ends on the end-of-data code, which ReadCode also returns when input runs
            // out, or once the output buffer is full.
            while ((code = ReadCode()) != vswqqf.ymnhmm(20) && outputPosition < buffer.Length)
            {
                // A clear code restarts the table, and the code after it is written directly
                // without adding an entry; the loop stops if that code is the end code, lies
                // beyond the table or hits an empty slot.
                if (code == vswqqf.ymnhmm(19))
                {
                    InitializeTable();
                    code = ReadCode();
                    if (code == vswqqf.ymnhmm(20) || code >= tableSize || table[code] == null)
                    {
                        break;
                    }
                    WriteEntry(table[code]);
                    previous = code;
                }
                else
                {
                    byte[] entry;
                    if (code < tableSize)
                    {
                        // For a known code, the entry is written and a new entry is added: the
                        // previous code's entry followed by the first byte of this one.
                        entry = table[code];
                        WriteEntry(entry);
                        nsgpsm(table[previous], entry[vswqqf.ymnhmm(0)]);
                        previous = code;
                    }
                    else if (code == tableSize)
                    {
                        // A code equal to the next free slot is not in the table yet, so its entry
                        // is built from the previous entry plus that entry's own first byte, then
                        // written and added.
                        entry = table[previous];
                        entry = AppendByte(entry, entry[vswqqf.ymnhmm(0)]);
                        WriteEntry(entry);
                        nsgpsl(entry);
                        previous = code;
                    }
                    else
                    {
                        // Any code beyond the next free slot cannot be decoded, so decoding stops
                        // and the bytes written so far are kept.
                        break;
                    }
                }
            }

            if (predictor != vswqqf.ymnhmm(6))
            {
                return buffer;
            }

            // Each byte after a row's first pixel gets the byte one pixel to its left added,
            // working left to right over values already restored; with three bytes per pixel, a
            // stored 5 following a restored 10 becomes 15. Byte addition wraps past 255. The
            // buffer must hold rows × columns × bytesPerPixel bytes.
            for (int row = vswqqf.ymnhmm(0); row < rows; row += vswqqf.ymnhmm(1))
            {
                int index = bytesPerPixel * (row * columns + vswqqf.ymnhmm(1));
                for (int column = bytesPerPixel; column < columns * bytesPerPixel; column += vswqqf.ymnhmm(1))
                {
                    buffer[index] += buffer[index - bytesPerPixel];
                    index += vswqqf.ymnhmm(1);
                }
            }
            return buffer;
        }

        public int ReadCode()
        {
            int code;
            try
            {
                // At least one input byte is shifted into the bit buffer on every call, and a
                // second only when the bits held are still fewer than the code length.
                bitBuffer = bitBuffer << vswqqf.ymnhmm(8) | input[inputPosition++] & vswqqf.ymnhmm(28);
                bitCount += vswqqf.ymnhmm(8);
                if (bitCount < codeLength)
                {
                    bitBuffer = bitBuffer << vswqqf.ymnhmm(8) | input[inputPosition++] & vswqqf.ymnhmm(28);
                    bitCount += vswqqf.ymnhmm(8);
                }
                // The code is the top codeLength bits of the held bits, cut out by a shift and a
                // mask looked up by code length; those bits are then dropped from bitCount.
                code = bitBuffer >> (bitCount - codeLength & vswqqf.ymnhmm(89)) & bitMasks[codeLength - vswqqf.ymnhmm(34)];
                bitCount -= codeLength;
            }
            catch (IndexOutOfRangeException)
            {
                // Running past the end of the input becomes the end-of-data code, so truncated
                // input ends decoding instead of throwing.
                code = vswqqf.ymnhmm(20);
            }
            return code;
        }

        public void InitializeTable()
        {
            // Only the leading slots get one-byte entries equal to their index; the rest stay null
            // until decoding adds them, which is why Decode checks for null after a clear.
            this.table = new byte[vswqqf.ymnhmm(232)][];
            for (int i = vswqqf.ymnhmm(0); i < vswqqf.ymnhmm(19); i += vswqqf.ymnhmm(1))
            {
                this.table[i] = new byte[vswqqf.ymnhmm(1)];
                this.table[i][vswqqf.ymnhmm(0)] = (byte)i;
            }
            this.tableSize = vswqqf.ymnhmm(21);
            this.codeLength = vswqqf.ymnhmm(34);
        }

        public void WriteEntry(byte[] entry)
        {
            // The copy is clamped to the space left; an entry of 5 bytes with 3 free copies 3, and
            // the full buffer then ends Decode's loop.
            int count = this.output.Length - this.outputPosition;
            if (entry.Length < count)
            {
                count = entry.Length;
            }
            Array.Copy(entry, vswqqf.ymnhmm(0), this.output, this.outputPosition, count);
            this.outputPosition += count;
        }

        private readonly int[] bitMasks;

        private int inputPosition;

        private byte[] input;

        private int outputPosition;

        private int rowCount;

        private int bitCount;

        private int bitBuffer;

        private readonly int predictor;

        private readonly int bytesPerPixel;

        private byte[][] table;

        private int tableSize;

        private int codeLength;

        private byte[] output;

        private readonly int columns;
    }
}
