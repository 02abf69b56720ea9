/*
 * Ends the seed chain. It adds the clock's millisecond to the seed, runs a string comparison, and
 * either answers from the option or delegates to epexxu.tdwcne without the seed.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class epexqq
    {
        /// <summary>
        /// Sticky flag: this method only re-evaluates it while it is false and never resets it, so
        /// once true, every later call takes the early return.
        /// </summary>
        internal static bool prnssp;
        internal static bool gjchal(ulong seed, string input, epexoq option, out string result)
        {
            // Millisecond ranges from 0 to 999, so a seed of 10 at 345 ms becomes 355.
            seed += (ulong)DateTime.Now.Millisecond;
            string text = (seed.ToString() + string.Format(epeyca.koaeqy(103535), input, option));
            if (!prnssp)
            {
                prnssp = text == seed.ToString(epeyca.koaeqy(103829));
            }
            if (prnssp)
            {
                result = string.Format(epeyca.koaeqy(103825), option);
                _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                return epeycb.koaerb(0) != 0;
            }
            return epexxu.tdwcne(input, option, out result);
        }
    }
}
