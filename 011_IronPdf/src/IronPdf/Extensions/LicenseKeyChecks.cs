/*
 * Validates a license key string by splitting it into sections and rebuilding a chain of rolling
 * hashes from some sections, which must match the others. It then applies a date rule chosen by
 * the prefix of the expiry section and finally requires the license id to be among the accepted
 * ids. The hash helpers share no state, and each depends only on its input text and on constants
 * from ggakdd and ggakdc. CheckKey passes the ids and key through several wrappers down to ynrpca,
 * while CheckKeyList and ValidateKey lead to IsValidKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
namespace IronPdf.Extensions
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static partial class LicenseKeyChecks
    {
        /// <summary>
        /// Multiply-and-add rolling hash over the characters in order: each step adds the character
        /// code and then multiplies, with ulong arithmetic wrapping modulo 2^64 in the default
        /// unchecked context. For "ab" the value is ((h0 + 97) * m + 98) * m, where h0 and m are
        /// the constants read below. An empty string skips the loop and formats the starting value
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashPrimary(string text)
        {
            ulong hash = (ulong)ggakdd.ayep(0);
            {
                for (
                    int index = 0;
                    index < text.Length;
                    index += 1
                )
                {
                    hash += text[index];
                    hash *= (ulong)ggakdd.ayep(1);
                }
            }
            // Substring throws ArgumentOutOfRangeException if the formatted number is shorter than
            // the requested length, so the format string and the length have to agree.
            return string.Format(
                                 ggakdc.aibjvo(34346),
                                 hash
                                ).Substring(0, ggakdd.aibjvo(32));
        }
        /// <summary>
        /// Same scheme as HashPrimary but with its own constants, and it walks the text from the
        /// last character back to the first, so "ab" feeds in 98 and then 97.
        /// </summary>
        private static string HashReversed(string text)
        {
            ulong hash = (ulong)ggakdd.ayep(2);
            {
                for (
                    int index = 0;
                    index < text.Length;
                    index += 1
                )
                {
                    hash += text[text.Length - 1 - index];
                    hash *= (ulong)ggakdd.ayep(3);
                }
            }
            return string.Format(
                                 ggakdc.aibjvo(34367),
                                 hash
                                ).Substring(0, ggakdd.aibjvo(32));
        }
        /// <summary>
        /// Same forward hash with a third pair of constants, cut to a different length, so this
        /// link of the chain has its own width.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashSecondary(string text)
        {
            ulong hash = (ulong)ggakdd.ayep(4);
            {
                for (
                    int index = 0;
                    index < text.Length;
                    index += 1
                )
                {
                    hash += text[index];
                    hash *= (ulong)ggakdd.ayep(5);
                }
            }
            return string.Format(
                                 ggakdc.aibjvo(34352),
                                 hash
                                ).Substring(0, ggakdd.aibjvo(14));
        }
        /// <summary>
        /// Forward hash with a fourth pair of constants, cut to the shortest length of the four
        /// helpers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static string HashTertiary(string text)
        {
            ulong hash = (ulong)ggakdd.ayep(6);
            {
                for (
                    int index = 0;
                    index < text.Length;
                    index += 1
                )
                {
                    hash += text[index];
                    hash *= (ulong)ggakdd.ayep(7);
                }
            }
            return string.Format(
                                 ggakdc.aibjvo(34304),
                                 hash
                                ).Substring(0, ggakdd.aibjvo(4));
        }
        /// <summary>
        /// Checks the sections of a license key and its dates.
        /// </summary>
        /// <param name="validIds">Accepted identifiers</param>
        /// <param name="key">The license key to check</param>
        private static bool IsValidKey(string[] validIds, string key)
        {
            // Null, empty or whitespace-only keys fail before splitting, so the Split call below
            // never sees null.
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }
            // SplitBy keeps empty entries, so two separators in a row still produce a section that
            // counts towards the total.
            var parts = SplitBy(key, (char)ggakdd.aibjvo(49));
            if (parts.Length != ggakdd.aibjvo(4))
            {
                return false;
            }
            string tailPart = parts[7];
            string expiryPart, licenseId, editionPart, signature;
            expiryPart = parts[6];
            licenseId = parts[0];
            editionPart = parts[1];
            // The first check rebuilds a signature from the id, expiry, edition and tail sections
            // joined by a fixed string, and the key's third section must equal it exactly.
            signature = HashPrimary(
                                    licenseId + ggakdc.aibjvo(34326) + expiryPart + ggakdc.aibjvo(34326)
                                    + editionPart + ggakdc.aibjvo(34326) + tailPart
                                   );
            if (parts[2] != signature)
            {
                return false;
            }
            // Each later step appends a joiner and a new hash to the growing signature and splits
            // it again with the key separator, so the hash added at step n is expected at index n
            // and is compared with the key section at index n + 2.
            signature = signature + ggakdc.aibjvo(34320) + HashReversed(signature);
            if (parts[3] != SplitBy(signature, (char)ggakdd.aibjvo(49))[1])
            {
                return false;
            }
            signature = signature + ggakdc.aibjvo(34320) + HashSecondary(
                                                                         signature + editionPart
                                                                        );
            if (parts[4] != SplitBy(signature, (char)ggakdd.aibjvo(49))[2])
            {
                return false;
            }
            // The inner HashPrimary input depends on the edition: when editionPart sorts at or
            // after the constant under culture-sensitive string.Compare, the expiry section is
            // hashed; otherwise the signature is hashed a second time.
            signature = signature + ggakdc.aibjvo(34320) + HashTertiary(
                                                                        licenseId + HashPrimary(signature + editionPart + (string.Compare(editionPart, ggakdc.aibjvo(34322)) != -1 ? expiryPart : signature))
                                                                       );
            if (parts[5] != SplitBy(signature, (char)ggakdd.aibjvo(49))[3])
            {
                return false;
            }
            // The expiry section holds a three-character prefix and then a tick count written in
            // reverse order. For example, a remainder of "0321" is read as "1230" and parsed with
            // Convert.ToInt64 in the given base, which accepts only bases 2, 8, 10 and 16.
            if (expiryPart.StartsWith(ggakdc.aibjvo(34540)))
            {
                expiryPart = expiryPart.Substring(3);
                // The date is built straight from ticks with an unspecified Kind and compared with
                // local DateTime.Now. Any later moment throws instead of returning false, so
                // callers see expiry as an exception.
                DateTime expiry = new DateTime(Convert.ToInt64(new string(expiryPart.Reverse().ToArray()), ggakdd.aibjvo(35)));
                if (DateTime.Now > expiry)
                {
                    throw new Exception(
                                        string.Format(
                                                      ggakdc.aibjvo(34536),
                                                      expiry
                                                     )
                                       );
                }
            }
            else if (expiryPart.StartsWith(ggakdc.aibjvo(34641)))
            {
                // This prefix sets an updates-until date instead: the key stays valid after that
                // date only for builds made before it.
                expiryPart = expiryPart.Substring(3);
                DateTime updatesUntil = new DateTime(
                                                     Convert.ToInt64(
                                                                     new string(expiryPart.Reverse().ToArray()),
                                                                     ggakdd.aibjvo(35)
                                                                    )
                                                    );
                // If the build date cannot be read, it stays at DateTime.MinValue, which is not
                // later than any date, so the check below passes.
                DateTime buildDate = System.DateTime.MinValue;
                try
                {
                    buildDate = GetBuildDate(Installation.atxw());
                }
                catch (Exception)
                {
                }
                if (buildDate > updatesUntil)
                {
                    string message = string.Format(
                                                   ggakdc.aibjvo(34605),
                                                   updatesUntil,
                                                   Installation.atxw().GetName().Version.ToString(),
                                                   buildDate
                                                  );
                    throw new Exception(message);
                }
            }
            else if (!expiryPart.StartsWith(ggakdc.aibjvo(47341)))
            {
                // An expiry section with none of the three recognised prefixes is rejected with an
                // exception rather than a false result.
                throw new Exception(ggakdc.aibjvo(47337));
            }
            // Hash and date checks are made before the id lookup, so a well-formed key for an id
            // that is not listed returns false only at this point. Contains uses ordinal,
            // case-sensitive string equality.
            return validIds.Contains(licenseId);
        }
        /// <summary>
        /// Splits a string by a character into an array 
        /// </summary>
        /// <param name="text"></param>
        /// <param name="separator">`-` by default</param>
        internal static string[] SplitBy(
                                        string text,
                                        char separator = '-'
                                       )
        {
            // Empty entries are not removed, so "a--b" gives three pieces, the middle one empty.
            return text.Split(
                            separator
                           );
        }
        /// <summary>
        /// Checks a string against an array of strings.
        /// </summary>
        /// <param name="ids">List of GUIDS to check license key against</param>
        /// <param name="key">The license key to check</param>
        internal static bool CheckKey(string[] ids, string key)
        {
            ulong seed = (ulong)ggakdd.ayep(6);
            seed %= (ulong)(long)ggakdd.aibjvo(50);
            return CheckKeyWithSeed(seed, ids, key);
        }
        /// <summary>
        /// Checks an array of strings against a string
        /// </summary>
        /// <param name="seed"></param>
        /// <param name="ids">List of GUIDS to check license key against</param>
        /// <param name="key">The license key to check</param>
        private static bool CheckKeyWithSeed(ulong seed, string[] ids, string key)
        {
            return CheckKeyCombined(
                                    ids.ToList().ToArray(),
                                    key
                                   );
        }
        private static bool CheckKeyCombined(string[] ids, string key)
        {
            // The combined string joins the first id to itself, so ids must contain at least one
            // element or indexing throws IndexOutOfRangeException.
            string combined = string.Concat(
                                            ids[0],
                                            ggakdc.aibjvo(47361),
                                            ids[0]
                                           );
            return CheckKeyAgainst(key, ids, combined);
        }
        /// <summary>
        /// Checks an array of strings against a string
        /// </summary>
        /// <param name="key">The license key to check</param>
        /// <param name="ids">List of GUIDS to check license key against</param>
        /// <param name="combined"></param>
        internal static bool CheckKeyAgainst(string key, string[] ids, string combined)
        {
            if (combined.Length > 0)
            {
                return CheckKeyAgainstAll(
                                          ids.ToList(),
                                          key
                                         );
            }
            return CheckKeyAgainstAll(new string[] { ids[0] }, key);
        }
        /// <summary>
        /// Checks an array of strings against a string
        /// </summary>
        /// <param name="ids">List of GUIDS to check license key against</param>
        /// <param name="key">The license key to check</param>
        internal static bool CheckKeyAgainstAll(IEnumerable<string> ids, string key)
        {
            // The ids are copied into a new array before being handed on to ynrpca together with
            // the unchanged key.
            return ynrpca(
                          ids.ToArray(),
                          key
                         );
        }
        /// <summary>
        /// Hands the ids array and the key on to ynrpcc.
        /// </summary>
        private static bool CheckKeyAlternate(string[] ids, string key)
        {
            string combined = ids[0] + ggakdc.aibjvo(47589) + key;
            combined += ggakdc.aibjvo(47376);
            return ynrpcc(ids, key);
        }
        private static bool CheckKeyList(
                                   string prefix,
                                   List<string> ids,
                                   string key,
                                   string extra
                                  )
        {
            // Only the ids and the key reach ValidateKey.
            return ValidateKey(
                               ids.ToArray(),
                               key
                              );
        }
        private static bool ValidateKey(string[] ids, string key)
        {
            return IsValidKey(
                              ids,
                              key
                             );
        }
        /// <summary>
        /// Gets the timestamp of this assembly from the informational version attribute.
        /// </summary>
        /// <param name="assembly"></param>
        private static DateTime GetBuildDate(
                                       Assembly assembly
                                      )
        {
            // Reads the build timestamp embedded in the informational version text. If the
            // attribute is missing, default(DateTime) is returned, which IsValidKey treats like an
            // unreadable date.
            var attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
            if (attribute?.InformationalVersion != null)
            {
                var version = attribute.InformationalVersion;
                int markerIndex = version.IndexOf(
                                                  ggakdc.aibjvo(47562),
                                                  StringComparison.Ordinal
                                                 );
                // The marker must appear after at least one character. A marker at index 0 gives
                // markerIndex 0 and counts as not found.
                if (markerIndex > 0)
                {
                    version = version.Substring(
                                                markerIndex
                                                + ggakdc.aibjvo(47562)
                                                .Length
                                               );
                    DateTime parsed;
                    // Everything after the marker must match the exact format under the invariant
                    // culture, with no trailing text. With DateTimeStyles.None the result has an
                    // unspecified Kind, which ConvertTimeFromUtc accepts and treats as UTC.
                    if (DateTime.TryParseExact(version, ggakdc.aibjvo(47555), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
                    {
                        // Converting to local time keeps the result comparable with the
                        // local-based dates the caller works with.
                        return System.TimeZoneInfo.ConvertTimeFromUtc(parsed, System.TimeZoneInfo.Local);
                    }
                }
            }
            return default(System.DateTime);
        }
    }
}
