/*
 * Static integer helpers for shifting, rounding and dividing, plus loops that copy whole rows
 * between jagged byte arrays and ofopvj values.
 */
using System;
namespace IronPdf.Extensions
{
    internal class SampleUtils
    {
        public static readonly int[] table0;
        public static readonly int[] table1;
        public static readonly int[] table2;
        public static readonly int[] table3;
        public static readonly int[] table4;
        public static readonly int[] table5;
        public static readonly int[] table6;
        public static readonly int[] table7;

        public static int RightShift(int value, int shift)
        {
            // The shift count is masked with a ryfcoj value before shifting. C# also masks an int
            // shift count to its low five bits.
            return value >> (shift & ofoxdg.ryfcoj(92));
        }
        public static int Descale(int value, int shift)
        {
            // Adds a bias, made by shifting ryfcoj(1) left by shift minus one, before the
            // arithmetic right shift by shift, so negative inputs keep their sign.
            return RightShift(value + (ofoxdg.ryfcoj(1) << ((shift - ofoxdg.ryfcoj(1)) & ofoxdg.ryfcoj(92))), shift);
        }
        public static long DivRoundUp(long value, long divisor)
        {
            // Adds divisor minus ryfcoj(1) before integer division, and a zero divisor throws
            // DivideByZeroException.
            return (value + divisor - ofoxdg.ryfcoj(1)) / divisor;
        }
        public static int RoundUp(int value, int multiple)
        {
            value += multiple - ofoxdg.ryfcoj(1);
            // Subtracting the remainder brings the raised value down to a multiple. A zero
            // multiple throws, and for negative values the C# remainder takes the sign of the
            // dividend.
            return value - (value % multiple);
        }

        /// <summary>
        /// For each of rowCount rows, copies byteCount bytes starting at offset ryfcoj(0) in both
        /// rows. BlockCopy throws if a row is shorter than byteCount.
        /// </summary>
        public static void CopyRows(ofopvj source, int sourceRow, byte[][] target, int targetRow, int rowCount, int byteCount)
        {
            for (int i = ofoxdg.ryfcoj(0); i < rowCount; ++i)
            {
                System
                    .Buffer
                    .BlockCopy(source[sourceRow + i], ofoxdg.ryfcoj(0), target[targetRow + i], ofoxdg.ryfcoj(0), byteCount);
            }
        }
        /// <summary>
        /// The same loop, writing each row through the indexer of the ofopvj target.
        /// </summary>
        public static void CopyRows(ofopvj source, int sourceRow, ofopvj target, int targetRow, int rowCount, int byteCount)
        {
            for (int i = ofoxdg.ryfcoj(0); i < rowCount; ++i)
            {
                System
                    .Buffer
                    .BlockCopy(source[sourceRow + i], ofoxdg.ryfcoj(0), target[targetRow + i], ofoxdg.ryfcoj(0), byteCount);
            }
        }
        /// <summary>
        /// Advances sourceRow and targetRow by post-increment instead of adding i. Both are value
        /// parameters, so the caller's variables are unchanged.
        /// </summary>
        public static void CopyRows(byte[][] source, int sourceRow, byte[][] target, int targetRow, int rowCount, int byteCount)
        {
            for (int i = ofoxdg.ryfcoj(0); i < rowCount; ++i)
            {
                System
                    .Buffer
                    .BlockCopy(source[sourceRow++], ofoxdg.ryfcoj(0), target[targetRow++], ofoxdg.ryfcoj(0), byteCount);
            }
        }
    }
}
