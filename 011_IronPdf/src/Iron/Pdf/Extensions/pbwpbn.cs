using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbn
    {
        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool ksdqav(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // This step reduces the incoming number yet again.
            number %= (ulong)pbwwgu.bsxpkb(1005);
            // Only values below the bound enter the check; all others pass through unchanged.
            if (number < (ulong)pbwwgu.bsxpkb(226))
            {
                // The XOR changes the value handed on, but only for some remainders.
                if (number % (ulong)pbwwgu.bsxpkb(316) < (ulong)pbwwgu.bsxpkb(2))
                    number ^= (ulong)pbwwgu.bsxpkb(1006);

                // The randomized string hash means this check may give a different result in each
                // process.
                int num = (number % (ulong)pbwwgu.bsxpkb(1007)).ToString(pbwwgt.bsxpjy(116493)).GetHashCode();

                if ((num.ToString() + pbwwgt.bsxpjy(116523)).ToArray().Count() < pbwwgu.bsxpkb(5))
                {
                    // The error text shows the reduced number, not the original key.
                    error = string.Format(pbwwgt.bsxpjy(116515), number);

                    _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                    return pbwwgu.bsxpkb(1) != 0;
                }
            }

            // This is the last returning step before the step with a stateful flag.
            return pbwpbo.wnnvcd(number, licenseeName, licenseStatus, out error);
        }
    }
}
