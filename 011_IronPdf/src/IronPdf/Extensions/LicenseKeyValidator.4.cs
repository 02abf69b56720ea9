/*
 * Checks license key strings against per-tag seeds and signing keys, and builds user-facing
 * messages when a check fails. ValidateKey and ValidateSignedKey clean the key and split it into
 * eight fields. They pass the reversed middle field to a tmkwdn verifier, then check the encoded
 * expiry, a checksum or payload hash, and a date tolerance. ValidateCompactKey and
 * ValidateCompactKeyFields rely only on local string hashes. Each validator stores the tag's seed
 * array in the shared static activeSeeds before any hash helper runs, because several helpers read
 * it.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Text;
    using System.Reflection;
    using IronPdf;
    using System.Globalization;

    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Maps a normalized tag to the key assigned to the verifier's jqrkne. The lookup sits
        /// before each try block, so a tag present in tagSeeds but absent here throws
        /// KeyNotFoundException to the caller.
        /// </summary>
        private static Dictionary<string, string> signingKeys;

        /// <summary>
        /// Per-tag seed arrays, and the first table every validator checks for the tag. Indexes 0,
        /// 1 and 3 feed the hash helpers, and the element at checksum % 4 starts the payload
        /// strings, so arrays need at least four entries.
        /// </summary>
        private static Dictionary<string, int[]> tagSeeds;

        /// <summary>
        /// Seeds of the tag under validation, written by each validator before any hash helper
        /// runs. Calling a helper first, or between validations of different tags, uses whatever
        /// array was stored last.
        /// </summary>
        private static int[] activeSeeds;

        /// <summary>
        /// Maps an edition tag to contact text for the stamp failure message by exact ordinal
        /// string equality, with one default text for any other edition.
        /// </summary>
        private static string GetEditionContact(string edition)
        {
            if (edition == tmlesr.cilcds(447992))
            {
                return tmlesr.cilcds(447905);
            }
            if (edition == tmlesr.cilcds(447968))
            {
                return tmlesr.cilcds(447808);
            }
            if (edition == tmlesr.cilcds(447976))
            {
                return tmlesr.cilcds(447767);
            }
            if (edition == tmlesr.cilcds(447895))
            {
                return tmlesr.cilcds(447776);
            }
            return tmlesr.cilcds(445171);
        }

        /// <summary>
        /// Maps an edition tag to the display name used in the failure messages. Unknown editions
        /// are returned unchanged, so a null edition yields null.
        /// </summary>
        private static string GetEditionName(string edition)
        {
            if (edition == tmlesr.cilcds(445077))
            {
                return tmlesr.cilcds(445022);
            }
            if (edition == tmlesr.cilcds(445085))
            {
                return tmlesr.cilcds(444998);
            }
            if (edition == tmlesr.cilcds(445061))
            {
                return tmlesr.cilcds(445006);
            }
            if (edition == tmlesr.cilcds(445068))
            {
                return tmlesr.cilcds(445045);
            }
            if (edition == tmlesr.cilcds(445104))
            {
                return tmlesr.cilcds(445049);
            }
            if (edition == tmlesr.cilcds(445115))
            {
                return tmlesr.cilcds(444949);
            }
            if (edition == tmlesr.cilcds(445103))
            {
                return tmlesr.cilcds(444937);
            }
            return edition;
        }

        /// <summary>
        /// Ignores its argument and returns the same text for every edition.
        /// </summary>
        private static string GetRenewalText(string edition)
        {
            return tmlesr.cilcds(444984);
        }

        /// <summary>
        /// Maps an edition tag to detail text appended to the expiry message; unmatched editions
        /// fall back to one default text.
        /// </summary>
        private static string GetEditionDetail(string edition)
        {
            if (edition == tmlesr.cilcds(445393))
            {
                return tmlesr.cilcds(445436);
            }
            if (edition == tmlesr.cilcds(445401))
            {
                return tmlesr.cilcds(445417);
            }
            if (edition == tmlesr.cilcds(445377))
            {
                return tmlesr.cilcds(445365);
            }
            if (edition == tmlesr.cilcds(445384))
            {
                return tmlesr.cilcds(445267);
            }
            return tmlesr.cilcds(445307);
        }

        /// <summary>
        /// Ignores the assembly and returns tmkzlp.akehnl, the same value the validators compare
        /// against expiry dates.
        /// </summary>
        public static DateTime GetCurrentDate(Assembly assembly)
        {
            return tmkzlp.akehnl;
        }

        /// <summary>
        /// Reads the date pieces at the end of a key without validating anything else; null or
        /// whitespace input and any parse failure give null.
        /// </summary>
        public static DateTime? ParseKeyDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                // The last separator-delimited part holds the date pieces; only index 7 of fields
                // is used, matching the field layout in the validators.
                string[] parts = key.Split((char)tmless.cilcdv(96));
                string[] fields = new string[8];
                fields[7] = parts[parts.Length - 1];
                // The last part is split again and its final three pieces kept in order: pieces A,
                // B, C, D become B, C, D after Reverse, Take(3), Reverse, then are joined and
                // parsed with the invariant culture. Fewer than three pieces are all kept.
                return DateTime.ParseExact(string.Join(tmlesr.cilcds(445213), fields[7].Split((char)tmless.cilcdv(6)).Reverse().Take(3).Reverse().ToArray()), tmlesr.cilcds(445215), CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only after every check passes. message is set only for an unknown tag, a
        /// short or mismatched key, an expired term, or an exception whose message contains a
        /// specific text; other failures return false with message null.
        /// </summary>
        internal static bool ValidateKey(string key, string tag, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }
            // Every match of a pattern is removed before any comparison, so the prefix and field
            // checks see the cleaned text.
            key = Regex.Replace(key, tmlesr.cilcds(445187), "");
            // Normalizes the tag to trimmed invariant upper case and rewrites one marker string,
            // so the key must begin with the tag in that form. A null tag throws here.
            tag = tag.ToUpperInvariant().Trim().Replace(tmlesr.cilcds(445199), tmlesr.cilcds(445193));
            if (!key.StartsWith(tag))
            {
                return false;
            }
            // Unlike the prefix test above, an unknown tag sets a message naming it.
            if (!tagSeeds.ContainsKey(tag))
            {
                message = tmlesr.cilcds(445195) + tag;
                return false;
            }
            // Must precede any hash helper call, since those helpers read activeSeeds.
            activeSeeds = tagSeeds[tag];
            string[] fields = new string[8];

            // Only the first occurrence of the normalized marker is turned back into the original
            // marker before splitting; later occurrences stay as they are.
            key = ReplaceFirst(key, tmlesr.cilcds(445193), tmlesr.cilcds(445199));
            string[] parts = key.Split((char)tmless.cilcdv(96));
            // Keys need at least nine separator-delimited parts; shorter ones fail with a message
            // quoting the cleaned key.
            if (parts.Count() < 9)
            {
                message = tmlesr.cilcds(444636) + GetEditionName(tag) + tmlesr.cilcds(444634) + key + tmlesr.cilcds(444653);
                return false;
            }
            // The first part must equal the tag exactly, since StartsWith alone also accepts a
            // first part that merely begins with it.
            if (parts[0] != tag)
            {
                message = tmlesr.cilcds(444451) + GetEditionName(tag) + tmlesr.cilcds(444879) + key + tmlesr.cilcds(444908);
                return false;
            }
            // The layout is three leading parts, a middle field joined from everything between,
            // and four trailing parts. With 9 parts, Skip(3).Take(2) joins parts 3 and 4 into
            // fields[3], and parts 5 to 8 become fields 4 to 7; a tenth part widens the middle to
            // three parts.
            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tmlesr.cilcds(445199), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            // The verifier receives the middle field with its characters reversed, and fields[3]
            // keeps that reversed text.
            string signedText = string.Join("", fields[3].Reverse());
            fields[3] = signedText;
            // bdupfh's result supplies the checksum and, for stamped keys, a date that must lie
            // near the expiry.
            tmkwdn verifier = new tmkwdn();
            verifier.jqrkne = signingKeys[tag];
            try
            {
                // Everything from verification on is inside the try, so a verifier failure, a
                // non-numeric wcwbkj, a bad Base32 character or a malformed date all end in false.
                tmkwdo signature = verifier.bdupfh(signedText, null, null);
                int checksum = int.Parse(signature.wcwbkj);
                string idField = fields[1];
                string stampField = fields[6];
                string termField = fields[5];
                // The term field's first character flags a stamped key that gets the extra checks
                // below; the rest is Base32 for a double.
                bool isStamped = termField[0] == tmless.cilcdv(129);
                double days = BitConverter.ToDouble(Base32.Decode(termField.Substring(1)), 0);
                DateTime start = DateTime.Parse(tmlesr.cilcds(444911));
                DateTime expires = start.AddDays(days);
                // An expired term builds the renewal message with the assembly version and both
                // dates formatted with the same pattern.
                if (tmkzlp.akehnl > expires)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime now = tmkzlp.akehnl;
                    message = tmlesr.cilcds(444636) + GetEditionName(tag) + tmlesr.cilcds(444818) + expires.ToString(tmlesr.cilcds(444836)) + tmlesr.cilcds(444840) + version + tmlesr.cilcds(444765) + GetEditionName(tag) + tmlesr.cilcds(444763) + now.ToString(tmlesr.cilcds(444836)) + tmlesr.cilcds(444788) + GetRenewalText(tag) + tmlesr.cilcds(446146) + GetEditionDetail(tag) + tmlesr.cilcds(446177);
                    return false;
                }
                _ = tagSeeds[tag][checksum % 4].ToString() + tmlesr.cilcds(445193) + checksum.ToString() + tmlesr.cilcds(445193) + idField + tmlesr.cilcds(445193) + stampField + tmlesr.cilcds(445193) + termField + tmlesr.cilcds(445193) + expires.ToString(tmlesr.cilcds(444836), CultureInfo.InvariantCulture);
                // The identifier must end with the checksum's decimal text; checksum 417 accepts
                // an identifier ending in 417 and rejects one ending in 41.
                if (!idField.EndsWith(checksum.ToString()))
                {
                    return false;
                }
                // The date pieces from the last field, picked as in ParseKeyDate, must lie within
                // tmless.cilcdy(25) days of the decoded expiry; Math.Abs makes early and late
                // offsets count alike.
                TimeSpan drift = DateTime.ParseExact(string.Join(tmlesr.cilcds(445193), fields[7].Split((char)tmless.cilcdv(6)).Reverse().Take(3).Reverse().ToArray()), tmlesr.cilcds(444836), CultureInfo.InvariantCulture) - expires;
                if (Math.Abs(drift.TotalDays) > tmless.cilcdy(25))
                {
                    return false;
                }
                // Stamped keys also need a verifier date within the same tolerance of expiry and a
                // marker text inside the last field; any failing returns false without a message.
                if (isStamped)
                {
                    if (!signature.wcwbkm.HasValue)
                    {
                        return false;
                    }
                    drift = (signature.wcwbkm - expires).Value;
                    if (Math.Abs(drift.TotalDays) > tmless.cilcdy(25))
                    {
                        return false;
                    }
                    if (!fields[7].Contains(tmlesr.cilcds(446085)))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception lands here, but only one whose message contains a specific text
                // produces the message with the key's date pieces and edition contact.
                if (e.Message.Contains(tmlesr.cilcds(446083)))
                {
                    string stamp = string.Join(tmlesr.cilcds(445193), fields[7].Split((char)tmless.cilcdv(6)).Reverse().Take(3).Reverse().ToArray());
                    message = tmlesr.cilcds(444636) + GetEditionName(tag) + tmlesr.cilcds(446091) + stamp + tmlesr.cilcds(446121) + GetEditionContact(tag) + tmlesr.cilcds(446035);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Follows ValidateKey, except that the verifier's wcwbkk must match a hash of a rebuilt
        /// payload instead of the identifier ending in the checksum. The expiry message uses
        /// string.Format, and only tmkvyg exceptions are caught, so parsing or decoding exceptions
        /// propagate to the caller.
        /// </summary>
        internal static bool ValidateSignedKey(string key, string tag, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }
            key = Regex.Replace(key, tmlesr.cilcds(445968), "");
            tag = tag.ToUpperInvariant().Trim().Replace(tmlesr.cilcds(445980), tmlesr.cilcds(445982));
            if (!key.StartsWith(tag))
            {
                return false;
            }
            if (!tagSeeds.ContainsKey(tag))
            {
                message = tmlesr.cilcds(445976) + tag;
                return false;
            }
            activeSeeds = tagSeeds[tag];
            string[] fields = new string[8];

            key = ReplaceFirst(key, tmlesr.cilcds(445982), tmlesr.cilcds(445980));
            string[] parts = key.Split((char)tmless.cilcdv(96));
            if (parts.Count() < 9)
            {
                message = tmlesr.cilcds(445985) + GetEditionName(tag) + tmlesr.cilcds(445999) + key + tmlesr.cilcds(446450);
                return false;
            }
            if (parts[0] != tag)
            {
                message = tmlesr.cilcds(446256) + GetEditionName(tag) + tmlesr.cilcds(445660) + GetEditionName(tag) + tmlesr.cilcds(445656) + key + tmlesr.cilcds(445692);
                return false;
            }
            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tmlesr.cilcds(445980), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string signedText = string.Join("", fields[3].Reverse());
            fields[3] = signedText;
            tmkwdn verifier = new tmkwdn();
            verifier.jqrkne = signingKeys[tag];
            try
            {
                tmkwdo signature = verifier.bdupfh(signedText, null, null);
                int checksum = int.Parse(signature.wcwbkj);
                string expectedSignature = signature.wcwbkk;
                string idField = fields[1];
                string stampField = fields[6];
                string termField = fields[5];
                bool isStamped = termField[0] == tmless.cilcdv(129);
                double days = BitConverter.ToDouble(Base32.Decode(termField.Substring(1)), 0);
                DateTime start = DateTime.Parse(tmlesr.cilcds(445695));
                DateTime expires = start.AddDays(days);
                if (tmkzlp.akehnl > expires)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime now = tmkzlp.akehnl;
                    // Placeholders take, in order: edition name, formatted expiry, assembly
                    // version, edition name again, the unformatted tmkzlp.akehnl value, renewal
                    // text and edition detail.
                    message = string.Format(tmlesr.cilcds(445666), GetEditionName(tag), expires.ToString(tmlesr.cilcds(445854)), version, GetEditionName(tag), now, GetRenewalText(tag), GetEditionDetail(tag));
                    return false;
                }
                // The payload joins the seed at checksum % 4, the checksum, the identifier, stamp
                // and term fields, and the expiry text. Checksum 10 picks seed index 2, while a
                // negative checksum gives a negative index and throws.
                string payload = tagSeeds[tag][checksum % 4].ToString() + tmlesr.cilcds(445982) + checksum.ToString() + tmlesr.cilcds(445982) + idField + tmlesr.cilcds(445982) + stampField + tmlesr.cilcds(445982) + termField + tmlesr.cilcds(445982) + expires.ToString(tmlesr.cilcds(445854), CultureInfo.InvariantCulture);
                // HashReversed hashes the payload back to front, and HashWithOffset then hashes
                // that six-character output using activeSeeds[0]; the result must equal wcwbkk
                // exactly.
                if (HashWithOffset(HashReversed(payload)) != expectedSignature)
                {
                    return false;
                }
                TimeSpan drift = DateTime.ParseExact(string.Join(tmlesr.cilcds(445982), fields[7].Split((char)tmless.cilcdv(6)).Reverse().Take(3).Reverse().ToArray()), tmlesr.cilcds(445854), CultureInfo.InvariantCulture) - expires;
                if (Math.Abs(drift.TotalDays) > tmless.cilcdy(25))
                {
                    return false;
                }
                if (isStamped)
                {
                    if (!signature.wcwbkm.HasValue)
                    {
                        return false;
                    }
                    drift = (signature.wcwbkm - expires).Value;
                    if (Math.Abs(drift.TotalDays) > tmless.cilcdy(25))
                    {
                        return false;
                    }
                    if (!fields[7].Contains(tmlesr.cilcds(445826)))
                    {
                        return false;
                    }
                }
            }
            catch (tmkvyg e)
            {
                // Only tmkvyg exceptions reach here; the message's date pieces are picked from the
                // last field as in ParseKeyDate.
                if (e.Message.Contains(tmlesr.cilcds(445832)))
                {
                    string stamp = string.Join(tmlesr.cilcds(445982), fields[7].Split((char)tmless.cilcdv(6)).Reverse().Take(3).Reverse().ToArray());
                    message = tmlesr.cilcds(445985) + GetEditionName(tag) + tmlesr.cilcds(445872) + stamp + tmlesr.cilcds(445782) + GetEditionContact(tag) + tmlesr.cilcds(445784);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates using only local hashes, with no verifier or messages. It returns false for an
        /// unknown tag, too few parts, an expired term or either hash mismatch. A term field that
        /// is not Base32, or an identifier whose regex match is not an integer, throws instead.
        /// </summary>
        internal static bool ValidateCompactKey(string key)
        {
            string tag = "";
            try
            {
                // The tag is the first piece of the key split on the tmless.cilcdv(6) character. A
                // null key or unknown tag throws inside the try and yields false.
                tag = key.Split((char)tmless.cilcdv(6))[0];
                activeSeeds = tagSeeds[tag];
            }
            catch
            {
                return false;
            }
            string[] fields = new string[8];
            // The key is neither cleaned nor upper-cased, so its tag must already match a tagSeeds
            // key exactly; the field layout matches ValidateKey.
            string[] parts = ReplaceFirst(key, tmlesr.cilcds(445725), tmlesr.cilcds(445727)).Split((char)tmless.cilcdv(96));
            if (parts.Count() < 9)
            {
                return false;
            }
            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tmlesr.cilcds(445727), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string termField = fields[5];
            // The term field minus its first character is decoded as in the full validators, but
            // here outside any try.
            double days = BitConverter.ToDouble(Base32.Decode(termField.Substring(1)), 0);
            DateTime start = DateTime.Parse(tmlesr.cilcds(445721));
            DateTime expires = start.AddDays(days);
            if (tmkzlp.akehnl > expires)
            {
                return false;
            }

            // The number comes from a regex match in the identifier's last piece; an empty match
            // makes int.Parse throw.
            int encoded = int.Parse(Regex.Match(fields[1].Split((char)tmless.cilcdv(6)).Last(), tmlesr.cilcds(445708)).Value);

            // HashForward over the first seven fields must equal the first piece of the last
            // field. Its seed depends on activeSeeds[3] and activeSeeds[0], so identical fields
            // hash differently under another tag.
            if (HashForward(string.Join(tmlesr.cilcds(445727), fields.Take(7))) != fields[7].Split((char)tmless.cilcdv(6))[0])
            {
                return false;
            }

            // The check piece is dropped and the remaining pieces rejoined, so the second hash
            // covers the last field without it.
            fields[7] = string.Join(tmlesr.cilcds(445725), fields[7].Split((char)tmless.cilcdv(6)).Skip(1).ToArray());

            // The identifier is blanked before hashing, so the stored value is compared with a
            // hash that excludes itself; HashToDecimal of the formatted number is appended before
            // HashReversed runs.
            string storedChecksum = fields[1];
            fields[1] = tmlesr.cilcds(445725);
            if (storedChecksum != HashReversed(string.Join(tmlesr.cilcds(445727), fields) + HashToDecimal(encoded.ToString(tmlesr.cilcds(445704)))))
            {
                return false;
            }

            string idField = fields[1];
            string stampField = fields[6];
            fields[2] = HashReversed(tagSeeds[tag][encoded % 4].ToString() + tmlesr.cilcds(445725) + encoded.ToString() + tmlesr.cilcds(445725) + idField + tmlesr.cilcds(445725) + stampField + tmlesr.cilcds(445725) + termField + tmlesr.cilcds(445725) + expires.ToString(tmlesr.cilcds(445706)));
            // Reached only when the term is unexpired and both hash checks pass.
            return true;
        }

        /// <summary>
        /// Repeats ValidateCompactKey's parsing, expiry and HashForward checks, then recomputes the
        /// third field. It returns true only when that value differs from the key's original third
        /// field, and false when they match.
        /// </summary>
        internal static bool ValidateCompactKeyFields(string key)
        {
            string tag = "";
            try
            {
                tag = key.Split((char)tmless.cilcdv(6))[0];
                activeSeeds = tagSeeds[tag];
            }
            catch
            {
                return false;
            }
            string[] fields = new string[8];
            string[] parts = ReplaceFirst(key, tmlesr.cilcds(445758), tmlesr.cilcds(445752)).Split((char)tmless.cilcdv(96));
            if (parts.Count() < 9)
            {
                return false;
            }
            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tmlesr.cilcds(445752), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string termField = fields[5];
            double days = BitConverter.ToDouble(Base32.Decode(termField.Substring(1)), 0);
            DateTime start = DateTime.Parse(tmlesr.cilcds(445754));
            DateTime expires = start.AddDays(days);
            if (tmkzlp.akehnl > expires)
            {
                return false;
            }

            int encoded = int.Parse(Regex.Match(fields[1].Split((char)tmless.cilcdv(6)).Last(), tmlesr.cilcds(445741)).Value);

            if (HashForward(string.Join(tmlesr.cilcds(445752), fields.Take(7))) != fields[7].Split((char)tmless.cilcdv(6))[0])
            {
                return false;
            }

            fields[7] = string.Join(tmlesr.cilcds(445758), fields[7].Split((char)tmless.cilcdv(6)).Skip(1).ToArray());

            string storedChecksum = fields[1];
            fields[1] = tmlesr.cilcds(445758);
            _ = storedChecksum == HashReversed(string.Join(tmlesr.cilcds(445752), fields) + HashToDecimal(encoded.ToString(tmlesr.cilcds(443101))));

            string idField = fields[1];
            string stampField = fields[6];
            string originalField = fields[2];
            // Recomputed as HashReversed over the seed at encoded % 4, the number, the blanked
            // identifier, the stamp and term fields, and the formatted expiry.
            fields[2] = HashReversed(tagSeeds[tag][encoded % 4].ToString() + tmlesr.cilcds(445758) + encoded.ToString() + tmlesr.cilcds(445758) + idField + tmlesr.cilcds(445758) + stampField + tmlesr.cilcds(445758) + termField + tmlesr.cilcds(445758) + expires.ToString(tmlesr.cilcds(445737)));
            return fields[2] != originalField;
        }

        /// <summary>
        /// Runs a forward multiply-add hash and XORs it with activeSeeds[1]. It returns the first
        /// six characters of the Base32 text followed by an appended text; ulong arithmetic wraps
        /// at 64 bits in the default unchecked context.
        /// </summary>
        private static string HashWithSeed(string value)
        {
            ulong hash = (ulong)tmless.cilcdw(96);
            for (int i = 0; i < value.Length; i++)
            {
                hash += value[i];
                hash *= (ulong)tmless.cilcdw(97);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash ^ (ulong)activeSeeds[1]), false) + tmlesr.cilcds(443103)).Substring(0, 6);
        }

        /// <summary>
        /// Processes characters last to first, so "abc" adds 'c', 'b', 'a' in turn. No seed is
        /// used, so the output depends on the text alone.
        /// </summary>
        private static string HashReversed(string value)
        {
            ulong hash = (ulong)tmless.cilcdw(98);
            for (int i = 0; i < value.Length; i++)
            {
                hash += value[value.Length - 1 - i];
                hash *= (ulong)tmless.cilcdw(99);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tmlesr.cilcds(443078)).Substring(0, 6);
        }

        /// <summary>
        /// Formats a forward hash with a numeric format string, appends a text and cuts the result
        /// to ten characters.
        /// </summary>
        private static string HashToHex(string value)
        {
            ulong hash = (ulong)tmless.cilcdw(100);
            for (int i = 0; i < value.Length; i++)
            {
                hash += value[i];
                hash *= (ulong)tmless.cilcdw(101);
            }
            return (hash.ToString(tmlesr.cilcds(443086)) + tmlesr.cilcds(443080)).Substring(0, 10);
        }

        /// <summary>
        /// Starts from a constant plus activeSeeds[3], so the output varies by tag; the formatted
        /// hash plus an appended text is cut to eight characters.
        /// </summary>
        private static string HashToDecimal(string value)
        {
            long seed = tmless.cilcdw(102) + activeSeeds[3];
            ulong hash = (ulong)seed;
            for (int i = 0; i < value.Length; i++)
            {
                hash += value[i];
                hash *= (ulong)tmless.cilcdw(103);
            }
            return (hash.ToString(tmlesr.cilcds(443123)) + tmlesr.cilcds(443133)).Substring(0, 8);
        }

        /// <summary>
        /// Adds activeSeeds[0] before each character, so the seed's effect grows with input length.
        /// ValidateSignedKey applies it to HashReversed's output.
        /// </summary>
        private static string HashWithOffset(string value)
        {
            ulong hash = (ulong)tmless.cilcdw(104);
            for (int i = 0; i < value.Length; i++)
            {
                hash += (ulong)activeSeeds[0];
                hash += value[i];
                hash *= (ulong)tmless.cilcdw(105);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tmlesr.cilcds(443110)).Substring(0, 6);
        }

        /// <summary>
        /// The start is the constant HashToDecimal uses, plus activeSeeds[3] minus activeSeeds[0],
        /// computed as long. A negative start wraps to a large unsigned value when cast.
        /// </summary>
        private static string HashForward(string value)
        {
            long seed = tmless.cilcdw(102) + activeSeeds[3] - activeSeeds[0];
            ulong hash = (ulong)seed;
            for (int i = 0; i < value.Length; i++)
            {
                hash += value[i];
                hash *= (ulong)tmless.cilcdw(106);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tmlesr.cilcds(443118)).Substring(0, 6);
        }

        /// <summary>
        /// Walks from the end, skipping an extra position whenever the index is a multiple of
        /// activeSeeds[1]. With seeds[1] of 3 and length 5, the index goes 0→1, 2, 3→4, reading
        /// positions 3, 2 and 0. The low 32 bits are made non-negative, and Math.Abs throws on
        /// int.MinValue.
        /// </summary>
        private static int HashSkipping(string value)
        {
            ulong hash = (ulong)tmless.cilcdw(107);
            for (int a = 0; a < value.Length; a++)
            {
                a += ((a % activeSeeds[1] == 0) ? 1 : 0);
                hash += value[value.Length - 1 - a];
                hash *= (ulong)tmless.cilcdw(108);
            }
            return Math.Abs((int)hash);
        }

        /// <summary>
        /// Replaces only the first occurrence, so ("a-b-c", "-", "_") gives "a_b-c"; absent search
        /// text returns the input unchanged. IndexOf(string) here is culture-sensitive.
        /// </summary>
        private static string ReplaceFirst(string text, string search, string replacement)
        {
            int indexPos = text.IndexOf(search);
            if (indexPos < 0)
            {
                return text;
            }
            return text.Substring(0, indexPos) + replacement + text.Substring(indexPos + search.Length);
        }

        /// <summary>
        /// Splits on the given character, a hyphen by default, keeping empty entries.
        /// </summary>
        internal static string[] SplitKey(string key, char separator = '-')
        {
            return key.Split(separator);
        }

        /// <summary>
        /// Converts between bytes and text at shift bits per character. charMap maps characters to
        /// values for decoding, and alphabet maps masked values back to characters for encoding.
        /// </summary>
        internal static class Base32
        {
            private static readonly char[] alphabet;

            private static readonly int mask;

            private static readonly int shift;

            private static Dictionary<char, int> charMap;

            private const string separator = "-";

            /// <summary>
            /// Counts trailing zero bits by testing left shifts of 16, 8, 4, 2 and 1, lowering the
            /// count from 31 whenever bits survive. For 8, the 16, 8 and 4 shifts survive (31-28 =
            /// 3), the 2 shift overflows to zero, and the final bit test subtracts 0, returning 3.
            /// Zero returns 32.
            /// </summary>
            private static int NumberOfTrailingZeros(int value)
            {
                if (value == 0)
                {
                    return 32;
                }
                int count = 31;
                int shifted = value << 16;
                if (shifted != 0)
                {
                    count -= 16;
                    value = shifted;
                }
                shifted = value << 8;
                if (shifted != 0)
                {
                    count -= 8;
                    value = shifted;
                }
                shifted = value << 4;
                if (shifted != 0)
                {
                    count -= 4;
                    value = shifted;
                }
                shifted = value << 2;
                if (shifted != 0)
                {
                    count -= 2;
                    value = shifted;
                }
                return count - (int)((uint)(value << 1) >> 31);
            }

            /// <summary>
            /// Trims and removes a filler string before decoding; empty input gives an empty array,
            /// and an unknown character throws DecodingException.
            /// </summary>
            internal static byte[] Decode(string input)
            {
                input = input.Trim().Replace(tmlesr.cilcds(442843), "");
                if (input.Length == 0)
                {
                    return new byte[0];
                }
                // The output holds input.Length * shift bits rounded down to whole bytes; trailing
                // bits shorter than a byte are dropped.
                byte[] result = new byte[input.Length * shift / 8];
                int buffer = 0;
                int next = 0;
                int bitsLeft = 0;
                char[] chars = input.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    char ch = chars[i];
                    if (!charMap.ContainsKey(ch))
                    {
                        throw new DecodingException(tmlesr.cilcds(442819) + ch.ToString());
                    }
                    // Each character appends shift bits. Whenever eight or more bits are pending,
                    // the top eight become the next byte, and older bits still in the int are cut
                    // off by the byte cast.
                    buffer <<= shift & 31;
                    buffer |= charMap[ch] & mask;
                    bitsLeft += shift;
                    if (bitsLeft >= 8)
                    {
                        result[next++] = (byte)(buffer >> ((bitsLeft - 8) & 31));
                        bitsLeft -= 8;
                    }
                }
                return result;
            }

            /// <summary>
            /// Emits shift bits at a time from the most significant end. Empty data gives an empty
            /// string, and data at or above a length limit throws ArgumentOutOfRangeException.
            /// </summary>
            internal static string Encode(byte[] data, bool addPadding = false)
            {
                if (data.Length == 0)
                {
                    return "";
                }
                if (data.Length >= tmless.cilcdv(2091))
                {
                    throw new ArgumentOutOfRangeException(tmlesr.cilcds(442879));
                }
                // The capacity is the bit count divided by shift and rounded up, which is the
                // number of characters produced.
                StringBuilder result = new StringBuilder((data.Length * 8 + shift - 1) / shift);
                int buffer = data[0];
                int next = 1;
                int bitsLeft = 8;
                while (bitsLeft > 0 || next < data.Length)
                {
                    if (bitsLeft < shift)
                    {
                        if (next < data.Length)
                        {
                            buffer <<= 8;
                            buffer |= data[next++] & tmless.cilcdv(27);
                            bitsLeft += 8;
                        }
                        else
                        {
                            // Once the data runs out, zero bits are shifted in so the last
                            // character carries the remaining bits in its high positions.
                            int pad = shift - bitsLeft;
                            buffer <<= pad & 31;
                            bitsLeft += pad;
                        }
                    }
                    int index = mask & (buffer >> ((bitsLeft - shift) & 31));
                    bitsLeft -= shift;
                    result.Append(alphabet[index]);
                }
                if (addPadding)
                {
                    // Pads to a multiple of eight characters: 13 characters get 3 padding
                    // characters, while 16 gives padding 8, which appends none.
                    int padding = 8 - result.Length % 8;
                    if (padding > 0)
                    {
                        result.Append(new string((char)tmless.cilcdv(108), padding == 8 ? 0 : padding));
                    }
                }
                return result.ToString();
            }

            /// <summary>
            /// Decode throws this for characters missing from charMap. ValidateKey's catch absorbs
            /// it, while in ValidateSignedKey and the compact validators it propagates.
            /// </summary>
            private class DecodingException : Exception
            {
                internal DecodingException(string message)
                    : base(message)
                {}
            }
        }

    }

}
