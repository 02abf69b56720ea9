/*
 * Checks license key strings against a product code and reports whether they are accepted, with a
 * user-facing message on some online failures. Each validator that passes its opening checks
 * resolves the product's seed array into the shared currentSeeds field, splits the key into parts
 * and regroups them into eight fields: three leading parts, one middle field made of every part in
 * between, and four trailing parts. ValidateKey and ValidateSignedKey give the reversed middle
 * field to a tomivu reader set up from publicKeys, then cross-check its result against an expiry
 * decoded from the sixth field. The offline methods use only the local hash helpers, which read
 * currentSeeds, so the seeds must be assigned before any hash is computed. Base32 supplies the bit
 * packing for expiry decoding and for hash output.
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
    /// All state is static: the dictionaries below are shared by every call, and currentSeeds holds
    /// whichever seed array the most recent validator assigned.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Public key text per normalized product code, assigned to the reader before parsing; the
        /// validators index it after checking only productSeeds, so a code present there but absent
        /// here throws KeyNotFoundException outside the try block.
        /// </summary>
        private static Dictionary<string, string> publicKeys;
        /// <summary>
        /// Seed arrays per product code; the hash helpers read indexes 0 and 3 and the signed
        /// checks pick index serial % 4, so each array needs at least four entries.
        /// </summary>
        private static Dictionary<string, int[]> productSeeds;
        /// <summary>
        /// Seeds of the product being checked; HashNumeric, HashSalted and HashSeeded read it, so a
        /// validator must assign it before calling any of them.
        /// </summary>
        private static int[] currentSeeds;

        /// <summary>
        /// Maps four product codes to detail text and falls back to a default for every other code;
        /// used only in the message built when the reader rejects a key.
        /// </summary>
        private static string GetProductDetails(string productCode)
        {
            if (productCode == tomokk.bfpxhq("", 62019))
                return tomokk.bfpxhq("", 58502);
            if (productCode == tomokk.bfpxhq("", 63307))
                return tomokk.bfpxhq("", 62268);
            if (productCode == tomokk.bfpxhq("", 61747))
                return tomokk.bfpxhq("", 61619);
            if (productCode == tomokk.bfpxhq("", 58740))
                return tomokk.bfpxhq("", 62961);
            return tomokk.bfpxhq("", 59587);
        }

        /// <summary>
        /// Display name lookup for seven codes; an unknown code is returned unchanged, so messages
        /// still name something.
        /// </summary>
        private static string GetProductName(string productCode)
        {
            if (productCode == tomokk.bfpxhq("", 57607))
                return tomokk.bfpxhq("", 63121);
            if (productCode == tomokk.bfpxhq("", 62954))
                return tomokk.bfpxhq("", 62691);
            if (productCode == tomokk.bfpxhq("", 59973))
                return tomokk.bfpxhq("", 57483);
            if (productCode == tomokk.bfpxhq("", 57553))
                return tomokk.bfpxhq("", 63528);
            if (productCode == tomokk.bfpxhq("", 59789))
                return tomokk.bfpxhq("", 61426);
            if (productCode == tomokk.bfpxhq("", 61946))
                return tomokk.bfpxhq("", 60277);
            if (productCode == tomokk.bfpxhq("", 61307))
                return tomokk.bfpxhq("", 60888);
            return productCode;
        }

        /// <summary>
        /// Returns one fixed text whatever the product code.
        /// </summary>
        private static string GetContactText(string productCode)
        {
            return tomokk.bfpxhq("", 60847);
        }

        /// <summary>
        /// Text for four codes plus a shared default, appended to the expired-key messages.
        /// </summary>
        private static string GetRenewalText(string productCode)
        {
            if (productCode == tomokk.bfpxhq("", 59308))
                return tomokk.bfpxhq("", 58780);
            if (productCode == tomokk.bfpxhq("", 60446))
                return tomokk.bfpxhq("", 59538);
            if (productCode == tomokk.bfpxhq("", 60077))
                return tomokk.bfpxhq("", 60919);
            if (productCode == tomokk.bfpxhq("", 60862))
                return tomokk.bfpxhq("", 61933);
            return tomokk.bfpxhq("", 59691);
        }

        /// <summary>
        /// Ignores the assembly and returns tommfn.atcbbu, the same value the validators compare
        /// against expiry dates.
        /// </summary>
        public static DateTime GetCurrentDate(Assembly assembly)
        {
            return tommfn.atcbbu;
        }

        /// <summary>
        /// Takes the last key part, keeps its final three sub-segments in their original order,
        /// joins them and parses them with a fixed format. Example: a last part splitting into
        /// a,b,c,d,e uses c,d,e. Null, blank, unparseable or too-short input all give null because
        /// every exception is swallowed.
        /// </summary>
        public static DateTime? ParseKeyDate(string key)
        {
            DateTime? date = null;
            if (string.IsNullOrWhiteSpace(key))
                return date;
            try
            {
                string[] parts = key.Split((char)tomokh.bfpxhg(97));
                string[] fields = new string[8];
                fields[7] = parts[parts.Length - 1];
                date = DateTime.ParseExact(
                    string.Join(tomokk.bfpxhq("", 60332), fields[7].Split((char)tomokh.bfpxhg(3)).Reverse().Take(3).Reverse().ToArray()),
                    tomokk.bfpxhq("", 57972),
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                date = null;
            }
            return date;
        }

        internal static bool ValidateKey(string key, string productCode, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
                return false;

            // Removes whatever the pattern matches before any comparison, so the StartsWith and
            // part checks see the cleaned text.
            key = Regex.Replace(key, tomokk.bfpxhq("", 57813), "");
            // productCode is upper-cased, trimmed and has one substring replaced; the key must
            // begin with this normalized form, and a null productCode throws here.
            productCode = productCode.ToUpperInvariant().Trim().Replace(tomokk.bfpxhq("", 59443), tomokk.bfpxhq("", 60303));
            if (!key.StartsWith(productCode))
                return false;
            // Only from this point is a message set; earlier rejections return false with message
            // still null.
            if (!productSeeds.ContainsKey(productCode))
            {
                message = tomokk.bfpxhq("", 60883) + productCode;
                return false;
            }

            // Must precede every hash helper call, since they all read currentSeeds.
            currentSeeds = productSeeds[productCode];
            string[] fields = new string[8];
            // Only the first occurrence is swapped back, mirroring the Replace done on
            // productCode, so the product prefix is restored while the rest of the key is left as
            // is before splitting.
            key = ReplaceFirst(key, tomokk.bfpxhq("", 60303), tomokk.bfpxhq("", 59443));
            string[] parts = key.Split((char)tomokh.bfpxhg(97));
            // Nine or more parts guarantee three leading parts, four trailing parts and a middle
            // of at least two.
            if (parts.Count() < 9)
            {
                message = string.Concat(tomokk.bfpxhq("", 58661), GetProductName(productCode), tomokk.bfpxhq("", 63389), key, tomokk.bfpxhq("", 61077));
                return false;
            }
            if (parts[0] != productCode)
            {
                message = string.Concat(tomokk.bfpxhq("", 62950), GetProductName(productCode), tomokk.bfpxhq("", 61670), key, tomokk.bfpxhq("", 63003));
                return false;
            }

            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            // The middle field takes everything between the first three and the last four parts,
            // rejoined with a separator. With 10 parts, Skip(3).Take(3) joins parts 3 to 5, and
            // fields 4 to 7 are parts 6 to 9.
            fields[3] = string.Join(tomokk.bfpxhq("", 59443), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            // The payload is the middle field's characters in reverse order; this reversed text is
            // what the reader parses.
            string payload = string.Join("", fields[3].Reverse());
            fields[3] = payload;
            tomivu reader = new tomivu();
            reader.mhmpuh = publicKeys[productCode];

            try
            {
                // Exceptions from parsing, from int.Parse of whprrd or from decoding the expiry
                // all land in the catch below and reject the key.
                tomivv license = reader.uxuaik(payload, null, null);
                int serial = int.Parse(license.whprrd);
                string expiryField = fields[5];
                // The expiry field's first character is a flag; the rest is Base32 that must
                // decode to at least eight bytes, read as a double day count added to a fixed base
                // date.
                bool isSubscription = expiryField[0] == tomokh.bfpxhg(129);
                double days = BitConverter.ToDouble(Base32.Decode(expiryField.Substring(1)), 0);
                DateTime expiry = DateTime.Parse(tomokk.bfpxhq("", 61893)).AddDays(days);
                // Expiry is the only check after parsing that builds a detailed message; it
                // carries the assembly version and the expiry and current dates in the same
                // pattern.
                if (tommfn.atcbbu > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime now = tommfn.atcbbu;
                    message = string.Concat(
                        tomokk.bfpxhq("", 58661), GetProductName(productCode),
                        tomokk.bfpxhq("", 59990), expiry.ToString(tomokk.bfpxhq("", 60848)),
                        tomokk.bfpxhq("", 58089), version,
                        tomokk.bfpxhq("", 59393), GetProductName(productCode),
                        tomokk.bfpxhq("", 61812), now.ToString(tomokk.bfpxhq("", 60848)),
                        tomokk.bfpxhq("", 59672), GetContactText(productCode),
                        tomokk.bfpxhq("", 57454), GetRenewalText(productCode),
                        tomokk.bfpxhq("", 59248));
                    return false;
                }

                // The second field must end with the serial's decimal digits; serial 42 accepts a
                // field ending in 42.
                if (!fields[1].EndsWith(serial.ToString()))
                    return false;

                // The last three sub-segments of the final field form a date that must lie within
                // tomokh.bfpxhj(25) days of the decoded expiry in either direction.
                TimeSpan difference = DateTime.ParseExact(
                    string.Join(tomokk.bfpxhq("", 60303), fields[7].Split((char)tomokh.bfpxhg(3)).Reverse().Take(3).Reverse().ToArray()),
                    tomokk.bfpxhq("", 60848),
                    CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(difference.TotalDays) > tomokh.bfpxhj(25))
                    return false;

                // Flagged keys must also carry a whprrg date within the same distance of expiry
                // and a marker text inside the final field.
                if (isSubscription)
                {
                    if (!license.whprrg.HasValue)
                        return false;
                    difference = (license.whprrg - expiry).Value;
                    if (Math.Abs(difference.TotalDays) > tomokh.bfpxhj(25))
                        return false;
                    if (!fields[7].Contains(tomokk.bfpxhq("", 62067)))
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception rejects the key, but only one whose message contains the given
                // text yields a user message, built from the date in the final field; others
                // return false with message null.
                if (ex.Message.Contains(tomokk.bfpxhq("", 59410)))
                {
                    string keyDate = string.Join(tomokk.bfpxhq("", 60303), fields[7].Split((char)tomokh.bfpxhg(3)).Reverse().Take(3).Reverse().ToArray());
                    message = string.Concat(tomokk.bfpxhq("", 58661), GetProductName(productCode), tomokk.bfpxhq("", 59919), keyDate, tomokk.bfpxhq("", 59047), GetProductDetails(productCode), tomokk.bfpxhq("", 62123));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same cleaning, splitting and expiry checks as ValidateKey, plus a comparison between the
        /// license's whprre value and a hash chain over key fields.
        /// </summary>
        internal static bool ValidateSignedKey(string key, string productCode, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
                return false;

            key = Regex.Replace(key, tomokk.bfpxhq("", 61560), "");
            productCode = productCode.ToUpperInvariant().Trim().Replace(tomokk.bfpxhq("", 60119), tomokk.bfpxhq("", 57886));
            if (!key.StartsWith(productCode))
                return false;
            if (!productSeeds.ContainsKey(productCode))
            {
                message = tomokk.bfpxhq("", 63478) + productCode;
                return false;
            }

            currentSeeds = productSeeds[productCode];
            string[] fields = new string[8];
            key = ReplaceFirst(key, tomokk.bfpxhq("", 57886), tomokk.bfpxhq("", 60119));
            string[] parts = key.Split((char)tomokh.bfpxhg(97));
            if (parts.Count() < 9)
            {
                message = string.Concat(tomokk.bfpxhq("", 58118), GetProductName(productCode), tomokk.bfpxhq("", 62002), key, tomokk.bfpxhq("", 58115));
                return false;
            }
            if (parts[0] != productCode)
            {
                message = string.Concat(tomokk.bfpxhq("", 58725), GetProductName(productCode), tomokk.bfpxhq("", 62407), GetProductName(productCode), tomokk.bfpxhq("", 63242), key, tomokk.bfpxhq("", 60169));
                return false;
            }

            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tomokk.bfpxhq("", 60119), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string payload = string.Join("", fields[3].Reverse());
            fields[3] = payload;
            tomivu reader = new tomivu();
            reader.mhmpuh = publicKeys[productCode];

            try
            {
                tomivv license = reader.uxuaik(payload, null, null);
                int serial = int.Parse(license.whprrd);
                string signature = license.whprre;
                string serialField = fields[1];
                string checksumField = fields[6];
                string expiryField = fields[5];
                bool isSubscription = expiryField[0] == tomokh.bfpxhg(129);
                double days = BitConverter.ToDouble(Base32.Decode(expiryField.Substring(1)), 0);
                DateTime expiry = DateTime.Parse(tomokk.bfpxhq("", 62475)).AddDays(days);
                if (tommfn.atcbbu > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime now = tommfn.atcbbu;
                    // The message comes from one format template, and the current time is passed
                    // as a DateTime, so its text follows the template's placeholder rather than
                    // the expiry pattern.
                    message = string.Format(
                        tomokk.bfpxhq("", 60670),
                        GetProductName(productCode),
                        expiry.ToString(tomokk.bfpxhq("", 60997)),
                        version,
                        GetProductName(productCode),
                        now,
                        GetContactText(productCode),
                        GetRenewalText(productCode));
                    return false;
                }

                // The signed text joins the seed chosen by serial % 4, the serial, the second,
                // seventh and sixth fields and the expiry formatted invariantly; HashReversed then
                // HashSalted must reproduce whprre exactly.
                string signedData = string.Concat(
                    productSeeds[productCode][serial % 4].ToString(), tomokk.bfpxhq("", 57886),
                    serial.ToString(), tomokk.bfpxhq("", 57886),
                    serialField, tomokk.bfpxhq("", 57886),
                    checksumField, tomokk.bfpxhq("", 57886),
                    expiryField, tomokk.bfpxhq("", 57886),
                    expiry.ToString(tomokk.bfpxhq("", 60997), CultureInfo.InvariantCulture));
                if (HashSalted(HashReversed(signedData)) != signature)
                    return false;

                TimeSpan difference = DateTime.ParseExact(
                    string.Join(tomokk.bfpxhq("", 57886), fields[7].Split((char)tomokh.bfpxhg(3)).Reverse().Take(3).Reverse().ToArray()),
                    tomokk.bfpxhq("", 60997),
                    CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(difference.TotalDays) > tomokh.bfpxhj(25))
                    return false;

                if (isSubscription)
                {
                    if (!license.whprrg.HasValue)
                        return false;
                    difference = (license.whprrg - expiry).Value;
                    if (Math.Abs(difference.TotalDays) > tomokh.bfpxhj(25))
                        return false;
                    if (!fields[7].Contains(tomokk.bfpxhq("", 62584)))
                        return false;
                }
            }
            catch (tomiqw ex)
            {
                // This catch takes only tomiqw; exceptions of other types raised in the try block
                // propagate to the caller instead of returning false.
                if (ex.Message.Contains(tomokk.bfpxhq("", 61921)))
                {
                    string keyDate = string.Join(tomokk.bfpxhq("", 57886), fields[7].Split((char)tomokh.bfpxhg(3)).Reverse().Take(3).Reverse().ToArray());
                    message = string.Concat(tomokk.bfpxhq("", 58118), GetProductName(productCode), tomokk.bfpxhq("", 61312), keyDate, tomokk.bfpxhq("", 61517), GetProductDetails(productCode), tomokk.bfpxhq("", 62099));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a key without the reader. The product code is the first sub-segment, and any
        /// exception while resolving it (null key, unknown code) returns false; later steps have no
        /// try, so malformed parts or expiry text throw to the caller.
        /// </summary>
        internal static bool ValidateOfflineKey(string key)
        {
            string productCode = "";
            try
            {
                productCode = key.Split((char)tomokh.bfpxhg(3))[0];
                currentSeeds = productSeeds[productCode];
            }
            catch
            {
                return false;
            }

            string[] fields = new string[8];
            // The key is neither cleaned nor upper-cased here; ReplaceFirst and the split run on
            // the raw text.
            string[] parts = ReplaceFirst(key, tomokk.bfpxhq("", 59995), tomokk.bfpxhq("", 59567)).Split((char)tomokh.bfpxhg(97));
            if (parts.Count() < 9)
                return false;

            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tomokk.bfpxhq("", 59567), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string expiryField = fields[5];
            double days = BitConverter.ToDouble(Base32.Decode(expiryField.Substring(1)), 0);
            DateTime start = DateTime.Parse(tomokk.bfpxhq("", 58422));
            DateTime expiry = start.AddDays(days);
            // Expired keys fail silently; the offline methods produce no message.
            if (tommfn.atcbbu > expiry)
                return false;

            // The serial is the first regex match in the last sub-segment of the second field,
            // parsed as int.
            int serial = int.Parse(Regex.Match(fields[1].Split((char)tomokh.bfpxhg(3)).Last(), tomokk.bfpxhq("", 60230)).Value);
            // The checksum covers the first seven fields joined with the separator and must equal
            // the first sub-segment of the eighth field.
            string checksum = HashSeeded(string.Join(tomokk.bfpxhq("", 59567), fields.Take(7)));
            if (checksum != fields[7].Split((char)tomokh.bfpxhg(3))[0])
                return false;

            // The eighth field is rebuilt without its checksum, and the fifth field, which holds
            // the signature, is replaced by a fixed string so the signature is computed over text
            // that excludes itself.
            fields[7] = string.Join(tomokk.bfpxhq("", 59995), fields[7].Split((char)tomokh.bfpxhg(3)).Skip(1).ToArray());
            string signature = fields[4];
            fields[4] = tomokk.bfpxhq("", 59995);
            // The expected signature is HashReversed of all eight rebuilt fields followed by
            // HashNumeric of the serial in a fixed format.
            if (signature != HashReversed(string.Join(tomokk.bfpxhq("", 59567), fields) + HashNumeric(serial.ToString(tomokk.bfpxhq("", 63097)))))
                return false;

            return true;
        }

        /// <summary>
        /// Shares ValidateOfflineKey's parsing, expiry and checksum steps, then returns true only
        /// when the third field differs from a value recomputed from seed, serial and other fields.
        /// Every earlier failure returns false, so invalid keys also report false.
        /// </summary>
        internal static bool IsAlteredOfflineKey(string key)
        {
            string productCode = "";
            try
            {
                productCode = key.Split((char)tomokh.bfpxhg(3))[0];
                currentSeeds = productSeeds[productCode];
            }
            catch
            {
                return false;
            }

            string[] fields = new string[8];
            string[] parts = ReplaceFirst(key, tomokk.bfpxhq("", 60589), tomokk.bfpxhq("", 63388)).Split((char)tomokh.bfpxhg(97));
            if (parts.Count() < 9)
                return false;

            fields[0] = parts[0];
            fields[1] = parts[1];
            fields[2] = parts[2];
            fields[3] = string.Join(tomokk.bfpxhq("", 63388), parts.Skip(3).Take(parts.Length - 7));
            fields[4] = parts[parts.Length - 4];
            fields[5] = parts[parts.Length - 3];
            fields[6] = parts[parts.Length - 2];
            fields[7] = parts[parts.Length - 1];
            string expiryField = fields[5];
            double days = BitConverter.ToDouble(Base32.Decode(expiryField.Substring(1)), 0);
            DateTime start = DateTime.Parse(tomokk.bfpxhq("", 59164));
            DateTime expiry = start.AddDays(days);
            if (tommfn.atcbbu > expiry)
                return false;

            int serial = int.Parse(Regex.Match(fields[1].Split((char)tomokh.bfpxhg(3)).Last(), tomokk.bfpxhq("", 58794)).Value);
            string checksum = HashSeeded(string.Join(tomokk.bfpxhq("", 63388), fields.Take(7)));
            if (checksum != fields[7].Split((char)tomokh.bfpxhg(3))[0])
                return false;

            fields[7] = string.Join(tomokk.bfpxhq("", 60589), fields[7].Split((char)tomokh.bfpxhg(3)).Skip(1).ToArray());
            string serialField = fields[1];
            string checksumField = fields[6];
            string originalSignature = fields[2];
            // The recomputed value uses HashReversed alone, and the expiry is formatted with the
            // current culture since no provider is given.
            fields[2] = HashReversed(string.Concat(
                productSeeds[productCode][serial % 4].ToString(), tomokk.bfpxhq("", 60589),
                serial.ToString(), tomokk.bfpxhq("", 60589),
                serialField, tomokk.bfpxhq("", 60589),
                checksumField, tomokk.bfpxhq("", 60589),
                expiryField, tomokk.bfpxhq("", 60589),
                expiry.ToString(tomokk.bfpxhq("", 59303))));
            if (fields[2] == originalSignature)
                return false;
            return true;
        }

        /// <summary>
        /// Walks the text from last character to first, adding each char code and multiplying by a
        /// constant; ulong arithmetic wraps on overflow. The hash's eight bytes, in BitConverter
        /// order, are Base32-encoded and cut to six characters, so only the leading characters of
        /// the encoding matter.
        /// </summary>
        private static string HashReversed(string text)
        {
            ulong hash = (ulong)tomokh.bfpxhh(98);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[text.Length - 1 - i];
                hash *= (ulong)tomokh.bfpxhh(99);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tomokk.bfpxhq("", 58252)).Substring(0, 6);
        }

        /// <summary>
        /// The same add-then-multiply loop in forward order, seeded with currentSeeds[3]; the
        /// number is formatted with a fixed format string and cut to eight characters.
        /// </summary>
        private static string HashNumeric(string text)
        {
            long seed = tomokh.bfpxhh(102) + currentSeeds[3];
            ulong hash = (ulong)seed;
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)tomokh.bfpxhh(103);
            }
            return (hash.ToString(tomokk.bfpxhq("", 63440)) + tomokk.bfpxhq("", 61495)).Substring(0, 8);
        }

        /// <summary>
        /// Adds currentSeeds[0] before each character, so the salt enters once per character; empty
        /// text returns the encoding of the start value alone.
        /// </summary>
        private static string HashSalted(string text)
        {
            ulong hash = (ulong)tomokh.bfpxhh(104);
            for (int i = 0; i < text.Length; i++)
            {
                hash += (ulong)currentSeeds[0];
                hash += text[i];
                hash *= (ulong)tomokh.bfpxhh(105);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tomokk.bfpxhq("", 57584)).Substring(0, 6);
        }

        /// <summary>
        /// The seed is a base value plus currentSeeds[3] minus currentSeeds[0]; a negative long
        /// becomes a large ulong under the default unchecked conversion.
        /// </summary>
        private static string HashSeeded(string text)
        {
            long seed = tomokh.bfpxhh(102) + currentSeeds[3] - currentSeeds[0];
            ulong hash = (ulong)seed;
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)tomokh.bfpxhh(106);
            }
            return (Base32.Encode(BitConverter.GetBytes(hash), false) + tomokk.bfpxhq("", 61206)).Substring(0, 6);
        }

        /// <summary>
        /// IndexOf without a comparison argument uses the current culture. Example:
        /// ReplaceFirst("A-B-C", "-", "+") gives "A+B-C"; a search string that is not found returns
        /// the text unchanged.
        /// </summary>
        private static string ReplaceFirst(string text, string search, string replacement)
        {
            int index = text.IndexOf(search);
            if (index < 0)
                return text;
            return text.Substring(0, index) + replacement + text.Substring(index + search.Length);
        }

        internal static string[] SplitKey(string key, char separator = '-')
        {
            return key.Split(separator);
        }

        /// <summary>
        /// mask and shift come from the alphabet length, so each character carries shift bits and
        /// the length must be a power of two for the mask to work.
        /// </summary>
        internal static class Base32
        {
            private static readonly char[] digits;
            private static readonly int mask;
            private static readonly int shift;
            private static Dictionary<char, int> charMap;

            /// <summary>
            /// Maps each alphabet character to its index; a repeated character would keep its last
            /// index.
            /// </summary>
            static Base32()
            {
                charMap = new Dictionary<char, int>();
                digits = tomokk.bfpxhq("", 59428).ToCharArray();
                mask = digits.Length - 1;
                shift = NumberOfTrailingZeros(digits.Length);
                for (int i = 0; i < digits.Length; i++)
                    charMap[digits[i]] = i;
            }

            /// <summary>
            /// Counts trailing zero bits by narrowing the window. Example: value 8 starts with
            /// count 31; shifts by 16, 8 and 4 stay non-zero, giving 15, 7 and 3; the shift by 2 is
            /// zero and the final bit test adds nothing, so 3 is returned. Zero returns 32.
            /// </summary>
            private static int NumberOfTrailingZeros(int value)
            {
                if (value == 0)
                    return 32;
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
            /// Strips a fixed string and whatever the pattern matches, upper-cases, then packs
            /// shift bits per character. The output length floors to whole bytes, dropping leftover
            /// bits; e.g. 13 characters at 5 bits give 65 bits and 8 bytes.
            /// </summary>
            internal static byte[] Decode(string encoded)
            {
                encoded = encoded.Trim().Replace(tomokk.bfpxhq("", 62628), "");
                encoded = Regex.Replace(encoded, tomokk.bfpxhq("", 60279), "");
                encoded = encoded.ToUpper();
                if (encoded.Length == 0)
                    return new byte[0];

                byte[] result = new byte[encoded.Length * shift / 8];
                int buffer = 0;
                int next = 0;
                int bitsLeft = 0;
                char[] chars = encoded.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    char c = chars[i];
                    // A character outside the alphabet throws DecodingException.
                    if (!charMap.ContainsKey(c))
                        throw new DecodingException(tomokk.bfpxhq("", 60388) + c.ToString());
                    // buffer keeps shifting left; only its low bits are read back, so high bits
                    // that overflow do not affect the output.
                    buffer <<= shift;
                    buffer |= charMap[c] & mask;
                    bitsLeft += shift;
                    if (bitsLeft >= 8)
                    {
                        result[next++] = (byte)(buffer >> (bitsLeft - 8));
                        bitsLeft -= 8;
                    }
                }
                return result;
            }

            internal static string Encode(byte[] data, bool padOutput = false)
            {
                if (data.Length == 0)
                    return "";
                // Inputs at or above the size limit throw before any encoding.
                if (data.Length >= tomokh.bfpxhg(1336))
                    throw new ArgumentOutOfRangeException(tomokk.bfpxhq("", 60256));

                // Capacity is the ceiling of the bit count divided by shift.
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
                            buffer |= data[next++] & tomokh.bfpxhg(28);
                            bitsLeft += 8;
                        }
                        else
                        {
                            // When the bytes run out with fewer than shift bits left, zero bits
                            // are appended on the right so the last character is complete.
                            int pad = shift - bitsLeft;
                            buffer <<= pad;
                            bitsLeft += pad;
                        }
                    }
                    int index = mask & (buffer >> (bitsLeft - shift));
                    bitsLeft -= shift;
                    result.Append(digits[index]);
                }
                if (padOutput)
                {
                    // Extends the output to a multiple of eight characters; a length already
                    // divisible by eight gives padding 8, which appends an empty string. Example:
                    // 10 characters get six '=' signs.
                    int padding = 8 - result.Length % 8;
                    if (padding > 0)
                        result.Append(new string('=', padding == 8 ? 0 : padding));
                }
                return result.ToString();
            }

            /// <summary>
            /// Raised only by Decode; ValidateKey's catch-all turns it into a rejection.
            /// </summary>
            private class DecodingException : Exception
            {
                internal DecodingException(string message) : base(message)
                {
                }
            }
        }
    }
}
