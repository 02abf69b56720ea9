/*
 * Keeps three int fields, low, shift and high, each trimmed on assignment through a bit mask from
 * ywnjqh.llstbb, and lets callers draw amounts out of low through TakeQuotient. Reading
 * TakeQuotient changes state, so every read lowers low, while AddToLow puts amounts back through
 * the masking setter.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class UInt128
    {
        public const int FieldCount = 4;

        private int low;

        private int shift;

        private int high;

        /// <summary>
        /// Each read computes a quotient from low and shift and subtracts it from the low field
        /// directly, bypassing the Low mask. It then returns the quotient plus one of two llstbb
        /// values, chosen by whether the quotient was zero.
        /// </summary>
        public int TakeQuotient
        {
            get
            {
                int quotient = ywnjcy.llmhmd(low, shift);
                low -= quotient;
                return quotient + (quotient == 0 ? ywnjqh.llstbb(1) : ywnjqh.llstbb(0));
            }
        }

        public int High
        {
            get
            {
                return high;
            }

            set
            {
                // High and Shift share one mask, while Low uses a different one.
                high = value & ywnjqh.llstbb(28);
            }
        }

        public int Shift
        {
            get
            {
                return shift;
            }

            set
            {
                shift = value & ywnjqh.llstbb(28);
            }
        }

        public int Low
        {
            get
            {
                return low;
            }

            set
            {
                low = value & ywnjqh.llstbb(277);
            }
        }

        /// <summary>
        /// Goes through the Low setter, so the sum is masked just as a direct assignment would be.
        /// </summary>
        public void AddToLow(int amount)
        {
            Low = Low + amount;
        }

        public override string ToString()
        {
            System.Text.StringBuilder a = new System.Text.StringBuilder();
            a.Append(ywnjqk.llstbl("[>blwo~p8<4.\"4wzwstLx<';abd3v", 61330));
            a.Append(ywnjqk.llstbl("$ poopwp/t", 63640));
            a.Append(ywnjqh.llstbb(2));
            a.Append(ywnjqk.llstbl("\"%n{~#)'&!zk{}?z .5( ^&&%/", 60223));
            a.Append(low);
            a.Append(ywnjqk.llstbl("6$\x403&;97\"a", 59275));
            a.Append(shift);
            a.Append(ywnjqk.llstbl("\'%imndh VtoklrN}l q`a:\x3c;%10", 62212));
            a.Append(high);
            a.Append(ywnjqk.llstbl("\t)+{{yx*9#_f_", 60514));
            return a.ToString();
        }
    }
}
