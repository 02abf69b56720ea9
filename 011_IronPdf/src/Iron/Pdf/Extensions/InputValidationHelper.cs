/*
 * Validates a key given as a string or as bytes, throwing ArgumentException with a message and
 * parameter name from a lookup at the first rule broken. ValidateKeyString checks in turn for
 * null, empty, a maximum length and a per-character whitelist. When the separator char is present,
 * it also checks where that char sits and that every char before it is in the first whitelist
 * range. ValidateKeyBytes checks a minimum and maximum length, then requires the leading bytes to
 * match one of three accepted patterns.
 */
using System;
using System.Security.Cryptography;
namespace Iron.Pdf.Extensions
{
    internal static class InputValidationHelper
    {
        internal const int SmallLimit = 63;
        internal const int MaxByteCount = 52428800;
        internal const int MinimumLength = 12;
        /// <summary>
        /// The checks run in order, so a null value fails before Length is read; every failure
        /// names the same parameter.
        /// </summary>
        public static void ValidateKeyString(string value)
        {
            if (value == null)
            {
                throw new System.ArgumentException(fsoxnl.jgnkqo(1612), fsoxnl.jgnkqo(1595));
            }
            if (value.Length == 0)
            {
                throw new System.ArgumentException(fsoxnl.jgnkqo(1560), fsoxnl.jgnkqo(1595));
            }
            if (value.Length > fsoxnm.jgnkqr(100))
            {
                throw new System.ArgumentException(
                    string.Format(fsoxnl.jgnkqo(1737), value.Length, fsoxnm.jgnkqr(100)),
                    fsoxnl.jgnkqo(1595));
            }
            // Every char must fall in one of three inclusive ranges or equal one of five single
            // values. The message reports the position and value of the first char that does not.
            for (int position = fsoxnm.jgnkqr(0);
                position < value.Length;
                position += fsoxnm.jgnkqr(1))
            {
                char character = value[position];
                if (!(character >= fsoxnm.jgnkqr(48) && character <= fsoxnm.jgnkqr(57) ||
                      character >= fsoxnm.jgnkqr(97) && character <= fsoxnm.jgnkqr(102) ||
                      character >= fsoxnm.jgnkqr(65) && character <= fsoxnm.jgnkqr(70) ||
                      character == fsoxnm.jgnkqr(43) || character == fsoxnm.jgnkqr(32) ||
                      character == fsoxnm.jgnkqr(47) || character == fsoxnm.jgnkqr(95) || character == fsoxnm.jgnkqr(61)))
                {
                    throw new System.ArgumentException(
                        string.Concat(string.Format(fsoxnl.jgnkqo(1673), position, character),
                            fsoxnl.jgnkqo(1873)), fsoxnl.jgnkqo(1595));
                }
            }
            // The char searched for here is one of the whitelisted single values, so the loop
            // above never rejects it; this block limits where it may appear.
            int separatorIndex = value.IndexOf((char)fsoxnm.jgnkqr(61));
            if (separatorIndex >= fsoxnm.jgnkqr(0))
            {
                // Accepted only when the first occurrence is at one fixed index and no later
                // occurrence exists. In that case each char before the index must also be in the
                // first whitelist range.
                bool isValidSeparator = separatorIndex == fsoxnm.jgnkqr(13) &&
                                        value.IndexOf((char)fsoxnm.jgnkqr(61), separatorIndex + fsoxnm.jgnkqr(1))
                                        < fsoxnm.jgnkqr(0);
                if (isValidSeparator)
                {
                    for (int digitIndex = fsoxnm.jgnkqr(0);
                        digitIndex < fsoxnm.jgnkqr(13);
                        digitIndex += fsoxnm.jgnkqr(1))
                    {
                        if (value[digitIndex] < fsoxnm.jgnkqr(48) ||
                            value[digitIndex] > fsoxnm.jgnkqr(57))
                        {
                            isValidSeparator = fsoxnm.jgnkqr(0) != 0;
                            break;
                        }
                    }
                }
                if (!isValidSeparator)
                {
                    throw new System.ArgumentException(fsoxnl.jgnkqo(2028),
                        fsoxnl.jgnkqo(1595));
                }
            }
        }
        /// <summary>
        /// A null array and an empty array give the same error. The length bounds are checked
        /// before any header byte is read, and the messages report both the actual length and the
        /// limit.
        /// </summary>
        public static void ValidateKeyBytes(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw new System.ArgumentException(fsoxnl.jgnkqo(6373), fsoxnl.jgnkqo(6359));
            }
            if (data.Length < fsoxnm.jgnkqr(30))
            {
                throw new System.ArgumentException(
                    string.Format(fsoxnl.jgnkqo(6318), data.Length, fsoxnm.jgnkqr(30)),
                    fsoxnl.jgnkqo(6359));
            }
            if (data.Length > fsoxnm.jgnkqr(33))
            {
                throw new System.ArgumentException(
                    string.Format(fsoxnl.jgnkqo(6510), data.Length, fsoxnm.jgnkqr(33)),
                    fsoxnl.jgnkqo(6359));
            }
            // Compares the same four leading positions against three alternative byte patterns; a
            // match on any one passes, and no match throws.
            bool isKnownHeader =
                (data[fsoxnm.jgnkqr(0)] == 0 &&
                 data[fsoxnm.jgnkqr(1)] == fsoxnm.jgnkqr(1) &&
                 data[fsoxnm.jgnkqr(5)] == 0 &&
                 data[fsoxnm.jgnkqr(4)] == 0) ||
                (data[fsoxnm.jgnkqr(0)] == fsoxnm.jgnkqr(104) &&
                 data[fsoxnm.jgnkqr(1)] == fsoxnm.jgnkqr(105) &&
                 data[fsoxnm.jgnkqr(5)] == fsoxnm.jgnkqr(105) &&
                 data[fsoxnm.jgnkqr(4)] == fsoxnm.jgnkqr(104)) ||
                (data[fsoxnm.jgnkqr(0)] == fsoxnm.jgnkqr(91) &&
                 data[fsoxnm.jgnkqr(1)] == fsoxnm.jgnkqr(106) &&
                 data[fsoxnm.jgnkqr(5)] == fsoxnm.jgnkqr(107) &&
                 data[fsoxnm.jgnkqr(4)] == fsoxnm.jgnkqr(108));
            if (!isKnownHeader)
            {
                throw new System.ArgumentException(fsoxnl.jgnkqo(6485), fsoxnl.jgnkqo(6359));
            }
        }
    }
}
