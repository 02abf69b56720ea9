/*
 * Validates product license keys in several schemes that share one layout. A key is split into at
 * least nine parts, then regrouped into eight segments: the first three parts, the middle parts
 * joined as a payload, and the last four parts. `ValidateSignedKey` and `ValidateHashedSignedKey`
 * pass the reversed payload to `mumaid` with the product's public key, then check expiry, the
 * serial number and date tolerances. `IsKeyChecksumValid` and `IsKeySignatureMismatched` instead
 * recompute hashes over the segments themselves. Each of these methods first copies the product's
 * salts into `activeSalts`, and the salted hash helpers read that shared field, so those helpers
 * give meaningful results only after such a lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class LicenseKeyValidator
    {
        /// <summary>
        /// Keyed by the normalized product code. The validation methods index it directly once
        /// `productSalts` has confirmed the code, so both dictionaries need the same keys.
        /// </summary>
        private static Dictionary<string, string> productPublicKeys = new Dictionary<string, string>();
        /// <summary>
        /// Indexes 0, 1 and 3 and `serial % 4` are read from these arrays, so each array needs at
        /// least four entries.
        /// </summary>
        private static Dictionary<string, int[]> productSalts = new Dictionary<string, int[]>();
        /// <summary>
        /// Salts of the product looked up most recently; the hash helpers read them instead of
        /// taking a parameter.
        /// </summary>
        private static int[] activeSalts;

        /// <summary>
        /// Codes without a listed name come back unchanged, so the messages built below always have
        /// some product text.
        /// </summary>
        private static string GetProductName(string productCode)
        {
            if (productCode == mumfwt.eyypbu("", 58367))
                return mumfwt.eyypbu("", 63136);
            if (productCode == mumfwt.eyypbu("", 57592))
                return mumfwt.eyypbu("", 57448);
            if (productCode == mumfwt.eyypbu("", 62682))
                return mumfwt.eyypbu("", 60545);
            if (productCode == mumfwt.eyypbu("", 59621))
                return mumfwt.eyypbu("", 62001);
            if (productCode == mumfwt.eyypbu("", 58742))
                return mumfwt.eyypbu("", 59498);
            if (productCode == mumfwt.eyypbu("", 61105))
                return mumfwt.eyypbu("", 57357);
            if (productCode == mumfwt.eyypbu("", 61330))
                return mumfwt.eyypbu("", 62773);
            return productCode;
        }

        private static string GetPurchaseLink(string productCode)
        {
            return mumfwt.eyypbu("", 57703);
        }

        /// <summary>
        /// Codes that are not listed get the final default value.
        /// </summary>
        private static string GetProductLink(string productCode)
        {
            if (productCode == mumfwt.eyypbu("", 63331))
                return mumfwt.eyypbu("", 63042);
            if (productCode == mumfwt.eyypbu("", 59614))
                return mumfwt.eyypbu("", 61551);
            if (productCode == mumfwt.eyypbu("", 61506))
                return mumfwt.eyypbu("", 61833);
            if (productCode == mumfwt.eyypbu("", 59569))
                return mumfwt.eyypbu("", 63576);
            return mumfwt.eyypbu("", 58837);
        }

        public static DateTime GetReleaseDate(Assembly assembly)
        {
            return mumdrw.ndygks;
        }

        /// <summary>
        /// Returns null for blank input and for any parse failure. Otherwise it takes the last part
        /// of the key, splits that part again and parses its last three pieces in their original
        /// order; for example, pieces a, b, c, d give b, c, d joined.
        /// </summary>
        public static DateTime? ParseKeyDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;

            try
            {
                string[] parts = key.Split((char)mumfwq.eyypbk(97));
                string[] segments = new string[8];
                segments[7] = parts[parts.Length - 1];
                return DateTime.ParseExact(
                    string.Join(mumfwt.eyypbu("", 59361), segments[7].Split((char)mumfwq.eyypbk(3)).Reverse().Take(3).Reverse().ToArray()),
                    mumfwt.eyypbu("", 57999),
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only if every check below passes. `message` is filled for some failures and
        /// stays null for others, such as a wrong prefix or a date outside tolerance.
        /// </summary>
        internal static bool ValidateSignedKey(string key, string productCode, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
                return false;

            // Normalizes both inputs before the prefix test. A key for another product fails here
            // silently, before any message is built.
            key = Regex.Replace(key, mumfwt.eyypbu("", 58640), "");
            productCode = productCode.ToUpperInvariant().Trim().Replace(mumfwt.eyypbu("", 59176), mumfwt.eyypbu("", 57356));
            if (!key.StartsWith(productCode))
                return false;
            if (!productSalts.ContainsKey(productCode))
            {
                message = string.Concat(mumfwt.eyypbu("", 57593), productCode);
                return false;
            }
            // Must be set before anything that reads `activeSalts`.
            activeSalts = productSalts[productCode];

            string[] segments = new string[8];
            // Swaps back only the first occurrence of the product-code substitution, leaving later
            // occurrences in the key as they are.
            key = ReplaceFirst(key, mumfwt.eyypbu("", 57356), mumfwt.eyypbu("", 59176));
            string[] parts = key.Split((char)mumfwq.eyypbk(97));
            // With nine parts, the payload gets parts 3 and 4, and parts 5 to 8 fill the last four
            // segments.
            if (parts.Length < 9)
            {
                message = string.Concat(mumfwt.eyypbu("", 61240), GetProductName(productCode), mumfwt.eyypbu("", 61230), key, mumfwt.eyypbu("", 58341));
                return false;
            }
            if (parts[0] != productCode)
            {
                message = string.Concat(mumfwt.eyypbu("", 59236), GetProductName(productCode), mumfwt.eyypbu("", 60224), key, mumfwt.eyypbu("", 62505));
                return false;
            }

            segments[0] = parts[0];
            segments[1] = parts[1];
            segments[2] = parts[2];
            // The payload takes `parts.Length - 7` parts. For ten parts that is parts 3 to 5, and
            // parts 6 to 9 then fill segments 4 to 7.
            segments[3] = string.Join(mumfwt.eyypbu("", 59176), parts.Skip(3).Take(parts.Length - 7));
            segments[4] = parts[parts.Length - 4];
            segments[5] = parts[parts.Length - 3];
            segments[6] = parts[parts.Length - 2];
            segments[7] = parts[parts.Length - 1];
            // The payload sits in the key with its characters reversed, so it is flipped back
            // before verification.
            string payload = string.Join("", segments[3].Reverse());
            segments[3] = payload;

            mumaid verifier = new mumaid();
            // A product listed in `productSalts` but not here throws outside the try block.
            verifier.mutipx = productPublicKeys[productCode];

            try
            {
                // Exceptions from verification and from everything else in this try block are
                // caught below, and the method returns false.
                mumaie result = verifier.sfmidy(payload, null, null);
                int serial = int.Parse(result.vnmrdl);
                string id = segments[1];
                string edition = segments[6];
                string expiryCode = segments[5];
                // The first character of the expiry code is a flag. The rest must decode to at
                // least eight bytes, read as a day count added to `epoch`; fewer bytes make
                // `BitConverter` throw.
                bool hasIssueDate = expiryCode[0] == mumfwq.eyypbk(129);
                double days = BitConverter.ToDouble(Base32.Decode(expiryCode.Substring(1)), 0);
                DateTime epoch = DateTime.Parse(mumfwt.eyypbu("", 63648));
                DateTime expiry = epoch.AddDays(days);

                // Expiry is compared against `mumdrw.ndygks`, and a key past it gets a message
                // naming the expiry, the assembly version and links.
                if (mumdrw.ndygks > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime releaseDate = mumdrw.ndygks;
                    message = string.Concat(new string[]
                    {
                        mumfwt.eyypbu("", 61240),
                        GetProductName(productCode),
                        mumfwt.eyypbu("", 59988),
                        expiry.ToString(mumfwt.eyypbu("", 60249)),
                        mumfwt.eyypbu("", 63620),
                        version,
                        mumfwt.eyypbu("", 60411),
                        GetProductName(productCode),
                        mumfwt.eyypbu("", 58440),
                        releaseDate.ToString(mumfwt.eyypbu("", 60249)),
                        mumfwt.eyypbu("", 61603),
                        GetPurchaseLink(productCode),
                        mumfwt.eyypbu("", 58218),
                        GetProductLink(productCode),
                        mumfwt.eyypbu("", 61461)
                    });
                    return false;
                }

                string.Concat(new string[]
                {
                    productSalts[productCode][serial % 4].ToString(),
                    mumfwt.eyypbu("", 57356),
                    serial.ToString(),
                    mumfwt.eyypbu("", 57356),
                    id,
                    mumfwt.eyypbu("", 57356),
                    edition,
                    mumfwt.eyypbu("", 57356),
                    expiryCode,
                    mumfwt.eyypbu("", 57356),
                    expiry.ToString(mumfwt.eyypbu("", 60249), CultureInfo.InvariantCulture)
                });

                // The id segment must end with the serial's decimal digits; for example, an id
                // ending in 123 passes for serial 123.
                if (!segments[1].EndsWith(serial.ToString()))
                    return false;

                // The date in the last three pieces of segment 7 must lie within the `eyypbn(25)`
                // tolerance of the decoded expiry, in either direction.
                TimeSpan difference = DateTime.ParseExact(
                    string.Join(mumfwt.eyypbu("", 57356), segments[7].Split((char)mumfwq.eyypbk(3)).Reverse().Take(3).Reverse().ToArray()),
                    mumfwt.eyypbu("", 60249),
                    CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(difference.TotalDays) > mumfwq.eyypbn(25))
                    return false;

                // Keys flagged as having an issue date also need a date from the verifier within
                // the same tolerance, plus a marker in segment 7.
                if (hasIssueDate)
                {
                    if (!result.vnmrdo.HasValue)
                        return false;
                    difference = (result.vnmrdo - expiry).Value;
                    if (Math.Abs(difference.TotalDays) > mumfwq.eyypbn(25))
                        return false;
                    if (!segments[7].Contains(mumfwt.eyypbu("", 63502)))
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Only exceptions whose message contains the marker produce a message; every
                // caught exception returns false.
                if (ex.Message.Contains(mumfwt.eyypbu("", 57418)))
                {
                    string keyDate = string.Join(mumfwt.eyypbu("", 57356), segments[7].Split((char)mumfwq.eyypbk(3)).Reverse().Take(3).Reverse().ToArray());
                    message = string.Concat(new string[]
                    {
                        mumfwt.eyypbu("", 61240),
                        GetProductName(productCode),
                        mumfwt.eyypbu("", 58788),
                        keyDate,
                        mumfwt.eyypbu("", 61885),
                        rdfrpn(productCode),
                        mumfwt.eyypbu("", 63703)
                    });
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Follows the same steps as `ValidateSignedKey` but also requires the verifier's `vnmrdm`
        /// value to match a hash that it rebuilds locally.
        /// </summary>
        internal static bool ValidateHashedSignedKey(string key, string productCode, Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
                return false;

            key = Regex.Replace(key, mumfwt.eyypbu("", 57628), "");
            productCode = productCode.ToUpperInvariant().Trim().Replace(mumfwt.eyypbu("", 59038), mumfwt.eyypbu("", 62248));
            if (!key.StartsWith(productCode))
                return false;
            if (!productSalts.ContainsKey(productCode))
            {
                message = string.Concat(mumfwt.eyypbu("", 59423), productCode);
                return false;
            }
            activeSalts = productSalts[productCode];

            string[] segments = new string[8];
            key = ReplaceFirst(key, mumfwt.eyypbu("", 62248), mumfwt.eyypbu("", 59038));
            string[] parts = key.Split((char)mumfwq.eyypbk(97));
            if (parts.Length < 9)
            {
                message = string.Concat(mumfwt.eyypbu("", 58445), GetProductName(productCode), mumfwt.eyypbu("", 59275), key, mumfwt.eyypbu("", 61796));
                return false;
            }
            if (parts[0] != productCode)
            {
                message = string.Concat(new string[]
                {
                    mumfwt.eyypbu("", 60744),
                    GetProductName(productCode),
                    mumfwt.eyypbu("", 63493),
                    GetProductName(productCode),
                    mumfwt.eyypbu("", 58633),
                    key,
                    mumfwt.eyypbu("", 61485)
                });
                return false;
            }

            segments[0] = parts[0];
            segments[1] = parts[1];
            segments[2] = parts[2];
            segments[3] = string.Join(mumfwt.eyypbu("", 59038), parts.Skip(3).Take(parts.Length - 7));
            segments[4] = parts[parts.Length - 4];
            segments[5] = parts[parts.Length - 3];
            segments[6] = parts[parts.Length - 2];
            segments[7] = parts[parts.Length - 1];
            string payload = string.Join("", segments[3].Reverse());
            segments[3] = payload;

            mumaid verifier = new mumaid();
            verifier.mutipx = productPublicKeys[productCode];

            try
            {
                mumaie result = verifier.sfmidy(payload, null, null);
                int serial = int.Parse(result.vnmrdl);
                string signature = result.vnmrdm;
                string id = segments[1];
                string edition = segments[6];
                string expiryCode = segments[5];
                bool hasIssueDate = expiryCode[0] == mumfwq.eyypbk(129);
                double days = BitConverter.ToDouble(Base32.Decode(expiryCode.Substring(1)), 0);
                DateTime epoch = DateTime.Parse(mumfwt.eyypbu("", 63156));
                DateTime expiry = epoch.AddDays(days);

                if (mumdrw.ndygks > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    DateTime releaseDate = mumdrw.ndygks;
                    // Builds the expiry message from a format string rather than by concatenation.
                    message = string.Format(
                        mumfwt.eyypbu("", 61723),
                        GetProductName(productCode),
                        expiry.ToString(mumfwt.eyypbu("", 61090)),
                        version,
                        GetProductName(productCode),
                        releaseDate,
                        GetPurchaseLink(productCode),
                        GetProductLink(productCode));
                    return false;
                }

                // The salt is chosen by `serial % 4`; for example, serial 6 picks
                // `productSalts[productCode][2]`. The text joins that salt, the serial, the id,
                // the edition, the expiry code and the formatted expiry.
                string signedText = string.Concat(new string[]
                {
                    productSalts[productCode][serial % 4].ToString(),
                    mumfwt.eyypbu("", 62248),
                    serial.ToString(),
                    mumfwt.eyypbu("", 62248),
                    id,
                    mumfwt.eyypbu("", 62248),
                    edition,
                    mumfwt.eyypbu("", 62248),
                    expiryCode,
                    mumfwt.eyypbu("", 62248),
                    expiry.ToString(mumfwt.eyypbu("", 61090), CultureInfo.InvariantCulture)
                });
                // The text is hashed twice, with `HashReverse` and then `HashWithSalt`, and must
                // equal the signed value exactly.
                if (HashWithSalt(HashReverse(signedText)) != signature)
                    return false;

                TimeSpan difference = DateTime.ParseExact(
                    string.Join(mumfwt.eyypbu("", 62248), segments[7].Split((char)mumfwq.eyypbk(3)).Reverse().Take(3).Reverse().ToArray()),
                    mumfwt.eyypbu("", 61090),
                    CultureInfo.InvariantCulture) - expiry;
                if (Math.Abs(difference.TotalDays) > mumfwq.eyypbn(25))
                    return false;

                if (hasIssueDate)
                {
                    if (!result.vnmrdo.HasValue)
                        return false;
                    difference = (result.vnmrdo - expiry).Value;
                    if (Math.Abs(difference.TotalDays) > mumfwq.eyypbn(25))
                        return false;
                    if (!segments[7].Contains(mumfwt.eyypbu("", 58845)))
                        return false;
                }
            }
            catch (mumadf ex)
            {
                // Only `mumadf` exceptions reach this handler. Other exceptions from the try
                // block, such as a `FormatException` from `int.Parse`, propagate to the caller.
                if (ex.Message.Contains(mumfwt.eyypbu("", 62433)))
                {
                    string keyDate = string.Join(mumfwt.eyypbu("", 62248), segments[7].Split((char)mumfwq.eyypbk(3)).Reverse().Take(3).Reverse().ToArray());
                    message = string.Concat(new string[]
                    {
                        mumfwt.eyypbu("", 58445),
                        GetProductName(productCode),
                        mumfwt.eyypbu("", 62725),
                        keyDate,
                        mumfwt.eyypbu("", 62970),
                        rdfrpn(productCode),
                        mumfwt.eyypbu("", 62262)
                    });
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a key using only local hashes. The key must not be expired, its checksum must
        /// match the first piece of segment 7, and segment 4 must match a hash of the remaining
        /// segments plus the serial.
        /// </summary>
        internal static bool IsKeyChecksumValid(string key)
        {
            string productCode = "";
            try
            {
                // A null key, or a product code with no salts, throws inside the try block and
                // yields false.
                productCode = key.Split((char)mumfwq.eyypbk(3))[0];
                activeSalts = productSalts[productCode];
            }
            catch
            {
                return false;
            }

            string[] segments = new string[8];
            // Keys are regrouped into eight segments as in `ValidateSignedKey`, without the
            // reversal of the payload.
            string[] parts = ReplaceFirst(key, mumfwt.eyypbu("", 59630), mumfwt.eyypbu("", 63265)).Split((char)mumfwq.eyypbk(97));
            if (parts.Length < 9)
                return false;

            segments[0] = parts[0];
            segments[1] = parts[1];
            segments[2] = parts[2];
            segments[3] = string.Join(mumfwt.eyypbu("", 63265), parts.Skip(3).Take(parts.Length - 7));
            segments[4] = parts[parts.Length - 4];
            segments[5] = parts[parts.Length - 3];
            segments[6] = parts[parts.Length - 2];
            segments[7] = parts[parts.Length - 1];

            string expiryCode = segments[5];
            double days = BitConverter.ToDouble(Base32.Decode(expiryCode.Substring(1)), 0);
            DateTime epoch = DateTime.Parse(mumfwt.eyypbu("", 61647));
            DateTime expiry = epoch.AddDays(days);
            // Expired keys are rejected before any hashing.
            if (mumdrw.ndygks > expiry)
                return false;

            // The serial is the regex match in the last piece of the id segment.
            int serial = int.Parse(Regex.Match(segments[1].Split((char)mumfwq.eyypbk(3)).Last(), mumfwt.eyypbu("", 57487)).Value);
            // The checksum covers segments 0 to 6 joined, so changing any of them alters it.
            string checksum = HashChecksum(string.Join(mumfwt.eyypbu("", 63265), segments.Take(7)));
            if (checksum != segments[7].Split((char)mumfwq.eyypbk(3))[0])
                return false;

            // Segment 7 loses its checksum piece, and segment 4 is blanked before hashing, so the
            // signature does not hash itself.
            segments[7] = string.Join(mumfwt.eyypbu("", 59630), segments[7].Split((char)mumfwq.eyypbk(3)).Skip(1).ToArray());
            string signature = segments[4];
            segments[4] = mumfwt.eyypbu("", 59630);
            // The signature is `HashReverse` of the eight joined segments with the salted serial
            // hash appended.
            if (signature != HashReverse(string.Concat(string.Join(mumfwt.eyypbu("", 63265), segments), HashSerialNumber(serial.ToString(mumfwt.eyypbu("", 58933))))))
                return false;

            string id = segments[1];
            string edition = segments[6];
            segments[2] = HashReverse(string.Concat(new string[]
            {
                productSalts[productCode][serial % 4].ToString(),
                mumfwt.eyypbu("", 59630),
                serial.ToString(),
                mumfwt.eyypbu("", 59630),
                id,
                mumfwt.eyypbu("", 59630),
                edition,
                mumfwt.eyypbu("", 59630),
                expiryCode,
                mumfwt.eyypbu("", 59630),
                expiry.ToString(mumfwt.eyypbu("", 62496))
            }));
            return true;
        }

        /// <summary>
        /// Returns true only for a key that has known salts and the full segment count, is not
        /// expired and passes the checksum, yet whose segment 2 differs from the recomputed salted
        /// hash. Any earlier failure returns false.
        /// </summary>
        internal static bool IsKeySignatureMismatched(string key)
        {
            string productCode = "";
            try
            {
                productCode = key.Split((char)mumfwq.eyypbk(3))[0];
                activeSalts = productSalts[productCode];
            }
            catch
            {
                return false;
            }

            string[] segments = new string[8];
            string[] parts = ReplaceFirst(key, mumfwt.eyypbu("", 60268), mumfwt.eyypbu("", 62172)).Split((char)mumfwq.eyypbk(97));
            if (parts.Length < 9)
                return false;

            segments[0] = parts[0];
            segments[1] = parts[1];
            segments[2] = parts[2];
            segments[3] = string.Join(mumfwt.eyypbu("", 62172), parts.Skip(3).Take(parts.Length - 7));
            segments[4] = parts[parts.Length - 4];
            segments[5] = parts[parts.Length - 3];
            segments[6] = parts[parts.Length - 2];
            segments[7] = parts[parts.Length - 1];

            string expiryCode = segments[5];
            double days = BitConverter.ToDouble(Base32.Decode(expiryCode.Substring(1)), 0);
            DateTime epoch = DateTime.Parse(mumfwt.eyypbu("", 61646));
            DateTime expiry = epoch.AddDays(days);
            if (mumdrw.ndygks > expiry)
                return false;

            int serial = int.Parse(Regex.Match(segments[1].Split((char)mumfwq.eyypbk(3)).Last(), mumfwt.eyypbu("", 63511)).Value);
            string checksum = HashChecksum(string.Join(mumfwt.eyypbu("", 62172), segments.Take(7)));
            if (checksum != segments[7].Split((char)mumfwq.eyypbk(3))[0])
                return false;

            segments[7] = string.Join(mumfwt.eyypbu("", 60268), segments[7].Split((char)mumfwq.eyypbk(3)).Skip(1).ToArray());

            string id = segments[1];
            string edition = segments[6];
            // Segment 2 is saved before it is overwritten, so the recomputed hash can be compared
            // with it.
            string originalSignature = segments[2];
            segments[2] = HashReverse(string.Concat(new string[]
            {
                productSalts[productCode][serial % 4].ToString(),
                mumfwt.eyypbu("", 60268),
                serial.ToString(),
                mumfwt.eyypbu("", 60268),
                id,
                mumfwt.eyypbu("", 60268),
                edition,
                mumfwt.eyypbu("", 60268),
                expiryCode,
                mumfwt.eyypbu("", 60268),
                expiry.ToString(mumfwt.eyypbu("", 59050))
            }));
            // A match means the signature is consistent, so the key is not mismatched.
            if (segments[2] == originalSignature)
                return false;
            return true;
        }

        /// <summary>
        /// Each hash helper below runs a multiply-add loop over the characters in unchecked `ulong`
        /// arithmetic, where overflow wraps around. They differ only in seed, multiplier, character
        /// order, salt use and output form. This one XORs the result with `activeSalts[1]`, encodes
        /// the eight bytes with `Base32`, appends a suffix and keeps six characters.
        /// </summary>
        private static string HashXorSalt(string text)
        {
            ulong hash = (ulong)mumfwq.eyypbl(96);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)mumfwq.eyypbl(97);
            }
            return string.Concat(Base32.Encode(BitConverter.GetBytes(hash ^ (ulong)activeSalts[1]), false), mumfwt.eyypbu("", 58459)).Substring(0, 6);
        }

        /// <summary>
        /// Walks the text from its last character to its first and uses no salt, so it does not
        /// depend on `activeSalts`.
        /// </summary>
        private static string HashReverse(string text)
        {
            ulong hash = (ulong)mumfwq.eyypbl(98);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[text.Length - 1 - i];
                hash *= (ulong)mumfwq.eyypbl(99);
            }
            return string.Concat(Base32.Encode(BitConverter.GetBytes(hash), false), mumfwt.eyypbu("", 61737)).Substring(0, 6);
        }

        /// <summary>
        /// Formats the hash as a number string with a suffix and keeps the first ten characters; it
        /// reads no salts.
        /// </summary>
        private static string HashToText(string text)
        {
            ulong hash = (ulong)mumfwq.eyypbl(100);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)mumfwq.eyypbl(101);
            }
            return (hash.ToString(mumfwt.eyypbu("", 61462)) + mumfwt.eyypbu("", 58453)).Substring(0, 10);
        }

        /// <summary>
        /// The seed is offset by `activeSalts[3]`, and the output keeps eight characters of the
        /// formatted number.
        /// </summary>
        private static string HashSerialNumber(string text)
        {
            ulong hash = (ulong)(mumfwq.eyypbl(102) + activeSalts[3]);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)mumfwq.eyypbl(103);
            }
            return (hash.ToString(mumfwt.eyypbu("", 63709)) + mumfwt.eyypbu("", 57409)).Substring(0, 8);
        }

        /// <summary>
        /// Adds `activeSalts[0]` before each character, so the same text gives different hashes for
        /// different products.
        /// </summary>
        private static string HashWithSalt(string text)
        {
            ulong hash = (ulong)mumfwq.eyypbl(104);
            for (int i = 0; i < text.Length; i++)
            {
                hash += (ulong)activeSalts[0];
                hash += text[i];
                hash *= (ulong)mumfwq.eyypbl(105);
            }
            return string.Concat(Base32.Encode(BitConverter.GetBytes(hash), false), mumfwt.eyypbu("", 61327)).Substring(0, 6);
        }

        /// <summary>
        /// Shares its base seed with `HashSerialNumber` but shifts it by `activeSalts[3] -
        /// activeSalts[0]` and uses its own multiplier.
        /// </summary>
        private static string HashChecksum(string text)
        {
            ulong hash = (ulong)(mumfwq.eyypbl(102) + activeSalts[3] - activeSalts[0]);
            for (int i = 0; i < text.Length; i++)
            {
                hash += text[i];
                hash *= (ulong)mumfwq.eyypbl(106);
            }
            return string.Concat(Base32.Encode(BitConverter.GetBytes(hash), false), mumfwt.eyypbu("", 61763)).Substring(0, 6);
        }

        /// <summary>
        /// Folds characters taken from the end of the text, stepping one extra position whenever
        /// the index is a multiple of `activeSalts[1]`, and returns the absolute value of the
        /// truncated hash.
        /// </summary>
        private static int HashToInt(string text)
        {
            ulong hash = (ulong)mumfwq.eyypbl(107);
            for (int i = 0; i < text.Length; i++)
            {
                i += i % activeSalts[1] == 0 ? 1 : 0;
                hash += text[text.Length - 1 - i];
                hash *= (ulong)mumfwq.eyypbl(108);
            }
            return Math.Abs((int)hash);
        }

        /// <summary>
        /// Replaces only the first occurrence of `search`. A missing `search` returns the text
        /// unchanged, and an empty `search` is found at index 0, so `replacement` is prepended.
        /// </summary>
        private static string ReplaceFirst(string text, string search, string replacement)
        {
            int index = text.IndexOf(search);
            if (index < 0)
                return text;
            return text.Substring(0, index) + replacement + text.Substring(index + search.Length);
        }

        /// <summary>
        /// Empty pieces between adjacent separators are kept in the returned array.
        /// </summary>
        internal static string[] SplitKey(string key, char separator = '-')
        {
            return key.Split(separator);
        }
    }
}
