using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>Internal bits for iron pdf</summary>
    internal static class PackageKeyValidator
    {
        /// <summary>
        /// Length limits: the string key is counted in UTF-16 units. 52428800 bytes is 50 × 1024 ×
        /// 1024.
        /// </summary>
        internal const int MaxPackageKeyLength = 63;
        internal const int MaxPackageKeyBytesLength = 52428800;
        internal const int MinPackageKeyBytesLength = 12;

        /// <summary>
        /// Check the PackageKey is correct, if not throws exceptions to alert developers
        /// </summary>
        /// <param name="packageKey">The package Key.</param>
        /// <exception cref="ArgumentException">PackageKey is explicilty set to a nul value.</exception>
        /// <exception cref="System.ArgumentException">PackageKey.Length = {change} . Please provide a PackageKey with between 0 and {max} characters.</exception>
        /// <exception cref="System.ArgumentException">The PackageKey contains an invalid character at position: {index}. + Hint check your web.config, Must be ASCII  32 to 122 or accented æøåÆØÅ</exception>
        public static void ValidatePackageKey(string packageKey)
        {
            // Null and empty are checked separately so each gets its own message.
            if (packageKey == null) throw new System.ArgumentException("PackageKey cannot be null. OutSystems Wrappers can cause this issue by not recognizing \"NOT NULL\"", "PackageKey");

            if (packageKey.Length == 0) throw new System.ArgumentException("PackageKey can't be empty.", "PackageKey");

            if (packageKey.Length > MaxPackageKeyLength) throw new System.ArgumentException($"PackageKey.Length = {packageKey.Length}. Please provide a PackageKey with between 0 and {MaxPackageKeyLength} characters.", "PackageKey");

            for (int i = 0; i < packageKey.Length; i += 1)
            {
                char c = packageKey[i];
                // Allowed are 0x20 to 0x7A (space through 'z') plus Å, Æ, å, æ, Ø and ø. '{', '|',
                // '}' and '~' are rejected.
                var allowed =
                    (c >= 0x20 && c <= 0x7A) || (c >= 'Å' && c <= 'Æ')
                    || (c >= 'å' && c <= 'æ') || c == 'Ø' || c == 'ø' ? 1 : c == '`' ? 1 : 0;
                // The reported position is zero-based.
                if (allowed == 0) throw new System.ArgumentException(
                    $"The PackageKey contains an invalid character at position: {i}. Hint :\"{c}\"" + " Hint check your web.config, Must be ASCII  32 to 122 or accented æøåÆØÅ", "PackageKey");
            }
            // A backtick may appear only once and only at index 8. For example, "ABCDEFGH`x"
            // passes and "AB`C" throws.
            int start_pos = packageKey.IndexOf('`');
            if (start_pos >= 0)
            {
                var okIfRemoteLicenseKey = start_pos == 8
                    ? packageKey.IndexOf('`', start_pos + 1) < 0
                    : false;

                // The first eight characters must also be plain 0x20 to 0x7A, so an accented
                // letter there fails even though it passed the check above.
                if (okIfRemoteLicenseKey)
                    for (int i = 0; i < 8; i += 1)
                        if (packageKey[i] < 0x20 || packageKey[i] > 0x7A)
                        {
                            okIfRemoteLicenseKey = false;
                            break;
                        }
                if (!okIfRemoteLicenseKey)
                    throw new System.ArgumentException(
                        "Malformed Remote License Key seen: \"...`...\" makes no sense", "PackageKey");
            }
        }

        /// <summary>
        /// Checks the length and the leading version bytes of a package key
        /// </summary>
        /// <param name="packageKeyBytes"></param>
        /// <exception cref="ArgumentException">The package key bytes are missing, too short, too long or of an unknown version.</exception>
        public static void ValidatePackageKeyBytes(byte[] packageKeyBytes)
        {
            // An empty array gets the same message as null.
            if (packageKeyBytes == null || packageKeyBytes.Length == 0)
                throw new System.ArgumentException("PackageKey cannot be null. Please set PackageKey.", "PackageKeyBytes");

            if (packageKeyBytes.Length < MinPackageKeyBytesLength)
                throw new System.ArgumentException($"PackageKeyBytes.Length = {packageKeyBytes.Length}. Please provide a PackageKey with at least {MinPackageKeyBytesLength} characters.", "PackageKeyBytes");
                
            if (packageKeyBytes.Length > MaxPackageKeyBytesLength)
                throw new System.ArgumentException($"PackageKeyBytes.Length = {packageKeyBytes.Length}. Please provide a PackageKey with no greater than {MaxPackageKeyBytesLength} characters.", "PackageKeyBytes");
            // The first four bytes must match one of these three prefixes. The minimum length of
            // 12 guarantees that indexes 0 to 3 exist.
            var bad_Version =
                !(packageKeyBytes[0] == (byte)0x00 && packageKeyBytes[1] == (byte)0x01 && packageKeyBytes[2] == (byte)0x00 && packageKeyBytes[3] == (byte)0x00)
                &&
                !(packageKeyBytes[0] == (byte)'a' && packageKeyBytes[1] == (byte)'b' && packageKeyBytes[2] == (byte)'b' && packageKeyBytes[3] == (byte)'a')
                &&
                !(packageKeyBytes[0] == (byte)'t' && packageKeyBytes[1] == (byte)'c' && packageKeyBytes[2] == (byte)'d' && packageKeyBytes[3] == (byte)'e');
            if (bad_Version)
                throw new System.ArgumentException("Please provide a valid PackageKey.", "PackageKeyBytes");
        }
    }
}
