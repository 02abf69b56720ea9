using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbo
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool wnnvcd(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // This is the final modular reduction before the time offset is added in the next
            // step.
            number %= (ulong)pbwwgu.bsxpkb(1008);
            // Values at or above this bound bypass the check.
            if (number < (ulong)pbwwgu.bsxpkb(503))
            {
                // Remainders under the threshold are XORed before hashing and before the handoff.
                if (number % (ulong)pbwwgu.bsxpkb(262) < (ulong)pbwwgu.bsxpkb(4))
                    number ^= (ulong)pbwwgu.bsxpkb(1009);

                // The per-process randomized hash can make this result vary between runs of the
                // program.
                int num = (number % (ulong)pbwwgu.bsxpkb(1010)).ToString(pbwwgt.bsxpjy(116534)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116574)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The error message carries the number as reduced here.
                    error = string.Format(pbwwgt.bsxpjy(116564), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // The reduced number goes on to the step that adds the current millisecond.
            return pbwpbp.inwudd(number, licenseeName, licenseStatus, out error);
        }
    }
}
