/*
 * Checks product license keys by splitting each key into eight fields, decoding an expiry from one
 * field and comparing other fields against rolling hashes. The key prefix selects an entry in
 * editionSeeds and editionData. Each validator first copies that seed array into the shared static
 * currentSeeds, which HashWithSeed, HashShort, HashSignature, HashChecksum and HashToInt read, so
 * the seeds must be set before any of those hashes run. ValidateLicenseKey and
 * ValidateSignedLicenseKey pass the reversed middle field to a dqupuf reader and return a
 * user-facing message on some failures, while VerifyKeyChecksum and VerifyKeyHash return only a
 * bool. The nested Base32K class turns hash values into text and turns the expiry field back into
 * the bytes of a double.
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
    /// <summary>
    /// Provides license key validation.
    /// </summary>
    internal static class LicenseValidation
    {
        /// <summary>
        /// Maps a normalized key prefix to the string assigned to dqupuf.dvitjq before the reversed
        /// middle field is read; the validators index it directly, so a prefix found in
        /// editionSeeds but not here throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, string> editionData = new Dictionary<string, string>();

        /// <summary>
        /// Maps a normalized key prefix to its seed array. The hash helpers read indexes 0, 1 and
        /// 3, and the signature and checksum code also indexes it with a version modulo 4, so each
        /// array needs at least four entries.
        /// </summary>
        private static Dictionary<string, int[]> editionSeeds = new Dictionary<string, int[]>();

        /// <summary>
        /// Seeds for the key currently being checked, shared by every hash helper below; it is
        /// overwritten by each validator call, so hash results depend on which prefix was validated
        /// last.
        /// </summary>
        private static int[] currentSeeds = null;

        /// <summary>
        /// Picks the upgrade advice shown when the dqupuf reader rejects a key; four known editions
        /// each get their own text and any other edition gets a default.
        /// </summary>
        private static string GetUpgradeText(string edition)
        {
            if (edition == dquyji.rdaihe(436493))
            {
                return dquyji.rdaihe(436602);
            }
            if (edition == dquyji.rdaihe(436485))
            {
                return dquyji.rdaihe(436581);
            }
            if (edition == dquyji.rdaihe(436541))
            {
                return dquyji.rdaihe(436660);
            }
            if (edition == dquyji.rdaihe(436532))
            {
                return dquyji.rdaihe(436677);
            }
            return dquyji.rdaihe(436744);
        }

        /// <summary>
        /// Maps an edition prefix to the product name used in messages; an unmatched edition,
        /// including null, is returned unchanged rather than replaced by a default.
        /// </summary>
        private static string GetProductName(string edition)
        {
            if (edition == dquyji.rdaihe(436790))
            {
                return dquyji.rdaihe(436847);
            }
            if (edition == dquyji.rdaihe(436782))
            {
                return dquyji.rdaihe(436839);
            }
            if (edition == dquyji.rdaihe(436774))
            {
                return dquyji.rdaihe(436895);
            }
            if (edition == dquyji.rdaihe(436825))
            {
                return dquyji.rdaihe(436886);
            }
            if (edition == dquyji.rdaihe(436821))
            {
                return dquyji.rdaihe(436866);
            }
            if (edition == dquyji.rdaihe(436800))
            {
                return dquyji.rdaihe(436918);
            }
            if (edition == dquyji.rdaihe(436860))
            {
                return dquyji.rdaihe(436946);
            }
            return edition;
        }

        /// <summary>
        /// Ignores the edition and always returns the same support text.
        /// </summary>
        private static string GetSupportText(string edition)
        {
            return dquyji.rdaihe(436941);
        }

        /// <summary>
        /// Picks the licensing text appended to the expiry message; four editions have their own
        /// text and every other value falls through to a default.
        /// </summary>
        private static string GetLicensingText(string edition)
        {
            if (edition == dquyji.rdaihe(436970))
            {
                return dquyji.rdaihe(437001);
            }
            if (edition == dquyji.rdaihe(436962))
            {
                return dquyji.rdaihe(437042);
            }
            if (edition == dquyji.rdaihe(437018))
            {
                return dquyji.rdaihe(437078);
            }
            if (edition == dquyji.rdaihe(437021))
            {
                return dquyji.rdaihe(437096);
            }
            return dquyji.rdaihe(437120);
        }

        /// <summary>
        /// Gets the build date and time of this assembly.
        /// </summary>
        /// <param name="assembly">An assembly you wish to retrieve the date and time of.</param>
        public static DateTime GetBuildDate(Assembly assembly)
        {
            // The assembly argument is not read; the result is the same dqutcg.lljshs value that
            // the validators compare against a key's expiry date.
            return dqutcg.lljshs;
        }

        /// <summary>
        /// Fuzzy-tries to relate a key with an expiry date time. V unreliable.
        /// </summary>
        /// <param name="key">The key to read the expiry date from.</param>
        /// <returns>A nullable DateTime that represents the expiry date of the key (if fuzzy parsing was successful).</returns>
        public static DateTime? GetExpiryDate(string key)
        {
            // Null, empty or whitespace-only keys return null without attempting a parse.
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            DateTime? result = null;
            try
            {
                // Only the last segment of the key is used; for example, if that segment splits
                // into five sub-parts, the third, fourth and fifth are rejoined in their original
                // order and parsed with the exact format under the invariant culture.
                string[] parts = key.Split(new char[] { (char)dquyjj.rdaihh(102) });
                string[] fields = new string[8];
                fields[7] = parts[parts.Length - 1];
                result = DateTime.ParseExact(string.Join(dquyji.rdaihe(437166), fields[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Reverse().Take(3).Reverse().ToArray()), dquyji.rdaihe(437164), CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any failure (too few sub-parts, a format mismatch, an out-of-range date) is
                // swallowed and reported as null, so callers cannot tell a missing date from a
                // malformed one.
                result = null;
            }
            return result;
        }

        internal static bool ValidateLicenseKey(string key, string expectedPrefix, Assembly assembly, out string message)
        {
            // The message stays null on most rejections; it is only filled in for an unknown
            // prefix, too few tokens, a wrong first token, an expired key, or a reader error whose
            // message contains a specific marker.
            message = null;

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            // Strips characters matching the pattern from the key before any comparison, so the
            // prefix check and the later split operate on the cleaned text.
            key = Regex.Replace(key, dquyji.rdaihe(437208), "");

            // The prefix is upper-cased, trimmed and has one string swapped for another so that it
            // matches the form stored in editionSeeds; a null expectedPrefix throws here, outside
            // the try block.
            expectedPrefix = expectedPrefix.ToUpperInvariant().Trim().Replace(dquyji.rdaihe(437212), dquyji.rdaihe(437202));
            if (!key.StartsWith(expectedPrefix))
            {
                return false;
            }

            if (!editionSeeds.ContainsKey(expectedPrefix))
            {
                message = dquyji.rdaihe(437200) + expectedPrefix;
                return false;
            }

            // Must happen before any seeded hash helper runs, since they all read currentSeeds.
            currentSeeds = editionSeeds[expectedPrefix];

            string[] s = new string[8];
            // Undoes the prefix substitution for the first occurrence only, so the prefix becomes
            // a single token when the key is split below.
            key = ReplaceFirst(key, dquyji.rdaihe(437202), dquyji.rdaihe(437212));
            string[] token = key.Split(new char[] { (char)dquyjj.rdaihh(102) });
            // At least nine tokens are needed: three leading fields, at least two middle tokens,
            // and four trailing fields.
            if (token.Count() < 9)
            {
                message = dquyji.rdaihe(437225) + GetProductName(expectedPrefix) + dquyji.rdaihe(437219) + key + dquyji.rdaihe(439358);
                return false;
            }
            if (token[0] != expectedPrefix)
            {
                message = dquyji.rdaihe(439544) + GetProductName(expectedPrefix) + dquyji.rdaihe(439580) + key + dquyji.rdaihe(439609);
                return false;
            }
            s[0] = token[0];
            s[1] = token[1];
            s[2] = token[2];
            // The middle field takes every token between index 2 and the last four. With nine
            // tokens, Skip(3).Take(2) yields tokens 3 and 4, and s[4] through s[7] become tokens 5
            // to 8; with ten tokens the middle grows to tokens 3, 4 and 5.
            s[3] = string.Join(dquyji.rdaihe(437212), token.Skip(3).Take(token.Length - 7));
            // The middle field is stored reversed character by character, and this reversed text
            // is what the dqupuf reader parses.
            string inverse = string.Join("", s[3].Reverse());
            s[3] = inverse;
            s[4] = token[token.Length - 4];
            s[5] = token[token.Length - 3];
            s[6] = token[token.Length - 2];
            s[7] = token[token.Length - 1];
            var reader = new dqupuf();
            reader.dvitjq = editionData[expectedPrefix];
            try
            {
                // Any exception from here on, including parse failures and Base32K format errors,
                // is caught below and turns into a false result.
                var infoToken = reader.pxrfdv(inverse, null, null);
                int version = int.Parse(infoToken.tnbpvc);
                string email = s[1];
                string crc = s[5];
                // The first character of the sixth field flags a renewal; the rest is Base32K text
                // whose first eight decoded bytes are read as a double day count added to a fixed
                // base date to give the expiry. Fewer than eight decoded bytes make BitConverter
                // throw.
                bool hasRenewal = crc[0] == dquyjj.rdaihh(133);
                double daysFromExpDate = BitConverter.ToDouble(Base32K.Decode(crc.Substring(1)), 0);
                DateTime expiry = DateTime.Parse(dquyji.rdaihe(439612));
                expiry = expiry.AddDays(daysFromExpDate);
                // A key whose expiry is earlier than dqutcg.lljshs fails and gets a message
                // combining the product name, expiry date, assembly version, that same date, and
                // the support and licensing texts.
                if (dqutcg.lljshs > expiry)
                {
                    string currentVersion = assembly.GetName().Version.ToString();
                    DateTime buildDate = dqutcg.lljshs;
                    message = dquyji.rdaihe(437225) + GetProductName(expectedPrefix) + dquyji.rdaihe(439595)
                        + expiry.ToString(dquyji.rdaihe(439617)) + dquyji.rdaihe(439677) + currentVersion + dquyji.rdaihe(439662)
                        + GetProductName(expectedPrefix) + dquyji.rdaihe(439648) + buildDate.ToString(dquyji.rdaihe(439617)) + dquyji.rdaihe(439697)
                        + GetSupportText(expectedPrefix) + dquyji.rdaihe(439835) + GetLicensingText(expectedPrefix) + dquyji.rdaihe(439866);
                    return false;
                }
                // The version number read from the reader's output must appear as the trailing
                // digits of the second field; for example version 12 accepts a field ending in
                // "12".
                if (!email.EndsWith(version.ToString()))
                {
                    return false;
                }
                // The date built from the last three sub-parts of the final field must lie within
                // the threshold number of days of the decoded expiry, in either direction, because
                // Math.Abs is applied.
                TimeSpan q = DateTime.ParseExact(string.Join(dquyji.rdaihe(437202), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Reverse().Take(3).Reverse().ToArray()), dquyji.rdaihe(439617), CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(q.TotalDays) > dquyjj.rdaihk(22))
                {
                    return false;
                }
                // Renewal keys also need the reader to supply a date close to the expiry and the
                // final field to contain a marker string.
                if (hasRenewal)
                {
                    if (!infoToken.tnbpvf.HasValue)
                    {
                        return false;
                    }
                    q = (infoToken.tnbpvf - expiry).Value;
                    if (Math.Abs(q.TotalDays) > dquyjj.rdaihk(22))
                    {
                        return false;
                    }
                    if (!s[7].Contains(dquyji.rdaihe(439846)))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.GetType();
                // Only an exception whose message contains the marker gets a user message, built
                // from the date in the final field and the upgrade text; every other exception
                // returns false with a null message.
                if (ex.Message.Contains(dquyji.rdaihe(439896)))
                {
                    string date = string.Join(dquyji.rdaihe(437202), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Reverse().Take(3).Reverse().ToArray());
                    message =
                        dquyji.rdaihe(437225) + GetProductName(expectedPrefix) + dquyji.rdaihe(439888) + date + dquyji.rdaihe(439922)
                        + GetUpgradeText(expectedPrefix) + dquyji.rdaihe(439912);
                    return false;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Follows the same parsing and expiry steps as ValidateLicenseKey, adds a signature check
        /// against the reader's tnbpvd value, and catches only dqupoy exceptions, so other
        /// exceptions such as a FormatException from int.Parse propagate to the caller.
        /// </summary>
        internal static bool ValidateSignedLicenseKey(string key, string expectedPrefix, Assembly assembly, out string message)
        {
            message = null;

            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }

            key = Regex.Replace(key, dquyji.rdaihe(439989), "");

            // Normalizes the prefix the same way as the unsigned validator; a null expectedPrefix
            // throws before the try block.
            expectedPrefix = expectedPrefix.ToUpperInvariant().Trim().Replace(dquyji.rdaihe(439977), dquyji.rdaihe(439983));
            if (!key.StartsWith(expectedPrefix))
            {
                return false;
            }

            if (!editionSeeds.ContainsKey(expectedPrefix))
            {
                message = dquyji.rdaihe(439981) + expectedPrefix;
                return false;
            }

            currentSeeds = editionSeeds[expectedPrefix];

            string[] s = new string[8];
            key = ReplaceFirst(key, dquyji.rdaihe(439983), dquyji.rdaihe(439977));
            string[] token = key.Split(new char[] { (char)dquyjj.rdaihh(102) });
            // As in the unsigned path, fewer than nine tokens means the key cannot supply three
            // leading, two middle and four trailing fields.
            if (token.Count() < 9)
            {
                message = dquyji.rdaihe(440058) + GetProductName(expectedPrefix) + dquyji.rdaihe(440060) + key + dquyji.rdaihe(440075);
                return false;
            }
            if (token[0] != expectedPrefix)
            {
                message = dquyji.rdaihe(440277) + GetProductName(expectedPrefix) + dquyji.rdaihe(440297) + GetProductName(expectedPrefix) + dquyji.rdaihe(440301) + key + dquyji.rdaihe(438281);
                return false;
            }
            s[0] = token[0];
            s[1] = token[1];
            s[2] = token[2];
            s[3] = string.Join(dquyji.rdaihe(439977), token.Skip(3).Take(token.Length - 7));
            string inverse = string.Join("", s[3].Reverse());
            s[3] = inverse;
            s[4] = token[token.Length - 4];
            s[5] = token[token.Length - 3];
            s[6] = token[token.Length - 2];
            s[7] = token[token.Length - 1];
            var reader = new dqupuf();
            reader.dvitjq = editionData[expectedPrefix];
            try
            {
                // The reader supplies the version number (tnbpvc), the expected signature (tnbpvd)
                // and an optional renewal date (tnbpvf).
                var infoToken = reader.pxrfdv(inverse, null, null);
                int version = int.Parse(infoToken.tnbpvc);
                string type = infoToken.tnbpvd;
                string email = s[1];
                string org = s[6];
                string crc = s[5];
                bool hasRenewal = crc[0] == dquyjj.rdaihh(133);
                double daysFromExpDate = BitConverter.ToDouble(Base32K.Decode(crc.Substring(1)), 0);
                DateTime expiry = DateTime.Parse(dquyji.rdaihe(438284));
                expiry = expiry.AddDays(daysFromExpDate);
                // The expiry message here comes from a format template whose arguments are, in
                // order, the product name, the formatted expiry, the assembly version, the product
                // name again, dqutcg.lljshs in its default format, the support text and the
                // licensing text.
                if (dqutcg.lljshs > expiry)
                {
                    string currentVersion = assembly.GetName().Version.ToString();
                    message = dquyji.rdaihe(438331);
                    message = string.Format(message,
                        GetProductName(expectedPrefix),
                        expiry.ToString(dquyji.rdaihe(438575)),
                        currentVersion,
                        GetProductName(expectedPrefix),
                        dqutcg.lljshs,
                        GetSupportText(expectedPrefix),
                        GetLicensingText(expectedPrefix));
                    return false;
                }
                // The signed text joins the seed chosen by version % 4, the version, the second
                // field, the seventh field, the raw sixth field and the formatted expiry;
                // HashReversed is applied first and HashSignature second, and the six-character
                // result must equal tnbpvd exactly.
                string licenseText = editionSeeds[expectedPrefix][version % 4] + dquyji.rdaihe(439983) + version + dquyji.rdaihe(439983) + email + dquyji.rdaihe(439983) + org + dquyji.rdaihe(439983) + crc
                    + dquyji.rdaihe(439983) + expiry.ToString(dquyji.rdaihe(438575), CultureInfo.InvariantCulture);
                if (HashSignature(HashReversed(licenseText)) != type)
                {
                    return false;
                }
                // Same date-window check as the unsigned validator, using the last three sub-parts
                // of the final field.
                TimeSpan q = DateTime.ParseExact(string.Join(dquyji.rdaihe(439983), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Reverse().Take(3).Reverse().ToArray()), dquyji.rdaihe(438575), CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(q.TotalDays) > dquyjj.rdaihk(22))
                {
                    return false;
                }
                // Renewal keys must carry a reader date near the expiry and a marker inside the
                // final field.
                if (hasRenewal)
                {
                    if (!infoToken.tnbpvf.HasValue)
                    {
                        return false;
                    }
                    q = (infoToken.tnbpvf - expiry).Value;
                    if (Math.Abs(q.TotalDays) > dquyjj.rdaihk(22))
                    {
                        return false;
                    }
                    if (!s[7].Contains(dquyji.rdaihe(438619)))
                    {
                        return false;
                    }
                }
            }
            catch (dqupoy ex)
            {
                ex.GetType();
                // Only dqupoy exceptions whose message contains the marker get a message naming
                // the key's date and the upgrade text.
                if (ex.Message.Contains(dquyji.rdaihe(438621)))
                {
                    string date = string.Join(dquyji.rdaihe(439983), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Reverse().Take(3).Reverse().ToArray());
                    message =
                        dquyji.rdaihe(440058) + GetProductName(expectedPrefix) + dquyji.rdaihe(438613) + date + dquyji.rdaihe(438647)
                        + GetUpgradeText(expectedPrefix) + dquyji.rdaihe(438637);
                    return false;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Selects seeds from the text before the first separator character; a null key or an
        /// unknown prefix is caught and returns false. Exceptions raised after that block, for
        /// example from Base32K.Decode, BitConverter or int.Parse, are not caught.
        /// </summary>
        internal static bool VerifyKeyChecksum(string key)
        {
            string prefix = "";
            try
            {
                prefix = key.Split(new char[] { (char)dquyjj.rdaihh(60) })[0];
                currentSeeds = editionSeeds[prefix];
            }
            catch
            {
                return false;
            }
            string[] s = new string[8];
            // Unlike the validators, the key is neither cleaned nor upper-cased first, and the
            // split gives the same eight-field layout with at least nine tokens.
            string[] token = ReplaceFirst(key, dquyji.rdaihe(438702), dquyji.rdaihe(438700)).Split(new char[] { (char)dquyjj.rdaihh(102) });
            if (token.Count() < 9)
            {
                return false;
            }
            s[0] = token[0];
            s[1] = token[1];
            s[2] = token[2];
            s[3] = string.Join(dquyji.rdaihe(438700), token.Skip(3).Take(token.Length - 7));
            s[4] = token[token.Length - 4];
            s[5] = token[token.Length - 3];
            s[6] = token[token.Length - 2];
            s[7] = token[token.Length - 1];
            string crc = s[5];
            // Decodes the expiry the same way the validators do and rejects keys already past
            // dqutcg.lljshs.
            DateTime expiry = DateTime.Parse(dquyji.rdaihe(438690));
            double days = BitConverter.ToDouble(Base32K.Decode(crc.Substring(1)), 0);
            expiry = expiry.AddDays(days);
            if (dqutcg.lljshs > expiry)
            {
                return false;
            }
            // k is the run of characters matched by the pattern in the last sub-part of the second
            // field, parsed as an int; if there is no match, the empty value makes int.Parse
            // throw.
            int k = int.Parse(Regex.Match(s[1].Split(new char[] { (char)dquyjj.rdaihh(60) }).Last(), dquyji.rdaihe(438745)).Value);
            // The first sub-part of the final field must equal HashChecksum over the first seven
            // fields joined together, so changing any earlier field changes the expected checksum.
            string c3 = HashChecksum(string.Join(dquyji.rdaihe(438700), s.Take(7)));
            if (c3 != s[7].Split(new char[] { (char)dquyjj.rdaihh(60) })[0])
            {
                return false;
            }
            // The checksum sub-part is removed, and the fifth field is blanked after being saved,
            // so that the fifth field can be checked against a hash of all the other fields plus
            // HashShort of k.
            s[7] = string.Join(dquyji.rdaihe(438702), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Skip(1).ToArray());
            string cs = s[4];
            s[4] = dquyji.rdaihe(438702);
            if (cs != HashReversed(string.Join(dquyji.rdaihe(438700), s) + HashShort(k.ToString(dquyji.rdaihe(438749)))))
            {
                return false;
            }
            string email = s[1];
            string org = s[6];
            s[2] = HashReversed(editionSeeds[prefix][k % 4] + dquyji.rdaihe(438702) + k + dquyji.rdaihe(438702) + email + dquyji.rdaihe(438702)
                + org + dquyji.rdaihe(438702) + crc + dquyji.rdaihe(438702) + expiry.ToString(dquyji.rdaihe(438739)));
            return true;
        }

        /// <summary>
        /// Shares the parsing, expiry, k extraction and checksum steps of VerifyKeyChecksum, then
        /// compares a hash recomputed from the seed, k, email, organization field, raw sixth field
        /// and expiry against the original third field.
        /// </summary>
        internal static bool VerifyKeyHash(string key)
        {
            string prefix = "";
            try
            {
                prefix = key.Split(new char[] { (char)dquyjj.rdaihh(60) })[0];
                currentSeeds = editionSeeds[prefix];
            }
            catch
            {
                return false;
            }
            string[] s = new string[8];
            // Same first-occurrence substitution and split into tokens as in VerifyKeyChecksum.
            string[] token = ReplaceFirst(key, dquyji.rdaihe(438735), dquyji.rdaihe(438733)).Split(new char[] { (char)dquyjj.rdaihh(102) });
            if (token.Count() < 9)
            {
                return false;
            }
            s[0] = token[0];
            s[1] = token[1];
            s[2] = token[2];
            s[3] = string.Join(dquyji.rdaihe(438733), token.Skip(3).Take(token.Length - 7));
            s[4] = token[token.Length - 4];
            s[5] = token[token.Length - 3];
            s[6] = token[token.Length - 2];
            s[7] = token[token.Length - 1];
            string crc = s[5];
            DateTime expiry = DateTime.Parse(dquyji.rdaihe(438723));
            double days = BitConverter.ToDouble(Base32K.Decode(crc.Substring(1)), 0);
            expiry = expiry.AddDays(days);
            if (dqutcg.lljshs > expiry)
            {
                return false;
            }
            int k = int.Parse(Regex.Match(s[1].Split(new char[] { (char)dquyjj.rdaihh(60) }).Last(), dquyji.rdaihe(438782)).Value);
            // As in VerifyKeyChecksum, the first sub-part of the final field must equal
            // HashChecksum of the first seven fields.
            string c3 = HashChecksum(string.Join(dquyji.rdaihe(438733), s.Take(7)));
            if (c3 != s[7].Split(new char[] { (char)dquyjj.rdaihh(60) })[0])
            {
                return false;
            }
            s[7] = string.Join(dquyji.rdaihe(438735), s[7].Split(new char[] { (char)dquyjj.rdaihh(60) }).Skip(1).ToArray());
            string email = s[1];
            string org = s[6];
            string secondToken = s[2];
            // The seed is chosen by k % 4, so a negative k would index out of range and throw.
            s[2] = HashReversed(editionSeeds[prefix][k % 4] + dquyji.rdaihe(438735) + k + dquyji.rdaihe(438735) + email + dquyji.rdaihe(438735)
                + org + dquyji.rdaihe(438735) + crc + dquyji.rdaihe(438735) + expiry.ToString(dquyji.rdaihe(438768)));
            if (s[2] == secondToken)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rolling hash: it starts from a constant, and for each character adds its UTF-16 code and
        /// multiplies by a second constant, with ulong wraparound. The result is XORed with
        /// currentSeeds[1], and the Base32K text of its eight bytes plus a suffix is cut to six
        /// characters.
        /// </summary>
        private static string HashWithSeed(string text)
        {
            ulong asdf = (ulong)dquyjj.rdaihi(96);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += text[i];
                asdf *= (ulong)dquyjj.rdaihi(97);
            }

            return (Base32K.Encode(BitConverter.GetBytes(asdf ^ (ulong)currentSeeds[1]), false) + dquyji.rdaihe(438764)).Substring(0, 6);
        }

        /// <summary>
        /// Same rolling scheme with different constants, but it walks the text from the last
        /// character to the first and uses no seed, so it can run without currentSeeds being set.
        /// </summary>
        private static string HashReversed(string text)
        {
            ulong asdf = (ulong)dquyjj.rdaihi(98);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += text[text.Length - 1 - i];
                asdf *= (ulong)dquyjj.rdaihi(99);
            }

            return (Base32K.Encode(BitConverter.GetBytes(asdf), false) + dquyji.rdaihe(438759)).Substring(0, 6);
        }

        /// <summary>
        /// Renders the rolling hash as text using the given numeric format, appends a suffix and
        /// keeps the first ten characters.
        /// </summary>
        private static string HashToDigits(string text)
        {
            ulong asdf = (ulong)dquyjj.rdaihi(100);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += text[i];
                asdf *= (ulong)dquyjj.rdaihi(101);
            }

            return (asdf.ToString(dquyji.rdaihe(438815)) + dquyji.rdaihe(438813)).Substring(0, 10);
        }

        /// <summary>
        /// The starting value includes currentSeeds[3], so the same text yields different
        /// eight-character results for different editions.
        /// </summary>
        private static string HashShort(string text)
        {
            ulong asdf = (ulong)(dquyjj.rdaihi(102) + currentSeeds[3]);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += text[i];
                asdf *= (ulong)dquyjj.rdaihi(103);
            }

            return (asdf.ToString(dquyji.rdaihe(438792)) + dquyji.rdaihe(438798)).Substring(0, 8);
        }

        /// <summary>
        /// currentSeeds[0] is added before every character, so a seed change affects each step of
        /// the hash rather than only the start.
        /// </summary>
        private static string HashSignature(string text)
        {
            ulong asdf = (ulong)dquyjj.rdaihi(104);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += (ulong)currentSeeds[0];
                asdf += text[i];
                asdf *= (ulong)dquyjj.rdaihi(105);
            }

            return (Base32K.Encode(BitConverter.GetBytes(asdf), false) + dquyji.rdaihe(438791)).Substring(0, 6);
        }

        /// <summary>
        /// The starting value mixes a constant with currentSeeds[3] minus currentSeeds[0]; a
        /// negative sum is cast to ulong and wraps to a large value.
        /// </summary>
        private static string HashChecksum(string text)
        {
            ulong asdf = (ulong)(dquyjj.rdaihi(102) + currentSeeds[3] - currentSeeds[0]);

            for (int i = 0; i < text.Length; i += 1)
            {
                asdf += text[i];
                asdf *= (ulong)dquyjj.rdaihi(106);
            }

            return (Base32K.Encode(BitConverter.GetBytes(asdf), false) + dquyji.rdaihe(438847)).Substring(0, 6);
        }

        /// <summary>
        /// Reads characters from the end and skips an extra position whenever i is a multiple of
        /// currentSeeds[1]. For example, at i = 0 the index jumps to 1, so the first character read
        /// is text[Length - 2]. A zero seed throws DivideByZeroException.
        /// </summary>
        private static int HashToInt(string text)
        {
            ulong asdf = (ulong)dquyjj.rdaihi(107);

            for (int i = 0; i < text.Length; i += 1)
            {
                if (i % currentSeeds[1] == 0)
                {
                    i += 1;
                }
                asdf += text[text.Length - 1 - i];
                asdf *= (ulong)dquyjj.rdaihi(108);
            }
            return Math.Abs((int)asdf);
        }

        /// <summary>
        /// Replaces only the first match and returns the text unchanged when there is none; for
        /// example ReplaceFirst("a-b-c", "-", "+") gives "a+b-c".
        /// </summary>
        private static string ReplaceFirst(string text, string search, string replacement)
        {
            int index = text.IndexOf(search);
            if (index < 0)
            {
                return text;
            }
            return text.Substring(0, index) + replacement + text.Substring(index + search.Length);
        }

        /// <summary>
        /// Splits on a single character, '-' by default, keeping empty entries, so "A--B" yields
        /// three parts.
        /// </summary>
        internal static string[] SplitKey(string key, char separator = '-')
        {
            return key.Split(new char[] { separator });
        }

        /// <summary>
        /// Base32-k encoding helpers.
        /// </summary>
        internal static class Base32K
        {
            /// <summary>
            /// The alphabet length must be a power of two for MaskK and shift to work; for example
            /// a 32-character alphabet gives MaskK 31 and shift 5, one character per five bits.
            /// </summary>
            private static readonly char[] alphabet = dquyji.rdaihe(441539).ToCharArray();

            private static readonly int MaskK = alphabet.Length - 1;

            private static readonly int shift = CountTrailingZeros(alphabet.Length);

            /// <summary>
            /// Reverse lookup from character to alphabet index, filled once by the static
            /// constructor; if a character appears twice, its later index wins.
            /// </summary>
            private static Dictionary<char, int> _lookupMap = null;

            private const string Separator = "-";

            static Base32K()
            {
                _lookupMap = new Dictionary<char, int>();
                for (int i = 0; i < alphabet.Length; i++)
                {
                    _lookupMap[alphabet[i]] = i;
                }
            }

            /// <summary>
            /// Binary search for the lowest set bit, with 0 returning 32. For v = 32, the 16-bit
            /// and 8-bit shifts stay non-zero (r becomes 7), the 4-bit shift overflows to zero, the
            /// 2-bit shift is non-zero (r becomes 5), and the final bit test subtracts 0, giving 5.
            /// </summary>
            private static int CountTrailingZeros(int v)
            {
                if (v == 0)
                {
                    return 32;
                }
                int r = 31;
                int y = v << 16;
                if (y != 0) { r -= 16; v = y; }
                y = v << 8;
                if (y != 0) { r -= 8; v = y; }
                y = v << 4;
                if (y != 0) { r -= 4; v = y; }
                y = v << 2;
                if (y != 0) { r -= 2; v = y; }
                return r - (int)((uint)(v << 1) >> 31);
            }

            internal static byte[] Decode(string s)
            {
                // Decoding is lenient: the input is trimmed, one string and every regex match are
                // removed, and the result is upper-cased before lookup, so an alphabet containing
                // lowercase letters would fail here.
                s = s.Trim().Replace(dquyji.rdaihe(441568), "");
                s = Regex.Replace(s, dquyji.rdaihe(441574), "");
                s = s.ToUpper();

                if (s.Length == 0) return new byte[0];

                // The output size uses integer division, so leftover bits that do not fill a whole
                // byte are dropped; with shift 5, three characters carry 15 bits and yield one
                // byte.
                byte[] buffer = new byte[s.Length * shift / 8];

                char[] charBuffer = s.ToCharArray();
                int rotate = 0;
                int buffered = 0;
                int next = 0;

                for (int i = 0; i < charBuffer.Length; i++)
                {
                    char ch = charBuffer[i];

                    // Any character not in the alphabet aborts the whole decode with
                    // Base32FormatException.
                    if (!_lookupMap.ContainsKey(ch)) throw new Base32FormatException(dquyji.rdaihe(441624) + ch);

                    rotate = rotate << shift;
                    buffered += shift;
                    rotate |= _lookupMap[ch] & MaskK;

                    // Whenever at least eight bits are buffered, the top eight of them become the
                    // next byte; higher bits left in rotate are shifted out or cut off by the byte
                    // cast, so only the low buffered bits matter.
                    if (buffered >= 8)
                    {
                        buffer[next++] = (byte)(rotate >> (buffered - 8));
                        buffered -= 8;
                    }
                }
                return buffer;
            }

            /// <summary>
            /// Converts an array of bytes into a Base32-k string.
            /// </summary>
            /// <param name="bytes">Array of bytes to convert into Base32-k string.</param>
            /// <param name="UseRFC4648Classic">True to pad the result to a multiple of eight characters.</param>
            internal static string Encode(byte[] bytes, bool UseRFC4648Classic = false)
            {
                // Empty input gives an empty string, and inputs at or above a fixed length limit
                // are rejected.
                if (bytes.Length == 0) return "";

                if (bytes.Length >= dquyjj.rdaihh(2107))
                {
                    throw new ArgumentOutOfRangeException(dquyji.rdaihe(441612));
                }

                // The capacity is the ceiling of the bit count divided by shift; for example eight
                // bytes at shift 5 give 64 bits and 13 characters.
                StringBuilder retval = new StringBuilder((bytes.Length * 8 + shift - 1) / shift);

                int accumulator = bytes[0];
                int index = 1;

                int nTempMaskK;
                int bitsAvailable = 8;
                int ret;
                while (bitsAvailable > 0 || index < bytes.Length)
                {
                    // When fewer than shift bits remain, the next byte is pulled in; after the
                    // last byte, zero bits are appended on the right to complete the final
                    // character.
                    if (bitsAvailable < shift)
                    {
                        if (index < bytes.Length)
                        {
                            accumulator = accumulator << 8;
                            accumulator = accumulator | bytes[index++] & 0xff;
                            bitsAvailable += 8;
                        }
                        else
                        {
                            nTempMaskK = shift - bitsAvailable;
                            accumulator = accumulator << nTempMaskK;
                            bitsAvailable += nTempMaskK;
                        }
                    }

                    // Emits the top shift bits still available. With shift 5 and the single byte
                    // 10110011, the first character has index 22 (10110); the remaining 011 is
                    // padded to 01100, giving index 12.
                    ret = MaskK & (accumulator >> (bitsAvailable - shift));
                    bitsAvailable -= shift;

                    retval.Append(alphabet[ret]);
                }

                if (UseRFC4648Classic)
                {
                    // Pads with a fixed character up to a multiple of eight characters; when the
                    // length is already a multiple of eight, octetCount is 8 and nothing is
                    // appended.
                    int octetCount = 8 - retval.Length % 8;
                    if (octetCount > 0)
                    {
                        retval.Append(new string((char)dquyjj.rdaihh(112), octetCount == 8 ? 0 : octetCount));
                    }
                }

                return retval.ToString();
            }

            /// <summary>
            /// Thrown only by Decode for characters outside the alphabet; it is private, so outside
            /// code can catch it only as Exception.
            /// </summary>
            private class Base32FormatException : Exception
            {
                internal Base32FormatException(string message) : base(message) { }
            }
        }
    }
}
