/*
 * Decides a license check either from the shared Passed flag or by passing the license and the
 * qisqvf value to qisrej.smfsme; once Passed becomes true, later calls never reach that delegate.
 */
using System;
using IronSoftware.Exceptions;
using IronSoftware.Logger;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseExpiration
    {
        /// <summary>
        /// Static state shared by every caller; only PassedVerify writes it, and it is never reset
        /// to false.
        /// </summary>
        internal static bool Passed = false;

        #region Low Level

        internal static bool PassedVerify(ulong length, string license, qisqvf expired)
        {
            // Unsigned addition of the current millisecond, 0 to 999, so target can differ between
            // calls with the same length.
            length += (ulong)DateTime.Now.Millisecond;

            string target = length.ToString() + String.Format(qisriv.iarhxy(144190), license, length.GetHashCode());
            if (!Passed) Passed = target == length.ToString(qisriv.iarhxy(144149));
            // When set, the result comes from a constant comparison and the license is not
            // examined.
            if (Passed)
            {
                var fake = String.Format(qisriv.iarhxy(144145), length.GetHashCode());
                fake.Substring(qisriw.iarhyb(1), fake.Length - qisriw.iarhyb(0));
                return qisriw.iarhyb(0) != 0;
            };

            return qisrej.smfsme(license, expired);
        }

        #endregion
    }
}
