/*
 * Keeps a process-wide flag. ThrowIfBlocked raises a LicensingException once the private Block
 * method has set it, and nothing shown clears it.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class LicenseGuard
    {
        private static bool _isBlocked;

        public static void ThrowIfBlocked()
        {
            if (_isBlocked)
            {
                LicensingException.Throw("License validation failed.");
            }

        }
        private static void Block()
        {
            _isBlocked = true;
        }
    }
}
