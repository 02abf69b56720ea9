using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbm
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool jxumhu(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // The key is reduced again; each step uses its own modulus and bound.
            number %= (ulong)pbwwgu.bsxpkb(1001);
            // The check runs only for values under this step's bound.
            if (number < (ulong)pbwwgu.bsxpkb(1002))
            {
                // Remainders under the threshold are XORed before hashing and before the handoff.
                if (number % (ulong)pbwwgu.bsxpkb(1003) < (ulong)pbwwgu.bsxpkb(2))
                    number ^= (ulong)pbwwgu.bsxpkb(1004);

                // The hash depends on per-process string hash randomization, so results can vary
                // between runs.
                int num = (number % (ulong)pbwwgu.bsxpkb(191)).ToString(pbwwgt.bsxpjy(116447)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116436)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The number is formatted into the error text as this step reduced it.
                    error = string.Format(pbwwgt.bsxpjy(116463), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // The number continues in its reduced form to the next step.
            return pbwpbn.ksdqav(number, licenseeName, licenseStatus, out error);
        }
    }
}
