using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbk
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool gonlrm(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // The number arriving here was already reduced by the previous step; this modulus
            // reduces it again.
            number %= (ulong)pbwwgu.bsxpkb(993);
            // Only values below this bound are checked; others are passed on as they are.
            if (number < (ulong)pbwwgu.bsxpkb(994))
            {
                // A subset of remainders is XORed, so the value passed on may change here.
                if (number % (ulong)pbwwgu.bsxpkb(341) < (ulong)pbwwgu.bsxpkb(18))
                    number ^= (ulong)pbwwgu.bsxpkb(995);

                // The per-process randomized string hash makes this result vary between runs of
                // the program.
                int num = (number % (ulong)pbwwgu.bsxpkb(996)).ToString(pbwwgt.bsxpjy(116320)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116324)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The message reports the number as reduced in this step.
                    error = string.Format(pbwwgt.bsxpjy(116359), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // The number as left by this step is what the next step receives.
            return pbwpbl.efejmy(number, licenseeName, licenseStatus, out error);
        }
    }
}
