/*
 * Provides small formatting helpers: hex digit tables, symbol defaulting, buffer filling, combined
 * divide and remainder, and digit counting for uint and ulong values. CountDecimalTrailingZeros
 * builds on the uint DivMod, while the counting methods work by comparing against thresholds
 * instead of dividing in a loop. All threshold and step values come from oqlkwl.mkhgyn or
 * oqlkwl.axbg.
 */
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    internal static class FormatHelpers
    {
        /// <summary>
        /// A digit value from 0 to 15 used as an index gives its hex character, lowercase here and
        /// uppercase in HexTableUpper.
        /// </summary>
        internal const string HexTableLower = "0123456789abcdef";

        internal const string HexTableUpper = "0123456789ABCDEF";

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static char GetSymbolOrDefault(in oqljxj format, char defaultSymbol)
        {
            char symbol = format.afnlno;
            // defaultSymbol is returned only when format.afnlno is the null character; otherwise
            // afnlno itself is returned.
            if (symbol == '\0' && format.afnlno == '\0')
            {
                symbol = defaultSymbol;
            }
            return symbol;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void FillWithAsciiZeros(oqljwo<byte> buffer)
        {
            // Every index from the start up to buffer.tbgjih receives the same constant byte.
            for (int i = oqlkwl.mkhgyn(0); i < buffer.tbgjih; i += oqlkwl.mkhgyn(1))
            {
                buffer[i] = (byte)oqlkwl.mkhgyn(101);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong DivMod(ulong numerator, ulong denominator, out ulong modulo)
        {
            ulong num = numerator / denominator;
            // The remainder is rebuilt from the quotient by multiplying and subtracting, so only
            // one division is done; for 17 and 5 the quotient is 3 and modulo is 17 - 15 = 2. A
            // zero denominator throws DivideByZeroException from the integer division.
            modulo = numerator - num * denominator;
            return num;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint DivMod(uint numerator, uint denominator, out uint modulo)
        {
            uint num = numerator / denominator;
            modulo = numerator - num * denominator;
            return num;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int CountDecimalTrailingZeros(uint value, out uint valueWithoutTrailingZeros)
        {
            int num = oqlkwl.mkhgyn(0);
            // A zero input never enters the loop, so it returns the starting count with
            // valueWithoutTrailingZeros set to 0.
            while (value != 0U)
            {
                uint num2 = DivMod(value, (uint)oqlkwl.mkhgyn(14), out uint num3);
                // The loop stops at the first nonzero remainder, leaving value with every stripped
                // factor removed.
                if (num3 != 0U)
                {
                    break;
                }
                value = num2;
                num += oqlkwl.mkhgyn(1);
            }
            valueWithoutTrailingZeros = value;
            return num;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int CountDigits(ulong value)
        {
            int num = oqlkwl.mkhgyn(1);
            uint num2;
            // The value is first reduced to a uint by dividing by one of two thresholds, adding a
            // fixed count for the part removed, so the comparison ladder below only has to deal
            // with a 32-bit number.
            if (value < (ulong)(long)oqlkwl.mkhgyn(1778))
            {
                num2 = (uint)value;
            }
            else if (value < (ulong)oqlkwl.axbg(108))
            {
                num2 = (uint)(value / (ulong)(long)oqlkwl.mkhgyn(1778));
                num += oqlkwl.mkhgyn(33);
            }
            else
            {
                num += oqlkwl.mkhgyn(77);
                num2 = (uint)(value / (ulong)oqlkwl.axbg(108));
            }
            // Nested comparisons form a binary search over thresholds, so each value is settled in
            // a handful of comparisons without dividing again.
            if (num2 >= (uint)oqlkwl.mkhgyn(14))
            {
                if (num2 >= (uint)oqlkwl.mkhgyn(40))
                {
                    if (num2 >= (uint)oqlkwl.mkhgyn(263))
                    {
                        if (num2 >= (uint)oqlkwl.mkhgyn(547))
                        {
                            if (num2 >= (uint)oqlkwl.mkhgyn(1695))
                            {
                                num += oqlkwl.mkhgyn(32);
                            }
                            else if (num2 >= (uint)oqlkwl.mkhgyn(585))
                            {
                                num += oqlkwl.mkhgyn(26);
                            }
                            else
                            {
                                num += oqlkwl.mkhgyn(13);
                            }
                        }
                        else
                        {
                            num += oqlkwl.mkhgyn(3);
                        }
                    }
                    else
                    {
                        num += oqlkwl.mkhgyn(2);
                    }
                }
                else
                {
                    num += oqlkwl.mkhgyn(1);
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int CountDigits(uint value)
        {
            int num = oqlkwl.mkhgyn(1);
            // Large values are divided down once and credited with a fixed count, which keeps the
            // ladder below short.
            if (value >= (uint)oqlkwl.mkhgyn(585))
            {
                num += oqlkwl.mkhgyn(26);
                value /= (uint)oqlkwl.mkhgyn(585);
            }
            if (value >= (uint)oqlkwl.mkhgyn(14))
            {
                if (value >= (uint)oqlkwl.mkhgyn(40))
                {
                    if (value >= (uint)oqlkwl.mkhgyn(263))
                    {
                        if (value >= (uint)oqlkwl.mkhgyn(547))
                        {
                            num += oqlkwl.mkhgyn(13);
                        }
                        else
                        {
                            num += oqlkwl.mkhgyn(3);
                        }
                    }
                    else
                    {
                        num += oqlkwl.mkhgyn(2);
                    }
                }
                else
                {
                    num += oqlkwl.mkhgyn(1);
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int CountHexDigits(ulong value)
        {
            int num = oqlkwl.mkhgyn(1);
            // 4294967295 is uint.MaxValue, so values needing more than 32 bits are shifted down
            // first; each later step halves the remaining width in the same way.
            if (value > 4294967295UL)
            {
                num += oqlkwl.mkhgyn(4);
                value >>= oqlkwl.mkhgyn(36);
            }
            if (value > (ulong)(long)oqlkwl.mkhgyn(164))
            {
                num += oqlkwl.mkhgyn(13);
                value >>= oqlkwl.mkhgyn(35);
            }
            if (value > (ulong)(long)oqlkwl.mkhgyn(25))
            {
                num += oqlkwl.mkhgyn(2);
                value >>= oqlkwl.mkhgyn(4);
            }
            if (value > (ulong)(long)oqlkwl.mkhgyn(44))
            {
                num += oqlkwl.mkhgyn(1);
            }
            return num;
        }

        public enum SpacePadding : uint
        {
            None,
            /// <summary>
            /// 8224 is 0x2020, two space bytes of 0x20 packed into one value.
            /// </summary>
            DoubleSpace = 8224U
        }
    }
}
