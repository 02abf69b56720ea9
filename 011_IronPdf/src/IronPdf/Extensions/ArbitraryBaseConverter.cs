using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Conversion of whole numbers to and from strings written in an arbitrary alphabet.
    /// </summary>
    static class ArbitraryBaseConverter
    {
        /// <summary>
        /// Reverse of "decimalize"
        /// </summary>
        public static string ToArbitraryBase(int number, string alphabet)
        {
            return ToArbitraryBase((ulong)number, alphabet);
        }

        /// <summary>
        /// Reverse of decimalize, converting a number into the base given by the alphabet.
        /// </summary>
        public static string ToArbitraryBase(ulong num, string alphabet)
        {
            var cBase = (ulong) alphabet.Length;
            var output = new StringBuilder();

            do
            {
                ulong remainder = num % cBase;
                output.Insert(0, alphabet[(int)remainder].ToString());
                num = (num - remainder) / cBase;
            }
            while (num > 0UL);

            return output.ToString();
        }

        public static bool TryFromArbitraryBase(string txt, string alphabet, out int value)
        {
            value = 0;
            ulong longVal;
            if (!TryFromArbitraryBase(txt, alphabet, out longVal))
            {
                return false;
            }
            value = (int)longVal;
            return true;
        }

        /// <summary>
        /// Decimalize (from left to right), converting a string written in the given alphabet into its integer value.
        /// This is a reverse function to ToArbitraryBase().
        /// </summary>
        public static bool TryFromArbitraryBase(string txt, string alphabet, out ulong value)
        {
            var cBase = (ulong)alphabet.Length;
            value = default(ulong);
            for (var charIndex = 0; charIndex < txt.Length; charIndex++)
            {
                int digitValue = alphabet.IndexOf(txt[charIndex]);

                if (digitValue < 0)
                {
                    return false;
                }

                try
                {
                    value = checked(value * cBase);
                    value = checked(value + (uint)digitValue);
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
