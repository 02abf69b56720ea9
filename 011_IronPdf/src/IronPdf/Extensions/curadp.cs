/*
 * Validates product keys made of segments joined by a separator character. Each validator
 * normalizes the key, requires its first segment to match the product code, and maps the segments
 * onto eight logical parts, with the fourth part taking every extra middle segment. The expiry is
 * a fixed base date plus a day count decoded from the sixth part through nbxnae, and it is
 * compared with curadq.exkcbf. Further checks recompute hashes over the parts, using per-product
 * integers from productHashKeys, and compare them with stored segments or with values from the
 * cuqwty result. Every validator writes the chosen product's array into currentHashKeys first,
 * because several hash helpers read that shared field.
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
    internal static partial class curadp
    {
        /// <summary>
        /// Keyed by normalized product code. The value is assigned to cuqwty.eeulmw before the
        /// serial is decoded. In bcbcjz and bcbcka the lookup sits outside the try, so a code that
        /// exists in productHashKeys but not here throws KeyNotFoundException to the caller.
        /// </summary>
        private static Dictionary<string, string> productKeys;
        /// <summary>
        /// Per-product integer arrays. The validators index them with serial % 4, so each array
        /// needs at least four entries. Indexes 0, 1 and 3 are also read through currentHashKeys by
        /// the hash helpers.
        /// </summary>
        private static Dictionary<string, int[]> productHashKeys;
        /// <summary>
        /// Shared state set by each validator before hashing. HashWithKey and HashSkipping read
        /// index 1, HashSerial reads index 3, HashWithOffset reads index 0, and HashHeader reads
        /// indexes 3 and 0. Calling a helper before any validator has set this field reads a null
        /// array.
        /// </summary>
        private static int[] currentHashKeys;

        /// <summary>
        /// A chain of equality tests maps each known code to a display name. Any other code,
        /// including null, falls through and is returned unchanged. Its only use is building
        /// messages.
        /// </summary>
        private static string GetProductName(string productCode)
        {
            if (productCode == curcin.empldf("", 61346)) return curcin.empldf("", 62725);
            if (productCode == curcin.empldf("", 61554)) return curcin.empldf("", 57618);
            if (productCode == curcin.empldf("", 61001)) return curcin.empldf("", 58185);
            if (productCode == curcin.empldf("", 62659)) return curcin.empldf("", 61307);
            if (productCode == curcin.empldf("", 59940)) return curcin.empldf("", 58996);
            if (productCode == curcin.empldf("", 62838)) return curcin.empldf("", 62339);
            if (productCode == curcin.empldf("", 57997)) return curcin.empldf("", 57726);

            return productCode;
        }

        /// <summary>
        /// Ignores its argument and returns the same text for every product.
        /// </summary>
        private static string GetSupportText(string productCode)
        {
            return curcin.empldf("", 61494);
        }

        /// <summary>
        /// Four codes have their own result, and every other code gets the shared default on the
        /// last line.
        /// </summary>
        private static string GetProductLink(string productCode)
        {
            if (productCode == curcin.empldf("", 57993)) return curcin.empldf("", 59422);
            if (productCode == curcin.empldf("", 60934)) return curcin.empldf("", 58775);
            if (productCode == curcin.empldf("", 59650)) return curcin.empldf("", 58444);
            if (productCode == curcin.empldf("", 59919)) return curcin.empldf("", 62741);

            return curcin.empldf("", 61200);
        }

        /// <summary>
        /// Ignores the assembly and returns the same reference time the validators compare expiry
        /// against.
        /// </summary>
        public static DateTime bcbcjx(Assembly assembly)
        {
            return curadq.exkcbf;
        }

        /// <summary>
        /// Reads the date from the last segment without validating anything else. Returns null for
        /// blank input and for any exception raised while splitting or parsing.
        /// </summary>
        public static DateTime? bcbcjy(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                var parts = licenseKey.Split((char)curcik.emplcv(102));

                var datePart = parts[parts.Length - 1];
                // The last segment is split again on a second separator, and only its last three
                // pieces are rejoined and parsed. Leading pieces, such as the header hash that
                // bcbckb checks, are dropped. For pieces A, B, C, D the parsed text is B, C and D
                // joined. With fewer than three pieces, Take keeps them all and the exact-format
                // parse decides.
                var dateParts = datePart.Split((char)curcik.emplcv(60));

                return DateTime.ParseExact(
                    string.Join(curcin.empldf("", 61997), dateParts.Reverse().Take(3).Reverse().ToArray()),
                    curcin.empldf("", 62306),
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Full check of a key against a product code. Returns true only when every step passes.
        /// The message is set only for an unknown product, too few segments, a product mismatch,
        /// expiry, or a caught exception with a particular text. Every other false result leaves
        /// the message null.
        /// </summary>
        internal static bool bcbcjz(string licenseKey, string productCode, Assembly assembly, out string message)
        {
            message = null;

            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }

            // Strips every match of a pattern from the key before any comparison, so the prefix
            // and segment checks see the cleaned text.
            licenseKey = Regex.Replace(licenseKey, curcin.empldf("", 63622), "");

            // The code is upper-cased invariantly, trimmed, and has one substring replaced. The
            // key must start with this substituted form. ReplaceFirst later swaps the first such
            // occurrence in the key back before the split.
            productCode = productCode.ToUpperInvariant().Trim().Replace(curcin.empldf("", 60751), curcin.empldf("", 59936));

            if (!licenseKey.StartsWith(productCode))
            {
                return false;
            }

            // An unknown product is rejected with a message ending in the normalized code. This
            // happens before currentHashKeys changes.
            if (!productHashKeys.ContainsKey(productCode))
            {
                message = curcin.empldf("", 58418) + productCode;
                return false;
            }

            currentHashKeys = productHashKeys[productCode];

            // Layout: parts 0 to 2 are the first three segments, part 3 is the middle, and parts 4
            // to 7 are the last four segments.
            var parts = new string[8];

            licenseKey = ReplaceFirst(licenseKey, curcin.empldf("", 59936), curcin.empldf("", 60751));

            var part = licenseKey.Split((char)curcik.emplcv(102));

            // At least nine segments are needed. With exactly nine, the middle takes two segments
            // (9 - 7). With ten, Skip(3).Take(3) takes segments 3 to 5 and the last four are 6 to
            // 9.
            if (part.Length < 9)
            {
                message = curcin.empldf("", 61597) +
                    GetProductName(productCode) +
                    curcin.empldf("", 58873) +
                    licenseKey +
                    curcin.empldf("", 63653);
                return false;
            }

            if (part[0] != productCode)
            {
                message = curcin.empldf("", 58023) +
                    GetProductName(productCode) +
                    curcin.empldf("", 63465) +
                    licenseKey +
                    curcin.empldf("", 61877);
                return false;
            }

            parts[0] = part[0];
            parts[1] = part[1];
            parts[2] = part[2];
            // The middle segments are rejoined with the string restored by ReplaceFirst, so a
            // serial that itself contains the separator is rebuilt intact.
            parts[3] = string.Join(curcin.empldf("", 60751), part.Skip(3).Take(part.Length - 7));
            parts[4] = part[part.Length - 4];
            parts[5] = part[part.Length - 3];
            parts[6] = part[part.Length - 2];
            parts[7] = part[part.Length - 1];

            // The middle part is reversed character by character, for example ABC becomes CBA.
            // This reversed text is what cuqwty decodes.
            var encodedSerial = string.Join("", parts[3].Reverse());
            parts[3] = encodedSerial;

            var total = new cuqwty();
            total.eeulmw = productKeys[productCode];

            try
            {
                var result = total.qyxwfw(encodedSerial, null, null);

                // nkoaqf must parse as an int. Non-numeric or out-of-range text throws into the
                // catch below and yields false.
                var ComputedSerialNumber = int.Parse(result.nkoaqf);

                var formattedFirstName = parts[1];
                var formattedLastName = parts[6];
                var MajorVersionString = parts[5];

                // The first character of part 5 flags a lifetime key. The remaining characters are
                // decoded by nbxnae.xnjhys, and the first eight bytes are read as a double day
                // count. Fewer than eight bytes makes BitConverter throw, which the catch below
                // turns into false.
                var isLifeTimeLicense = MajorVersionString[0] == curcik.emplcv(133);
                var MajorVersionVal = BitConverter.ToDouble(nbxnae.xnjhys(MajorVersionString.Substring(1)), 0);

                // The base date is parsed with the current culture because no provider is passed.
                // Adding the decoded days gives the expiry.
                var ExpirationDate = DateTime.Parse(curcin.empldf("", 62105)).AddDays(MajorVersionVal);

                // An expired key is rejected with a message built from the expiry, the assembly
                // version and the current reference time.
                if (curadq.exkcbf > ExpirationDate)
                {
                    var formattedAssemblyVersion = assembly.GetName().Version.ToString();
                    var currentDate = curadq.exkcbf;

                    message = curcin.empldf("", 61597) +
                        GetProductName(productCode) +
                        curcin.empldf("", 63241) +
                        ExpirationDate.ToString(curcin.empldf("", 59953)) +
                        curcin.empldf("", 61036) +
                        formattedAssemblyVersion +
                        curcin.empldf("", 63171) +
                        GetProductName(productCode) +
                        curcin.empldf("", 57397) +
                        currentDate.ToString(curcin.empldf("", 59953)) +
                        curcin.empldf("", 58090) +
                        GetSupportText(productCode) +
                        curcin.empldf("", 59425) +
                        GetProductLink(productCode) +
                        curcin.empldf("", 57860);
                    return false;
                }

                var hashCheckString = productHashKeys[productCode][ComputedSerialNumber % 4].ToString() +
                    curcin.empldf("", 59936) +
                    ComputedSerialNumber.ToString() +
                    curcin.empldf("", 59936) +
                    formattedFirstName +
                    curcin.empldf("", 59936) +
                    formattedLastName +
                    curcin.empldf("", 59936) +
                    MajorVersionString +
                    curcin.empldf("", 59936) +
                    ExpirationDate.ToString(curcin.empldf("", 59953), CultureInfo.InvariantCulture);

                // The second part must end with the decimal serial. For serial 42, "X42" passes
                // and "X4" fails.
                if (!parts[1].EndsWith(ComputedSerialNumber.ToString()))
                {
                    return false;
                }

                // The date in the last part, taken from its last three pieces as in bcbcjy, must
                // lie within a tolerance in days of the derived expiry, in either direction.
                var dateParts = parts[7].Split((char)curcik.emplcv(60));

                var timespan = DateTime.ParseExact(
                    string.Join(curcin.empldf("", 59936), dateParts.Reverse().Take(3).Reverse().ToArray()),
                    curcin.empldf("", 59953),
                    CultureInfo.InvariantCulture) - ExpirationDate;

                if (Math.Abs(timespan.TotalDays) > curcik.emplcy(22))
                {
                    return false;
                }

                // Lifetime keys also need a date from the cuqwty result within the same tolerance
                // of the expiry, and a particular string somewhere in the last part.
                if (isLifeTimeLicense)
                {
                    var time = result.nkoaqi;

                    if (!time.HasValue)
                    {
                        return false;
                    }

                    timespan = time.Value - ExpirationDate;

                    if (Math.Abs(timespan.TotalDays) > curcik.emplcy(22))
                    {
                        return false;
                    }

                    if (!parts[7].Contains(curcin.empldf("", 63620)))
                    {
                        return false;
                    }
                }
            }
            catch (Exception _e)
            {
                // Every exception is caught here. Only one whose message contains a particular
                // text produces a message, built from the date pieces of the last part and bcbcjt
                // for this product.
                if (_e.Message.Contains(curcin.empldf("", 57990)))
                {
                    var dateParts = parts[7].Split((char)curcik.emplcv(60));
                    var partTemp = string.Join(curcin.empldf("", 59936), dateParts.Reverse().Take(3).Reverse().ToArray());

                    message = curcin.empldf("", 61597) +
                        GetProductName(productCode) +
                        curcin.empldf("", 57608) +
                        partTemp +
                        curcin.empldf("", 62618) +
                        bcbcjt(productCode) +
                        curcin.empldf("", 57854);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Follows the same steps as bcbcjz with its own normalization strings and formats. In
        /// addition, a hash of the fields must equal the nkoaqg value from cuqwty. Only cuqwpa
        /// exceptions are caught, so parse failures, missing dictionary keys and DecodingException
        /// reach the caller.
        /// </summary>
        internal static bool bcbcka(string licenseKey, string productCode, Assembly assembly, out string message)
        {
            message = null;

            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return false;
            }

            licenseKey = Regex.Replace(licenseKey, curcin.empldf("", 61750), "");

            productCode = productCode.ToUpperInvariant().Trim().Replace(curcin.empldf("", 60571), curcin.empldf("", 59110));

            if (!licenseKey.StartsWith(productCode))
            {
                return false;
            }

            if (!productHashKeys.ContainsKey(productCode))
            {
                message = curcin.empldf("", 58290) + productCode;
                return false;
            }

            currentHashKeys = productHashKeys[productCode];

            var parts = new string[8];

            licenseKey = ReplaceFirst(licenseKey, curcin.empldf("", 59110), curcin.empldf("", 60571));

            var part = licenseKey.Split((char)curcik.emplcv(102));

            if (part.Length < 9)
            {
                message = curcin.empldf("", 57412) +
                    GetProductName(productCode) +
                    curcin.empldf("", 61190) +
                    licenseKey +
                    curcin.empldf("", 63390);
                return false;
            }

            if (part[0] != productCode)
            {
                message = curcin.empldf("", 63248) +
                    GetProductName(productCode) +
                    curcin.empldf("", 60616) +
                    GetProductName(productCode) +
                    curcin.empldf("", 58931) +
                    licenseKey +
                    curcin.empldf("", 60695);
                return false;
            }

            parts[0] = part[0];
            parts[1] = part[1];
            parts[2] = part[2];
            parts[3] = string.Join(curcin.empldf("", 60571), part.Skip(3).Take(part.Length - 7));
            parts[4] = part[part.Length - 4];
            parts[5] = part[part.Length - 3];
            parts[6] = part[part.Length - 2];
            parts[7] = part[part.Length - 1];

            var encodedSerial = string.Join("", parts[3].Reverse());
            parts[3] = encodedSerial;

            var output = new cuqwty();
            output.eeulmw = productKeys[productCode];

            try
            {
                var result = output.qyxwfw(encodedSerial, null, null);

                var ComputedSerialNumber = int.Parse(result.nkoaqf);
                var ComputedHashVerification = result.nkoaqg;

                var formattedFirstName = parts[1];
                var formattedLastName = parts[6];
                var MajorVersionString = parts[5];

                var isLifeTimeLicense = MajorVersionString[0] == curcik.emplcv(133);
                var MajorVersionVal = BitConverter.ToDouble(nbxnae.xnjhys(MajorVersionString.Substring(1)), 0);

                var ExpirationDate = DateTime.Parse(curcin.empldf("", 62912)).AddDays(MajorVersionVal);

                if (curadq.exkcbf > ExpirationDate)
                {
                    var formattedAssemblyVersion = assembly.GetName().Version.ToString();
                    var crossCheckDate = curadq.exkcbf;

                    // The template receives seven arguments. The reference time is passed as a
                    // DateTime, so it is formatted by the template or by default, unlike the
                    // expiry, which is pre-formatted.
                    message = string.Format(curcin.empldf("", 58521),
                        GetProductName(productCode),
                        ExpirationDate.ToString(curcin.empldf("", 61332)),
                        formattedAssemblyVersion,
                        GetProductName(productCode),
                        crossCheckDate,
                        GetSupportText(productCode),
                        GetProductLink(productCode));
                    return false;
                }

                // The fields are joined in a fixed order: the product integer chosen by serial %
                // 4, the serial, part 1, part 6, the raw part 5 and the formatted expiry. A change
                // in any field or in the order changes the hash compared below.
                var hashCheckString = productHashKeys[productCode][ComputedSerialNumber % 4].ToString() +
                    curcin.empldf("", 59110) +
                    ComputedSerialNumber.ToString() +
                    curcin.empldf("", 59110) +
                    formattedFirstName +
                    curcin.empldf("", 59110) +
                    formattedLastName +
                    curcin.empldf("", 59110) +
                    MajorVersionString +
                    curcin.empldf("", 59110) +
                    ExpirationDate.ToString(curcin.empldf("", 61332), CultureInfo.InvariantCulture);

                // HashReversed runs first, and HashWithOffset then mixes in currentHashKeys[0].
                // The six-character result must equal nkoaqg exactly.
                var otherResultString = HashWithOffset(HashReversed(hashCheckString));

                if (otherResultString != ComputedHashVerification)
                {
                    return false;
                }

                var dateParts = parts[7].Split((char)curcik.emplcv(60));

                var timespan = DateTime.ParseExact(
                    string.Join(curcin.empldf("", 59110), dateParts.Reverse().Take(3).Reverse().ToArray()),
                    curcin.empldf("", 61332),
                    CultureInfo.InvariantCulture) - ExpirationDate;

                if (Math.Abs(timespan.TotalDays) > curcik.emplcy(22))
                {
                    return false;
                }

                if (isLifeTimeLicense)
                {
                    var time = result.nkoaqi;

                    if (!time.HasValue)
                    {
                        return false;
                    }

                    timespan = time.Value - ExpirationDate;

                    if (Math.Abs(timespan.TotalDays) > curcik.emplcy(22))
                    {
                        return false;
                    }

                    if (!parts[7].Contains(curcin.empldf("", 60749)))
                    {
                        return false;
                    }
                }
            }
            catch (cuqwpa _e)
            {
                if (_e.Message.Contains(curcin.empldf("", 63314)))
                {
                    var dateParts = parts[7].Split((char)curcik.emplcv(60));
                    var partTemp = string.Join(curcin.empldf("", 59110), dateParts.Reverse().Take(3).Reverse().ToArray());

                    message = curcin.empldf("", 57412) +
                        GetProductName(productCode) +
                        curcin.empldf("", 63603) +
                        partTemp +
                        curcin.empldf("", 60375) +
                        bcbcjt(productCode) +
                        curcin.empldf("", 61058);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a key without a separate product code. The product is the first piece when the
        /// key is split on the second separator. Returns true once the expiry, the header hash and
        /// the part 4 hash all pass. Only the product lookup is guarded: a null key or an unknown
        /// product returns false, but a later parse or decode failure throws to the caller.
        /// </summary>
        internal static bool bcbckb(string licenseKey)
        {
            string productCode;

            try
            {
                productCode = licenseKey.Split((char)curcik.emplcv(60))[0];

                currentHashKeys = productHashKeys[productCode];
            }
            catch
            {
                return false;
            }

            var parts = new string[8];

            // Unlike the other validators, the key is neither pattern-cleaned nor prefix-checked
            // before the first-occurrence swap and split.
            var parts2 = ReplaceFirst(licenseKey, curcin.empldf("", 58879), curcin.empldf("", 58889)).Split((char)curcik.emplcv(102));

            if (parts2.Length < 9)
            {
                return false;
            }

            parts[0] = parts2[0];
            parts[1] = parts2[1];
            parts[2] = parts2[2];
            parts[3] = string.Join(curcin.empldf("", 58889), parts2.Skip(3).Take(parts2.Length - 7));
            parts[4] = parts2[parts2.Length - 4];
            parts[5] = parts2[parts2.Length - 3];
            parts[6] = parts2[parts2.Length - 2];
            parts[7] = parts2[parts2.Length - 1];

            var MajorVersionString = parts[5];
            var MajorVersionVal = BitConverter.ToDouble(nbxnae.xnjhys(MajorVersionString.Substring(1)), 0);

            var ExpirationDate = DateTime.Parse(curcin.empldf("", 61765)).AddDays(MajorVersionVal);

            if (curadq.exkcbf > ExpirationDate)
            {
                return false;
            }

            // The serial is the regex match within the last piece of part 1. If nothing matches,
            // int.Parse receives an empty string and throws FormatException.
            var ComputedSerialNumber = int.Parse(Regex.Match(parts[1].Split((char)curcik.emplcv(60)).Last(), curcin.empldf("", 60889)).Value);

            // The first seven parts are joined and hashed with HashHeader, which depends on
            // currentHashKeys[0] and [3]. The result must equal the first piece of the last part.
            var headerHash = HashHeader(string.Join(curcin.empldf("", 58889), parts.Take(7)));

            if (headerHash != parts[7].Split((char)curcik.emplcv(60))[0])
            {
                return false;
            }

            // The header hash is removed from the last part so that it does not feed into the next
            // hash.
            parts[7] = string.Join(curcin.empldf("", 58879), parts[7].Split((char)curcik.emplcv(60)).Skip(1).ToArray());

            string key = parts[4];

            // Part 4 holds the hash being verified, so it is replaced with a fixed string before
            // the eight parts are rejoined. The parts plus HashSerial of the formatted serial,
            // passed through HashReversed, must reproduce the stored part 4.
            parts[4] = curcin.empldf("", 58879);

            if (key != HashReversed(string.Join(curcin.empldf("", 58889), parts) + HashSerial(ComputedSerialNumber.ToString(curcin.empldf("", 63517)))))
            {
                return false;
            }

            var formattedFirstName = parts[1];
            var formattedLastName = parts[6];

            parts[2] = HashReversed(productHashKeys[productCode][ComputedSerialNumber % 4].ToString() +
                curcin.empldf("", 58879) +
                ComputedSerialNumber.ToString() +
                curcin.empldf("", 58879) +
                formattedFirstName +
                curcin.empldf("", 58879) +
                formattedLastName +
                curcin.empldf("", 58879) +
                MajorVersionString +
                curcin.empldf("", 58879) +
                ExpirationDate.ToString(curcin.empldf("", 60429)));

            return true;
        }

        /// <summary>
        /// Runs the same split, expiry and header checks as bcbckb. Then it recomputes part 2 from
        /// the fields and returns true only when the recomputed value differs from the stored part
        /// 2. A null key or an unknown product returns false, and later parse failures throw.
        /// </summary>
        internal static bool bcbckc(string licenseKey)
        {
            string productCode;

            try
            {
                productCode = licenseKey.Split((char)curcik.emplcv(60))[0];

                currentHashKeys = productHashKeys[productCode];
            }
            catch
            {
                return false;
            }

            var parts = new string[8];

            var parts2 = ReplaceFirst(licenseKey, curcin.empldf("", 62023), curcin.empldf("", 62260)).Split((char)curcik.emplcv(102));

            if (parts2.Length < 9)
            {
                return false;
            }

            parts[0] = parts2[0];
            parts[1] = parts2[1];
            parts[2] = parts2[2];
            parts[3] = string.Join(curcin.empldf("", 62260), parts2.Skip(3).Take(parts2.Length - 7));
            parts[4] = parts2[parts2.Length - 4];
            parts[5] = parts2[parts2.Length - 3];
            parts[6] = parts2[parts2.Length - 2];
            parts[7] = parts2[parts2.Length - 1];

            var MajorVersionString = parts[5];
            var MajorVersionVal = BitConverter.ToDouble(nbxnae.xnjhys(MajorVersionString.Substring(1)), 0);

            var ExpirationDate = DateTime.Parse(curcin.empldf("", 59779)).AddDays(MajorVersionVal);

            if (curadq.exkcbf > ExpirationDate)
            {
                return false;
            }

            var ComputedSerialNumber = int.Parse(Regex.Match(parts[1].Split((char)curcik.emplcv(60)).Last(), curcin.empldf("", 62045)).Value);

            var headerHash = HashHeader(string.Join(curcin.empldf("", 62260), parts.Take(7)));

            if (headerHash != parts[7].Split((char)curcik.emplcv(60))[0])
            {
                return false;
            }

            parts[7] = string.Join(curcin.empldf("", 62023), parts[7].Split((char)curcik.emplcv(60)).Skip(1).ToArray());

            var formattedFirstName = parts[1];
            var formattedLastName = parts[6];
            var storedHash = parts[2];

            parts[2] = HashReversed(productHashKeys[productCode][ComputedSerialNumber % 4].ToString() +
                curcin.empldf("", 62023) +
                ComputedSerialNumber.ToString() +
                curcin.empldf("", 62023) +
                formattedFirstName +
                curcin.empldf("", 62023) +
                formattedLastName +
                curcin.empldf("", 62023) +
                MajorVersionString +
                curcin.empldf("", 62023) +
                ExpirationDate.ToString(curcin.empldf("", 57356)));

            return parts[2] != storedHash;
        }

        /// <summary>
        /// Starts from a seed. For each character it adds the character code and multiplies by a
        /// constant, wrapping modulo 2^64 because of unchecked. The result is XORed with
        /// currentHashKeys[1], its eight bytes are encoded by nbxnae.xnjhyt, and the first six
        /// characters of the encoding plus a filler are kept.
        /// </summary>
        private static string HashWithKey(string text)
        {
            var hashCode = (ulong)curcik.emplcw(96);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += text[i];
                    hashCode *= (ulong)curcik.emplcw(97);
                }
            }

            var hashString = nbxnae.xnjhyt(BitConverter.GetBytes(hashCode ^ (ulong)currentHashKeys[1]));

            return (hashString + curcin.empldf("", 62128)).Substring(0, 6);
        }

        /// <summary>
        /// Same add-and-multiply scheme with its own constants, but it walks the text from the last
        /// character to the first and mixes in no per-product key. Empty text yields the encoded
        /// seed.
        /// </summary>
        private static string HashReversed(string text)
        {
            var hashCode = (ulong)curcik.emplcw(98);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += text[text.Length - 1 - i];
                    hashCode *= (ulong)curcik.emplcw(99);
                }
            }

            var hashString = nbxnae.xnjhyt(BitConverter.GetBytes(hashCode));

            return (hashString + curcin.empldf("", 62405)).Substring(0, 6);
        }

        /// <summary>
        /// Forward add-and-multiply, but the ulong is formatted as text with a format string rather
        /// than encoded. The first ten characters after padding are kept.
        /// </summary>
        private static string HashToNumber(string text)
        {
            var hashCode = (ulong)curcik.emplcw(100);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += text[i];
                    hashCode *= (ulong)curcik.emplcw(101);
                }
            }

            var joinedResult = hashCode.ToString(curcin.empldf("", 60652));

            return (joinedResult + curcin.empldf("", 57975)).Substring(0, 10);
        }

        /// <summary>
        /// The seed is offset by currentHashKeys[3], so the result differs by product. The number
        /// is formatted as text and cut to eight characters.
        /// </summary>
        private static string HashSerial(string text)
        {
            var hashCode = (ulong)(curcik.emplcw(102) + currentHashKeys[3]);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += text[i];
                    hashCode *= (ulong)curcik.emplcw(103);
                }
            }

            var joinedResult = hashCode.ToString(curcin.empldf("", 59264));

            return (joinedResult + curcin.empldf("", 58589)).Substring(0, 8);
        }

        /// <summary>
        /// currentHashKeys[0] is added before each character as well as the character code. For
        /// empty text, the result depends only on the seed.
        /// </summary>
        private static string HashWithOffset(string text)
        {
            var hashCode = (ulong)curcik.emplcw(104);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += (ulong)currentHashKeys[0];
                    hashCode += text[i];
                    hashCode *= (ulong)curcik.emplcw(105);
                }
            }

            var hashString = nbxnae.xnjhyt(BitConverter.GetBytes(hashCode));

            return (hashString + curcin.empldf("", 57417)).Substring(0, 6);
        }

        /// <summary>
        /// The seed is offset by currentHashKeys[3] minus currentHashKeys[0], and the encoded
        /// result is cut to six characters. bcbckb and bcbckc compare it with the first piece of
        /// the last part.
        /// </summary>
        private static string HashHeader(string text)
        {
            var hashCode = (ulong)(curcik.emplcw(102) + currentHashKeys[3] - currentHashKeys[0]);

            for (int i = 0; i < text.Length; i++)
            {
                unchecked
                {
                    hashCode += text[i];
                    hashCode *= (ulong)curcik.emplcw(106);
                }
            }

            var joinedResult = nbxnae.xnjhyt(BitConverter.GetBytes(hashCode));

            return (joinedResult + curcin.empldf("", 58538)).Substring(0, 6);
        }

        /// <summary>
        /// Reads the text from the end. Whenever the index is a multiple of currentHashKeys[1], it
        /// advances one extra place. For "abcd" with a key of 2: i=0 becomes 1 and reads 'c', then
        /// i=2 becomes 3 and reads 'a', and the loop ends. Returns the absolute value of the low 32
        /// bits.
        /// </summary>
        private static int HashSkipping(string text)
        {
            var hashCode = (ulong)curcik.emplcw(107);

            for (int i = 0; i < text.Length; i++)
            {
                i += i % currentHashKeys[1] == 0 ? 1 : 0;

                unchecked
                {
                    hashCode += text[text.Length - 1 - i];
                    hashCode *= (ulong)curcik.emplcw(108);
                }
            }

            return Math.Abs(unchecked((int)hashCode));
        }

        /// <summary>
        /// Replaces only the first occurrence. Returns the text unchanged when the search string is
        /// absent. An empty search string matches at index 0, so the replacement is prefixed.
        /// </summary>
        private static string ReplaceFirst(string text, string search, string replacement)
        {
            var index = text.IndexOf(search);

            if (index < 0)
            {
                return text;
            }

            return text.Substring(0, index) + replacement + text.Substring(index + search.Length);
        }

        /// <summary>
        /// Plain split with a hyphen by default. Empty pieces are kept.
        /// </summary>
        internal static string[] bcbckl(string text, char separator = '-')
        {
            return text.Split(separator);
        }

        /// <summary>
        /// Codec that packs bits into characters of the alphabet. Each character carries shift
        /// bits, where shift is the number of trailing zeros in the alphabet length and mask is the
        /// length minus one. This works as a bit codec only when the length is a power of two. For
        /// example, a 32-character alphabet gives a shift of 5 and a mask of 31.
        /// </summary>
        internal static class nbxnae
        {
            private static readonly char[] alphabet;
            private static readonly int mask;
            private static readonly int shift;
            /// <summary>
            /// Reverse lookup from character to index for decoding. If the alphabet repeats a
            /// character, the later index wins.
            /// </summary>
            private static Dictionary<char, int> charMap;

            private const string Separator = "-";

            static nbxnae()
            {
                charMap = new Dictionary<char, int>();

                alphabet = curcin.empldf("", 62329).ToCharArray();
                mask = alphabet.Length - 1;
                shift = NumberOfTrailingZeros(alphabet.Length);

                for (int i = 0; i < alphabet.Length; i++)
                {
                    charMap[alphabet[i]] = i;
                }
            }

            /// <summary>
            /// Counts trailing zero bits by narrowing from a starting value. Each left shift that
            /// leaves a non-zero result shows the lowest set bit lies in the kept bits, so the
            /// count drops by that shift. The final step subtracts one more when the next bit is
            /// set.
            /// </summary>
            private static int NumberOfTrailingZeros(int value)
            {
                if (value == 0)
                {
                    return curcik.emplcv(36);
                }

                var result = curcik.emplcv(94);

                var extractedBits = value << curcik.emplcv(35);
                if (extractedBits != 0)
                {
                    result -= curcik.emplcv(35);
                    value = extractedBits;
                }

                extractedBits = value << 8;
                if (extractedBits != 0)
                {
                    result -= 8;
                    value = extractedBits;
                }

                extractedBits = value << 4;
                if (extractedBits != 0)
                {
                    result -= 4;
                    value = extractedBits;
                }

                extractedBits = value << 2;
                if (extractedBits != 0)
                {
                    result -= 2;
                    value = extractedBits;
                }

                return result - (int)((uint)(value << 1) >> curcik.emplcv(94));
            }

            /// <summary>
            /// Decoding: trims the text, removes one substring and every regex match, and
            /// upper-cases with the current culture. Empty input returns an empty array. The output
            /// holds text.Length * shift / 8 bytes, rounded down, so trailing bits are dropped. For
            /// example, shift 5 with eight characters gives 40 bits, which is five bytes.
            /// </summary>
            internal static byte[] xnjhys(string text)
            {
                text = text.Trim().Replace(curcin.empldf("", 59045), "");

                text = Regex.Replace(text, curcin.empldf("", 60505), "");

                text = text.ToUpper();

                if (text.Length == 0)
                {
                    return new byte[0];
                }

                var result = new byte[text.Length * shift / 8];

                int buffer = 0;
                int next = 0;
                int bitsLeft = 0;

                foreach (char c in text.ToCharArray())
                {
                    // A character outside the alphabet throws DecodingException. bcbcjz catches
                    // it, bcbckb and bcbckc let it reach their callers, and bcbcka's typed catch
                    // lets it escape.
                    if (!charMap.ContainsKey(c))
                    {
                        throw new DecodingException(curcin.empldf("", 60612) + c);
                    }

                    // Appends the next character's bits at the low end. Older bits shift out of
                    // the top of the int, which is harmless because only the newest bits are ever
                    // read.
                    buffer <<= shift & curcik.emplcv(94);
                    buffer |= charMap[c] & mask;
                    bitsLeft += shift;

                    // Once eight or more bits are buffered, the top eight unread bits form the
                    // next byte.
                    if (bitsLeft >= 8)
                    {
                        result[next++] = (byte)(buffer >> ((bitsLeft - 8) & curcik.emplcv(94)));
                        bitsLeft -= 8;
                    }
                }

                return result;
            }

            /// <summary>
            /// Encoding: returns an empty string for no bytes and rejects input at or above a size
            /// limit. Capacity is the bit count divided by shift, rounded up. For example, eight
            /// bytes with shift 5 give (64 + 4) / 5 = 13 characters.
            /// </summary>
            internal static string xnjhyt(byte[] data, bool addPadding = false)
            {
                if (data.Length == 0)
                {
                    return "";
                }

                if (data.Length >= curcik.emplcv(1352))
                {
                    throw new ArgumentOutOfRangeException(curcin.empldf("", 58347));
                }

                var result = new StringBuilder((data.Length * 8 + shift - 1) / shift);

                int buffer = data[0];
                int next = 1;
                int bitsLeft = 8;

                while (bitsLeft > 0 || next < data.Length)
                {
                    // When fewer than shift bits remain, the buffer is refilled with the next
                    // byte, masked to eight bits.
                    if (bitsLeft < shift)
                    {
                        if (next < data.Length)
                        {
                            buffer <<= 8;
                            buffer |= data[next++] & curcik.emplcv(26);
                            bitsLeft += 8;
                        }
                        else
                        {
                            // After the last byte, the remainder is padded with zero bits up to a
                            // full character, so no data bits are lost.
                            var padding = shift - bitsLeft;
                            buffer <<= padding & curcik.emplcv(94);
                            bitsLeft += padding;
                        }
                    }

                    var index = mask & (buffer >> ((bitsLeft - shift) & curcik.emplcv(94)));
                    bitsLeft -= shift;

                    result.Append(alphabet[index]);
                }

                // Optional padding brings the length up to a multiple of eight. Thirteen
                // characters get three pad characters, making sixteen. When the length is already
                // a multiple of eight, the count is eight and nothing is appended.
                if (addPadding)
                {
                    var leftOverBitCount = 8 - result.Length % 8;

                    if (leftOverBitCount > 0)
                    {
                        result.Append(new string((char)curcik.emplcv(112), leftOverBitCount == 8 ? 0 : leftOverBitCount));
                    }
                }

                return result.ToString();
            }

            /// <summary>
            /// A private nested type, so code outside nbxnae can only catch it as Exception.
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
