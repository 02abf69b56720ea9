using Iron.Pdf.Checking;
using Iron.Pdf.Models;
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Contains helper methods for the checking assembly.
    /// </summary>
    internal static class pbwpbp
    {
        /// <summary>
        /// This flag is static, so it is shared by all callers and persists for the life of the
        /// process.
        /// </summary>
        internal static bool voekbr;

        /// <summary>
        /// Gets if the license is valid.
        /// </summary>
        /// <param name="number">The license number.</param>
        /// <param name="licenseeName">The licensee name.</param>
        /// <param name="licenseStatus">The license status.</param>
        /// <param name="error">The error message if expires.</param>
        internal static bool inwudd(ulong number, string licenseeName, pbwove licenseStatus, out string error)
        {
            // Adding 0–999 ms makes the number time dependent, so two identical calls can differ.
            number += (ulong)DateTime.Now.Millisecond;

            // The licensee name and status are appended, so they affect the comparison below.
            string s = number.ToString() + string.Format(pbwwgt.bsxpjy(116620), licenseeName, licenseStatus);

            // Once the flag is set it never resets here, so every later call takes the error path.
            if (!voekbr)
                voekbr = s == number.ToString(pbwwgt.bsxpjy(116624));

            if (voekbr)
            {
                // The error reports only the status; the name is not included.
                error = string.Format(pbwwgt.bsxpjy(116630), licenseStatus);

                _ = (error.Substring(pbwwgu.bsxpkb(1), error.Length - pbwwgu.bsxpkb(0)));
                return pbwwgu.bsxpkb(0) != 0;
            }

            // Only when the flag is clear do the name and status reach the final check.
            return pbwpei.glpgba(licenseeName, licenseStatus, out error);
        }
    }
}
