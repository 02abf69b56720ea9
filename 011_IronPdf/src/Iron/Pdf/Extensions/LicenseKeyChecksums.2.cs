/*
 * Static string checksums that each fold a string into a wrapping 64-bit accumulator by repeated
 * add-then-multiply over its characters. Some of them mix values from the caller's seeds array
 * into the starting value, into every step, or into the final result. Four format the
 * accumulator's bytes through xgmicc.gpwmad, two format it through ulong.ToString with a format
 * string, and each string result has a fixed suffix appended before it is cut by Substring.
 * SkippingReverseChecksum returns an int instead.
 */
using System.Text;

#nullable disable
namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyChecksums
    {
        /// <summary>
        /// Walks the text forward and XORs one seed into the final accumulator, so the same text
        /// gives different output under different seeds. For empty text only the start value and
        /// the seed matter.
        /// </summary>
        public static string ForwardChecksum(string text, int[] seeds)
        {
            ulong num = (ulong)xgmids.lbclby(0);
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                // Characters are added as UTF-16 code unit values. The ulong arithmetic wraps on
                // overflow in the default unchecked context, so long inputs never throw here.
                num += (ulong)text[index];
                num *= (ulong)xgmids.lbclby(1);
            }
            // The suffix is appended before Substring, so the fixed-length cut is taken from the
            // combined string rather than from the formatted value alone.
            return (xgmicc.gpwmad(System.BitConverter.GetBytes(num ^ (ulong)seeds[xgmids.lbclbx(0)]), xgmids.lbclbx(1) != 0) + xgmidr.lbclbu(157279)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(8));
        }

        /// <summary>
        /// Same fold without a seed, but reading characters from the last one to the first, so
        /// reversed text generally gives a different result.
        /// </summary>
        public static string ReverseChecksum(string text)
        {
            ulong num = (ulong)xgmids.lbclby(2);
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                num += (ulong)text[text.Length - xgmids.lbclbx(0) - index];
                num *= (ulong)xgmids.lbclby(3);
            }
            return (xgmicc.gpwmad(System.BitConverter.GetBytes(num), xgmids.lbclbx(1) != 0) + xgmidr.lbclbu(137633)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(8));
        }

        /// <summary>
        /// Formats the accumulator with ulong.ToString and a format string instead of its raw
        /// bytes.
        /// </summary>
        public static string NumericChecksum(string text)
        {
            ulong num = (ulong)xgmids.lbclby(4);
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                num += (ulong)text[index];
                num *= (ulong)xgmids.lbclby(5);
            }
            return (num.ToString(xgmidr.lbclbu(137711)) + xgmidr.lbclbu(137722)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(49));
        }

        public static string SeededNumericChecksum(string text, int[] seeds)
        {
            // One seed offsets the starting value, which shifts every intermediate value of the
            // fold.
            ulong num = (ulong)xgmids.lbclby(6) + (ulong)seeds[xgmids.lbclbx(5)];
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                num += (ulong)text[index];
                num *= (ulong)xgmids.lbclby(7);
            }
            return (num.ToString(xgmidr.lbclbu(137677)) + xgmidr.lbclbu(137515)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(20));
        }

        public static string SaltedChecksum(string text, int[] seeds)
        {
            ulong num = (ulong)xgmids.lbclby(8);
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                // The seed is added before every character, so its effect grows with the length of
                // the text.
                num += (ulong)seeds[xgmids.lbclbx(1)];
                num += (ulong)text[index];
                num *= (ulong)xgmids.lbclby(9);
            }
            return (xgmicc.gpwmad(System.BitConverter.GetBytes(num), xgmids.lbclbx(1) != 0) + xgmidr.lbclbu(137532)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(8));
        }

        public static string OffsetChecksum(string text, int[] seeds)
        {
            // Starts from a base value plus one seed minus another; the ulong subtraction wraps if
            // the subtracted seed is larger.
            ulong num = (ulong)xgmids.lbclby(6) + (ulong)seeds[xgmids.lbclbx(5)] - (ulong)seeds[xgmids.lbclbx(1)];
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                num += (ulong)text[index];
                num *= (ulong)xgmids.lbclby(10);
            }
            return (xgmicc.gpwmad(System.BitConverter.GetBytes(num), xgmids.lbclbx(1) != 0) + xgmidr.lbclbu(137474)).Substring(xgmids.lbclbx(1), xgmids.lbclbx(8));
        }

        /// <summary>
        /// Walks the text backward and returns the low 32 bits of the accumulator as a non-negative
        /// int.
        /// </summary>
        public static int SkippingReverseChecksum(string text, int[] seeds)
        {
            ulong num = (ulong)xgmids.lbclby(11);
            for (int index = xgmids.lbclbx(1); index < text.Length; index += xgmids.lbclbx(0))
            {
                // When the remainder of index divided by a seed equals a constant, index moves one
                // extra step and that character is skipped. A zero seed makes the modulo throw
                // DivideByZeroException.
                index += index % seeds[xgmids.lbclbx(0)] == xgmids.lbclbx(1) ? 1 : 0;
                num += (ulong)text[text.Length - xgmids.lbclbx(0) - index];
                num *= (ulong)xgmids.lbclby(12);
            }
            // The cast keeps only the low 32 bits; Math.Abs throws OverflowException if those bits
            // equal int.MinValue.
            return System.Math.Abs((int)num);
        }
    }
}
