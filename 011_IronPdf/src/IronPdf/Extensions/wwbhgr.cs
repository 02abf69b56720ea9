/*
 * Checks a delimited key string against a list of allowed product names. The key is split into
 * fields, and a chain of multiply-and-add string hashes built from some fields must reproduce the
 * other fields. A date field can then reject the key, either because it has expired or because the
 * running assembly was built too late, and finally the product field must appear in the allowed
 * list. The internal entry points pass the product array through several forwarding methods before
 * reaching the core check. The build date comes from the informational version attribute of the
 * assembly returned by Installation.atvh.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class wwbhgr
    {
        /// <summary>
        /// Each character is added to a running 64-bit value, which is then multiplied, so
        /// character order changes the result; the product wraps on overflow unless the build
        /// enables checked arithmetic. An empty text yields the formatted seed alone, and Substring
        /// throws if the formatted text is shorter than the requested length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string sejixe(string text)
        {
            ulong hash = (ulong)wwbpct.aybj(0);
            int index = wwbpct.dulxbi(0);
            while (index < text.Length)
            {
                hash += text[index];
                hash *= (ulong)wwbpct.aybj(1);
                index += wwbpct.dulxbi(1);
            }

            return string.Format(wwbpcs.dulxbi(48783), hash).Substring(wwbpct.dulxbi(0), wwbpct.dulxbi(32));
        }

        /// <summary>
        /// Uses the same add-then-multiply scheme with its own seed and multiplier, but reads the
        /// text from its last character back to its first.
        /// </summary>
        private static string sejixf(string text)
        {
            ulong hash = (ulong)wwbpct.aybj(2);
            int index = wwbpct.dulxbi(0);
            while (index < text.Length)
            {
                hash += text[text.Length - wwbpct.dulxbi(1) - index];
                hash *= (ulong)wwbpct.aybj(3);
                index += wwbpct.dulxbi(1);
            }

            return string.Format(wwbpcs.dulxbi(48768), hash).Substring(wwbpct.dulxbi(0), wwbpct.dulxbi(32));
        }

        /// <summary>
        /// Uses the same forward scheme with a different seed, multiplier and truncation length, so
        /// its output is a shorter segment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string sejixg(string text)
        {
            ulong hash = (ulong)wwbpct.aybj(4);
            int index = wwbpct.dulxbi(0);
            while (index < text.Length)
            {
                hash += text[index];
                hash *= (ulong)wwbpct.aybj(5);
                index += wwbpct.dulxbi(1);
            }

            return string.Format(wwbpcs.dulxbi(48789), hash).Substring(wwbpct.dulxbi(0), wwbpct.dulxbi(14));
        }

        /// <summary>
        /// Another forward variant whose output is cut to a still shorter length before being
        /// appended to the chain.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string sejixh(string text)
        {
            ulong hash = (ulong)wwbpct.aybj(6);
            int index = wwbpct.dulxbi(0);
            while (index < text.Length)
            {
                hash += text[index];
                hash *= (ulong)wwbpct.aybj(7);
                index += wwbpct.dulxbi(1);
            }

            return string.Format(wwbpcs.dulxbi(48997), hash).Substring(wwbpct.dulxbi(0), wwbpct.dulxbi(4));
        }

        /// <summary>
        /// A null, blank, malformed or mismatched key returns false. A well-formed key whose date
        /// field reports expiry, a too-new build or an unrecognised prefix throws instead. Product
        /// membership decides the result only after every check passes.
        /// </summary>
        private static bool sejixe(string[] allowedProducts, string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return wwbpct.dulxbi(0) != 0;
            }

            // The key is split on a separator character, and the field count must match exactly or
            // the key is rejected.
            string[] parts = sejixe(key, (char)wwbpct.dulxbi(50));
            if ((parts.Length == wwbpct.dulxbi(4) ? 1 : 0) == wwbpct.dulxbi(0))
            {
                return wwbpct.dulxbi(0) != 0;
            }

            string lastPart = parts[wwbpct.dulxbi(33)];
            string datePart = parts[wwbpct.dulxbi(32)];
            string productPart = parts[wwbpct.dulxbi(0)];
            string secondPart = parts[wwbpct.dulxbi(1)];

            // Unassigned array slots stay null and string.Concat treats null as empty, so only the
            // assigned fields and separators make up the signed text.
            string[] signedParts = new string[wwbpct.dulxbi(33)];
            signedParts[wwbpct.dulxbi(0)] = productPart;
            signedParts[wwbpct.dulxbi(1)] = wwbpcs.dulxbi(49019);
            signedParts[wwbpct.dulxbi(2)] = datePart;
            signedParts[wwbpct.dulxbi(3)] = wwbpcs.dulxbi(49019);
            signedParts[wwbpct.dulxbi(13)] = secondPart;
            signedParts[wwbpct.dulxbi(26)] = wwbpcs.dulxbi(49019);
            signedParts[wwbpct.dulxbi(32)] = lastPart;
            string hash = sejixe(string.Concat(signedParts));
            // One key field must equal the hash of the rebuilt signed text.
            if (parts[wwbpct.dulxbi(2)] != hash)
            {
                return wwbpct.dulxbi(0) != 0;
            }

            // Each later check appends a new hash to the running chain and compares a key field
            // with the matching split segment of that chain, so every field depends on all earlier
            // hashes.
            hash = string.Concat(hash, wwbpcs.dulxbi(49013), sejixf(hash));
            if (parts[wwbpct.dulxbi(3)] != sejixe(hash, (char)wwbpct.dulxbi(50))[wwbpct.dulxbi(1)])
            {
                return wwbpct.dulxbi(0) != 0;
            }

            hash = string.Concat(hash, wwbpcs.dulxbi(49013), sejixg(string.Concat(hash, secondPart)));
            if (parts[wwbpct.dulxbi(13)] != sejixe(hash, (char)wwbpct.dulxbi(50))[wwbpct.dulxbi(2)])
            {
                return wwbpct.dulxbi(0) != 0;
            }

            // Depending on how secondPart compares with a wwbpcs string, either the date field or
            // the running chain becomes the extra input to the final hash.
            string mixed = string.Compare(secondPart, wwbpcs.dulxbi(49015)) != -1 ? datePart : hash;
            hash = string.Concat(hash, wwbpcs.dulxbi(49013), sejixh(string.Concat(productPart, sejixe(string.Concat(hash, secondPart, mixed)))));
            if (parts[wwbpct.dulxbi(26)] != sejixe(hash, (char)wwbpct.dulxbi(50))[wwbpct.dulxbi(3)])
            {
                return wwbpct.dulxbi(0) != 0;
            }

            // After its prefix is stripped, the date field is reversed, parsed as an integer in a
            // base given by wwbpct, and used as DateTime ticks.
            if (datePart.StartsWith(wwbpcs.dulxbi(49009)))
            {
                datePart = datePart.Substring(wwbpct.dulxbi(3));
                DateTime expires = new DateTime(Convert.ToInt64(new string(datePart.Reverse().ToArray()), wwbpct.dulxbi(35)));
                // The expiry is compared with local time, and an expired key throws a formatted
                // message rather than returning false.
                if (DateTime.Now > expires)
                {
                    throw new Exception(string.Format(wwbpcs.dulxbi(48973), expires));
                }
            }
            else if (datePart.StartsWith(wwbpcs.dulxbi(49082)))
            {
                datePart = datePart.Substring(wwbpct.dulxbi(3));
                DateTime latestBuild = new DateTime(Convert.ToInt64(new string(datePart.Reverse().ToArray()), wwbpct.dulxbi(35)));
                DateTime buildDate = DateTime.MinValue;
                // If the build date cannot be read, it stays at DateTime.MinValue, so the
                // build-date comparison below does not throw.
                try
                {
                    buildDate = sejixe(Installation.atvh());
                }
                catch (Exception)
                {
                }

                // The build-date limit only rejects assemblies whose build date is later than the
                // date encoded in the key.
                if (buildDate > latestBuild)
                {
                    string message = string.Format(wwbpcs.dulxbi(49078), latestBuild, Installation.atvh().GetName().Version.ToString(), buildDate);
                    throw new Exception(message);
                }
            }
            else if (!datePart.StartsWith(wwbpcs.dulxbi(45430)))
            {
                throw new Exception(wwbpcs.dulxbi(45426));
            }

            // Contains uses default string equality, so product names must match exactly,
            // including case.
            return allowedProducts.Contains(productPart);
        }

        /// <summary>
        /// Entry point; it forwards the products and key through sejixe and sejixg to the core
        /// check.
        /// </summary>
        internal static bool sejixf(string[] products, string key)
        {
            ulong seed = (ulong)wwbpct.aybj(6);
            seed %= (ulong)(long)wwbpct.dulxbi(51);
            bool result = sejixe(seed, products, key);
            return result;
        }

        private static bool sejixe(ulong seed, string[] products, string key)
        {
            return sejixg(products.ToList().ToArray(), key);
        }

        private static bool sejixg(string[] products, string key)
        {
            // products must hold at least one element because element zero is read here; the
            // combined string only steers the length test in the next method.
            string baseKeyStr = products[wwbpct.dulxbi(0)] + wwbpcs.dulxbi(45674) + products[wwbpct.dulxbi(0)];
            bool result = sejixe(key, products, baseKeyStr);
            return result;
        }

        internal static bool sejixe(string key, string[] products, string combined)
        {
            bool result;
            // A non-empty combined string checks the key against every product, while an empty one
            // restricts the check to the first product.
            if (combined.Length > wwbpct.dulxbi(0))
            {
                result = sejixe(products.ToList(), key);
            }
            else
            {
                string[] firstProduct = new string[wwbpct.dulxbi(1)];
                firstProduct[wwbpct.dulxbi(0)] = products[wwbpct.dulxbi(0)];
                result = sejixe((IEnumerable<string>)firstProduct, key);
            }

            return result;
        }

        private static bool sejixi(string[] products, string key)
        {
            return sejixj(products, key);
        }

        private static bool sejixj(string[] products, string key)
        {
            return sejixk(products, key);
        }

        /// <summary>
        /// Builds a stamped string from the first product, the key, a wwbpct remainder and the
        /// current millisecond, then forwards only the products and key.
        /// </summary>
        private static bool sejixk(string[] products, string key)
        {
            string baseKeyStr = products[wwbpct.dulxbi(0)] + wwbpcs.dulxbi(45650) + key;
            baseKeyStr += wwbpcs.dulxbi(45657);
            ulong noncePart = (ulong)wwbpct.aybj(6);
            noncePart %= (ulong)(long)wwbpct.dulxbi(52);
            baseKeyStr = baseKeyStr + noncePart.ToString() + DateTime.Now.Millisecond.ToString();
            string stamp = baseKeyStr;
            bool result = sejixe(baseKeyStr, products.ToList(), key, stamp);
            return result;
        }

        private static bool sejixe(string baseKey, List<string> products, string key, string stamp)
        {
            return sejixl(products.ToArray(), key);
        }

        private static bool sejixl(string[] products, string key)
        {
            bool result = sejixe(products, key);
            return result;
        }

        /// <summary>
        /// Finds a wwbpcs marker in the informational version, parses the text after it with an
        /// exact format in the invariant culture, and converts the result from UTC to local time.
        /// </summary>
        private static DateTime sejixe(Assembly assembly)
        {
            var attr = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            if (attr?.InformationalVersion != null)
            {
                string value = attr.InformationalVersion;
                var index = value.IndexOf(wwbpcs.dulxbi(45615), (StringComparison)wwbpct.dulxbi(13));
                // A marker at position zero or absent fails this test, and like a missing
                // attribute or unparsable text it yields default(DateTime).
                if (index > wwbpct.dulxbi(0))
                {
                    value = value.Substring(index + wwbpcs.dulxbi(45615).Length);
                    if (DateTime.TryParseExact(value, wwbpcs.dulxbi(45604),
                            CultureInfo.InvariantCulture, (DateTimeStyles)wwbpct.dulxbi(0),
                            out var parsed))
                        return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
                }
            }

            return default;
        }
    }
}
