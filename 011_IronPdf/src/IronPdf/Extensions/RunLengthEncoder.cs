/*
 * Encodes rows of packed pixels held in a byte array. zbo walks the input one row at a time: it
 * calls neetje() on the current row, then copies that row into referenceLine so the next row has
 * the previous one to compare against. The span helpers find where a run of equal pixels ends,
 * using per-byte lookup tables. PutCode and PutSpan write code-table entries through neetje(int,
 * int). Rows must be fed in through zbo, neetje(byte[], int) or zbn before zbm runs neetjf and
 * returns the encoded output.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class RunLengthEncoder
    {
        private const int CodeOne = 1;

        private const int CodeOneAlt = 1;

        private const int CodeMinusThree = -3;

        private const int CodeMinusOne = -1;

        private const int CodeMinusFour = -4;

        private const int CodeMinusTwo = -2;

        private const int CodeZero = 0;

        private const int CodeTwo = 2;

        private static readonly byte[] OneRunTable;

        private static readonly byte[] ZeroRunTable;

        private int bitCount;

        private int currentByte;

        /// <summary>
        /// Row source set by zbo; offset and remaining track the read position within it and the
        /// bytes still to encode.
        /// </summary>
        private byte[] rowData;

        private readonly int[] passCode;

        private readonly int[] bitMask;

        private int offset;

        private readonly newzzv output;

        private readonly int[] horizontalCode;

        /// <summary>
        /// Holds a copy of the most recently encoded row, refreshed after every call to neetje().
        /// </summary>
        private readonly byte[] referenceLine;

        private readonly int rowBytes;

        private readonly int rowPixels;

        private int remaining;

        private readonly int[][] whiteCodes;

        private readonly int[][] blackCodes;

        private readonly int[][] verticalCodes;

        /// <summary>
        /// Returns how many positions from bitStart toward bitEnd stay in a zero run. The result is
        /// never more than bitEnd - bitStart, and is 0 when that difference is not positive.
        /// </summary>
        private static int FindZeroSpan(byte[] data, int start, int bitStart, int bitEnd) {
            int left = bitEnd - bitStart;
            int position = start + (bitStart >> nexayw.uugero(20));
            int bits;
            int span;
            // For a start inside a byte, the byte is shifted left so the table lookup sees the run
            // from the current bit. The span is then clamped to the bits left in that byte and to
            // the requested length.
            if (left > nexayw.uugero(0) && (bits = bitStart & nexayw.uugero(33)) != 0) {
                span = ZeroRunTable[data[position] << (bits & nexayw.uugero(94)) & nexayw.uugero(27)];
                if (span > nexayw.uugero(6) - bits) {
                    span = nexayw.uugero(6) - bits;
                }
                if (span > left) {
                    span = left;
                }
                // If the run stops before the byte boundary, it cannot continue into the next
                // byte.
                if (bits + span < nexayw.uugero(6)) {
                    return span;
                }
                left -= span;
                position += nexayw.uugero(2);
            }
            else {
                span = nexayw.uugero(0);
            }
            while (left >= nexayw.uugero(6)) {
                // A byte that is not entirely part of the run ends the scan; its table entry adds
                // the run's length within it.
                if (data[position] != 0) {
                    return span + ZeroRunTable[data[position] & nexayw.uugero(27)];
                }
                span += nexayw.uugero(6);
                left -= nexayw.uugero(6);
                position += nexayw.uugero(2);
            }
            // A trailing partial byte is counted only up to the remaining length, so bits past
            // bitEnd are never included.
            if (left > nexayw.uugero(0)) {
                bits = ZeroRunTable[data[position] & nexayw.uugero(27)];
                span += bits > left ? left : bits;
            }
            return span;
        }

        /// <summary>
        /// Mirrors FindZeroSpan for runs of the other color, using OneRunTable.
        /// </summary>
        private static int FindOneSpan(byte[] data, int start, int bitStart, int bitEnd) {
            int left = bitEnd - bitStart;
            int position = start + (bitStart >> nexayw.uugero(20));
            int bits;
            int span;
            if (left > nexayw.uugero(0) && (bits = bitStart & nexayw.uugero(33)) != 0) {
                span = OneRunTable[data[position] << (bits & nexayw.uugero(94)) & nexayw.uugero(27)];
                if (span > nexayw.uugero(6) - bits) {
                    span = nexayw.uugero(6) - bits;
                }
                if (span > left) {
                    span = left;
                }
                if (bits + span < nexayw.uugero(6)) {
                    return span;
                }
                left -= span;
                position += nexayw.uugero(2);
            }
            else {
                span = nexayw.uugero(0);
            }
            while (left >= nexayw.uugero(6)) {
                // A byte equal to the mask constant continues the run; any other byte ends it.
                if (data[position] != nexayw.uugero(27)) {
                    return span + OneRunTable[data[position] & nexayw.uugero(27)];
                }
                span += nexayw.uugero(6);
                left -= nexayw.uugero(6);
                position += nexayw.uugero(2);
            }
            if (left > nexayw.uugero(0)) {
                bits = OneRunTable[data[position] & nexayw.uugero(27)];
                span += bits > left ? left : bits;
            }
            return span;
        }

        /// <summary>
        /// Gives the position just after the run. For example, a bitStart of 5 and a span of 3 give
        /// 8.
        /// </summary>
        private static int FindDifference(byte[] data, int start, int bitStart, int bitEnd, int color) {
            return bitStart + ((color != 0) ? FindOneSpan(data, start, bitStart, bitEnd) : FindZeroSpan(data, start, bitStart, bitEnd));
        }

        private static int FindDifferenceClamped(byte[] data, int start, int bitStart, int bitEnd, int color) {
            // Without this check, a start past bitEnd would return bitStart itself, because the
            // span helpers yield 0 for a non-positive length.
            if (bitStart >= bitEnd) {
                return bitEnd;
            }
            return FindDifference(data, start, bitStart, bitEnd, color);
        }

        private int GetPixel(byte[] data, int start, int bit) {
            // Positions at or past rowPixels read as a constant instead of indexing past the row's
            // pixels.
            if (bit >= rowPixels) {
                return nexayw.uugero(0);
            }
            return (data[start + (bit >> nexayw.uugero(20))] & nexayw.uugero(27)) >> (nexayw.uugero(33) - (bit & nexayw.uugero(33)) & nexayw.uugero(94)) & nexayw.uugero(2);
        }

        /// <summary>
        /// Each code entry stores its value and its length at fixed indices, and both are passed to
        /// neetje.
        /// </summary>
        private void PutCode(int[] code) {
            neetje(code[nexayw.uugero(2)], code[nexayw.uugero(0)]);
        }

        private void PutSpan(int length, int[][] table) {
            // Long lengths are written as repeated entries from one fixed slot, each subtracting
            // the length that entry covers. Then at most one mid-range entry, chosen by shifting
            // the length, is written. A final entry indexed by the leftover length always follows.
            while (length >= nexayw.uugero(570)) {
                int[] code = table[nexayw.uugero(149)];
                int codeValue = code[nexayw.uugero(2)];
                int codeLength = code[nexayw.uugero(0)];
                neetje(codeValue, codeLength);
                length -= code[nexayw.uugero(5)];
            }
            if (length >= nexayw.uugero(64)) {
                int[] code = table[nexayw.uugero(114) + (length >> nexayw.uugero(32))];
                int codeValue = code[nexayw.uugero(2)];
                int codeLength = code[nexayw.uugero(0)];
                neetje(codeValue, codeLength);
                length -= code[nexayw.uugero(5)];
            }
            neetje(table[length][nexayw.uugero(2)], table[length][nexayw.uugero(0)]);
        }

        /// <summary>
        /// neetjf runs before the output is read.
        /// </summary>
        public byte[] zbm() {
            this.neetjf();
            return output.yrw();
        }

        /// <summary>
        /// The a parameter goes to the constructor, which sets rowBytes; b is a row count.
        /// </summary>
        public static byte[] zbn(byte[] pju, int a, int b) {
            RunLengthEncoder encoder = new RunLengthEncoder(a);
            encoder.zbo(pju, nexayw.uugero(0), encoder.rowBytes * b);
            return encoder.zbm();
        }

        public void neetje(byte[] pjv, int a) {
            zbo(pjv, nexayw.uugero(0), rowBytes * a);
        }

        /// <summary>
        /// The b parameter is a byte count, consumed one row per pass; a count that is not a
        /// multiple of rowBytes still runs a last pass on a partial row.
        /// </summary>
        public void zbo(byte[] pjw, int a, int b) {
            rowData = pjw;
            offset = a;
            remaining = b;
            while (remaining > nexayw.uugero(0)) {
                this.neetje();
                System.Array.Copy(rowData, offset, referenceLine, nexayw.uugero(0), rowBytes);
                offset += rowBytes;
                remaining -= rowBytes;
            }
        }
    }
}
