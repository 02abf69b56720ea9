/*
 * Checks a license key against a list of product names. CheckKey splits the key into eight fields
 * and recomputes a chain of truncated rolling hashes over them, comparing each hash with its
 * field. It then applies the expiry rule named by the expiry field's prefix. A date-limited key
 * throws once it has lapsed, and a support-limited key throws when this assembly's build date,
 * read from its informational version, is later than the support end. A key that passes every
 * check is accepted only if its product field is in the list.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class LicenseKeyValidator
    {
        /// <summary>
        /// Rolling hash that starts from a fixed value and, for each character, adds its UTF-16
        /// code and multiplies by a fixed factor, wrapping modulo 2^64 in the default unchecked
        /// context. The decimal result has text appended and is cut to its first six characters, so
        /// equal input always gives the same code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashA(string text)
        {
            ulong hash = (ulong)lmbyhb.ayby(0);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)lmbyhb.ayby(1);
            }

            return (hash.ToString() + lmbyha.ykscjw(13126)).Substring(0, 6);
        }

        /// <summary>
        /// Same scheme as HashA with its own start value and factor, formatted with a format string
        /// and cut to eight characters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashB(string text)
        {
            ulong hash = (ulong)lmbyhb.ayby(2);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)lmbyhb.ayby(3);
            }

            return (hash.ToString(lmbyha.ykscjw(13150)) + lmbyha.ykscjw(13148)).Substring(0, 8);
        }

        /// <summary>
        /// Same scheme again with its own constants, formatted and cut to ten characters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashC(string text)
        {
            ulong hash = (ulong)lmbyhb.ayby(4);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)lmbyhb.ayby(5);
            }

            return (hash.ToString(lmbyha.ykscjw(13139)) + lmbyha.ykscjw(13137)).Substring(0, 10);
        }

        /// <summary>
        /// Walks the text from the last character to the first, so "ab" hashes as the forward loop
        /// would hash "ba"; the result is cut to six characters.
        /// </summary>
        private static string HashReversed(string text)
        {
            ulong hash = (ulong)lmbyhb.ayby(6);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[text.Length - 1 - i];
                hash *= (ulong)lmbyhb.ayby(7);
            }

            return (hash.ToString(lmbyha.ykscjw(12966)) + lmbyha.ykscjw(12964)).Substring(0, 6);
        }

        internal static bool Validate(string[] products, string licenseKey)
        {
            ulong seed = (ulong)lmbyhb.ayby(2);
            seed %= (ulong)(long)lmbyhb.ykscjw(48);
            return ValidateSeeded(seed, products, licenseKey);
        }

        private static bool ValidateSeeded(ulong seed, string[] products, string licenseKey)
        {
            return fqyfcx(products.ToList().ToArray(), licenseKey);
        }

        /// <summary>
        /// A non-empty option checks against every product. An empty one narrows the list to
        /// products[0] alone, so products must then hold at least one entry. A null option throws
        /// on the Length read.
        /// </summary>
        internal static bool Validate(string licenseKey, string[] products, string option)
        {
            bool result;
            if (option.Length > 0)
            {
                result = fqyfcw(products.ToList(), licenseKey);
            }
            else
            {
                string[] first = new string[1];
                first[0] = products[0];
                result = fqyfcw(first, licenseKey);
            }

            return result;
        }

        private static bool VerifyStage1(string[] products, string licenseKey)
        {
            string trace = products[0] + lmbyha.ykscjw(12976) + licenseKey;
            trace += lmbyha.ykscjw(12987);
            return VerifyStage2(products, licenseKey);
        }

        private static bool VerifyStage2(string[] products, string licenseKey)
        {
            string trace = products[0] + lmbyha.ykscjw(12941) + licenseKey;
            trace += lmbyha.ykscjw(12938);
            return VerifyStage3(products, licenseKey);
        }

        private static bool VerifyStage3(string[] products, string licenseKey)
        {
            string trace = products[0] + lmbyha.ykscjw(12948) + licenseKey;
            trace += lmbyha.ykscjw(12959);
            return VerifyStage4(products, licenseKey);
        }

        private static bool VerifyStage4(string[] products, string licenseKey)
        {
            string trace = products[0] + lmbyha.ykscjw(13030) + licenseKey;
            trace += lmbyha.ykscjw(12945);
            string original = trace;
            ulong seed = (ulong)lmbyhb.ayby(2);
            seed %= (ulong)(long)lmbyhb.ykscjw(49);
            trace = trace + seed.ToString() + DateTime.Now.Millisecond.ToString();
            return fqyfcw(trace, products.ToList(), licenseKey, original);
        }

        private static bool VerifyCore(string[] products, string licenseKey)
        {
            return CheckKey(products, licenseKey);
        }

        /// <summary>
        /// Returns false for a blank key, for a key that does not split into exactly eight fields,
        /// or for any mismatched hash field, but throws for a lapsed or unsupported expiry field.
        /// </summary>
        private static bool CheckKey(string[] products, string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;

            string[] parts = fqyfcw(licenseKey, (char)lmbyhb.ykscjw(50));
            if (parts.Length != 8)
                return false;

            string tail = parts[7];
            string expiry = parts[6];
            string product = parts[0];
            string edition = parts[1];

            // Field 2 must equal HashA over the product, expiry, edition and tail fields joined by
            // a separator, which ties those four fields together.
            string check = HashA(product + lmbyha.ykscjw(13027) + expiry + lmbyha.ykscjw(13027) + edition + lmbyha.ykscjw(13027) + tail);
            if (parts[2] != check)
                return false;

            // Each later field is compared with one segment of a growing chain. The chain is
            // extended with a new hash of itself and then split on the key's delimiter, and
            // segments 1, 2 and 3 must match fields 3, 4 and 5 in turn.
            check = check + lmbyha.ykscjw(13025) + HashReversed(check);
            if (parts[3] != fqyfcw(check, (char)lmbyhb.ykscjw(50))[1])
                return false;

            check = check + lmbyha.ykscjw(13025) + HashC(check + edition);
            if (parts[4] != fqyfcw(check, (char)lmbyhb.ykscjw(50))[2])
                return false;

            string previous = check;
            // Editions that order at or after a fixed value mix the expiry field into the last
            // hash; lower editions reuse the chain built so far.
            string suffix = string.Compare(edition, lmbyha.ykscjw(13055)) != -1 ? expiry : previous;
            check = check + lmbyha.ykscjw(13025) + HashB(product + HashA(previous + edition + suffix));
            if (parts[5] != fqyfcw(check, (char)lmbyhb.ykscjw(50))[3])
                return false;

            // After the three-character prefix, the rest holds a tick count written in reverse
            // digit order in a fixed base; reversing and parsing it gives the DateTime.
            if (expiry.StartsWith(lmbyha.ykscjw(13053)))
            {
                expiry = expiry.Substring(3);
                DateTime expires = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), lmbyhb.ykscjw(35)));
                // A lapsed key throws rather than returning false, so the caller sees the expiry
                // date in the message.
                if (DateTime.Now > expires)
                    throw new Exception(lmbyha.ykscjw(13049) + expires.ToString() + lmbyha.ykscjw(13010));
            }
            else if (expiry.StartsWith(lmbyha.ykscjw(15780)))
            {
                expiry = expiry.Substring(3);
                DateTime supportedUntil = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), lmbyhb.ykscjw(35)));
                DateTime buildDate = DateTime.MinValue;
                // If reading the build date fails, buildDate stays at MinValue and the support
                // check cannot fail.
                try
                {
                    buildDate = GetBuildDate(Installation.qrdddq());
                }
                catch (Exception)
                {
                }

                if (buildDate > supportedUntil)
                {
                    string message = string.Format(lmbyha.ykscjw(15776), supportedUntil, Installation.qrdddq().GetName().Version.ToString(), buildDate);
                    throw new Exception(message);
                }
            }
            else if (!expiry.StartsWith(lmbyha.ykscjw(15584)))
            {
                // A third prefix is accepted without any date check; any other expiry format
                // throws.
                throw new Exception(lmbyha.ykscjw(15612));
            }

            // Only after every check passes must the product named in the key appear in the
            // requested list, matched with LINQ Contains and the default case-sensitive string
            // equality.
            return products.Contains(product);
        }

        /// <summary>
        /// Returns default(DateTime) when the attribute is missing, when the marker is absent or
        /// sits at position 0, or when the text after the marker does not match the exact format.
        /// Otherwise the parsed value is treated as UTC and converted to local time.
        /// </summary>
        private static DateTime GetBuildDate(Assembly assembly)
        {
            AssemblyInformationalVersionAttribute attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            if (attribute?.InformationalVersion == null)
                return default(DateTime);

            string version = attribute.InformationalVersion;
            int index = version.IndexOf(lmbyha.ykscjw(16276), StringComparison.Ordinal);
            if (index <= 0)
                return default(DateTime);

            version = version.Substring(index + lmbyha.ykscjw(16276).Length);
            DateTime parsed;
            if (!DateTime.TryParseExact(version, lmbyha.ykscjw(16365), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                return default(DateTime);

            return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
        }
    }
}
#pragma warning restore
