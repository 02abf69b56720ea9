/*
 * Checks a license key held in an emitro instance. The constructor first gates License.bopbod
 * through emitqv.ffcdim, then reads signed data through a public-key validator, decodes a date
 * from License.bopboj and parses a product number from License.bopbof. These three fields are
 * fixed for the object's lifetime and feed every later check. ValidateLicense and
 * ValidateTypedLicense may first run CheckNotExpired, then a chain of checks that stops at the
 * first failure with error set, and turn exceptions into a logged message. Separately,
 * LicenseKeyCheck.Check passes a seed through eight LicenseCheckStep classes in order, ending at
 * emitif.rcegrl.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    #region Babel

    /// <summary>
    /// Wraps one emitro license and compares its fields against data recovered from the signed
    /// payload, so every check reads the same License instance and the three readonly fields set at
    /// construction.
    /// </summary>
    internal class LicenseKeyValidator
    {
        /// <summary>
        /// Result of validating License.bopboh with the public key chosen by License.bopboe;
        /// CheckProductId, CheckLicenseType and CheckExpiryDate compare against its Id, Type and
        /// ExpireDate.
        /// </summary>
        private readonly Babel.Licensing.cbu licenseData;
        /// <summary>
        /// Decoded from License.bopboj by DecodeExpiryDate and used as the reference date in
        /// CheckNotExpired, CheckIssueDate, CheckExpiryDate and BuildLicenseString.
        /// </summary>
        private readonly DateTime expiryDate;
        /// <summary>
        /// Digits taken from the last segment of License.bopbof; also selects the salt character in
        /// BuildLicenseString and is encoded into the checksum.
        /// </summary>
        private readonly int productId;
        public emitro License;

        /// <summary>
        /// License must be assigned before the other fields, because ReadLicenseData and the
        /// parsing below read from it; a failed emitqv.ffcdim throws a licensing exception with its
        /// error, or a fixed fallback text when error is null.
        /// </summary>
        public LicenseKeyValidator(emitro license)
        {
            License = license;
            if (!emitqv.ffcdim(License.bopbod, out var error))
                throw new IronSoftware.Exceptions.LicensingException(error ?? emitvg.tsmsuy(162889));
            licenseData = ReadLicenseData();
            expiryDate = DecodeExpiryDate(License.bopboj);
            var keyPrefix = License.bopbof;
            // With an empty separator array, string.Split splits on white space; otherwise it
            // splits on (char)emitvh.tsmsvb(82). Last() means a key with no separator yields the
            // whole string.
            var lastSegment = keyPrefix.Split(emitvh.tsmsvb(0) == 0 ? Array.Empty<char>() : new[] { (char)emitvh.tsmsvb(82) }).Last();
            // If the pattern does not match, Value is an empty string and int.Parse throws
            // FormatException, which leaves the constructor.
            productId = int.Parse(Regex.Match(lastSegment, emitvg.tsmsuy(162913)).Value);
        }

        /// <summary>
        /// When License.bopboo is false, the date License.bopbod.wtfhbw is checked against
        /// expiryDate before any other check; the first failing step returns with error already set
        /// by that step.
        /// </summary>
        public bool ValidateLicense(emitho context, out string error)
        {
            try
            {
                if (!License.bopboo)
                    if (!CheckNotExpired(License.bopbod.wtfhbw.Date, context, out error))
                        return emitvh.tsmsvb(1) != 0;

                if (!RunChecks(context, out error))
                    return emitvh.tsmsvb(1) != 0;
            }
            catch (Exception e)
            {
                string message;
                // The exception text decides which message is built: one branch includes the
                // trailing key segments and License.bopbod fields, the other embeds the exception
                // message itself.
                if (e.Message.Contains(emitvg.tsmsuy(162917)))
                {
                    // Keeps only the last few segments of License.bopbol for the message, so the
                    // full key is not placed in the error text.
                    var keyTail = LastKeySegments(License.bopbol);
                    message = License.bopbod.wtfhbx + emitvg.tsmsuy(162845) + License.bopbod.wtfhbx + emitvg.tsmsuy(162866) +
                              keyTail + emitvg.tsmsuy(163804) + License.bopbod.wtfhbz + emitvg.tsmsuy(163788);

                    Logger.Log(emitvg.tsmsuy(163760) + e.Message + emitvg.tsmsuy(163663), ConsoleColor.DarkYellow);
                }
                else
                {
                    message = emitvg.tsmsuy(163661) + e.Message + emitvg.tsmsuy(163663);
                    Logger.Log(message, ConsoleColor.DarkYellow);
                }

                // In both branches the message goes through emitri.ohquyk with the caller's
                // context before being returned as error.
                error = emitri.ohquyk(context, message);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Order matters only for which error is reported: product id first, then the date
        /// tolerance, and the expiry checks run only when License.bopbon is set.
        /// </summary>
        public bool RunChecks(emitho context, out string error)
        {
            if (!CheckProductId(context, out error))
                return emitvh.tsmsvb(1) != 0;

            if (!CheckIssueDate(context, out error))
                return emitvh.tsmsvb(1) != 0;

            if (License.bopbon)
                if (!CheckExpiryDate(context, out error))
                    return emitvh.tsmsvb(1) != 0;

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Unlike ValidateLicense, only exceptions of type bvk are caught here; any other exception
        /// propagates to the caller.
        /// </summary>
        public bool ValidateTypedLicense(emitho context, out string error)
        {
            try
            {
                if (!License.bopboo)
                    if (!CheckNotExpired(License.bopbod.wtfhbw.Date, context, out error))
                        return emitvh.tsmsvb(1) != 0;

                if (!RunTypedChecks(context, out error))
                    return emitvh.tsmsvb(1) != 0;
            }
            catch (bvk e)
            {
                string message;

                if (e.Message.Contains(emitvg.tsmsuy(163647)))
                {
                    // This branch formats License.bopbom into the message alongside License.bopbod
                    // fields; the other branch uses a fixed text and also logs it.
                    message = emitvg.tsmsuy(163520) + License.bopbod.wtfhbx + emitvg.tsmsuy(163576) +
                              string.Format(emitvg.tsmsuy(163479), License.bopbom) + emitvg.tsmsuy(163491) +
                              License.bopbod.wtfhbz + emitvg.tsmsuy(163418);
                }
                else
                {
                    message = emitvg.tsmsuy(163354);
                    Logger.Log(message, ConsoleColor.DarkYellow);
                }

                error = emitri.ohquyk(context, message);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Same chain as RunChecks with CheckLicenseType inserted between the product id and date
        /// checks.
        /// </summary>
        public bool RunTypedChecks(emitho context, out string error)
        {
            if (!CheckProductId(context, out error))
                return emitvh.tsmsvb(1) != 0;

            if (!CheckLicenseType(context, out error))
                return emitvh.tsmsvb(1) != 0;

            if (!CheckIssueDate(context, out error))
                return emitvh.tsmsvb(1) != 0;

            if (License.bopbon)
                if (!CheckExpiryDate(context, out error))
                    return emitvh.tsmsvb(1) != 0;

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// The date gate applies only when License.bopboo is false; its error text is discarded and
        /// only the combined result is returned.
        /// </summary>
        public bool VerifySignatureOnDate(DateTime date, emitho context)
        {
            if (!License.bopboo)
                return CheckNotExpired(date, context, out _) ? VerifySignature() : emitvh.tsmsvb(1) != 0;

            return VerifySignature();
        }

        /// <summary>
        /// ChecksumMatches is evaluated only when KeySignatureMatches succeeds, so a bad key
        /// signature short-circuits the checksum work.
        /// </summary>
        public bool VerifySignature()
        {
            return KeySignatureMatches() ? ChecksumMatches() : emitvh.tsmsvb(1) != 0;
        }

        public bool VerifyHashOnDate(DateTime date, emitho context)
        {
            if (!License.bopboo)
                return CheckNotExpired(date, context, out _) ? VerifyHash() : emitvh.tsmsvb(1) != 0;

            return VerifyHash();
        }

        /// <summary>
        /// Same gating as VerifySignature, but the second stage compares the salted hash from
        /// BuildLicenseString with License.bopbog.
        /// </summary>
        public bool VerifyHash()
        {
            return KeySignatureMatches() ? HashDiffers() : emitvh.tsmsvb(1) != 0;
        }

        /// <summary>
        /// Recomputes the hash of BuildLicenseString with emitrj.ypbuqz and compares it with
        /// License.bopbog using ordinal string inequality.
        /// </summary>
        private bool HashDiffers()
        {
            var licenseString = BuildLicenseString();
            var hash = emitrj.ypbuqz(licenseString);

            return License.bopbog != hash;
        }

        /// <summary>
        /// Builds the payload from License fields in a fixed order, including the reversed
        /// License.bopboh and the rejoined key segments, then appends the product id encoded with
        /// the emitqv.ntrcfv entry for License.bopboe; any change to field order changes the
        /// checksum.
        /// </summary>
        private bool ChecksumMatches()
        {
            // Splits License.bopbol on (char)emitvh.tsmsvb(82) and rejoins it, skipping
            // emitvh.tsmsvb(0) leading segments.
            var keySuffix = JoinAfterFirst(License.bopbol, ((char)emitvh.tsmsvb(82)));

            var payload = License.bopboe + emitvg.tsmsuy(156119) + License.bopbof + emitvg.tsmsuy(156119) +
                          License.bopbog + emitvg.tsmsuy(156119) + ReversedSignedKey() + emitvg.tsmsuy(156108) +
                          License.bopboj + emitvg.tsmsuy(156119) + License.bopbok + emitvg.tsmsuy(156119) + keySuffix;

            var encodedId = emitrj.ypburb(productId.ToString(emitvg.tsmsuy(156147)), emitqv.ntrcfv[License.bopboe]);
            var checksum = emitrj.ypbuqz(payload + encodedId);
            return License.bopboi == checksum;
        }

        /// <summary>
        /// Derives a type value from the same hash used by HashDiffers and requires it to equal
        /// licenseData.Type; BuildLicenseString is shared, so changing it affects both checks.
        /// </summary>
        private bool CheckLicenseType(emitho context, out string error)
        {
            var licenseString = BuildLicenseString();
            var hash = emitrj.ypbuqz(licenseString);
            var licenseType = emitrj.ypburc(hash, emitqv.ntrcfv[License.bopboe]);
            if (licenseType != licenseData.Type)
            {
                var message = emitvg.tsmsuy(156041);
                error = emitri.ohquyk(context, message);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Signs the License fields joined by a single separator string and compares the result
        /// with the key segment at index emitvh.tsmsvb(1) of License.bopbol; a key with too few
        /// segments throws IndexOutOfRangeException here.
        /// </summary>
        private bool KeySignatureMatches()
        {
            var payload = License.bopboe + emitvg.tsmsuy(155997) + License.bopbof + emitvg.tsmsuy(155997) +
                          License.bopbog + emitvg.tsmsuy(155997) + ReversedSignedKey() + emitvg.tsmsuy(155997) +
                          License.bopboi + emitvg.tsmsuy(155997) + License.bopboj + emitvg.tsmsuy(155997) + License.bopbok;
            var signature = emitrj.ypburd(payload, emitqv.ntrcfv[License.bopboe]);
            var keySignature = License.bopbol.Split(emitvh.tsmsvb(0) == 0 ? Array.Empty<char>() : new[] { (char)emitvh.tsmsvb(82) })[emitvh.tsmsvb(1)];
            return signature == keySignature;
        }

        /// <summary>
        /// Three tests in turn: the signed data must carry an ExpireDate, that date must lie within
        /// the emitvh.tsmsve(8) day tolerance of expiryDate, and License.bopbol must satisfy
        /// emitrq.pdiivw against a fixed string; each failure logs the wrapped error.
        /// </summary>
        private bool CheckExpiryDate(emitho context, out string error)
        {
            if (!licenseData.ExpireDate.HasValue)
            {
                var message = emitvg.tsmsuy(155989);
                error = emitri.ohquyk(context, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            // Math.Abs makes the tolerance symmetric: a signed date 3 days before the decoded one
            // gives TotalDays of -3, compared as 3.
            if (Math.Abs((licenseData.ExpireDate - expiryDate).Value.TotalDays) > emitvh.tsmsve(8))
            {
                var message = emitvg.tsmsuy(156001);
                error = emitri.ohquyk(context, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            if (!emitrq.pdiivw(License.bopbol, emitvg.tsmsuy(155965), StringComparison.InvariantCulture))
            {
                var message = emitvg.tsmsuy(155947);
                error = emitri.ohquyk(context, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        private bool CheckIssueDate(emitho context, out string error)
        {
            // Compares License.bopbom, not the signed data, against expiryDate using the same day
            // tolerance as CheckExpiryDate.
            if (Math.Abs((License.bopbom - expiryDate).TotalDays) > emitvh.tsmsve(8))
            {
                var message = emitvg.tsmsuy(155887);
                error = emitri.ohquyk(context, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        private bool CheckProductId(emitho context, out string error)
        {
            // int.Parse throws FormatException on a non-numeric Id; in the Validate methods that
            // exception reaches their catch block.
            if (int.Parse(licenseData.Id) != productId)
            {
                var message = emitvg.tsmsuy(155781);
                error = emitri.ohquyk(context, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Only calendar dates are compared, so the check fails on the expiry day itself: a date at
        /// 09:00 on the day whose Date equals expiryDate.Date already fails.
        /// </summary>
        private bool CheckNotExpired(DateTime date, emitho context, out string error)
        {
            if (date.Date >= expiryDate.Date)
            {
                var message = License.bopbod.wtfhbx + emitvg.tsmsuy(155733) + string.Format(emitvg.tsmsuy(155757), License.bopboc, expiryDate) +
                              emitvg.tsmsuy(155698) + License.bopbod.wtfhbx + emitvg.tsmsuy(156662) +
                              License.bopbod.wtfhcc + emitvg.tsmsuy(156645);

                error = emitri.ohquyk(context, message);
                // The console log uses a fixed text, while the detailed message with
                // License.bopboc and expiryDate is returned only through error.
                Logger.Log(emitvg.tsmsuy(156490), ConsoleColor.DarkYellow);
                return emitvh.tsmsvb(1) != 0;
            }

            error = null;
            return emitvh.tsmsvb(0) != 0;
        }

        /// <summary>
        /// Any failure in the signature validator is logged and rethrown as a licensing exception
        /// carrying only the message text, so the constructor fails.
        /// </summary>
        private cbu ReadLicenseData()
        {
            try
            {
                var publicKeySignatureValidator = CreateValidator();
                cbu data = publicKeySignatureValidator.Validate(License.bopboh, null, null);
                return data;
            }
            catch (Exception e)
            {
                var message = emitvg.tsmsuy(156514) + e.Message + emitvg.tsmsuy(156444) + License.bopboc + emitvg.tsmsuy(156469);
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new IronSoftware.Exceptions.LicensingException(message);
            }
        }

        /// <summary>
        /// A fresh validator is built on each call, with its public key selected from emitqv.ntrcfw
        /// by License.bopboe.
        /// </summary>
        private cbt CreateValidator()
        {
            var publicKeySignatureValidator = new cbt { PublicKey = emitqv.ntrcfw[License.bopboe] };
            return publicKeySignatureValidator;
        }

        /// <summary>
        /// Reverse, Take, Reverse keeps the last emitvh.tsmsvb(5) segments in their original order:
        /// with segments A, B, C and a count of 2 the result is B then C; a shorter key returns all
        /// segments.
        /// </summary>
        private static string LastKeySegments(string key)
        {
            return string.Join(emitvg.tsmsuy(156456), key.Split(emitvh.tsmsvb(0) == 0 ? Array.Empty<char>() : new[] { (char)emitvh.tsmsvb(82) }).Reverse().Take(emitvh.tsmsvb(5))
                .Reverse().ToArray());
        }

        private static DateTime DecodeExpiryDate(string encoded)
        {
            try
            {
                // When the encoded text starts with emitro.xslmfp, the prefix is cut by starting
                // at emitvh.tsmsvb(4); otherwise the substring starts at emitvh.tsmsvb(0).
                var part = encoded.StartsWith(emitro.xslmfp, StringComparison.InvariantCulture)
                    ? encoded.Substring(emitvh.tsmsvb(4))
                    : encoded.Substring(emitvh.tsmsvb(0));

                var days = BitConverter.ToDouble(emitrg.bcpjss(part), emitvh.tsmsvb(1));

                var date = DateTime.ParseExact(emitvg.tsmsuy(156462), emitvg.tsmsuy(156453), System.Globalization.CultureInfo.InvariantCulture);

                // The double counts days from the fixed base date, so a fractional part adds a
                // time of day; a value far out of range throws ArgumentOutOfRangeException.
                date = date.AddDays(days);
                return date;
            }
            catch (Exception e)
            {
                var message = emitvg.tsmsuy(156368) + e.Message + emitvg.tsmsuy(156354) + encoded + emitvg.tsmsuy(156315);
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new IronSoftware.Exceptions.LicensingException(message);
            }
        }

        private string BuildLicenseString()
        {
            // The salt is one character of the emitqv.ntrcfv entry, picked by productId modulo
            // emitvh.tsmsvb(38); the same productId always gives the same salt.
            var salt = string.Format(emitvg.tsmsuy(156318), emitqv.ntrcfv[License.bopboe][productId % emitvh.tsmsvb(38)]);

            // The expiry date is formatted with the invariant culture, so the string, and every
            // hash derived from it, does not depend on the current thread culture.
            var details =
                string.Format(emitvg.tsmsuy(156306), productId) + emitvg.tsmsuy(156311) +
                License.bopbof + emitvg.tsmsuy(156311) + License.bopbok + emitvg.tsmsuy(156311) +
                License.bopboj + emitvg.tsmsuy(156311) + expiryDate.ToString(emitvg.tsmsuy(156309), System.Globalization.CultureInfo.InvariantCulture);
            return salt + details;
        }

        /// <summary>
        /// Splits text on separator, skips emitvh.tsmsvb(0) leading parts, and rejoins the rest
        /// with a string formatted from separator.
        /// </summary>
        private static string JoinAfterFirst(string text, char separator)
        {
            return string.Join(string.Format(emitvg.tsmsuy(156289), separator), text.Split(emitvh.tsmsvb(0) == 0 ? Array.Empty<char>() : new[] { separator })
                .Skip(emitvh.tsmsvb(0)).ToArray());
        }

        /// <summary>
        /// Reverses the UTF-16 characters of License.bopboh; both KeySignatureMatches and
        /// ChecksumMatches put this reversed form in their payloads.
        /// </summary>
        private string ReversedSignedKey()
        {
            return new string(License.bopboh.Reverse().ToArray());
        }
    }
    #endregion
    internal static class LicenseKeyCheck
    {
        /// <summary>
        /// message is set first because the catch block reads it even when a step throws before
        /// assigning it.
        /// </summary>
        public static bool Check(string key, emitho context, out string message)
        {
            message = "";

            try
            {
                // The starting seed is fixed; each step reduces and may alter it before handing it
                // to the next step.
                var seed = (ulong)emitvh.tsmsvb(509);
                return LicenseCheckStep1.Run(seed, key, context, out message);
            }
            catch (Exception e)
            {
                // Any exception from the chain is wrapped with the context; the partial message
                // and exception text are concatenated and Trim strips surrounding white space.
                throw new IronSoftware.Exceptions.LicensingException(context, (message + emitvg.tsmsuy(156293) + e.Message).Trim());
            }
        }
    }
    internal static class LicenseCheckStep1
    {
        /// <summary>
        /// Each step reduces the seed by a modulus, and only below a bound may it alter the seed
        /// with an XOR and test the length of a hash string; otherwise it passes the seed on
        /// unchanged apart from the modulus.
        /// </summary>
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            seed %= (ulong)emitvh.tsmsvb(510);

            if (seed < (ulong)emitvh.tsmsvb(511))
            {
                if (seed % (ulong)emitvh.tsmsvb(512) < (ulong)emitvh.tsmsvb(38))
                    seed ^= (ulong)emitvh.tsmsvb(513);

                // On .NET Core and later string.GetHashCode is randomized per process, so hash can
                // differ between runs; only the length of its decimal text is used, which is
                // between one and eleven characters, e.g. -5 gives two.
                var hash = (seed % (ulong)emitvh.tsmsvb(23)).ToString(emitvg.tsmsuy(156344)).GetHashCode();

                // An early exit here sets message from the current seed and skips every later
                // step, including the final emitif.rcegrl call.
                if ((hash.ToString() + emitvg.tsmsuy(156350)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156337), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            // The seed passed on carries any XOR applied above, so changing one step's constants
            // changes every later step's input.
            return LicenseCheckStep2.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep2
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Same shape as step one, with its own modulus, bound, XOR value and format strings.
            seed %= (ulong)emitvh.tsmsvb(514);

            if (seed < (ulong)emitvh.tsmsvb(515))
            {
                if (seed % (ulong)emitvh.tsmsvb(516) < (ulong)emitvh.tsmsvb(28))
                    seed ^= (ulong)emitvh.tsmsvb(517);

                var hash = (seed % (ulong)emitvh.tsmsvb(518)).ToString(emitvg.tsmsuy(156326)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156324)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156255), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep3.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep3
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Step three uses the same bound emitvh.tsmsvb(520) that step seven reuses.
            seed %= (ulong)emitvh.tsmsvb(519);

            if (seed < (ulong)emitvh.tsmsvb(520))
            {
                if (seed % (ulong)emitvh.tsmsvb(127) < (ulong)emitvh.tsmsvb(2))
                    seed ^= (ulong)emitvh.tsmsvb(521);

                var hash = (seed % (ulong)emitvh.tsmsvb(118)).ToString(emitvg.tsmsuy(156236)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156226)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156229), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep4.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep4
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Reduction with step four's own constants; the XOR condition tests the remainder by
            // emitvh.tsmsvb(185).
            seed %= (ulong)emitvh.tsmsvb(522);

            if (seed < (ulong)emitvh.tsmsvb(523))
            {
                if (seed % (ulong)emitvh.tsmsvb(185) < (ulong)emitvh.tsmsvb(28))
                    seed ^= (ulong)emitvh.tsmsvb(524);

                var hash = (seed % (ulong)emitvh.tsmsvb(525)).ToString(emitvg.tsmsuy(156266)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156264)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156259), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep5.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep5
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Step five's XOR is applied when the remainder by emitvh.tsmsvb(528) is below
            // emitvh.tsmsvb(62).
            seed %= (ulong)emitvh.tsmsvb(526);

            if (seed < (ulong)emitvh.tsmsvb(527))
            {
                if (seed % (ulong)emitvh.tsmsvb(528) < (ulong)emitvh.tsmsvb(62))
                    seed ^= (ulong)emitvh.tsmsvb(529);

                var hash = (seed % (ulong)emitvh.tsmsvb(530)).ToString(emitvg.tsmsuy(156176)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156182)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156169), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep6.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep6
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Step six tests the remainder by emitvh.tsmsvb(199) against emitvh.tsmsvb(2) before
            // the XOR.
            seed %= (ulong)emitvh.tsmsvb(531);

            if (seed < (ulong)emitvh.tsmsvb(532))
            {
                if (seed % (ulong)emitvh.tsmsvb(199) < (ulong)emitvh.tsmsvb(2))
                    seed ^= (ulong)emitvh.tsmsvb(533);

                var hash = (seed % (ulong)emitvh.tsmsvb(534)).ToString(emitvg.tsmsuy(156217)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156223)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(156214), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep7.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep7
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Step seven's XOR value emitvh.tsmsvb(198) is drawn from the low range, unlike the
            // other steps.
            seed %= (ulong)emitvh.tsmsvb(535);

            if (seed < (ulong)emitvh.tsmsvb(520))
            {
                if (seed % (ulong)emitvh.tsmsvb(536) < (ulong)emitvh.tsmsvb(29))
                    seed ^= (ulong)emitvh.tsmsvb(198);

                var hash = (seed % (ulong)emitvh.tsmsvb(537)).ToString(emitvg.tsmsuy(156199)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(156197)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(157148), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            return LicenseCheckStep8.Run(seed, key, context, out message);
        }
    }
    internal static class LicenseCheckStep8
    {
        internal static bool Run(ulong seed, string key, emitho context, out string message)
        {
            // Last reduction in the chain; a seed that passes here reaches emitif.rcegrl together
            // with the untouched key and context.
            seed %= (ulong)emitvh.tsmsvb(538);

            if (seed < (ulong)emitvh.tsmsvb(539))
            {
                if (seed % (ulong)emitvh.tsmsvb(292) < (ulong)emitvh.tsmsvb(47))
                    seed ^= (ulong)emitvh.tsmsvb(540);

                var hash = (seed % (ulong)emitvh.tsmsvb(541)).ToString(emitvg.tsmsuy(157133)).GetHashCode();

                if ((hash.ToString() + emitvg.tsmsuy(157123)).ToArray().Count() < emitvh.tsmsvb(5))
                {
                    message = string.Format(emitvg.tsmsuy(157178), seed);
                    return emitvh.tsmsvb(1) != 0;
                }
            }

            // The final decision on the key comes from emitif.rcegrl; message is whatever that
            // call sets.
            return emitif.rcegrl(seed, key, context, out message);
        }
    }
}
