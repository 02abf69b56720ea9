using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbl
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool efejmy(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // The value is reduced once more, so it keeps shrinking along the chain.
            number %= (ulong)pbwwgu.bsxpkb(997);
            // Values at or above this bound skip the check entirely and go straight to the next
            // step.
            if (number < (ulong)pbwwgu.bsxpkb(998))
            {
                // This step's XOR applies only when the remainder falls under the small threshold.
                if (number % (ulong)pbwwgu.bsxpkb(999) < (ulong)pbwwgu.bsxpkb(19))
                    number ^= (ulong)pbwwgu.bsxpkb(713);

                // The string hash is randomized per process in .NET 6, so the length test below is
                // not stable across runs.
                int num = (number % (ulong)pbwwgu.bsxpkb(1000)).ToString(pbwwgt.bsxpjy(116372)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116392)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The error embeds the number as this step leaves it.
                    error = string.Format(pbwwgt.bsxpjy(116384), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // The modified number continues down the chain together with the unchanged name and
            // status.
            return pbwpbm.jxumhu(number, licenseeName, licenseStatus, out error);
        }
    }
}
