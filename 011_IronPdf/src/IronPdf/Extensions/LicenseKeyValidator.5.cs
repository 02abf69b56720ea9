/*
 * Checks license keys and serials against per-edition data. Each validator cleans the text, splits
 * it on a separator character into parts, and copies fixed leading and trailing parts into a
 * fields array. It then decodes an expiry code with KeyEncoding.axjbyo into a day count, adds it
 * to a parsed epoch and compares the result with ywnhln.ordtqb. The two key validators also
 * reverse the middle parts and decrypt them with ywnebt, using the edition's entry in editionKeys,
 * and the signed one recomputes a signature with HashReversed and then HashSigned. Every validator
 * stores the edition's seed array in the shared activeSeeds before any seeded hash helper runs,
 * because those helpers read the seeds from there.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class LicenseKeyValidator
    {
        /// <summary>
        /// Maps a normalised edition string to the key text given to ywnebt.xxpsdf before
        /// decryption. The validators index it without a ContainsKey check, so any edition that
        /// editionSeeds accepts needs an entry here too.
        /// </summary>
        private static Dictionary<string, string> editionKeys;
        /// <summary>
        /// Per-edition seed arrays. The validators use this table to reject unknown editions and
        /// copy the matching array into activeSeeds; the signed and serial checks also index it
        /// directly by key number.
        /// </summary>
        private static Dictionary<string, int[]> editionSeeds;
        /// <summary>
        /// Seed array of the edition most recently looked up by a validator. It is static and stays
        /// set after the call returns, and HashKey, HashWithSeed, HashSigned, HashPrefix and
        /// ProductNameHash all read it.
        /// </summary>
        private static int[] activeSeeds;

        /// <summary>
        /// Chained equality tests in which the first match wins; any edition not listed falls back
        /// to the same text that several listed editions return. Only the expiry-exception messages
        /// in the two key validators use it.
        /// </summary>
        private static string EditionStatusText(string edition)
        {
            if (edition == ywnjqk.llstbl("", 60159)) { return ywnjqk.llstbl("", 59090); }
            if (edition == ywnjqk.llstbl("", 60126)) { return ywnjqk.llstbl("", 63596); }
            if (edition == ywnjqk.llstbl("", 62024)) { return ywnjqk.llstbl("", 59090); }
            if (edition == ywnjqk.llstbl("", 62865)) { return ywnjqk.llstbl("", 59090); }
            if (edition == ywnjqk.llstbl("", 58212)) { return ywnjqk.llstbl("", 59015); }
            if (edition == ywnjqk.llstbl("", 57715)) { return ywnjqk.llstbl("", 60504); }
            if (edition == ywnjqk.llstbl("", 62962)) { return ywnjqk.llstbl("", 57701); }
            return ywnjqk.llstbl("", 59090);
        }

        /// <summary>
        /// Display name for error messages. Unlike the other lookups, an unmatched edition is
        /// returned unchanged, so an edition not listed still appears in the message as its raw
        /// code.
        /// </summary>
        private static string EditionName(string edition)
        {
            if (edition == ywnjqk.llstbl("", 58006)) { return ywnjqk.llstbl("", 62420); }
            if (edition == ywnjqk.llstbl("", 61374)) { return ywnjqk.llstbl("", 61238); }
            if (edition == ywnjqk.llstbl("", 62707)) { return ywnjqk.llstbl("", 63169); }
            if (edition == ywnjqk.llstbl("", 59047)) { return ywnjqk.llstbl("", 61778); }
            if (edition == ywnjqk.llstbl("", 57638)) { return ywnjqk.llstbl("", 58768); }
            if (edition == ywnjqk.llstbl("", 57532)) { return ywnjqk.llstbl("", 59636); }
            if (edition == ywnjqk.llstbl("", 58971)) { return ywnjqk.llstbl("", 62753); }
            return edition;
        }

        /// <summary>
        /// Returns the same text for every input and never reads its argument.
        /// </summary>
        private static string EditionType(string edition)
        {
            return ywnjqk.llstbl("", 61910);
        }

        /// <summary>
        /// Maps a type code to a name, and anything unmatched gets one shared fallback text.
        /// </summary>
        private static string EditionTypeName(string editionType)
        {
            if (editionType == ywnjqk.llstbl("", 57742)) { return ywnjqk.llstbl("", 59721); }
            if (editionType == ywnjqk.llstbl("", 58947)) { return ywnjqk.llstbl("", 60617); }
            if (editionType == ywnjqk.llstbl("", 58499)) { return ywnjqk.llstbl("", 61857); }
            if (editionType == ywnjqk.llstbl("", 62738)) { return ywnjqk.llstbl("", 61447); }
            return ywnjqk.llstbl("", 59517);
        }

        #region Helpers

        /// <summary>
        /// The assembly argument is not read; the result is ywnhln.ordtqb, the same clock value the
        /// validators compare expiry dates against.
        /// </summary>
        public static DateTime eaevbl(Assembly adui)
        {
            return ywnhln.ordtqb;
        }

        /// <summary>
        /// Takes the last part after splitting on the ywnjqh.llstbb(97) character, splits that part
        /// on the ywnjqh.llstbb(3) character, and keeps the last ywnjqh.llstbb(7) pieces in their
        /// original order (Reverse, Take, Reverse). It joins those pieces and parses them with an
        /// exact invariant-culture format.
        /// </summary>
        public static DateTime? eaevbm(string aduj)
        {
            // Null, empty or whitespace input gives null without an attempt to parse.
            if (string.IsNullOrWhiteSpace(aduj))
            {
                return null;
            }
            // Any failure, such as too few pieces or a text that does not fit the format, is
            // caught and becomes null, so callers only ever receive a date or null.
            try
            {
                string[] parts = aduj.Split((char)ywnjqh.llstbb(97));
                string datePart = parts[parts.Length - ywnjqh.llstbb(1)];
                return DateTime.ParseExact(
                    string.Join(ywnjqk.llstbl("", 60443),
                        datePart.Split((char)ywnjqh.llstbb(3)).Reverse().Take(ywnjqh.llstbb(7))
                            .Reverse().ToArray()), ywnjqk.llstbl("", 61028),
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Validates an unsigned key and sets message only for some rejections; others leave it
        /// null. The steps run in this order: clean the key, normalise the edition, check the
        /// prefix, load seeds, split, map the parts to fields, decrypt, and then check expiry, the
        /// key number, the date gap and, for flagged keys, the decrypted license date.
        /// </summary>
        internal static bool ValidateLicenseKey(string licenseKey, string edition, Assembly assembly,
                                    out string message)
        {
            // Cleared first so that every return path leaves the out parameter defined.
            message = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                // Every rejection returns the bool built from ywnjqh.llstbb(0); only the final
                // line of the method uses ywnjqh.llstbb(1).
                return ywnjqh.llstbb(0) != 0;
            }
            // Removes every match of the ywnjqk.llstbl("", 62610) pattern before any comparison,
            // so the prefix test and the split both see the cleaned key.
            licenseKey = Regex.Replace(licenseKey, ywnjqk.llstbl("", 62610), "");

            // Upper-cased invariantly, trimmed and with one text substituted, so callers may pass
            // any case; a null edition throws here rather than returning.
            edition = edition.ToUpperInvariant().Trim().Replace(ywnjqk.llstbl("", 62798), ywnjqk.llstbl("", 62430));

            if (!licenseKey.StartsWith(edition))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            // Seeds go into the shared activeSeeds here, before any hash helper can run. An
            // edition missing from editionSeeds is named in message.
            if (editionSeeds.ContainsKey(edition))
            {
                activeSeeds = editionSeeds[edition];
            }
            else
            {
                message = ywnjqk.llstbl("", 63081) + edition;
                return ywnjqh.llstbb(0) != 0;
            }
            string[] fields = new string[ywnjqh.llstbb(8)];
            // Turns the first occurrence of the substituted text back into the text the edition
            // normalisation replaced; only the first occurrence changes, and later ones stay as
            // they are.
            licenseKey = ReplaceFirst(licenseKey, ywnjqk.llstbl("", 62430), ywnjqk.llstbl("", 62798));

            string[] parts = licenseKey.Split((char)ywnjqh.llstbb(97));
            // Too few parts is reported with the edition name and the cleaned key. This check also
            // keeps the fixed indexes below inside the array.
            if (parts.Count() < ywnjqh.llstbb(34))
            {
                message = ywnjqk.llstbl("", 63528) + EditionName(edition) + ywnjqk.llstbl("", 57349) + licenseKey + ywnjqk.llstbl("", 61498);
                return ywnjqh.llstbb(0) != 0;
            }

            // After the swap back, the first part must equal the normalised edition exactly, using
            // ordinal string comparison.
            if (parts[ywnjqh.llstbb(0)] != edition)
            {
                message = ywnjqk.llstbl("", 57746) + EditionName(edition) + ywnjqk.llstbl("", 60123) + licenseKey + ywnjqk.llstbl("", 58268);
                return ywnjqh.llstbb(0) != 0;
            }

            // Leading slots come from fixed indexes, the middle run starting at index
            // ywnjqh.llstbb(7) is rejoined into one slot, and the other slots are counted from the
            // end of parts, so a longer middle section does not shift the trailing slots.
            fields[ywnjqh.llstbb(0)] = parts[ywnjqh.llstbb(0)];
            fields[ywnjqh.llstbb(1)] = parts[ywnjqh.llstbb(1)];
            fields[ywnjqh.llstbb(6)] = parts[ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(7)] = string.Join(ywnjqk.llstbl("", 62798),
                parts.Skip(ywnjqh.llstbb(7)).Take(parts.Length - ywnjqh.llstbb(35)));
            fields[ywnjqh.llstbb(2)] = parts[parts.Length - ywnjqh.llstbb(2)];
            fields[ywnjqh.llstbb(29)] = parts[parts.Length - ywnjqh.llstbb(7)];
            fields[ywnjqh.llstbb(5)] = parts[parts.Length - ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(35)] = parts[parts.Length - ywnjqh.llstbb(1)];
            // The rejoined middle text is reversed character by character, and that reversed text
            // is both what ywnebt decrypts and the new value of its slot.
            string encrypted = string.Join("", fields[ywnjqh.llstbb(7)].Reverse());
            fields[ywnjqh.llstbb(7)] = encrypted;
            ywnebt decryptor = new ywnebt();
            // This lookup runs outside the try, so an edition with seeds but no key entry throws
            // KeyNotFoundException to the caller instead of being rejected.
            decryptor.xxpsdf = editionKeys[edition];
            try
            {
                // Decryption and every step after it run inside the try, so a failed decryption,
                // parse or index there ends in the catch below.
                ywnedj license = decryptor.pkttxo(encrypted, null, null);
                // The decrypted xqflic must parse as an int, and the key id check below compares
                // against this value.
                int keyNumber = int.Parse(license.xqflic);
                string keyId = fields[ywnjqh.llstbb(1)];
                string expiryCode = fields[ywnjqh.llstbb(29)];
                // The first character of the expiry code is a flag that turns on the extra checks
                // on the decrypted license date; the remaining characters are decoded.
                bool checkIssueDate = expiryCode[ywnjqh.llstbb(0)] == ywnjqh.llstbb(129);
                double days = BitConverter.ToDouble(
                    KeyEncoding.axjbyo(expiryCode.Substring(ywnjqh.llstbb(1))), ywnjqh.llstbb(0));
                DateTime epoch = DateTime.Parse(ywnjqk.llstbl("", 58745));
                // Fractional days carry a time of day: a day count of 30.5 gives noon thirty days
                // after the epoch.
                DateTime expiry = epoch.AddDays(days);
                // Only an expired key builds a message, which holds the expiry date, the assembly
                // version, the current time and the edition names; the later rejections stay
                // silent.
                if (ywnhln.ordtqb > expiry)
                {
                    string assemblyVersion = assembly.GetName().Version.ToString();
                    DateTime now = ywnhln.ordtqb;
                    message = ywnjqk.llstbl("", 63528) + EditionName(edition) + ywnjqk.llstbl("", 59165) +
                              expiry.ToString(ywnjqk.llstbl("", 62489)) + ywnjqk.llstbl("", 61245) +
                              assemblyVersion + ywnjqk.llstbl("", 62804) + EditionName(edition) +
                              ywnjqk.llstbl("", 57585) + now.ToString(ywnjqk.llstbl("", 62489)) +
                              ywnjqk.llstbl("", 58125) + EditionType(edition) + ywnjqk.llstbl("", 58419) +
                              EditionTypeName(edition) + ywnjqk.llstbl("", 60362);
                    return ywnjqh.llstbb(0) != 0;
                }

                // The key id must end with the decimal form of the key number. For example, key
                // number 42 accepts an id ending in "42", which includes one ending in "142".
                if (!keyId.EndsWith(keyNumber.ToString())) { return ywnjqh.llstbb(0) != 0; }

                // The date comes from the last slot using the same split, keep-last-pieces and
                // exact-parse steps as eaevbm, and the expiry is subtracted from it.
                TimeSpan difference = DateTime.ParseExact(
                                          string.Join(
                                              ywnjqk.llstbl("", 62430),
                                              fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Reverse()
                                                  .Take(ywnjqh.llstbb(7)).Reverse().ToArray()),
                                          ywnjqk.llstbl("", 62489),
                                          CultureInfo.InvariantCulture) - expiry;
                // Absolute value is compared, so the date may fall before or after the expiry by
                // up to ywnjqh.llstbe(25) days.
                if (Math.Abs(difference.TotalDays) > ywnjqh.llstbe(25))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
                // For flagged keys, the decrypted xqflif must be present and within the same gap
                // of the expiry, and the last slot must contain the ywnjqk.llstbl("", 58407) text.
                if (checkIssueDate)
                {
                    if (license.xqflif == null) { return ywnjqh.llstbb(0) != 0; }
                    // Nullable subtraction; the null check just above guarantees that Value
                    // exists.
                    TimeSpan? remaining = license.xqflif - expiry;
                    difference = remaining.Value;
                    if (Math.Abs(difference.TotalDays) > ywnjqh.llstbe(25))
                    {
                        return ywnjqh.llstbb(0) != 0;
                    }
                    if (!fields[ywnjqh.llstbb(35)].Contains(ywnjqk.llstbl("", 58407)))
                    {
                        return ywnjqh.llstbb(0) != 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions whose message contains a given text produce a message, which
                // quotes the date pieces from the last slot and EditionStatusText; every other
                // exception is a silent rejection.
                if (ex.Message.Contains(ywnjqk.llstbl("", 59680)))
                {
                    string issueDate = string.Join(
                        ywnjqk.llstbl("", 62430),
                        fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Reverse().Take(ywnjqh.llstbb(7))
                            .Reverse().ToArray());
                    message = ywnjqk.llstbl("", 63528) + EditionName(edition) + ywnjqk.llstbl("", 60717) + issueDate +
                              ywnjqk.llstbl("", 61435) + EditionStatusText(edition) + ywnjqk.llstbl("", 59817);
                    return ywnjqh.llstbb(0) != 0;
                }
                return ywnjqh.llstbb(0) != 0;
            }
            // Reached only after every check has passed.
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Follows the same flow as ValidateLicenseKey with its own table entries, plus a signature
        /// check against the decrypted xqflid. Its catch handles only ywndws, so other exception
        /// types, such as a FormatException from int.Parse, reach the caller.
        /// </summary>
        internal static bool ValidateSignedLicenseKey(string licenseKey, string edition, Assembly assembly,
                                    out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return ywnjqh.llstbb(0) != 0;
            }
            licenseKey = Regex.Replace(licenseKey, ywnjqk.llstbl("", 59227), "");

            edition = edition.ToUpperInvariant().Trim().Replace(ywnjqk.llstbl("", 61630), ywnjqk.llstbl("", 61951));

            if (!licenseKey.StartsWith(edition))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            if (editionSeeds.ContainsKey(edition))
            {
                activeSeeds = editionSeeds[edition];
            }
            else
            {
                message = ywnjqk.llstbl("", 62122) + edition;
                return ywnjqh.llstbb(0) != 0;
            }
            string[] fields = new string[ywnjqh.llstbb(8)];
            licenseKey = ReplaceFirst(licenseKey, ywnjqk.llstbl("", 61951), ywnjqk.llstbl("", 61630));

            string[] parts = licenseKey.Split((char)ywnjqh.llstbb(97));
            // The part-count check also guards the fixed indexes used below.
            if (parts.Count() < ywnjqh.llstbb(34))
            {
                message = ywnjqk.llstbl("", 59628) + EditionName(edition) + ywnjqk.llstbl("", 61244) + licenseKey + ywnjqk.llstbl("", 61344);
                return ywnjqh.llstbb(0) != 0;
            }

            if (parts[ywnjqh.llstbb(0)] != edition)
            {
                message = ywnjqk.llstbl("", 62337) + EditionName(edition) + ywnjqk.llstbl("", 58967) + EditionName(edition) + ywnjqk.llstbl("", 63727) + licenseKey + ywnjqk.llstbl("", 59053);
                return ywnjqh.llstbb(0) != 0;
            }

            fields[ywnjqh.llstbb(0)] = parts[ywnjqh.llstbb(0)];
            fields[ywnjqh.llstbb(1)] = parts[ywnjqh.llstbb(1)];
            fields[ywnjqh.llstbb(6)] = parts[ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(7)] = string.Join(ywnjqk.llstbl("", 61630),
                parts.Skip(ywnjqh.llstbb(7)).Take(parts.Length - ywnjqh.llstbb(35)));
            fields[ywnjqh.llstbb(2)] = parts[parts.Length - ywnjqh.llstbb(2)];
            fields[ywnjqh.llstbb(29)] = parts[parts.Length - ywnjqh.llstbb(7)];
            fields[ywnjqh.llstbb(5)] = parts[parts.Length - ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(35)] = parts[parts.Length - ywnjqh.llstbb(1)];
            string encrypted = string.Join("", fields[ywnjqh.llstbb(7)].Reverse());
            fields[ywnjqh.llstbb(7)] = encrypted;
            ywnebt decryptor = new ywnebt();
            // Runs outside the try, like the unsigned variant, so a missing editionKeys entry
            // throws to the caller.
            decryptor.xxpsdf = editionKeys[edition];
            try
            {
                ywnedj license = decryptor.pkttxo(encrypted, null, null);
                int keyNumber = int.Parse(license.xqflic);
                string signature = license.xqflid;
                string keyId = fields[ywnjqh.llstbb(1)];
                // The product code and the raw expiry code both feed into the signed text, so any
                // change to either part breaks the signature.
                string productCode = fields[ywnjqh.llstbb(5)];
                string expiryCode = fields[ywnjqh.llstbb(29)];
                bool checkIssueDate = expiryCode[ywnjqh.llstbb(0)] == ywnjqh.llstbb(129);
                double days = BitConverter.ToDouble(
                    KeyEncoding.axjbyo(expiryCode.Substring(ywnjqh.llstbb(1))), ywnjqh.llstbb(0));
                DateTime epoch = DateTime.Parse(ywnjqk.llstbl("", 57579));
                DateTime expiry = epoch.AddDays(days);
                if (ywnhln.ordtqb > expiry)
                {
                    string assemblyVersion = assembly.GetName().Version.ToString();
                    DateTime now = ywnhln.ordtqb;
                    // string.Format fills the placeholders of one table text, and the current time
                    // is passed as a DateTime, so its format comes from that placeholder.
                    message = string.Format(
                        ywnjqk.llstbl("", 59325),
                        EditionName(edition),
                        expiry.ToString(ywnjqk.llstbl("", 60213)),
                        assemblyVersion,
                        EditionName(edition),
                        now,
                        EditionType(edition),
                        EditionTypeName(edition));
                    return ywnjqh.llstbb(0) != 0;
                }

                // Picks one seed from this edition's array by the key number modulo
                // ywnjqh.llstbb(2), then joins it with the key number, key id, product code, raw
                // expiry code and the expiry formatted in invariant culture, all separated by the
                // same text.
                string signedText = editionSeeds[edition][keyNumber % ywnjqh.llstbb(2)].ToString() + ywnjqk.llstbl("", 61951) + keyNumber.ToString() + ywnjqk.llstbl("", 61951) + keyId +
                                    ywnjqk.llstbl("", 61951) + productCode + ywnjqk.llstbl("", 61951) + expiryCode + ywnjqk.llstbl("", 61951) +
                                    expiry.ToString(ywnjqk.llstbl("", 60213), CultureInfo.InvariantCulture);
                // HashSigned runs on the output of HashReversed. Only HashSigned reads
                // activeSeeds, and the result must equal the decrypted signature in an ordinal
                // comparison.
                if (HashSigned(HashReversed(signedText)) != signature)
                {
                    return ywnjqh.llstbb(0) != 0;
                }

                // Same gap check against the issue date as the unsigned variant, run only after
                // the signature has matched.
                TimeSpan difference =
                    DateTime.ParseExact(
                        string.Join(ywnjqk.llstbl("", 61951),
                            fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Reverse()
                                .Take(ywnjqh.llstbb(7)).Reverse().ToArray()),
                        ywnjqk.llstbl("", 60213),
                        CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(difference.TotalDays) > ywnjqh.llstbe(25))
                {
                    return ywnjqh.llstbb(0) != 0;
                }
                if (checkIssueDate)
                {
                    if (license.xqflif == null) { return ywnjqh.llstbb(0) != 0; }
                    TimeSpan? remaining = license.xqflif - expiry;
                    difference = remaining.Value;
                    if (Math.Abs(difference.TotalDays) > ywnjqh.llstbe(25))
                    {
                        return ywnjqh.llstbb(0) != 0;
                    }
                    if (!fields[ywnjqh.llstbb(35)].Contains(ywnjqk.llstbl("", 62379)))
                    {
                        return ywnjqh.llstbb(0) != 0;
                    }
                }
            }
            catch (ywndws ex)
            {
                // An exception whose message contains the given text is reported with the issue
                // date and status text; any other ywndws is a silent rejection.
                if (ex.Message.Contains(ywnjqk.llstbl("", 60175)))
                {
                    string issueDate = string.Join(ywnjqk.llstbl("", 61951),
                        fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Reverse().Take(ywnjqh.llstbb(7))
                            .Reverse().ToArray());
                    message = ywnjqk.llstbl("", 59628) + EditionName(edition) + ywnjqk.llstbl("", 61713) +
                              issueDate + ywnjqk.llstbl("", 62605) +
                              EditionStatusText(edition) + ywnjqk.llstbl("", 58189);
                    return ywnjqh.llstbb(0) != 0;
                }
                else
                {
                    return ywnjqh.llstbb(0) != 0;
                }
            }
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Checks a serial without decryption. It takes the edition from the text before the first
        /// ywnjqh.llstbb(3) character, maps the parts to fields as the key validators do, and
        /// checks expiry. It then matches a prefix hash held at the front of the last slot and
        /// finally a checksum that covers all fields.
        /// </summary>
        internal static bool ValidateSerial(string serial)
        {
            string[] fields = new string[ywnjqh.llstbb(8)];
            string edition = "";

            try
            {
                // A null serial or an unknown edition throws here, and the catch turns that into a
                // rejection.
                edition = serial.Split((char)ywnjqh.llstbb(3))[ywnjqh.llstbb(0)];
                activeSeeds = editionSeeds[edition];
            }
            catch
            {
                return ywnjqh.llstbb(0) != 0;
            }

            // Unlike the key validators, there is no regex cleanup or prefix check here; one
            // substitution runs before the split.
            string[] parts = ReplaceFirst(serial, ywnjqk.llstbl("", 57871), ywnjqk.llstbl("", 61283))
                .Split((char)ywnjqh.llstbb(97));
            if (parts.Count() < ywnjqh.llstbb(34))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            fields[ywnjqh.llstbb(0)] = parts[ywnjqh.llstbb(0)];
            fields[ywnjqh.llstbb(1)] = parts[ywnjqh.llstbb(1)];
            fields[ywnjqh.llstbb(6)] = parts[ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(7)] = string.Join(ywnjqk.llstbl("", 61283),
                parts.Skip(ywnjqh.llstbb(7)).Take(parts.Length - ywnjqh.llstbb(35)));
            fields[ywnjqh.llstbb(2)] = parts[parts.Length - ywnjqh.llstbb(2)];
            fields[ywnjqh.llstbb(29)] = parts[parts.Length - ywnjqh.llstbb(7)];
            fields[ywnjqh.llstbb(5)] = parts[parts.Length - ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(35)] = parts[parts.Length - ywnjqh.llstbb(1)];

            string expiryCode = fields[ywnjqh.llstbb(29)];
            // This decoding runs outside any try, so a malformed expiry code throws to the caller
            // instead of returning false.
            double days = BitConverter.ToDouble(
                KeyEncoding.axjbyo(expiryCode.Substring(ywnjqh.llstbb(1))), ywnjqh.llstbb(0));
            DateTime epoch = DateTime.Parse(ywnjqk.llstbl("", 58990));
            DateTime expiry = epoch.AddDays(days);
            if (ywnhln.ordtqb > expiry)
            {
                return ywnjqh.llstbb(0) != 0;
            }

            // The key number is the match of the ywnjqk.llstbl("", 61914) pattern in the last
            // piece of the key id slot. If nothing matches, Value is empty and int.Parse throws.
            int keyNumber = int.Parse(Regex.Match(
                fields[ywnjqh.llstbb(1)].Split((char)ywnjqh.llstbb(3)).Last(), ywnjqk.llstbl("", 61914)).Value);
            // The hash covers the first ywnjqh.llstbb(35) fields, which still hold their raw
            // values at this point, and must equal the first piece of the last slot.
            string prefixHash = HashPrefix(string.Join(ywnjqk.llstbl("", 61283), fields.Take(ywnjqh.llstbb(35))));
            if (prefixHash != fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3))[ywnjqh.llstbb(0)])
            {
                return ywnjqh.llstbb(0) != 0;
            }

            // Removes that hash piece from the last slot before the checksum, so the checksum
            // never covers the hash.
            fields[ywnjqh.llstbb(35)] = string.Join(ywnjqk.llstbl("", 57871),
                fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Skip(ywnjqh.llstbb(1)).ToArray());
            string checksum = fields[ywnjqh.llstbb(2)];
            // The checksum slot is blanked before joining, so the checksum is computed over fields
            // that do not contain itself.
            fields[ywnjqh.llstbb(2)] = ywnjqk.llstbl("", 57871);
            // Appends HashWithSeed of the key number, formatted with ywnjqk.llstbl("", 57794), to
            // the joined fields and then applies HashReversed, so the seed array loaded earlier
            // affects the result.
            if (checksum != HashReversed(string.Join(ywnjqk.llstbl("", 61283), fields) + HashWithSeed(keyNumber.ToString(ywnjqk.llstbl("", 57794)))))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Uses the same parsing, expiry and prefix-hash steps as ValidateSerial, then recomputes
        /// the slot at index ywnjqh.llstbb(6) with HashReversed over the seed, key number, key id,
        /// product code, expiry code and formatted expiry.
        /// </summary>
        internal static bool CheckSerial(string serial)
        {
            string[] fields = new string[ywnjqh.llstbb(8)];
            string edition = "";

            try
            {
                // A null serial or an edition missing from editionSeeds is caught and rejected.
                edition = serial.Split((char)ywnjqh.llstbb(3))[ywnjqh.llstbb(0)];
                activeSeeds = editionSeeds[edition];
            }
            catch
            {
                return ywnjqh.llstbb(0) != 0;
            }

            string[] parts = ReplaceFirst(serial, ywnjqk.llstbl("", 60983), ywnjqk.llstbl("", 62457))
                .Split((char)ywnjqh.llstbb(97));
            if (parts.Count() < ywnjqh.llstbb(34))
            {
                return ywnjqh.llstbb(0) != 0;
            }

            fields[ywnjqh.llstbb(0)] = parts[ywnjqh.llstbb(0)];
            fields[ywnjqh.llstbb(1)] = parts[ywnjqh.llstbb(1)];
            fields[ywnjqh.llstbb(6)] = parts[ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(7)] = string.Join(ywnjqk.llstbl("", 62457),
                parts.Skip(ywnjqh.llstbb(7)).Take(parts.Length - ywnjqh.llstbb(35)));
            fields[ywnjqh.llstbb(2)] = parts[parts.Length - ywnjqh.llstbb(2)];
            fields[ywnjqh.llstbb(29)] = parts[parts.Length - ywnjqh.llstbb(7)];
            fields[ywnjqh.llstbb(5)] = parts[parts.Length - ywnjqh.llstbb(6)];
            fields[ywnjqh.llstbb(35)] = parts[parts.Length - ywnjqh.llstbb(1)];

            string expiryCode = fields[ywnjqh.llstbb(29)];
            // Outside any try: an expiry code that does not decode to enough bytes throws to the
            // caller.
            double days = BitConverter.ToDouble(
                KeyEncoding.axjbyo(expiryCode.Substring(ywnjqh.llstbb(1))), ywnjqh.llstbb(0));
            DateTime epoch = DateTime.Parse(ywnjqk.llstbl("", 61093));
            DateTime expiry = epoch.AddDays(days);
            if (ywnhln.ordtqb > expiry)
            {
                return ywnjqh.llstbb(0) != 0;
            }

            int keyNumber = int.Parse(Regex.Match(
                fields[ywnjqh.llstbb(1)].Split((char)ywnjqh.llstbb(3)).Last(), ywnjqk.llstbl("", 62008)).Value);
            string prefixHash = HashPrefix(string.Join(ywnjqk.llstbl("", 62457), fields.Take(ywnjqh.llstbb(35))));
            if (prefixHash != fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3))[ywnjqh.llstbb(0)])
            {
                return ywnjqh.llstbb(0) != 0;
            }

            fields[ywnjqh.llstbb(35)] = string.Join(ywnjqk.llstbl("", 60983),
                fields[ywnjqh.llstbb(35)].Split((char)ywnjqh.llstbb(3)).Skip(ywnjqh.llstbb(1)).ToArray());

            string keyId = fields[ywnjqh.llstbb(1)];
            string productCode = fields[ywnjqh.llstbb(5)];
            string previous = fields[ywnjqh.llstbb(6)];
            // Overwrites that slot with the recomputed hash after saving the original in previous
            // for the comparison below.
            fields[ywnjqh.llstbb(6)] = HashReversed(
                editionSeeds[edition][keyNumber % ywnjqh.llstbb(2)].ToString() + ywnjqk.llstbl("", 60983) + keyNumber.ToString() +
                ywnjqk.llstbl("", 60983) + keyId + ywnjqk.llstbl("", 60983) + productCode +
                ywnjqk.llstbl("", 60983) + expiryCode + ywnjqk.llstbl("", 60983) +
                expiry.ToString(ywnjqk.llstbl("", 63117)));
            // Rejects when the recomputed text equals the saved part and accepts when they differ.
            if (fields[ywnjqh.llstbb(6)] == previous)
            {
                return ywnjqh.llstbb(0) != 0;
            }

            return ywnjqh.llstbb(1) != 0;
        }

        #endregion

        /// <summary>
        /// Rolling hash that starts from ywnjqh.llstbc(96) and, for each character, adds its code
        /// and then multiplies, wrapping in ulong arithmetic. The result is XORed with seed
        /// ywnjqh.llstbb(1), its eight bytes are encoded, a table text is appended, and the leading
        /// ywnjqh.llstbb(5) characters are kept. Empty text leaves just the start value.
        /// </summary>
        private static string HashKey(string text)
        {
            ulong hash = (ulong)ywnjqh.llstbc(96);
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += text[index];
                hash *= (ulong)ywnjqh.llstbc(97);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash ^ (ulong)activeSeeds[ywnjqh.llstbb(1)]), ywnjqh.llstbb(0) != 0) + ywnjqk.llstbl("", 63198)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(5));
        }

        /// <summary>
        /// Same scheme but reads the characters from last to first and uses no seed, so it gives
        /// the same output whatever activeSeeds holds.
        /// </summary>
        private static string HashReversed(string text)
        {
            ulong hash = (ulong)ywnjqh.llstbc(98);
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += text[text.Length - ywnjqh.llstbb(1) - index];
                hash *= (ulong)ywnjqh.llstbc(99);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), ywnjqh.llstbb(0) != 0) + ywnjqk.llstbl("", 59918)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(5));
        }

        /// <summary>
        /// Forward rolling hash written out with a numeric format string instead of KeyEncoding,
        /// then padded and cut to ywnjqh.llstbb(17) characters.
        /// </summary>
        private static string HashDate(string text)
        {
            ulong hash = (ulong)ywnjqh.llstbc(100);
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += text[index];
                hash *= (ulong)ywnjqh.llstbc(101);
            }
            return (hash.ToString(ywnjqk.llstbl("", 60820)) + ywnjqk.llstbl("", 62591)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(17));
        }

        /// <summary>
        /// The start value is ywnjqh.llstbc(102) plus seed ywnjqh.llstbb(7), computed as a long and
        /// then cast to ulong; the result is formatted, padded and cut to ywnjqh.llstbb(8)
        /// characters.
        /// </summary>
        private static string HashWithSeed(string text)
        {
            long seed = ywnjqh.llstbc(102) + activeSeeds[ywnjqh.llstbb(7)];
            ulong hash = (ulong)seed;
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += text[index];
                hash *= (ulong)ywnjqh.llstbc(103);
            }
            return (hash.ToString(ywnjqk.llstbl("", 59074)) + ywnjqk.llstbl("", 58658)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(8));
        }

        /// <summary>
        /// Adds seed ywnjqh.llstbb(0) before each character as well as the character itself. A
        /// negative seed is sign-extended by the ulong cast, so the sum wraps.
        /// </summary>
        private static string HashSigned(string text)
        {
            ulong hash = (ulong)ywnjqh.llstbc(104);
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += (ulong)activeSeeds[ywnjqh.llstbb(0)];
                hash += text[index];
                hash *= (ulong)ywnjqh.llstbc(105);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), ywnjqh.llstbb(0) != 0) + ywnjqk.llstbl("", 60408)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(5));
        }

        /// <summary>
        /// Uses the same start as HashWithSeed minus seed ywnjqh.llstbb(0), with its own
        /// multiplier, and KeyEncoding output cut to ywnjqh.llstbb(5) characters.
        /// </summary>
        private static string HashPrefix(string text)
        {
            long seed = ywnjqh.llstbc(102) + activeSeeds[ywnjqh.llstbb(7)] - activeSeeds[ywnjqh.llstbb(0)];
            ulong hash = (ulong)seed;
            for (int index = ywnjqh.llstbb(0); index < text.Length; index += ywnjqh.llstbb(1))
            {
                hash += text[index];
                hash *= (ulong)ywnjqh.llstbc(106);
            }
            return (KeyEncoding.Encode(BitConverter.GetBytes(hash), ywnjqh.llstbb(0) != 0) + ywnjqk.llstbl("", 61909)).Substring(ywnjqh.llstbb(0), ywnjqh.llstbb(5));
        }

        /// <summary>
        /// Walks the name from its end and moves the index one further whenever it is divisible by
        /// seed ywnjqh.llstbb(1). Because 0 is divisible by any nonzero seed, the last character is
        /// always passed over on the first step.
        /// </summary>
        private static int ProductNameHash(string productName)
        {
            ulong hash = (ulong)ywnjqh.llstbc(107);
            for (int index = ywnjqh.llstbb(0); index < productName.Length; index += ywnjqh.llstbb(1))
            {
                if (index % activeSeeds[ywnjqh.llstbb(1)] == 0)
                {
                    index += ywnjqh.llstbb(1);
                }
                hash += productName[productName.Length - ywnjqh.llstbb(1) - index];
                hash *= (ulong)ywnjqh.llstbc(108);
            }
            // The cast keeps only the low 32 bits of the hash before Math.Abs; Math.Abs throws
            // OverflowException if those bits form int.MinValue.
            return Math.Abs((int)hash);
        }

        // string replace
        private static string ReplaceFirst(string text, string oldValue, string newValue)
        {
            // Replaces only the first occurrence, and text without oldValue is returned unchanged;
            // an empty oldValue is found at position 0, so newValue is put in front.
            int position = text.IndexOf(oldValue);
            if (position >= ywnjqh.llstbb(0))
            {
                return text.Substring(ywnjqh.llstbb(0), position) + newValue + text.Substring(position + oldValue.Length);
            }
            else
            {
                return text;
            }
        }

        // split by '-'
        internal static string[] SplitKey(string key, char separator = '-')
        {
            // Consecutive separators give empty entries, because String.Split keeps them.
            return key.Split(separator);
        }

        #region Encoding

        internal static partial class KeyEncoding
        {
            /// <summary>
            /// Output characters, one per group of bitsPerChar bits, loaded from a table text in
            /// the static constructor.
            /// </summary>
            private static readonly char[] alphabet;
            /// <summary>
            /// alphabet.Length minus one; Encode uses it to cut each group down to a valid alphabet
            /// index.
            /// </summary>
            private static readonly int mask;
            private static readonly int bitsPerChar;
            /// <summary>
            /// Reverse map from character to alphabet index; if a character repeats, its last
            /// position wins.
            /// </summary>
            private static Dictionary<char, int> charIndex;
            private const string separator = "-";

            /// <summary>
            /// Runs once before the first use of KeyEncoding, so alphabet, bitsPerChar and mask are
            /// set before Encode reads them.
            /// </summary>
            static KeyEncoding()
            {
                charIndex = new Dictionary<char, int>();
                alphabet = ywnjqk.llstbl("", 60747).ToCharArray();
                bitsPerChar = TrailingZeroCount(alphabet.Length);
                mask = alphabet.Length - ywnjqh.llstbb(1);
                for (int index = ywnjqh.llstbb(0); index < alphabet.Length; index += ywnjqh.llstbb(1))
                {
                    charIndex[alphabet[index]] = index;
                }
            }

            /// <summary>
            /// return count of trailing zero bits
            /// </summary>
            private static int TrailingZeroCount(int value)
            {
                // Zero has no set bit, so it gets a fixed result instead of going through the
                // shifts.
                if (value == 0)
                {
                    return ywnjqh.llstbb(38);
                }
                // Narrows down the lowest set bit in steps. A left shift that leaves a nonzero
                // value shows the lowest set bit survived it, so the count drops by that shift
                // width and the shifted value is kept; the last line subtracts the top bit after
                // one more shift.
                int count = ywnjqh.llstbb(89);
                int shifted = value << ywnjqh.llstbb(37);
                if (shifted != 0)
                {
                    count -= ywnjqh.llstbb(37);
                    value = shifted;
                }
                shifted = value << ywnjqh.llstbb(8);
                if (shifted != 0)
                {
                    count -= ywnjqh.llstbb(8);
                    value = shifted;
                }
                shifted = value << ywnjqh.llstbb(2);
                if (shifted != 0)
                {
                    count -= ywnjqh.llstbb(2);
                    value = shifted;
                }
                shifted = value << ywnjqh.llstbb(6);
                if (shifted != 0)
                {
                    count -= ywnjqh.llstbb(6);
                    value = shifted;
                }
                return count - (int)((uint)(value << ywnjqh.llstbb(1)) >> ywnjqh.llstbb(89));
            }

            /// <summary>
            /// Packs bytes into characters from the most significant bit down. A buffer holds
            /// pending bits and is refilled one byte at a time when fewer than bitsPerChar remain,
            /// and the last group is filled on the right with zero bits.
            /// </summary>
            internal static string Encode(byte[] data, bool pad = false)
            {
                // An empty array gives an empty string; the hash helpers always pass the eight
                // bytes of a ulong, so they never reach this case.
                if (data.Length == ywnjqh.llstbb(0))
                {
                    return "";
                }
                // Arrays at or above the ywnjqh.llstbb(1686) size limit throw
                // ArgumentOutOfRangeException before any encoding.
                if (data.Length >= ywnjqh.llstbb(1686))
                {
                    throw new ArgumentOutOfRangeException(ywnjqk.llstbl("", 59997));
                }

                // Capacity is the total bit count divided by bitsPerChar, rounded up.
                StringBuilder result = new StringBuilder((data.Length * ywnjqh.llstbb(8) + bitsPerChar - ywnjqh.llstbb(1)) / bitsPerChar);
                int buffer = data[ywnjqh.llstbb(0)];
                int next = ywnjqh.llstbb(1);
                int bitsLeft = ywnjqh.llstbb(8);
                while (bitsLeft > ywnjqh.llstbb(0) || next < data.Length)
                {
                    if (bitsLeft < bitsPerChar)
                    {
                        if (next < data.Length)
                        {
                            buffer <<= ywnjqh.llstbb(8);
                            buffer |= data[next++] & ywnjqh.llstbb(28);
                            bitsLeft += ywnjqh.llstbb(8);
                        }
                        else
                        {
                            // At the end of the input the remaining bits cannot fill a group, so
                            // the buffer shifts left by the shortfall and the missing low bits
                            // become zero.
                            int missing = bitsPerChar - bitsLeft;
                            buffer <<= missing & ywnjqh.llstbb(89);
                            bitsLeft += missing;
                        }
                    }
                    // Shifts the oldest pending group down to the bottom and masks it, which drops
                    // the bits already written above it.
                    int index = mask & (buffer >> ((bitsLeft - bitsPerChar) & ywnjqh.llstbb(89)));
                    bitsLeft -= bitsPerChar;
                    result.Append(alphabet[index]);
                }
                if (pad)
                {
                    // When the length is already aligned the count equals the full group, and the
                    // ternary turns that into no fill characters.
                    int padCount = ywnjqh.llstbb(8) - result.Length % ywnjqh.llstbb(8);
                    if (padCount > ywnjqh.llstbb(0))
                    {
                        result.Append(new string((char)ywnjqh.llstbb(108), padCount == ywnjqh.llstbb(8) ? ywnjqh.llstbb(0) : padCount));
                    }
                }
                return result.ToString();
            }

            /// <summary>
            /// Private exception that carries only a message; its one constructor passes the
            /// message to Exception.
            /// </summary>
            private class EncodingException : Exception
            {
                internal EncodingException(string message) : base(message)
                {
                }
            }
        }
        #endregion

    }
}
