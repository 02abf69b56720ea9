/*
 * Checks product license keys and license-file strings. Each entry point normalizes its input,
 * splits it on a looked-up separator character into parts, and regroups the parts into a
 * fixed-size field array: leading parts by position, trailing parts counted from the end, and
 * everything in between joined into one middle slot. The two ValidateLicenseKey variants reverse
 * that middle slot and hand it, with a per-product secret, to an xmuubp decoder, then check the
 * decoded serial and dates against an expiry date built from a BaseEncoding-decoded day count. The
 * two Verify methods instead compare short rolling-hash checksums computed over the fields.
 * Several hash helpers read the static activeValues array, so each entry point assigns it from
 * productValues before any helper runs. Because that field is shared, every call overwrites the
 * product selection left by the previous call.
 */
namespace IronPdf.Extensions
{
    static partial class LicenseKeyValidator
    {
        /// <summary>
        /// Per-product value passed to the decoder through derodm. It is read by indexer outside
        /// the try blocks, so a product present in productValues but missing here throws
        /// KeyNotFoundException straight to the caller.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> productSecrets;
        /// <summary>
        /// Integer arrays keyed by normalized product code. Presence in this map is the gate for a
        /// known product. The chosen array supplies activeValues, and one entry, picked by serial
        /// modulo a looked-up count, starts each rebuilt signed string.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int[]> productValues;
        /// <summary>
        /// The productValues entry most recently selected by a validate or verify call. The keyed,
        /// salted, signature, offset and skipping hash helpers read fixed indexes from it, so it
        /// must be assigned before they run.
        /// </summary>
        private static int[] activeValues;

        /// <summary>
        /// Maps a product code to link text through a chain of equality tests where the first match
        /// wins. Codes that match nothing fall through to the final default, which several branches
        /// also return.
        /// </summary>
        private static string GetProductLink(string productCode)
        {
            if (productCode == xmuzql.dmgoay("", 60169))
            {
                return xmuzql.dmgoay("", 62099);
            }
            if (productCode == xmuzql.dmgoay("", 62475))
            {
                return xmuzql.dmgoay("", 59995);
            }
            if (productCode == xmuzql.dmgoay("", 60670))
            {
                return xmuzql.dmgoay("", 59567);
            }
            if (productCode == xmuzql.dmgoay("", 60997))
            {
                return xmuzql.dmgoay("", 58422);
            }
            if (productCode == xmuzql.dmgoay("", 62584))
            {
                return xmuzql.dmgoay("", 60230);
            }
            if (productCode == xmuzql.dmgoay("", 61921))
            {
                return xmuzql.dmgoay("", 60230);
            }
            if (productCode == xmuzql.dmgoay("", 61312))
            {
                return xmuzql.dmgoay("", 60230);
            }
            if (productCode == xmuzql.dmgoay("", 61517))
            {
                return xmuzql.dmgoay("", 63097);
            }
            return xmuzql.dmgoay("", 60230);
        }

        /// <summary>
        /// Ignores productCode and returns the same looked-up text for every product.
        /// </summary>
        private static string GetContactText(string productCode)
        {
            return xmuzql.dmgoay("", 62037);
        }

        /// <summary>
        /// Works the same way as GetProductLink, with its own code set and its own fallback for
        /// unmatched codes.
        /// </summary>
        private static string GetProductText(string productCode)
        {
            if (productCode == xmuzql.dmgoay("", 57414))
            {
                return xmuzql.dmgoay("", 59382);
            }
            if (productCode == xmuzql.dmgoay("", 61604))
            {
                return xmuzql.dmgoay("", 59304);
            }
            if (productCode == xmuzql.dmgoay("", 57932))
            {
                return xmuzql.dmgoay("", 58180);
            }
            if (productCode == xmuzql.dmgoay("", 57905))
            {
                return xmuzql.dmgoay("", 58212);
            }
            if (productCode == xmuzql.dmgoay("", 58661))
            {
                return xmuzql.dmgoay("", 60927);
            }
            return xmuzql.dmgoay("", 61118);
        }

        /// <summary>
        /// Ignores the assembly argument and returns xmuxlo.omfqhl, the same DateTime the
        /// validators compare expiry dates against.
        /// </summary>
        public static System.DateTime GetBuildDate(System.Reflection.Assembly assembly)
        {
            return xmuxlo.omfqhl;
        }

