/*
 * Checks a license key against a list of allowed editions. The ybqcxm overloads, the stage methods
 * and the counter and prefix wrappers pass the editions and key unchanged toward ybqcxs, while
 * ValidateEditionKey feeds ValidateLicenseKey. ValidateLicenseKey splits the key into fields,
 * rebuilds a chain of hash segments from those fields and compares each segment with the key, then
 * applies a rule picked by the date field's prefix. The four hash helpers share one scheme: add
 * each character to a 64-bit accumulator, multiply, then format and cut to a fixed length. No
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using static System.Linq.Enumerable;
using System.Linq;
using System.Globalization;
using System.Reflection;

namespace IronPdf.Extensions
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal static partial class jycwpc
    {
        /// <summary>
        /// Each character is added to the running value, which is then multiplied by a constant, so
        /// both content and order matter. Arithmetic wraps modulo 2^64 in an unchecked context.
        /// Empty text yields the formatted seed. Substring throws ArgumentOutOfRangeException if
        /// the formatted value is shorter than the cut length.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static string HashKeyPart(string text)
        {
            ulong hash = (ulong)jydelg.ayee(0);
            for (int index = jydelg.pobmof(0); index < text.Length; index += jydelg.pobmof(1))
            {
                hash += text[index];
                hash *= (ulong)jydelg.ayee(1);
            }
            return string.Format(jydelf.pobmof(2861), hash).Substring(jydelg.pobmof(0), jydelg.pobmof(32));
        }

        /// <summary>
        /// Reads the text from last character to first, with its own seed and multiplier.
        /// </summary>
        private static string HashKeyPartReversed(string text)
        {
            ulong hash = (ulong)jydelg.ayee(2);
            for (int index = jydelg.pobmof(0); index < text.Length; index += jydelg.pobmof(1))
            {
                // For "abc" the index runs 0, 1, 2 and reads text[2], text[1], text[0], that is
                // 'c', 'b', 'a'.
                hash += text[text.Length - jydelg.pobmof(1) - index];
                hash *= (ulong)jydelg.ayee(3);
            }
            return string.Format(jydelf.pobmof(2850), hash).Substring(jydelg.pobmof(0), jydelg.pobmof(32));
        }

        /// <summary>
        /// Same scheme as HashKeyPart with its own seed and multiplier, cut to a shorter prefix.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static string HashKeyPartShort(string text)
        {
            ulong hash = (ulong)jydelg.ayee(4);
            for (int index = jydelg.pobmof(0); index < text.Length; index += jydelg.pobmof(1))
            {
                hash += text[index];
                hash *= (ulong)jydelg.ayee(5);
            }
            return string.Format(jydelf.pobmof(2871), hash).Substring(jydelg.pobmof(0), jydelg.pobmof(14));
        }

        /// <summary>
        /// Same scheme again, cut to the shortest prefix of the four helpers.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static string HashKeyPartTiny(string text)
        {
            ulong hash = (ulong)jydelg.ayee(6);
            for (int index = jydelg.pobmof(0); index < text.Length; index += jydelg.pobmof(1))
            {
                hash += text[index];
                hash *= (ulong)jydelg.ayee(7);
            }
            return string.Format(jydelf.pobmof(2823), hash).Substring(jydelg.pobmof(0), jydelg.pobmof(4));
        }

        private static bool ValidateLicenseKey(string[] allowedEditions, string licenseKey)
        {
            // Rejects null, empty or whitespace keys before any splitting.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;
            // A key with the wrong number of fields is rejected before any field is indexed.
            var parts = ybqcxm(licenseKey, (char)jydelg.pobmof(49));
            if (parts.Length != jydelg.pobmof(4))
                return false;
            var checksumSource = parts[jydelg.pobmof(33)];
            var dateCode = parts[jydelg.pobmof(32)];
            var edition = parts[jydelg.pobmof(0)];
            var variant = parts[jydelg.pobmof(1)];
            // The first check hashes the edition, date code, variant and checksum fields joined by
            // a separator. Changing any of these fields changes every later segment.
            var chain = HashKeyPart(string.Concat(edition, jydelf.pobmof(2841), dateCode, jydelf.pobmof(2841), variant, jydelf.pobmof(2841), checksumSource));
            if (parts[jydelg.pobmof(2)] != chain)
                return false;
            // Each later check appends a new hash to the chain, re-splits the chain and compares
            // one key field with the segment at the next position. Every segment therefore depends
            // on all earlier ones.
            chain += jydelf.pobmof(2839) + HashKeyPartReversed(chain);
            if (parts[jydelg.pobmof(3)] != ybqcxm(chain, (char)jydelg.pobmof(49))[jydelg.pobmof(1)])
                return false;
            chain += jydelf.pobmof(2839) + HashKeyPartShort(chain + variant);
            if (parts[jydelg.pobmof(13)] != ybqcxm(chain, (char)jydelg.pobmof(49))[jydelg.pobmof(2)])
                return false;
            // The inner hash uses the date code when string.Compare of the variant against the
            // constant does not return -1, and the chain itself otherwise.
            chain += jydelf.pobmof(2839) + HashKeyPartTiny(edition + HashKeyPart(chain + variant + (string.Compare(variant, jydelf.pobmof(2837)) != -1 ? dateCode : chain)));
            if (parts[jydelg.pobmof(26)] != ybqcxm(chain, (char)jydelg.pobmof(49))[jydelg.pobmof(3)])
                return false;
            // The date code's prefix picks the rule: an expiry date, a latest allowed build date,
            // or a third prefix that needs no date.
            if (dateCode.StartsWith(jydelf.pobmof(2835)))
            {
                dateCode = dateCode.Substring(jydelg.pobmof(3));
                // The rest of the date code is reversed, parsed as an integer in the given base
                // and used as DateTime ticks.
                var expiry = new DateTime(Convert.ToInt64(new string(dateCode.Reverse().ToArray()), jydelg.pobmof(35)));
                // Compares with local time, so an expired key throws instead of returning false.
                bool expired = DateTime.Now > expiry;
                if (expired)
                    throw new Exception(string.Format(jydelf.pobmof(2927), expiry));
                return allowedEditions.Contains(edition);
            }
            if (dateCode.StartsWith(jydelf.pobmof(2776)))
            {
                dateCode = dateCode.Substring(jydelg.pobmof(3));
                var latestBuild = new DateTime(Convert.ToInt64(new string(dateCode.Reverse().ToArray()), jydelg.pobmof(35)));
                // If reading the build date fails, it stays MinValue, so the newer-build check
                // below cannot fire.
                var buildDate = DateTime.MinValue;
                try
                {
                    buildDate = GetBuildDate(Installation.atxz());
                }
                catch (Exception)
                {
                }
                bool tooNew = buildDate > latestBuild;
                if (tooNew)
                {
                    string message = string.Format(jydelf.pobmof(2772), latestBuild, Installation.atxz().GetName().Version.ToString(), buildDate);
                    throw new Exception(message);
                }
                return allowedEditions.Contains(edition);
            }
            // A date code matching none of the three prefixes throws instead of returning false.
            if (!dateCode.StartsWith(jydelf.pobmof(13588)))
                throw new Exception(jydelf.pobmof(13584));
            return allowedEditions.Contains(edition);
        }

        /// <summary>
        /// The result depends only on the editions and key; the editions are copied before
        /// forwarding.
        /// </summary>
        private static bool ValidateWithCounter(ulong counter, string[] editions, string licenseKey)
        {
            bool result;
            counter += (ulong)jydelg.pobmof(1);
            result = ValidateWithDoubledPrefix(editions.ToList().ToArray(), licenseKey);
            return result;
        }

        private static bool ValidateWithDoubledPrefix(string[] editions, string licenseKey)
        {
            // Reading editions[0] throws on an empty array.
            var prefix = editions[jydelg.pobmof(0)] + jydelf.pobmof(13320) + editions[jydelg.pobmof(0)];
            return ybqcxm(licenseKey, editions, prefix);
        }

        /// <summary>
        /// A non-empty prefix validates against all editions; an empty one validates against the
        /// first edition alone.
        /// </summary>
        internal static bool ybqcxm(string licenseKey, string[] editions, string prefix)
        {
            if (prefix.Length > jydelg.pobmof(0))
                return ybqcxm(editions.ToList(), licenseKey);
            return ybqcxm(new string[] { editions[jydelg.pobmof(0)] }, licenseKey);
        }

        /// <summary>
        /// Materialises the sequence once so the stages below can index it.
        /// </summary>
        internal static bool ybqcxm(IEnumerable<string> editions, string licenseKey)
        {
            bool result = ValidateStageOne(editions.ToArray(), licenseKey);
            return result;
        }

        /// <summary>
        /// Each stage passes the editions and key unchanged to the next one.
        /// </summary>
        private static bool ValidateStageOne(string[] editions, string licenseKey)
        {
            var marker = editions[jydelg.pobmof(0)] + jydelf.pobmof(13317) + licenseKey;
            marker += jydelf.pobmof(13314);
            return ValidateStageTwo(editions, licenseKey);
        }

        private static bool ValidateStageTwo(string[] editions, string licenseKey)
        {
            var marker = editions[jydelg.pobmof(0)] + jydelf.pobmof(13420) + licenseKey;
            marker += jydelf.pobmof(13335);
            return ValidateStageThree(editions, licenseKey);
        }

        private static bool ValidateStageThree(string[] editions, string licenseKey)
        {
            var marker = editions[jydelg.pobmof(0)] + jydelf.pobmof(13438) + licenseKey;
            marker += jydelf.pobmof(13417);
            return ybqcxs(editions, licenseKey);
        }

        /// <summary>
        /// Copies the list to an array and defers to ValidateEditionKey.
        /// </summary>
        private static bool ValidateWithSuffix(string counterText, List<string> editions, string licenseKey, string reserved)
        {
            bool result;
            counterText += jydelg.pobmof(1);
            result = ValidateEditionKey(editions.ToArray(), licenseKey);
            return result;
        }

        private static bool ValidateEditionKey(string[] editions, string licenseKey)
        {
            bool result = ValidateLicenseKey(editions, licenseKey);
            return result;
        }

        /// <summary>
        /// Reads the assembly's informational version and returns the date after the marker, or
        /// default(DateTime) when there is no attribute, no marker or no parse.
        /// </summary>
        private static DateTime GetBuildDate(Assembly assembly)
        {
            var attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            if (attribute != null)
            {
                string version = attribute.InformationalVersion;
                if (version != null)
                {
                    int markerIndex = version.IndexOf(jydelf.pobmof(13389), StringComparison.Ordinal);
                    // A marker at index 0 is ignored, since the index must be positive.
                    bool hasMarker = markerIndex > jydelg.pobmof(0);
                    if (hasMarker)
                    {
                        version = version.Substring(markerIndex + jydelf.pobmof(13389).Length);
                        DateTime parsed;
                        // The text after the marker must match the exact format in the invariant
                        // culture.
                        bool success = DateTime.TryParseExact(version, jydelf.pobmof(13382), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
                        // The parsed value is treated as UTC and converted to local time, so it
                        // compares with the local limits above.
                        if (success)
                            return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
                    }
                }
            }
            return default(DateTime);
        }
    }
}
