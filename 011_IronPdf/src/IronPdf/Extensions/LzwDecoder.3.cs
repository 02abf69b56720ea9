/*
 * Decodes LZW-compressed bytes into a caller-supplied buffer. Decode takes codes one at a time
 * from xuknlr and treats each as a table reset, an end marker, an existing entry or the entry
 * about to be defined. Each decoded entry is copied into the output by WriteEntry, and the table
 * grows through AddEntry, which also widens bitsToRead as the table fills. Once the codes are
 * read, a predictor setting can undo per-row differencing in place. All decoding state lives in
 * fields, so one instance runs one Decode at a time.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed partial class LzwDecoder {
        private readonly int[] masks;
        /// <summary>
        /// Bit-reader state (nextData, nextBits, bytePointer) is reset at the start of every Decode
        /// so leftover bits from an earlier call never carry over.
        /// </summary>
        private int nextData;
        private byte[] data;
        private int outputIndex;
        private int rowCount;
        private int nextBits;
        private int bytePointer;
        private readonly int predictor;
        private readonly int samplesPerPixel;
        /// <summary>
        /// Maps each code to the byte sequence it stands for, and is rebuilt by InitializeTable on
        /// every reset code.
        /// </summary>
        private byte[][] stringTable;
        /// <summary>
        /// Next free table slot, so codes below it are defined and a code equal to it is the one
        /// being defined.
        /// </summary>
        private int tableIndex;
        private int bitsToRead;
        private byte[] output;
        private readonly int width;
        /// <summary>
        /// Stores an already-built entry, and silently drops it once the table is full so decoding
        /// goes on with a frozen table.
        /// </summary>
        public void AddEntry(byte[] entry) {
            if (tableIndex >= stringTable.Length) {
                return;
            }
            stringTable[tableIndex] = entry;
            tableIndex += mumfwq.eyypbk(1);
            // The width check comes after the increment, so the next code read uses the widened
            // size.
            if (tableIndex == mumfwq.eyypbk(2336)) {
                bitsToRead = mumfwq.eyypbk(17);
            } else if (tableIndex == mumfwq.eyypbk(221)) {
                bitsToRead = mumfwq.eyypbk(4);
            } else if (tableIndex == mumfwq.eyypbk(226)) {
                bitsToRead = mumfwq.eyypbk(73);
            }
        }
        /// <summary>
        /// Copies the prefix into a new array so that entries already in the table are never
        /// changed by later additions.
        /// </summary>
        public void AddEntry(byte[] prefix, byte last) {
            if (tableIndex >= stringTable.Length) {
                return;
            }
            int length = prefix.Length;
            byte[] entry = new byte[length + mumfwq.eyypbk(1)];
            Array.Copy(prefix, mumfwq.eyypbk(0), entry, mumfwq.eyypbk(0), length);
            entry[length] = last;
            stringTable[tableIndex] = entry;
            tableIndex += mumfwq.eyypbk(1);
            if (tableIndex == mumfwq.eyypbk(2336)) {
                bitsToRead = mumfwq.eyypbk(17);
            } else if (tableIndex == mumfwq.eyypbk(221)) {
                bitsToRead = mumfwq.eyypbk(4);
            } else if (tableIndex == mumfwq.eyypbk(226)) {
                bitsToRead = mumfwq.eyypbk(73);
            }
        }
        /// <summary>
        /// The input must hold at least two bytes, because both are read before decoding, and the
        /// result must already be sized, since decoding stops when it is full; the same array is
        /// returned, and rows is used only by the predictor pass.
        /// </summary>
        public byte[] Decode(byte[] input, byte[] result, int rows) {
            int previousCode = 0;
            if (input[mumfwq.eyypbk(0)] == 0 && input[mumfwq.eyypbk(1)] == mumfwq.eyypbk(1)) {
                throw new InvalidOperationException("Invalid (Corrupt?) PKM Texture.");
            }
            InitializeTable();
            data = input;
            output = result;
            rowCount = rows;
            bytePointer = mumfwq.eyypbk(0);
            nextData = mumfwq.eyypbk(0);
            nextBits = mumfwq.eyypbk(0);
            outputIndex = mumfwq.eyypbk(0);
            previousCode = mumfwq.eyypbk(0);
            int code;
            while ((code = xuknlr()) != mumfwq.eyypbk(20) && outputIndex < result.Length) {
                // After a reset the first code is written without adding an entry, because the
                // fresh table has no previous code to extend.
                if (code == mumfwq.eyypbk(19)) {
                    InitializeTable();
                    code = xuknlr();
                    if (code == mumfwq.eyypbk(20)) {
                        break;
                    }
                    WriteEntry(EntryAt(code));
                    previousCode = code;
                } else if (code < tableIndex) {
                    byte[] entry = EntryAt(code);
                    WriteEntry(entry);
                    AddEntry(EntryAt(previousCode), entry[mumfwq.eyypbk(0)]);
                    previousCode = code;
                } else {
                    // A code equal to tableIndex refers to the entry not yet stored, so it is
                    // built from the previous entry and that entry's first byte, then both written
                    // and added.
                    if (code > tableIndex) {
                        throw new InvalidOperationException("Invalid LZW code.");
                    }
                    byte[] entry = EntryAt(previousCode);
                    entry = xuknlp(entry, entry[mumfwq.eyypbk(0)]);
                    WriteEntry(entry);
                    AddEntry(entry);
                    previousCode = code;
                }
            }
            // Undoes horizontal differencing by adding to each sample the same sample one pixel to
            // the left, starting at each row's second pixel; with width 4 and 3 samples per pixel,
            // row 1 starts at index 15 and adds result[12].
            if (predictor == mumfwq.eyypbk(6)) {
                for (int row = mumfwq.eyypbk(0); row < rows; row += mumfwq.eyypbk(1)) {
                    int index = samplesPerPixel * (row * width + mumfwq.eyypbk(1));
                    for (int column = samplesPerPixel; column < width * samplesPerPixel; column += mumfwq.eyypbk(1)) {
                        result[index] += result[index - samplesPerPixel];
                        index += mumfwq.eyypbk(1);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Allocates a new table, so entries from before a reset are never reused, and fills the
        /// literal codes with single-byte entries.
        /// </summary>
        public void InitializeTable() {
            stringTable = new byte[mumfwq.eyypbk(203)][];
            for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(19); i += mumfwq.eyypbk(1)) {
                stringTable[i] = new byte[mumfwq.eyypbk(1)];
                stringTable[i][mumfwq.eyypbk(0)] = (byte)i;
            }
            tableIndex = mumfwq.eyypbk(21);
            bitsToRead = mumfwq.eyypbk(34);
        }
        /// <summary>
        /// Rejects negative, undefined or empty codes with the decoder's own exception rather than
        /// an index error.
        /// </summary>
        private byte[] EntryAt(int code) {
            if (code < 0 || code >= tableIndex || code >= stringTable.Length || stringTable[code] == null) {
                throw new InvalidOperationException("Invalid LZW code.");
            }
            return stringTable[code];
        }
        /// <summary>
        /// Writes only as many bytes as fit, so with an output of 10, outputIndex 8 and a 5-byte
        /// entry, only 2 bytes are copied.
        /// </summary>
        public void WriteEntry(byte[] entry) {
            int count = output.Length - outputIndex;
            if (entry.Length < count) {
                count = entry.Length;
            }
            Array.Copy(entry, mumfwq.eyypbk(0), output, outputIndex, count);
            outputIndex += count;
        }
    }
}
