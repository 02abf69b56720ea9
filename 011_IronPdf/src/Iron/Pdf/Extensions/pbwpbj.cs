using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbj
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool ahnmnx(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // The key is first reduced by this step's modulus, so only the remainder reaches the
            // range test and the next step.
            number %= (ulong)pbwwgu.bsxpkb(990);
            // Only remainders below this bound are tested here; larger ones go on unchanged.
            if (number < (ulong)pbwwgu.bsxpkb(991))
            {
                // Some remainders are XORed before hashing, so the value handed on may differ from
                // the reduced key.
                if (number % (ulong)pbwwgu.bsxpkb(942) < (ulong)pbwwgu.bsxpkb(18))
                    number ^= (ulong)pbwwgu.bsxpkb(992);

                // In .NET 6, string.GetHashCode is randomized per process, so this hash, and the
                // test below, can differ between runs for the same key.
                int num = (number % (ulong)pbwwgu.bsxpkb(224)).ToString(pbwwgt.bsxpjy(116285)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116273)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The error text carries the reduced number, not the caller's original key.
                    error = string.Format(pbwwgt.bsxpjy(116296), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // The reduced, possibly XORed, number goes to the next step, along with the name and
            // status.
            return pbwpbk.gonlrm(number, licenseeName, licenseStatus, out error);
        }
    }
}
