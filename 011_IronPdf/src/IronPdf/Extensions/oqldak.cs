/*
 * Checks a dash-separated key against a list of product names: the key must split into eight
 * fields, a chain of string hashes built from some of those fields must equal four of them, and
 * the terms field then decides whether an expiry date, a build-date limit or a plain prefix rule
 * applies. Several overloads pass the products and key along to one another. Two helpers read a
 * build time from an assembly, one from the PE header timestamp and one from the suffix of the
 * informational version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal security class - this is not a part of the public facing API
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class oqldak
    {
        static DateTime xrfpdh(this Assembly assembly, TimeZoneInfo timeZone = null)
        {
            var location = assembly.Location;
            var header = new byte[2048];
            using (var stream = new FileStream(location, FileMode.Open, FileAccess.Read))
            {
                stream.Read(header, 0, 2048);
            }

            // Offset 60 of the DOS header holds the file offset of the PE signature; after the
            // 4-byte signature come Machine and NumberOfSections (2 bytes each), so +8 lands on
            // the COFF TimeDateStamp, in seconds since the Unix epoch. If that offset lies beyond
            // the 2048 bytes read, ToInt32 throws.
            var peOffset = BitConverter.ToInt32(header, 60);
            var secondsSinceEpoch = BitConverter.ToInt32(header, peOffset + 8);
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var linkTime = epoch.AddSeconds(secondsSinceEpoch);
            // A null zone means the result is given in local time.
            var zone = timeZone ?? TimeZoneInfo.Local;
            return TimeZoneInfo.ConvertTimeFromUtc(linkTime, zone);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static string xrfpdh(string text)
        {
            // Adds each character code and then multiplies, relying on ulong wrap-around; only the
            // first six decimal digits of the final value are kept.
            ulong hash = 17876087302468861177UL;
            var index = 0;
            while (index < text.Length)
            {
                hash += (ulong)(text[index]);
                hash *= 15068380273721862081UL;
                index += 1;
            }
            return string.Format("{0}", hash).Substring(0, 6);
        }

        static string xrfpdi(string text)
        {
            // Walks the text from its last character to its first; multiplying by 4 shifts the
            // value left two bits, so a character's contribution is pushed out after 32 further
            // steps.
            ulong hash = 153933243255002UL;
            var index = 0;
            while (index < text.Length)
            {
                hash += (ulong)(text[text.Length - 1 - index]);
                hash *= (ulong)(4);
                index += 1;
            }
            return string.Format("{0}", hash).Substring(0, 6);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static string xrfpdj(string text)
        {
            ulong hash = 340282367000283687UL;
            var index = 0;
            while (index < text.Length)
            {
                hash += (ulong)(text[index]);
                hash *= (ulong)(17);
                index += 1;
            }
            return string.Format("{8:c14}", hash).Substring(0, 11);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static string xrfpdk(string text)
        {
            ulong hash = 9155343812913798207UL;
            var index = 0;
            while (index < text.Length)
            {
                hash += (ulong)(text[index]);
                hash *= (ulong)(17);
                index += 1;
            }
            return string.Format("{8:b}", hash).Substring(0, 8);
        }

        private static bool xrfpdh(string[] products, string key)
        {
            // Blank or null keys are rejected before splitting, so Split never sees null.
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            string[] parts = xrfpdh(key, '-');
            // Exactly seven dashes are required, so none of the fields can contain a dash. Fields
            // 0, 1, 6 and 7 carry data, and fields 2 to 5 are the check values.
            if (parts.Length != 8)
            {
                return false;
            }

            string tail = parts[7];
            string terms = parts[6];
            string product = parts[0];
            string variant = parts[1];
            // The fields are hashed in the order product, terms, variant, tail, which is not their
            // order in the key.
            string signature = xrfpdh(string.Concat(product, "-", terms, "-", variant, "-", tail));
            if (parts[2] != signature)
            {
                return false;
            }

            // The signature grows into a dash-joined chain. Hash output has no dashes, so
            // splitting on '-' recovers each link by position, and each check compares the newest
            // link.
            signature = string.Concat(signature, "-", xrfpdi(signature));
            if (parts[3] != xrfpdh(signature, '-')[1])
            {
                return false;
            }

            signature = string.Concat(signature, "-", xrfpdj(string.Concat(signature, variant)));
            if (parts[4] != xrfpdh(signature, '-')[2])
            {
                return false;
            }

            // Which string feeds the inner hash depends on whether variant sorts before "0": if it
            // does, the chain itself is used, otherwise terms.
            signature = string.Concat(signature, "-", xrfpdk(string.Concat(product, xrfpdh(string.Concat(signature, variant, string.Compare(variant, "0") == -1 ? signature : terms)))));
            if (parts[5] != xrfpdh(signature, '-')[3])
            {
                return false;
            }

            if (terms.StartsWith("Expire::"))
            {
                terms = terms.Substring(3);
                var expiry = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray()), 16));
                // An expired key throws instead of returning false, so the caller receives the
                // expiry date in the message.
                if (DateTime.Now > expiry)
                {
                    throw new Exception(string.Format("This Pdf-license-key expired on ({0:G}) \n\nUpdate it now at http://ironpdf.example/licensing.", expiry));
                }
                // Even with every check passing, the key grants access only when its product is in
                // the given list.
                return products.Contains(product);
            }

            if (terms.StartsWith("RenewalTo::"))
            {
                terms = terms.Substring(3);
                var renewal = new DateTime(Convert.ToInt64(new string(terms.Reverse().ToArray()), 16));
                var buildTime = DateTime.MinValue;
                try
                {
                    // If reading the build date fails, buildTime stays at MinValue and the renewal
                    // check passes.
                    buildTime = xrfpdh(Installation.atyb());
                }
                catch (Exception)
                {
                }
                if (buildTime > renewal)
                {
                    var message = string.Format("PdfLicenseKey not valid for this build - {0:c10} - {1:c10} - {2:c10}", renewal, Installation.atyb().GetName().Version.ToString(), buildTime);
                    throw new Exception(message);
                }
                return products.Contains(product);
            }

            // Terms with no recognised prefix throw, whereas signature mismatches only return
            // false.
            if (!terms.StartsWith("API::"))
            {
                throw new Exception("Invalid or missing license key\n\nGo to http://ironpdf.example/licensing to get a license.\n\nIf you already have, check all your license keys are present.");
            }
            return products.Contains(product);
        }

        internal static string[] xrfpdh(string text, char separator = '-')
        {
            string[] parts = text.Split(separator);
            return parts;
        }

        static bool xrfpdj(string[] products, string key)
        {
            // pair always contains a dash and is never empty, so the call below always takes the
            // list branch. An empty products array throws here.
            string pair = products[0] + "-" + products[0];
            return xrfpdh(key, products, pair);
        }

        internal static bool xrfpdh(string key, string[] products, string pair)
        {
            if (pair.Length > 0)
            {
                return xrfpdh(products.ToList(), key);
            }
            // Reached only when pair is empty, and then only the first product is passed on.
            return xrfpdh((IEnumerable<string>)new[] { products[0] }, key);
        }

        internal static bool xrfpdh(IEnumerable<string> products, string key)
        {
            return xrfpdk(products.ToArray(), key);
        }

        private static bool xrfpdk(string[] products, string key)
        {
            return xrfpdl(products, key);
        }

        static bool xrfpdm(string[] products, string key)
        {
            return xrfpdn(products, key);
        }

        static bool xrfpdn(string[] products, string key)
        {
            string seed = products[0] + "-Expire::" + key;
            seed += "-";
            string baseSeed = seed;
            ulong salt = unchecked((ulong)9155343812913798207UL);
            salt %= (ulong)(51);
            seed = seed + salt.ToString() + DateTime.Now.Millisecond.ToString();
            return xrfpdh(seed, products.ToList(), key, baseSeed);
        }

        static DateTime xrfpdh(Assembly assembly)
        {
            // The informational version is expected in the form version+timestamp. The text after
            // the first '+' must match yyyy-MM-dd'T'HH:mm:ss exactly, or default(DateTime) is
            // returned.
            var attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            if (attribute?.InformationalVersion == null)
            {
                return default(DateTime);
            }

            var version = attribute.InformationalVersion;
            var separatorIndex = version.IndexOf("+", StringComparison.Ordinal);
            // A missing '+' (-1) or one at index 0 leaves no version before it, so both cases
            // return default(DateTime).
            if (!(separatorIndex > 0))
            {
                return default(DateTime);
            }

            version = version.Substring(separatorIndex + "+".Length);
            DateTime parsed;
            if (!DateTime.TryParseExact(version, "yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                return default(DateTime);
            }
            // Parsing with DateTimeStyles.None yields Kind Unspecified, which ConvertTimeFromUtc
            // treats as UTC before converting to local time.
            return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
        }
    }
}
