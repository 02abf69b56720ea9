/*
 * Decompresses an LZW-coded byte array into a caller-supplied buffer and can then undo a
 * horizontal prediction step in place. Decode resets the bit reader and string table, pulls
 * variable-width codes from NextCode, resolves each one against stringTable, writes the strings
 * through WriteEntry and grows the table with AddToTable, whose UpdateCodeLength widens bitsToGet
 * as slots fill. All progress is kept in instance fields, so one instance runs one decode at a
 * time, and each Decode call starts from fresh state.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{

    sealed partial class LzwDecoder
    {
        readonly int[] codeMasks;
        int bytePointer;
        byte[] data;
        int outputOffset;
        int rows;
        /// <summary>
        /// nextData and nextBits form a bit accumulator: whole bytes are shifted in at the low end,
        /// and nextBits counts how many of them are not yet consumed as code bits.
        /// </summary>
        int nextBits;
        int nextData;

        readonly int predictor;
        readonly int samplesPerPixel;

        byte[][] stringTable;
        /// <summary>
        /// tableIndex is the next free slot in stringTable, and it is also the highest code the
        /// stream may validly send next.
        /// </summary>
        int tableIndex;
        int bitsToGet;
        byte[] output;
        readonly int columns;

        public void WriteEntry(byte[] entry)
        {
            // The copy is clipped to the space left in output, so the buffer is never overrun and
            // any surplus bytes of the entry are dropped. For example, with a 10-byte output at
            // offset 8 and a 5-byte entry, 2 bytes are copied and the offset becomes 10.
            int remaining = output.Length - outputOffset, count = entry.Length < remaining ? entry.Length : remaining;
            System.Array.Copy(entry, jbzaiw.upnwfu(0), output, outputOffset, count);
            outputOffset += count;
        }

        public void InitializeTable()
        {
            stringTable = new byte[jbzaiw.upnwfu(176)][];

            // Seeds one single-byte entry per code below the reset code that Decode checks for, so
            // those codes decode to their own byte value.
            for
            (
            int code = jbzaiw.upnwfu(0);
            code < jbzaiw.upnwfu(18);
            code += jbzaiw.upnwfu(1)
            )
            {
                stringTable[code] = new byte[jbzaiw.upnwfu(1)];
                stringTable[code][jbzaiw.upnwfu(0)] = (byte)code;
            }


            tableIndex = jbzaiw.upnwfu(20);

            bitsToGet = jbzaiw.upnwfu(33);
        }

        public int NextCode()
        {
            int code;

            try
            {
                // Shifts the accumulator by the same amount that is added to nextBits and appends
                // the next masked input byte.
                nextData = nextData << jbzaiw.upnwfu(7) | data[bytePointer++] & jbzaiw.upnwfu(27);
                nextBits += jbzaiw.upnwfu(7);

                // If one byte still leaves fewer pending bits than the current code width, a
                // second byte is pulled in before the code is extracted.
                if (nextBits < bitsToGet)
                {
                    nextData = nextData << jbzaiw.upnwfu(7) | data[bytePointer++] & jbzaiw.upnwfu(27);
                    nextBits += jbzaiw.upnwfu(7);
                }

                // Takes the top bitsToGet pending bits by shifting off the surplus low bits and
                // masking with the entry in codeMasks for this width; the low bits stay in
                // nextData for the next call.
                code = nextData >> (nextBits - bitsToGet & jbzaiw.upnwfu(93)) & codeMasks[bitsToGet - jbzaiw.upnwfu(33)];
                nextBits -= bitsToGet;
            }
            catch (global::System.IndexOutOfRangeException)
            {
                // Reading past the end of data yields the same code that Decode treats as the end
                // of the stream.
                code = jbzaiw.upnwfu(19);
            }
            return code;
        }

        public void AddToTable(byte[] prefix, byte last)
        {
            int length = prefix.Length;

            byte[] entry = new byte[length + jbzaiw.upnwfu(1)];

            System.Array.Copy((System.Array)(prefix), jbzaiw.upnwfu(0), (System.Array)(entry), jbzaiw.upnwfu(0), length);
            entry[length] = last;

            // When the table is full, the new entry is discarded and the code width stays
            // unchanged, so decoding goes on with the existing entries.
            if (tableIndex >= stringTable.Length) return;

            stringTable[tableIndex] = entry;
            tableIndex += jbzaiw.upnwfu(1);

            UpdateCodeLength();
        }

        public void AddToTable(byte[] entry)
        {
            if (tableIndex >= stringTable.Length) return;

            stringTable[tableIndex] = entry;
            tableIndex += jbzaiw.upnwfu(1);

            UpdateCodeLength();
        }

        void UpdateCodeLength()
        {
            // These are equality checks, and tableIndex only ever rises by one between calls, so
            // each width change fires once, at the moment the table reaches that exact size.
            if (tableIndex == jbzaiw.upnwfu(295))
            {
                bitsToGet = jbzaiw.upnwfu(16);
            }
            else if (tableIndex == jbzaiw.upnwfu(274))
            {
                bitsToGet = jbzaiw.upnwfu(4);
            }
            else if (tableIndex == jbzaiw.upnwfu(771))
            {
                bitsToGet = jbzaiw.upnwfu(77);
            }
        }

        public byte[] Decode(byte[] input, byte[] buffer, int rowCount)
        {
            // oldCode starts at zero and is set again after every reset, so each code after the
            // first refers back to the previously decoded string.
            int oldCode = default;

            byte first = input[jbzaiw.upnwfu(0)];

            // Input starting with a zero byte followed by one fixed value is rejected before any
            // state changes. An input that is empty, or that is one zero byte, throws on indexing
            // here instead.
            if (first == 0 && input[jbzaiw.upnwfu(1)] == jbzaiw.upnwfu(1))
            {
                throw new System.InvalidOperationException(jbzaiz.upnwfu(jbyzkd.aefxgr(116), 61637));
            }

            InitializeTable();

            data = input;
            outputOffset = jbzaiw.upnwfu(0);
            rows = rowCount;
            nextBits = jbzaiw.upnwfu(0);
            nextData = jbzaiw.upnwfu(0);
            bytePointer = jbzaiw.upnwfu(0);
            output = buffer;


            {
                int code;

                // Decoding stops on the end code, when the input runs out, or as soon as the
                // buffer is full.
                while ((code = NextCode()) != jbzaiw.upnwfu(19) && outputOffset < buffer.Length)
                {
                    if (code == jbzaiw.upnwfu(18))
                    {
                        InitializeTable();

                        code = NextCode();

                        if (code == jbzaiw.upnwfu(19)) break;

                        // The first code after a reset has no predecessor to extend, so it must
                        // name an existing entry; it is written out as-is and becomes oldCode.
                        if (code >= tableIndex || stringTable[code] == null) break;

                        WriteEntry(stringTable[code]);
                        oldCode = code;

                        continue;
                    }

                    if (code < tableIndex)
                    {
                        byte[] entry = stringTable[code];

                        WriteEntry(entry);
                        // A known code adds a new entry: the previous string extended by the first
                        // byte of the current one.
                        AddToTable(stringTable[oldCode], entry[jbzaiw.upnwfu(0)]);
                        oldCode = code;
                    }
                    else
                    {
                        // A code equal to the next free slot refers to the entry being built right
                        // now. ysf receives the previous string and that string's first byte, and
                        // its result is written and stored. Any higher code ends decoding.
                        if (code != tableIndex) break;

                        byte[] entry = stringTable[oldCode];

                        entry = ysf(entry, entry[jbzaiw.upnwfu(0)]);
                        WriteEntry(entry);
                        AddToTable(entry);
                        oldCode = code;
                    }
                }


                // For this predictor value, each sample after the first pixel of a row gets the
                // sample one pixel to its left added to it, in place. The work runs left to right,
                // so each sum uses an already restored neighbour. For example, with 3 samples per
                // pixel and 4 columns, row 1 starts at index 15, which adds buffer[12]. Byte
                // addition wraps, and the index check stops at the end of the buffer.
                if (predictor == jbzaiw.upnwfu(5))
                {
                    for
                    (
                    int row = jbzaiw.upnwfu(0);
                    row < rowCount;
                    row += jbzaiw.upnwfu(1)
                    )
                    {
                        for
                        (
                        int index = samplesPerPixel * (row * columns + jbzaiw.upnwfu(1)), sample = samplesPerPixel;
                        sample < columns * samplesPerPixel && index < buffer.Length;
                        index += jbzaiw.upnwfu(1), sample += jbzaiw.upnwfu(1)
                        )
                        {
                            buffer[index] += buffer[index - samplesPerPixel];
                        }
                    }
                }
            }
            return buffer;
        }
    }
}
