/*
 * Allocates byte arrays of a requested length and passes each to one shared tmlawu instance, which
 * the static constructor first feeds bytes built from the current time and GC memory size.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class tmlawp
    {
        private static readonly tmlawu generator = new tmlawu();

        static tmlawp()
        {
            // Adds clock ticks and milliseconds since startup into one value for the formatted
            // string.
            long num = DateTime.Now.Ticks + Environment.TickCount;
            long totalMemory = GC.GetTotalMemory(false);
            string s = string.Format(tmlesr.cilcds(598014), num, totalMemory);
            generator.pvqbws(Encoding.GetEncoding(tmlesr.cilcds(597963)).GetBytes(s));
        }

        private tmlawp()
        {
        }

        /// <summary>
        /// A negative length throws OverflowException at allocation, and zero gives an empty array
        /// that is still passed to pvqbwr.
        /// </summary>
        public static byte[] vweptw(int length)
        {
            byte[] array = new byte[length];
            generator.pvqbwr(array);
            return array;
        }
    }
}
