/*
 * Decodes a byte array with an LZW-style dictionary: NextCode pulls codes of the current bit width
 * from the input, vcglor looks each code up in a table of byte strings and writes it out, and
 * AddEntry grows the table with the previous string plus one byte. All reading state lives in
 * fields, so vcglor resets it and calls InitializeTable before its loop. A sentinel code, which
 * NextCode also returns on any read failure, ends decoding.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    class LzwDecoder : ofotpz
    {
        /// <summary>
        /// Entry n has its low n bits set, so masking with it keeps exactly n bits of the buffer.
        /// </summary>
        readonly int[] inflate_mask = {

            0x00000000, 0x00000001, 0x00000003, 0x00000007, 0x0000000F,
            0x0000001F, 0x0000003F, 0x0000007F, 0x000000FF, 0x000001FF,
            0x000003FF, 0x000007FF, 0x00000FFF, 0x00001FFF, 0x00003FFF,
            0x00007FFF, 0x0000FFFF
        };

        int position;
        byte[] input;
        int bitCount;
        int bitBuffer;
        byte[][] table;
        int tableIndex;
        int codeWidth;

        /// <summary>
        /// Appends the last byte to a copy of the prefix and stores it at the next free slot; at
        /// certain table sizes codeWidth changes, so later codes are read with a different bit
        /// count.
        /// </summary>
        void AddEntry(byte[] prefix, byte last)
        {
            int length = prefix.Length;
            byte[] entry = new byte[length + ofoxdg.ryfcoj(1)];
            Array.Copy(prefix, ofoxdg.ryfcoj(0), entry, ofoxdg.ryfcoj(0), length);
            entry[length] = last;
            int slot = tableIndex;
            tableIndex = slot + ofoxdg.ryfcoj(1);
            table[slot] = entry;
            if (tableIndex == ofoxdg.ryfcoj(295))
                codeWidth = ofoxdg.ryfcoj(13);
            else if (tableIndex == ofoxdg.ryfcoj(274))
                codeWidth = ofoxdg.ryfcoj(77);
            else if (tableIndex == ofoxdg.ryfcoj(771))
                codeWidth = ofoxdg.ryfcoj(78);
        }

        /// <summary>
        /// Only the first slots get one-byte entries equal to their index, and tableIndex starts
        /// further on, so the slots in between stay empty.
        /// </summary>
        void InitializeTable()
        {
            table = new byte[ofoxdg.ryfcoj(314)][];
            for (int code = ofoxdg.ryfcoj(0); code < ofoxdg.ryfcoj(15); code += ofoxdg.ryfcoj(1))
            {
                table[code] = new byte[ofoxdg.ryfcoj(1)];
                table[code][ofoxdg.ryfcoj(0)] = (byte) code;
            }
            tableIndex = ofoxdg.ryfcoj(17);
            codeWidth  = ofoxdg.ryfcoj(29);
        }

        void ShiftInByte()
        {
            int at = position;
            position = at + ofoxdg.ryfcoj(1);
            // Shifts the buffer left and ORs in the masked next byte; reading past the input
            // throws, which NextCode catches.
            bitBuffer = bitBuffer << ofoxdg.ryfcoj(2) | input[at] & ofoxdg.ryfcoj(25);
        }

        /// <summary>
        /// Reads one or two bytes until bitCount covers codeWidth, then shifts and masks out the
        /// oldest unread codeWidth bits.
        /// </summary>
        int NextCode {
            get {
                int code;
                try {
                    ShiftInByte();
                    bitCount += ofoxdg.ryfcoj(2);
                    if (bitCount < codeWidth) {
                        ShiftInByte();
                        bitCount += ofoxdg.ryfcoj(2);
                    }
                    code = bitBuffer >> (bitCount - codeWidth & ofoxdg.ryfcoj(92)) & inflate_mask[codeWidth - ofoxdg.ryfcoj(29)];
                    bitCount -= codeWidth;
                } catch {
                    code = ofoxdg.ryfcoj(16);
                }
                return code;
            }
        }

        public override byte[] vcglor(byte[] data, ofotpy _)
        {
            if (data[ofoxdg.ryfcoj(0)] == 0 && data[ofoxdg.ryfcoj(1)] == ofoxdg.ryfcoj(1))
                throw new Exception(ofoxdf.ryfcoj(392787));

            MemoryStream ms = new MemoryStream();
            InitializeTable();
            input     = data;
            position  = ofoxdg.ryfcoj(0);
            bitBuffer = ofoxdg.ryfcoj(0);
            bitCount  = ofoxdg.ryfcoj(0);
            int previous = ofoxdg.ryfcoj(0);

            int code;
            while ((code = NextCode) != ofoxdg.ryfcoj(16))
            {
                // After a reset, the first code is output without adding an entry, because the new
                // table has no previous string yet.
                if (code == ofoxdg.ryfcoj(15))
                {
                    InitializeTable();
                    code = NextCode;
                    if (code == ofoxdg.ryfcoj(16))
                        break;
                    ms.Write(table[code], ofoxdg.ryfcoj(0), table[code].Length);
                    previous = code;
                }
                else if (code < tableIndex)
                {
                    byte[] entry = table[code];
                    ms.Write(entry, ofoxdg.ryfcoj(0), entry.Length);
                    // Each new entry is the previous string plus the first byte of the current
                    // one.
                    AddEntry(table[previous], entry[ofoxdg.ryfcoj(0)]);
                    previous = code;
                }
                else
                {
                    // A code beyond the next free slot cannot be resolved, so decoding stops.
                    if (code > tableIndex)
                        break;
                    // Here the code equals the next free slot: for a previous string "AB", the
                    // entry "ABA" is added and that entry is output.
                    byte[] entry = table[previous];
                    AddEntry(entry, entry[ofoxdg.ryfcoj(0)]);
                    entry = table[tableIndex - ofoxdg.ryfcoj(1)];
                    ms.Write(entry, ofoxdg.ryfcoj(0), entry.Length);
                    previous = code;
                }
            }

            // The output may be empty if the first code read is the sentinel.
            if (ms.Length >= ofoxdg.ryfcoj(0))
                return ms.ToArray();
            return null;
        }
    }
}