        /// <summary>
        /// Never throws. It returns null for blank input, and for any exception raised while
        /// splitting, indexing or parsing.
        /// </summary>
        public static System.Nullable<System.DateTime> GetLicenseDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return default(System.Nullable<System.DateTime>);
            }
            System.Nullable<System.DateTime> result = default;
            try
            {
                string[] parts = licenseKey.Split((char)xmuzqi.dmgoao(102));
                // Sized like the validators' field array, so the last part lands in the same slot
                // the validators read as the date field.
                string[] fields = new string[xmuzqi.dmgoao(5)];
                fields[xmuzqi.dmgoao(33)] = parts[parts.Length - xmuzqi.dmgoao(1)];
                string dateField = fields[xmuzqi.dmgoao(33)];
                // Splitting the date part, reversing it, taking n items and reversing again keeps
                // the last n sub-parts in their original order. For example, sub-parts A,B,C,D,E
                // with n = 3 give C,D,E. These are joined and parsed exactly with the invariant
                // culture.
                result = new System.Nullable<System.DateTime>(System.DateTime.ParseExact(string.Join(xmuzql.dmgoay("", 57363), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.Take(System.Linq.Enumerable.Reverse(dateField.Split((char)xmuzqi.dmgoao(60))), xmuzqi.dmgoao(4))))), xmuzql.dmgoay("", 59428), System.Globalization.CultureInfo.InvariantCulture));
            }
            catch
            {
                // The catch is untyped, so format, index and argument errors all end up as a null
                // result.
                result = default(System.Nullable<System.DateTime>);
            }
            return result;
        }

        /// <summary>
        /// Returns whether the key passes every check. On some rejections, message receives text
        /// built from looked-up fragments, the product name from uijtqm, and parts of the key. Most
        /// failures inside the try end as a plain rejection; one exception message pattern produces
        /// a descriptive message.
        /// </summary>
        internal static bool ValidateLicenseKey(string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            // Cleared first so that exits which build no text still leave the out value defined.
            message = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // Characters matching a looked-up pattern are removed before any other step, so the
            // prefix test and the split both see the cleaned key.
            licenseKey = System.Text.RegularExpressions.Regex.Replace(licenseKey, xmuzql.dmgoay("", 62628), "");
            // Upper-cased with the invariant culture, trimmed, and one substring replaced, so
            // callers may pass the code in any case. A null productCode throws
            // NullReferenceException here.
            productCode = productCode.ToUpperInvariant().Trim().Replace(xmuzql.dmgoay("", 60279), xmuzql.dmgoay("", 60388));
            // A key that does not begin with the normalized code exits early without setting
            // message.
            if (!licenseKey.StartsWith(productCode))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // An unknown product exits with a message made of a looked-up prefix followed by the
            // code.
            if (!productValues.ContainsKey(productCode))
            {
                message = string.Concat(xmuzql.dmgoay("", 60256), productCode);
                return xmuzqi.dmgoao(0) != 0;
            }
            // Assigned before any hash helper could run, keeping the shared activeValues in step
            // with this product.
            activeValues = productValues[productCode];
            string[] fields = new string[xmuzqi.dmgoao(5)];
            // Undoes the substitution made on productCode, but only at its first occurrence in the
            // key. Later occurrences stay as they are, so only the leading code is affected.
            licenseKey = ReplaceFirst(licenseKey, xmuzql.dmgoay("", 60388), xmuzql.dmgoay("", 60279));
            string[] parts = licenseKey.Split((char)xmuzqi.dmgoao(102));
            // The positional indexing below counts back from parts.Length and lies outside any
            // try. Keys with fewer parts than this minimum are turned away here with a message
            // that echoes the cleaned key.
            if (System.Linq.Enumerable.Count(parts) < xmuzqi.dmgoao(32))
            {
                // Slots never assigned stay null, and string.Concat treats null as empty, so only
                // the filled slots show up in the message.
                string[] text = new string[xmuzqi.dmgoao(27)];
                text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 58913);
                text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 62752);
                text[xmuzqi.dmgoao(4)] = licenseKey;
                text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 61206);
                message = string.Concat(text);
                return xmuzqi.dmgoao(0) != 0;
            }
            // The prefix test alone would accept a code followed by extra characters. Comparing
            // the whole first part rejects keys such as the code plus a suffix.
            if (parts[xmuzqi.dmgoao(0)] != productCode)
            {
                string[] text = new string[xmuzqi.dmgoao(27)];
                text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 62753);
                text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 60551);
                text[xmuzqi.dmgoao(4)] = licenseKey;
                text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 60220);
                message = string.Concat(text);
                return xmuzqi.dmgoao(0) != 0;
            }
            fields[xmuzqi.dmgoao(0)] = parts[xmuzqi.dmgoao(0)];
            fields[xmuzqi.dmgoao(1)] = parts[xmuzqi.dmgoao(1)];
            fields[xmuzqi.dmgoao(3)] = parts[xmuzqi.dmgoao(3)];
            // The middle slot joins the parts from the skip count through parts.Length minus a
            // looked-up count. For example, with parts P0 to P9, a skip of s and a trim of t, it
            // holds P[s] through P[s + 10 - t - 1], joined by the separator, so the payload may
            // itself contain separators.
            fields[xmuzqi.dmgoao(4)] = string.Join(xmuzql.dmgoay("", 60279), System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(parts, xmuzqi.dmgoao(4)), parts.Length - xmuzqi.dmgoao(33)));
            fields[xmuzqi.dmgoao(14)] = parts[parts.Length - xmuzqi.dmgoao(14)];
            fields[xmuzqi.dmgoao(27)] = parts[parts.Length - xmuzqi.dmgoao(4)];
            fields[xmuzqi.dmgoao(2)] = parts[parts.Length - xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(33)] = parts[parts.Length - xmuzqi.dmgoao(1)];
            // Character-reversed copy of the middle slot, for example "abc" becomes "cba". The
            // slot is overwritten so every later use of fields sees the reversed form.
            string payload = string.Join<char>("", System.Linq.Enumerable.Reverse(fields[xmuzqi.dmgoao(4)]));
            fields[xmuzqi.dmgoao(4)] = payload;
            xmuubp decoder = new xmuubp();
            // The secret must be set on the decoder before poryhd runs, because the decoder is
            // created fresh for each call.
            decoder.derodm = productSecrets[productCode];
            try
            {
                // Anything poryhd throws lands in the catch below, where only the message text
                // decides whether a descriptive message is produced.
                xmuubq decoded = decoder.poryhd(payload, null, null);
                // int.Parse throws FormatException on non-numeric text and OverflowException
                // outside the int range. Both are caught below as plain rejections.
                int serial = int.Parse(decoded.sslele);
                string owner = fields[xmuzqi.dmgoao(1)];
                string edition = fields[xmuzqi.dmgoao(2)];
                string expiryField = fields[xmuzqi.dmgoao(27)];
                // The first character of the expiry field only selects whether the renewal checks
                // further down apply. The characters after it carry the encoded day count.
                bool requiresRenewalCheck = expiryField[xmuzqi.dmgoao(0)] == xmuzqi.dmgoao(133);
                double days = System.BitConverter.ToDouble(BaseEncoding.Decode(expiryField.Substring(xmuzqi.dmgoao(1))), xmuzqi.dmgoao(0));
                // DateTime.Parse without a provider uses the current culture, so the base date's
                // meaning follows the thread culture. ParseExact elsewhere in this method uses the
                // invariant culture.
                System.DateTime baseDate = System.DateTime.Parse(xmuzql.dmgoay("", 58583));
                // A fractional day count adds part of a day. A result outside the DateTime range
                // makes AddDays throw ArgumentOutOfRangeException, which is caught below.
                System.DateTime expiry = baseDate.AddDays(days);
                // Only a time strictly later than expiry builds the expiry message. At exactly the
                // expiry instant the checks continue.
                if (xmuxlo.omfqhl > expiry)
                {
                    // A null assembly, or a name without a version, throws NullReferenceException
                    // inside the try and ends as a plain rejection.
                    string version = assembly.GetName().Version.ToString();
                    System.DateTime now = xmuxlo.omfqhl;
                    // Both dates are formatted with the same looked-up pattern under the current
                    // culture. The contact and product texts come from the helpers above and are
                    // keyed by productCode.
                    string[] text = new string[xmuzqi.dmgoao(81)];
                    text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 58913);
                    text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                    text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 60538);
                    text[xmuzqi.dmgoao(4)] = expiry.ToString(xmuzql.dmgoay("", 63107));
                    text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 57995);
                    text[xmuzqi.dmgoao(27)] = version;
                    text[xmuzqi.dmgoao(2)] = xmuzql.dmgoay("", 61990);
                    text[xmuzqi.dmgoao(33)] = uijtqm(productCode);
                    text[xmuzqi.dmgoao(5)] = xmuzql.dmgoay("", 63516);
                    text[xmuzqi.dmgoao(32)] = now.ToString(xmuzql.dmgoay("", 63107));
                    text[xmuzqi.dmgoao(15)] = xmuzql.dmgoay("", 60702);
                    text[xmuzqi.dmgoao(59)] = GetContactText(productCode);
                    text[xmuzqi.dmgoao(58)] = xmuzql.dmgoay("", 62955);
                    text[xmuzqi.dmgoao(79)] = GetProductText(productCode);
                    text[xmuzqi.dmgoao(80)] = xmuzql.dmgoay("", 58613);
                    message = string.Concat(text);
                    return xmuzqi.dmgoao(0) != 0;
                }
                string[] signed = new string[xmuzqi.dmgoao(59)];
                // A negative serial gives a negative C# remainder, which makes this index throw
                // IndexOutOfRangeException, caught below.
                signed[xmuzqi.dmgoao(0)] = productValues[productCode][serial % xmuzqi.dmgoao(14)].ToString();
                signed[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 60388);
                signed[xmuzqi.dmgoao(3)] = serial.ToString();
                signed[xmuzqi.dmgoao(4)] = xmuzql.dmgoay("", 60388);
                signed[xmuzqi.dmgoao(14)] = owner;
                signed[xmuzqi.dmgoao(27)] = xmuzql.dmgoay("", 60388);
                signed[xmuzqi.dmgoao(2)] = edition;
                signed[xmuzqi.dmgoao(33)] = xmuzql.dmgoay("", 60388);
                signed[xmuzqi.dmgoao(5)] = expiryField;
                signed[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 60388);
                signed[xmuzqi.dmgoao(15)] = expiry.ToString(xmuzql.dmgoay("", 63107), System.Globalization.CultureInfo.InvariantCulture);
                string.Concat(signed);
                // A pure suffix test on the owner part. For example, owner "xy9123" passes for
                // serial 123 as well as 9123, since the serial is matched as trailing text and not
                // as a whole token.
                if (!fields[xmuzqi.dmgoao(1)].EndsWith(serial.ToString()))
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                string dateField = fields[xmuzqi.dmgoao(33)];
                // Recovers the trailing sub-parts of the date field the same way GetLicenseDate
                // does, but with a different join string and pattern. It then measures how far
                // that date lies from the decoded expiry.
                System.TimeSpan difference = System.DateTime.ParseExact(string.Join(xmuzql.dmgoay("", 60388), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.Take(System.Linq.Enumerable.Reverse(dateField.Split((char)xmuzqi.dmgoao(60))), xmuzqi.dmgoao(4))))), xmuzql.dmgoay("", 63107), System.Globalization.CultureInfo.InvariantCulture) - expiry;
                // Math.Abs makes the window symmetric. With a tolerance of t days, the date may
                // sit up to t days before or after expiry.
                if (System.Math.Abs(difference.TotalDays) > xmuzqi.dmgoar(22))
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                if (requiresRenewalCheck)
                {
                    // A renewal-flagged key must carry a decoded date in sslelh. Without one the
                    // key is rejected before any arithmetic on it.
                    if (!decoded.sslelh.HasValue)
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                    // Lifted subtraction of two nullable DateTimes. HasValue was already checked,
                    // so .Value cannot throw here.
                    difference = (decoded.sslelh - expiry).Value;
                    if (System.Math.Abs(difference.TotalDays) > xmuzqi.dmgoar(22))
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                    // Renewal keys must also carry a looked-up marker somewhere in the raw date
                    // field.
                    if (!fields[xmuzqi.dmgoao(33)].Contains(xmuzql.dmgoay("", 58073)))
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception message decides the outcome. For a matching message, the reply
                // includes the key's date text and the product link. Every other exception ends as
                // a plain rejection with message left null.
                if (ex.Message.Contains(xmuzql.dmgoay("", 62396)))
                {
                    // The date slot was filled before the try, so it always holds a part string
                    // here.
                    string dateField = fields[xmuzqi.dmgoao(33)];
                    string dateText = string.Join(xmuzql.dmgoay("", 60388), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.Take(System.Linq.Enumerable.Reverse(dateField.Split((char)xmuzqi.dmgoao(60))), xmuzqi.dmgoao(4)))));
                    string[] text = new string[xmuzqi.dmgoao(33)];
                    text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 58913);
                    text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                    text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 59020);
                    text[xmuzqi.dmgoao(4)] = dateText;
                    text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 62407);
                    text[xmuzqi.dmgoao(27)] = GetProductLink(productCode);
                    text[xmuzqi.dmgoao(2)] = xmuzql.dmgoay("", 58199);
                    message = string.Concat(text);
                    return xmuzqi.dmgoao(0) != 0;
                }
                return xmuzqi.dmgoao(0) != 0;
            }
            // Reached only when every check inside the try passed without throwing.
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Follows ValidateLicenseKey step for step, with three differences. It checks the decoded
        /// sslelf signature against a chained checksum of the rebuilt signed string. It builds the
        /// expiry message with string.Format. Its catch handles only xmutwx, so parse, index and
        /// argument exceptions from the try propagate to the caller.
        /// </summary>
        internal static bool ValidateSignedLicenseKey(string licenseKey, string productCode, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // Uses its own looked-up pattern and substitution strings, so key cleaning can differ
            // from ValidateLicenseKey.
            licenseKey = System.Text.RegularExpressions.Regex.Replace(licenseKey, xmuzql.dmgoay("", 60794), "");
            productCode = productCode.ToUpperInvariant().Trim().Replace(xmuzql.dmgoay("", 60426), xmuzql.dmgoay("", 62136));
            if (!licenseKey.StartsWith(productCode))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            if (!productValues.ContainsKey(productCode))
            {
                message = string.Concat(xmuzql.dmgoay("", 62120), productCode);
                return xmuzqi.dmgoao(0) != 0;
            }
            activeValues = productValues[productCode];
            string[] fields = new string[xmuzqi.dmgoao(5)];
            // Maps the first occurrence back, so the leading code splits the same way the
            // normalized code was written.
            licenseKey = ReplaceFirst(licenseKey, xmuzql.dmgoay("", 62136), xmuzql.dmgoay("", 60426));
            string[] parts = licenseKey.Split((char)xmuzqi.dmgoao(102));
            if (System.Linq.Enumerable.Count(parts) < xmuzqi.dmgoao(32))
            {
                string[] text = new string[xmuzqi.dmgoao(27)];
                text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 62900);
                text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 63189);
                text[xmuzqi.dmgoao(4)] = licenseKey;
                text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 60692);
                message = string.Concat(text);
                return xmuzqi.dmgoao(0) != 0;
            }
            if (parts[xmuzqi.dmgoao(0)] != productCode)
            {
                // The product name appears twice in this message, around the echoed key.
                string[] text = new string[xmuzqi.dmgoao(33)];
                text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 62298);
                text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 62898);
                text[xmuzqi.dmgoao(4)] = uijtqm(productCode);
                text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 62163);
                text[xmuzqi.dmgoao(27)] = licenseKey;
                text[xmuzqi.dmgoao(2)] = xmuzql.dmgoay("", 63691);
                message = string.Concat(text);
                return xmuzqi.dmgoao(0) != 0;
            }
            fields[xmuzqi.dmgoao(0)] = parts[xmuzqi.dmgoao(0)];
            fields[xmuzqi.dmgoao(1)] = parts[xmuzqi.dmgoao(1)];
            fields[xmuzqi.dmgoao(3)] = parts[xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(4)] = string.Join(xmuzql.dmgoay("", 60426), System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(parts, xmuzqi.dmgoao(4)), parts.Length - xmuzqi.dmgoao(33)));
            fields[xmuzqi.dmgoao(14)] = parts[parts.Length - xmuzqi.dmgoao(14)];
            fields[xmuzqi.dmgoao(27)] = parts[parts.Length - xmuzqi.dmgoao(4)];
            fields[xmuzqi.dmgoao(2)] = parts[parts.Length - xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(33)] = parts[parts.Length - xmuzqi.dmgoao(1)];
            string payload = string.Join<char>("", System.Linq.Enumerable.Reverse(fields[xmuzqi.dmgoao(4)]));
            fields[xmuzqi.dmgoao(4)] = payload;
            xmuubp decoder = new xmuubp();
            decoder.derodm = productSecrets[productCode];
            try
            {
                xmuubq decoded = decoder.poryhd(payload, null, null);
                int serial = int.Parse(decoded.sslele);
                // The signature taken from the decoded payload. It is compared with the recomputed
                // checksum further down.
                string signature = decoded.sslelf;
                string owner = fields[xmuzqi.dmgoao(1)];
                string edition = fields[xmuzqi.dmgoao(2)];
                string expiryField = fields[xmuzqi.dmgoao(27)];
                bool requiresRenewalCheck = expiryField[xmuzqi.dmgoao(0)] == xmuzqi.dmgoao(133);
                double days = System.BitConverter.ToDouble(BaseEncoding.Decode(expiryField.Substring(xmuzqi.dmgoao(1))), xmuzqi.dmgoao(0));
                System.DateTime baseDate = System.DateTime.Parse(xmuzql.dmgoay("", 60051));
                System.DateTime expiry = baseDate.AddDays(days);
                if (xmuxlo.omfqhl > expiry)
                {
                    string version = assembly.GetName().Version.ToString();
                    System.DateTime now = xmuxlo.omfqhl;
                    // A composite format whose placeholders index into arguments. A placeholder
                    // beyond the array length makes string.Format throw FormatException, which the
                    // xmutwx catch does not handle.
                    string format = xmuzql.dmgoay("", 63527);
                    object[] arguments = new object[xmuzqi.dmgoao(33)];
                    arguments[xmuzqi.dmgoao(0)] = uijtqm(productCode);
                    arguments[xmuzqi.dmgoao(1)] = expiry.ToString(xmuzql.dmgoay("", 60991));
                    arguments[xmuzqi.dmgoao(3)] = version;
                    arguments[xmuzqi.dmgoao(4)] = uijtqm(productCode);
                    // Passed as a DateTime, so its text follows the format's placeholder spec and
                    // the current culture.
                    arguments[xmuzqi.dmgoao(14)] = now;
                    arguments[xmuzqi.dmgoao(27)] = GetContactText(productCode);
                    arguments[xmuzqi.dmgoao(2)] = GetProductText(productCode);
                    message = string.Format(format, arguments);
                    return xmuzqi.dmgoao(0) != 0;
                }
                string[] signed = new string[xmuzqi.dmgoao(59)];
                signed[xmuzqi.dmgoao(0)] = productValues[productCode][serial % xmuzqi.dmgoao(14)].ToString();
                signed[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 62136);
                signed[xmuzqi.dmgoao(3)] = serial.ToString();
                signed[xmuzqi.dmgoao(4)] = xmuzql.dmgoay("", 62136);
                signed[xmuzqi.dmgoao(14)] = owner;
                signed[xmuzqi.dmgoao(27)] = xmuzql.dmgoay("", 62136);
                signed[xmuzqi.dmgoao(2)] = edition;
                signed[xmuzqi.dmgoao(33)] = xmuzql.dmgoay("", 62136);
                signed[xmuzqi.dmgoao(5)] = expiryField;
                signed[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 62136);
                signed[xmuzqi.dmgoao(15)] = expiry.ToString(xmuzql.dmgoay("", 60991), System.Globalization.CultureInfo.InvariantCulture);
                // Ordinal string comparison of the signature against ComputeSignatureChecksum
                // applied to ComputeReverseChecksum of the signed text. The outer step reads
                // activeValues, which is why activeValues was assigned before the try.
                if (ComputeSignatureChecksum(ComputeReverseChecksum(string.Concat(signed))) != signature)
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                string dateField = fields[xmuzqi.dmgoao(33)];
                System.TimeSpan difference = System.DateTime.ParseExact(string.Join(xmuzql.dmgoay("", 62136), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.Take(System.Linq.Enumerable.Reverse(dateField.Split((char)xmuzqi.dmgoao(60))), xmuzqi.dmgoao(4))))), xmuzql.dmgoay("", 60991), System.Globalization.CultureInfo.InvariantCulture) - expiry;
                if (System.Math.Abs(difference.TotalDays) > xmuzqi.dmgoar(22))
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
                if (requiresRenewalCheck)
                {
                    if (!decoded.sslelh.HasValue)
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                    difference = (decoded.sslelh - expiry).Value;
                    if (System.Math.Abs(difference.TotalDays) > xmuzqi.dmgoar(22))
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                    if (!fields[xmuzqi.dmgoao(33)].Contains(xmuzql.dmgoay("", 59795)))
                    {
                        return xmuzqi.dmgoao(0) != 0;
                    }
                }
            }
            catch (xmutwx ex)
            {
                if (ex.Message.Contains(xmuzql.dmgoay("", 60967)))
                {
                    string dateField = fields[xmuzqi.dmgoao(33)];
                    string dateText = string.Join(xmuzql.dmgoay("", 62136), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.Take(System.Linq.Enumerable.Reverse(dateField.Split((char)xmuzqi.dmgoao(60))), xmuzqi.dmgoao(4)))));
                    string[] text = new string[xmuzqi.dmgoao(33)];
                    text[xmuzqi.dmgoao(0)] = xmuzql.dmgoay("", 62900);
                    text[xmuzqi.dmgoao(1)] = uijtqm(productCode);
                    text[xmuzqi.dmgoao(3)] = xmuzql.dmgoay("", 62416);
                    text[xmuzqi.dmgoao(4)] = dateText;
                    text[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 58137);
                    text[xmuzqi.dmgoao(27)] = GetProductLink(productCode);
                    text[xmuzqi.dmgoao(2)] = xmuzql.dmgoay("", 60609);
                    message = string.Concat(text);
                    return xmuzqi.dmgoao(0) != 0;
                }
                return xmuzqi.dmgoao(0) != 0;
            }
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Checks a license-file string without the payload decoder. In order, it checks expiry,
        /// then an offset checksum over the leading fields against the head of the date field, then
        /// a reverse checksum over all fields plus a salted serial hash against the stored
        /// signature slot. Only the product lookup sits inside a try, so later parse and index
        /// failures propagate.
        /// </summary>
        internal static bool VerifyLocalLicenseFile(string licenseKey)
        {
            string productCode;
            try
            {
                // Unlike the validators, the product code is taken raw from the first sub-part
                // with no case normalization. A null key, a missing separator index or an unknown
                // code all end in the empty catch.
                productCode = licenseKey.Split((char)xmuzqi.dmgoao(60))[xmuzqi.dmgoao(0)];
                activeValues = productValues[productCode];
            }
            catch
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            string[] fields = new string[xmuzqi.dmgoao(5)];
            string[] parts = ReplaceFirst(licenseKey, xmuzql.dmgoay("", 61979), xmuzql.dmgoay("", 61125)).Split((char)xmuzqi.dmgoao(102));
            // The same minimum part count as the validators guards the end-relative indexing
            // below.
            if (System.Linq.Enumerable.Count(parts) < xmuzqi.dmgoao(32))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            fields[xmuzqi.dmgoao(0)] = parts[xmuzqi.dmgoao(0)];
            fields[xmuzqi.dmgoao(1)] = parts[xmuzqi.dmgoao(1)];
            fields[xmuzqi.dmgoao(3)] = parts[xmuzqi.dmgoao(3)];
            // The middle parts are joined but not reversed here, unlike in the validators.
            fields[xmuzqi.dmgoao(4)] = string.Join(xmuzql.dmgoay("", 61125), System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(parts, xmuzqi.dmgoao(4)), parts.Length - xmuzqi.dmgoao(33)));
            fields[xmuzqi.dmgoao(14)] = parts[parts.Length - xmuzqi.dmgoao(14)];
            fields[xmuzqi.dmgoao(27)] = parts[parts.Length - xmuzqi.dmgoao(4)];
            fields[xmuzqi.dmgoao(2)] = parts[parts.Length - xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(33)] = parts[parts.Length - xmuzqi.dmgoao(1)];
            string expiryField = fields[xmuzqi.dmgoao(27)];
            // This decode runs outside any try, so a bad character (DecodeException) or too few
            // bytes (ArgumentException) reaches the caller.
            double days = System.BitConverter.ToDouble(BaseEncoding.Decode(expiryField.Substring(xmuzqi.dmgoao(1))), xmuzqi.dmgoao(0));
            System.DateTime baseDate = System.DateTime.Parse(xmuzql.dmgoay("", 62102));
            System.DateTime expiry = baseDate.AddDays(days);
            if (xmuxlo.omfqhl > expiry)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            string ownerField = fields[xmuzqi.dmgoao(1)];
            // The serial is the regex match within the owner field's last sub-part. When nothing
            // matches, Value is the empty string and int.Parse throws FormatException to the
            // caller.
            int serial = int.Parse(System.Text.RegularExpressions.Regex.Match(System.Linq.Enumerable.Last(ownerField.Split((char)xmuzqi.dmgoao(60))), xmuzql.dmgoay("", 62054)).Value);
            // The offset checksum covers only the first slots of fields and depends on
            // activeValues, which was set from the raw product code above.
            string checksum = ComputeOffsetChecksum(string.Join(xmuzql.dmgoay("", 61125), System.Linq.Enumerable.Take(fields, xmuzqi.dmgoao(33))));
            string dateField = fields[xmuzqi.dmgoao(33)];
            // The head of the date field holds the checksum. Only an exact string match continues.
            if (checksum != dateField.Split((char)xmuzqi.dmgoao(60))[xmuzqi.dmgoao(0)])
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            // The date slot is rebuilt without its head, so the signature below is computed over
            // the date text only, not over the checksum.
            fields[xmuzqi.dmgoao(33)] = string.Join(xmuzql.dmgoay("", 61979), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(dateField.Split((char)xmuzqi.dmgoao(60)), xmuzqi.dmgoao(1))));
            string signature = fields[xmuzqi.dmgoao(14)];
            // The signature slot is blanked before hashing, because the stored signature cannot
            // have been computed over itself. string.Join renders the blank slot as empty text
            // between separators.
            fields[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 61979);
            // Appends the salted hash of the serial, formatted with a looked-up pattern, to the
            // joined fields before the reverse checksum.
            if (signature != ComputeReverseChecksum(string.Concat(string.Join(xmuzql.dmgoay("", 61125), fields), ComputeSaltedHash(serial.ToString(xmuzql.dmgoay("", 60367))))))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            string owner = fields[xmuzqi.dmgoao(1)];
            string edition = fields[xmuzqi.dmgoao(2)];
            string[] signed = new string[xmuzqi.dmgoao(59)];
            signed[xmuzqi.dmgoao(0)] = productValues[productCode][serial % xmuzqi.dmgoao(14)].ToString();
            signed[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 61979);
            signed[xmuzqi.dmgoao(3)] = serial.ToString();
            signed[xmuzqi.dmgoao(4)] = xmuzql.dmgoay("", 61979);
            signed[xmuzqi.dmgoao(14)] = owner;
            signed[xmuzqi.dmgoao(27)] = xmuzql.dmgoay("", 61979);
            signed[xmuzqi.dmgoao(2)] = edition;
            signed[xmuzqi.dmgoao(33)] = xmuzql.dmgoay("", 61979);
            signed[xmuzqi.dmgoao(5)] = expiryField;
            signed[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 61979);
            signed[xmuzqi.dmgoao(15)] = expiry.ToString(xmuzql.dmgoay("", 57977));
            fields[xmuzqi.dmgoao(3)] = ComputeReverseChecksum(string.Concat(signed));
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// Shares the parsing, expiry check and offset-checksum check of VerifyLocalLicenseFile. It
        /// then recomputes the reverse checksum of the rebuilt signed text and lets its comparison
        /// with the value originally stored in the third looked-up slot decide the result.
        /// </summary>
        internal static bool VerifyRecoveryLicenseFile(string licenseKey)
        {
            string productCode;
            try
            {
                productCode = licenseKey.Split((char)xmuzqi.dmgoao(60))[xmuzqi.dmgoao(0)];
                activeValues = productValues[productCode];
            }
            catch
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            string[] fields = new string[xmuzqi.dmgoao(5)];
            // Uses its own pair of looked-up substitution strings for the first occurrence.
            string[] parts = ReplaceFirst(licenseKey, xmuzql.dmgoay("", 60329), xmuzql.dmgoay("", 59669)).Split((char)xmuzqi.dmgoao(102));
            if (System.Linq.Enumerable.Count(parts) < xmuzqi.dmgoao(32))
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            fields[xmuzqi.dmgoao(0)] = parts[xmuzqi.dmgoao(0)];
            fields[xmuzqi.dmgoao(1)] = parts[xmuzqi.dmgoao(1)];
            fields[xmuzqi.dmgoao(3)] = parts[xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(4)] = string.Join(xmuzql.dmgoay("", 59669), System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(parts, xmuzqi.dmgoao(4)), parts.Length - xmuzqi.dmgoao(33)));
            fields[xmuzqi.dmgoao(14)] = parts[parts.Length - xmuzqi.dmgoao(14)];
            fields[xmuzqi.dmgoao(27)] = parts[parts.Length - xmuzqi.dmgoao(4)];
            fields[xmuzqi.dmgoao(2)] = parts[parts.Length - xmuzqi.dmgoao(3)];
            fields[xmuzqi.dmgoao(33)] = parts[parts.Length - xmuzqi.dmgoao(1)];
            string expiryField = fields[xmuzqi.dmgoao(27)];
            double days = System.BitConverter.ToDouble(BaseEncoding.Decode(expiryField.Substring(xmuzqi.dmgoao(1))), xmuzqi.dmgoao(0));
            System.DateTime baseDate = System.DateTime.Parse(xmuzql.dmgoay("", 57394));
            System.DateTime expiry = baseDate.AddDays(days);
            if (xmuxlo.omfqhl > expiry)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            string ownerField = fields[xmuzqi.dmgoao(1)];
            // Without a regex match, int.Parse throws FormatException to the caller.
            int serial = int.Parse(System.Text.RegularExpressions.Regex.Match(System.Linq.Enumerable.Last(ownerField.Split((char)xmuzqi.dmgoao(60))), xmuzql.dmgoay("", 61252)).Value);
            string checksum = ComputeOffsetChecksum(string.Join(xmuzql.dmgoay("", 59669), System.Linq.Enumerable.Take(fields, xmuzqi.dmgoao(33))));
            string dateField = fields[xmuzqi.dmgoao(33)];
            if (checksum != dateField.Split((char)xmuzqi.dmgoao(60))[xmuzqi.dmgoao(0)])
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            fields[xmuzqi.dmgoao(33)] = string.Join(xmuzql.dmgoay("", 60329), System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(dateField.Split((char)xmuzqi.dmgoao(60)), xmuzqi.dmgoao(1))));
            string owner = fields[xmuzqi.dmgoao(1)];
            string edition = fields[xmuzqi.dmgoao(2)];
            // Captured before the slot is overwritten, so the original stored value survives for
            // the comparison below.
            string storedChecksum = fields[xmuzqi.dmgoao(3)];
            string[] signed = new string[xmuzqi.dmgoao(59)];
            signed[xmuzqi.dmgoao(0)] = productValues[productCode][serial % xmuzqi.dmgoao(14)].ToString();
            signed[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 60329);
            signed[xmuzqi.dmgoao(3)] = serial.ToString();
            signed[xmuzqi.dmgoao(4)] = xmuzql.dmgoay("", 60329);
            signed[xmuzqi.dmgoao(14)] = owner;
            signed[xmuzqi.dmgoao(27)] = xmuzql.dmgoay("", 60329);
            signed[xmuzqi.dmgoao(2)] = edition;
            signed[xmuzqi.dmgoao(33)] = xmuzql.dmgoay("", 60329);
            signed[xmuzqi.dmgoao(5)] = expiryField;
            signed[xmuzqi.dmgoao(32)] = xmuzql.dmgoay("", 60329);
            signed[xmuzqi.dmgoao(15)] = expiry.ToString(xmuzql.dmgoay("", 57694));
            fields[xmuzqi.dmgoao(3)] = ComputeReverseChecksum(string.Concat(signed));
            // Ordinal comparison between the stored value and the recomputed checksum. The two
            // outcomes take the two different return expressions.
            if (fields[xmuzqi.dmgoao(3)] == storedChecksum)
            {
                return xmuzqi.dmgoao(0) != 0;
            }
            return xmuzqi.dmgoao(1) != 0;
        }

        /// <summary>
        /// A rolling multiply-add hash over the text from first to last character. For "ab" it
        /// computes ((s + 'a') * m + 'b') * m, with s and m looked up. In an unchecked context the
        /// products wrap modulo 2^64. The result is XORed with an activeValues entry, encoded, and
        /// cut to a fixed length.
        /// </summary>
        private static string ComputeKeyedChecksum(string text)
        {
            ulong hash = (ulong)xmuzqi.dmgoap(96);
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                hash = hash + text[index];
                hash *= (ulong)xmuzqi.dmgoap(97);
            }
            // The looked-up suffix is appended before Substring so that short or empty encoder
            // output still has enough characters to cut.
            return string.Concat(BaseEncoding.Encode(System.BitConverter.GetBytes(hash ^ (ulong)activeValues[xmuzqi.dmgoao(1)]), xmuzqi.dmgoao(0) != 0), xmuzql.dmgoay("", 63051)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(2));
        }

        /// <summary>
        /// Same scheme, but walks the text from last character to first and uses no activeValues
        /// entry. For "ab", 'b' is folded in first, so reversed inputs give different results.
        /// </summary>
        private static string ComputeReverseChecksum(string text)
        {
            ulong hash = (ulong)xmuzqi.dmgoap(98);
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                // For index 0 this reads the last character, and for the last index it reads the
                // first.
                hash = hash + text[text.Length - xmuzqi.dmgoao(1) - index];
                hash *= (ulong)xmuzqi.dmgoap(99);
            }
            return string.Concat(BaseEncoding.Encode(System.BitConverter.GetBytes(hash), xmuzqi.dmgoao(0) != 0), xmuzql.dmgoay("", 57571)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(2));
        }

        /// <summary>
        /// Forward hash like ComputeKeyedChecksum. It renders the number with a looked-up numeric
        /// format, pads with a suffix, and cuts to a fixed length.
        /// </summary>
        private static string ComputeNumericHash(string text)
        {
            ulong hash = (ulong)xmuzqi.dmgoap(100);
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                hash = hash + text[index];
                hash *= (ulong)xmuzqi.dmgoap(101);
            }
            return (hash.ToString(xmuzql.dmgoay("", 59178)) + xmuzql.dmgoay("", 59403)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(15));
        }

        private static string ComputeSaltedHash(string text)
        {
            // The seed adds an activeValues entry, so the result depends on the product selected
            // before the call. A negative seed becomes a large ulong through the unchecked cast.
            long seed = xmuzqi.dmgoap(102) + activeValues[xmuzqi.dmgoao(4)];
            ulong hash = (ulong)seed;
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                hash = hash + text[index];
                hash *= (ulong)xmuzqi.dmgoap(103);
            }
            return (hash.ToString(xmuzql.dmgoay("", 59309)) + xmuzql.dmgoay("", 60108)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(5));
        }

        /// <summary>
        /// Before each character it also adds an activeValues entry. For "ab" with entry v: h = ((s
        /// + v + 'a') * m + v + 'b') * m.
        /// </summary>
        private static string ComputeSignatureChecksum(string text)
        {
            ulong hash = (ulong)xmuzqi.dmgoap(104);
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                hash += (ulong)activeValues[xmuzqi.dmgoao(0)];
                hash += text[index];
                hash *= (ulong)xmuzqi.dmgoap(105);
            }
            return string.Concat(BaseEncoding.Encode(System.BitConverter.GetBytes(hash), xmuzqi.dmgoao(0) != 0), xmuzql.dmgoay("", 61849)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(2));
        }

        private static string ComputeOffsetChecksum(string text)
        {
            // The seed combines the looked-up base with two activeValues entries, one added and
            // one subtracted. Changing either product value therefore changes every checksum
            // stored in the date heads.
            long seed = xmuzqi.dmgoap(102) + activeValues[xmuzqi.dmgoao(4)] - activeValues[xmuzqi.dmgoao(0)];
            ulong hash = (ulong)seed;
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                hash = hash + text[index];
                hash *= (ulong)xmuzqi.dmgoap(106);
            }
            return string.Concat(BaseEncoding.Encode(System.BitConverter.GetBytes(hash), xmuzqi.dmgoao(0) != 0), xmuzql.dmgoay("", 58069)).Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(2));
        }

        /// <summary>
        /// Walks from the end while bumping the index an extra step whenever it divides evenly by
        /// an activeValues entry, so some characters are skipped. A zero entry throws
        /// DivideByZeroException. A bump past the start reads a negative position and throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static int ComputeSkippingHash(string text)
        {
            ulong hash = (ulong)xmuzqi.dmgoap(107);
            for (int index = xmuzqi.dmgoao(0); index < text.Length; index += xmuzqi.dmgoao(1))
            {
                index += index % activeValues[xmuzqi.dmgoao(1)] == 0 ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0);
                hash += text[text.Length - xmuzqi.dmgoao(1) - index];
                hash *= (ulong)xmuzqi.dmgoap(108);
            }
            // Keeps the low 32 bits as a signed int. Math.Abs throws OverflowException when those
            // bits equal int.MinValue.
            return System.Math.Abs((int)hash);
        }

        /// <summary>
        /// Replaces only the first match. For example, ("a-b-c", "-", "_") gives "a_b-c". When
        /// there is no match the source is returned unchanged. IndexOf(string) compares using the
        /// current culture, and an empty find matches at position 0, which inserts the replacement
        /// at the front.
        /// </summary>
        private static string ReplaceFirst(string source, string find, string replacement)
        {
            int index = source.IndexOf(find);
            if (index < xmuzqi.dmgoao(0))
            {
                return source;
            }
            return source.Substring(xmuzqi.dmgoao(0), index) + replacement + source.Substring(index + find.Length);
        }

        /// <summary>
        /// Thin wrapper over string.Split with '-' as the default separator.
        /// </summary>
        internal static string[] Split(string text, char separator = '-')
        {
            return text.Split(separator);
        }

        /// <summary>
        /// Packs bytes into alphabet characters and unpacks them again, BitsPerChar bits per
        /// character. Mask and BitsPerChar are derived from the alphabet length, so that length
        /// must be a power of two for Mask to select exactly BitsPerChar bits.
        /// </summary>
        internal static class BaseEncoding
        {
            private static readonly char[] Alphabet;
            private static readonly int Mask;
            private static readonly int BitsPerChar;
            /// <summary>
            /// Reverse lookup from character to alphabet position. If the alphabet repeats a
            /// character, its later position wins.
            /// </summary>
            private static System.Collections.Generic.Dictionary<char, int> CharIndex;
            private const string Separator = "-";

            /// <summary>
            /// Alphabet must be assigned first, because Mask and BitsPerChar are both computed from
            /// its length.
            /// </summary>
            static BaseEncoding()
            {
                CharIndex = new System.Collections.Generic.Dictionary<char, int>();
                Alphabet = xmuzql.dmgoay("", 59593).ToCharArray();
                Mask = Alphabet.Length - xmuzqi.dmgoao(1);
                BitsPerChar = CountTrailingZeros(Alphabet.Length);
                for (int index = xmuzqi.dmgoao(0); index < Alphabet.Length; index += xmuzqi.dmgoao(1))
                {
                    CharIndex[Alphabet[index]] = index;
                }
            }

            /// <summary>
            /// Binary search for the lowest set bit. Each step shifts left and, if bits survive the
            /// shift, subtracts that shift from the running count and keeps the shifted value. The
            /// final term folds in the last remaining bit. A zero input skips the search and
            /// returns a looked-up constant.
            /// </summary>
            private static int CountTrailingZeros(int value)
            {
                if (value == 0)
                {
                    return xmuzqi.dmgoao(36);
                }
                int count = xmuzqi.dmgoao(94);
                int shifted = value << xmuzqi.dmgoao(35);
                if (shifted != 0)
                {
                    count -= xmuzqi.dmgoao(35);
                    value = shifted;
                }
                shifted = value << xmuzqi.dmgoao(5);
                if (shifted != 0)
                {
                    count -= xmuzqi.dmgoao(5);
                    value = shifted;
                }
                shifted = value << xmuzqi.dmgoao(14);
                if (shifted != 0)
                {
                    count -= xmuzqi.dmgoao(14);
                    value = shifted;
                }
                shifted = value << xmuzqi.dmgoao(3);
                if (shifted != 0)
                {
                    count -= xmuzqi.dmgoao(3);
                    value = shifted;
                }
                return count - (int)((uint)(value << xmuzqi.dmgoao(1)) >> xmuzqi.dmgoao(94));
            }

            internal static byte[] Decode(string text)
            {
                // Trims the text and removes a looked-up separator string, then characters
                // matching a pattern. ToUpper follows the current culture, so the alphabet must
                // hold the upper-case forms for lower-case input to decode.
                text = text.Trim().Replace(xmuzql.dmgoay("", 63358), "");
                text = System.Text.RegularExpressions.Regex.Replace(text, xmuzql.dmgoay("", 60916), "");
                text = text.ToUpper();
                // Input that is empty after cleaning decodes to an empty byte array. Callers that
                // read a double from it then fail in BitConverter.
                if (text.Length == 0)
                {
                    return new byte[xmuzqi.dmgoao(0)];
                }
                // The output length rounds down, so trailing bits too few to fill a whole byte are
                // dropped.
                byte[] output = new byte[text.Length * BitsPerChar / xmuzqi.dmgoao(5)];
                int buffer = xmuzqi.dmgoao(0);
                int outputIndex = xmuzqi.dmgoao(0);
                int bitsLeft = xmuzqi.dmgoao(0);
                char[] chars = text.ToCharArray();
                for (int position = xmuzqi.dmgoao(0); position < chars.Length; position += xmuzqi.dmgoao(1))
                {
                    char current = chars[position];
                    // Any character outside the alphabet aborts the whole decode, naming the
                    // offending character.
                    if (!CharIndex.ContainsKey(current))
                    {
                        throw new DecodeException(string.Concat(xmuzql.dmgoay("", 63291), current.ToString()));
                    }
                    // The shift count is masked the same way C# masks int shift counts. Older bits
                    // slide out of the top of the int buffer, but every byte is emitted before
                    // they are lost.
                    buffer = buffer << (BitsPerChar & xmuzqi.dmgoao(94));
                    buffer |= CharIndex[current] & Mask;
                    bitsLeft += BitsPerChar;
                    if (bitsLeft >= xmuzqi.dmgoao(5))
                    {
                        // Emits the top complete byte's worth of buffered bits and keeps the
                        // remainder for the next character.
                        output[outputIndex++] = (byte)(buffer >> ((bitsLeft - xmuzqi.dmgoao(5)) & xmuzqi.dmgoao(94)));
                        bitsLeft -= xmuzqi.dmgoao(5);
                    }
                }
                return output;
            }

            /// <summary>
            /// Empty input returns an empty string and input at or above a looked-up length throws
            /// ArgumentOutOfRangeException. Otherwise bits are taken from the front of the data,
            /// and the final group is padded with zero bits.
            /// </summary>
            internal static string Encode(byte[] data, bool padOutput = false)
            {
                if (data.Length == 0)
                {
                    return "";
                }
                if (data.Length >= xmuzqi.dmgoao(1657))
                {
                    throw new System.ArgumentOutOfRangeException(xmuzql.dmgoay("", 63476));
                }
                // Capacity is a ceiling division of total bits by bits per character, for example
                // (n*b + c - 1) / c.
                System.Text.StringBuilder builder = new System.Text.StringBuilder((data.Length * xmuzqi.dmgoao(5) + BitsPerChar - xmuzqi.dmgoao(1)) / BitsPerChar);
                int buffer = data[xmuzqi.dmgoao(0)];
                int next = xmuzqi.dmgoao(1);
                int bitsLeft = xmuzqi.dmgoao(5);
                while (bitsLeft > xmuzqi.dmgoao(0) || next < data.Length)
                {
                    if (bitsLeft < BitsPerChar)
                    {
                        if (next < data.Length)
                        {
                            buffer = buffer << xmuzqi.dmgoao(5);
                            // Masks each byte before merging, which removes the sign-extended high
                            // bits a cast could otherwise carry.
                            buffer = buffer | (data[next++] & xmuzqi.dmgoao(26));
                            bitsLeft += xmuzqi.dmgoao(5);
                        }
                        else
                        {
                            // Out of data with a partial group left: the buffer is shifted so that
                            // group is filled up with zero bits and emitted as one final
                            // character.
                            int pad = BitsPerChar - bitsLeft;
                            buffer = buffer << (pad & xmuzqi.dmgoao(94));
                            bitsLeft += pad;
                        }
                    }
                    int index = Mask & (buffer >> ((bitsLeft - BitsPerChar) & xmuzqi.dmgoao(94)));
                    bitsLeft -= BitsPerChar;
                    builder.Append(Alphabet[index]);
                }
                if (padOutput)
                {
                    // Pads the output to a multiple of a looked-up group length. When the length
                    // is already a multiple, the computed padding equals the group length, and the
                    // ternary turns it into zero pad characters.
                    int padding = xmuzqi.dmgoao(5) - builder.Length % xmuzqi.dmgoao(5);
                    if (padding > xmuzqi.dmgoao(0))
                    {
                        builder.Append(new string((char)xmuzqi.dmgoao(112), padding == xmuzqi.dmgoao(5) ? xmuzqi.dmgoao(0) : padding));
                    }
                }
                return builder.ToString();
            }

            /// <summary>
            /// Nested and private, so code outside BaseEncoding can catch it only as
            /// System.Exception.
            /// </summary>
            private class DecodeException : System.Exception
            {
                internal DecodeException(string message) : base(message)
                {
                }
            }
        }
    }
}
