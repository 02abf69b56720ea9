/*
 * Checks a license record, held in qjepln, against the build it runs in. The constructor first
 * tests the record with mqerby.ofrmxh. It then asks a BabelClient to validate key tmxboc, decodes
 * a build date from tmxboe and takes a build number from the end of tmxboa. These three cached
 * values never change, and every later check reads them. The public methods pair a grace-period
 * test, which runs only when tmxboj is unset, with a chain of field checks, signature comparisons
 * and hash comparisons built from concatenated license fields. Failure text is passed through
 * mqercl.xshftp with the caller's mqeqsr and is often logged.
 */
namespace Iron.Pdf.Extensions
{
    using Babel.Licensing;
    using IronSoftware.Exceptions;
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Iron.Pdf.Extensions;

    internal class mqeqsy
    {
        /// <summary>
        /// Set once by the BabelClient validation of tmxboc. Its Id feeds the version check, its
        /// Type feeds the magic-string check and its ExpireDate feeds the expiry check.
        /// </summary>
        private readonly LicenseValidationResult validationResult;
        /// <summary>
        /// Decoded from tmxboe by ParseBuildDate. It anchors the timestamp, expiry and grace-period
        /// comparisons and is also the last part of the magic string.
        /// </summary>
        private readonly DateTime buildDate;
        /// <summary>
        /// Numeric tail of tmxboa. It is compared with validationResult.Id, appears in the magic
        /// string and keys the secret in VerifyLicenseHash.
        /// </summary>
        private readonly int buildNumber;

        /// <summary>
        /// Public and writable, so assigning a different record after construction leaves the three
        /// cached fields describing the old one.
        /// </summary>
        public mqercr qjepln;

        public mqeqsy(mqercr license)
        {
            qjepln = license;
            // The field test runs before any client validation, so a rejected record throws at
            // once. If no error text comes back, a stock message is used instead.
            if (!mqerby.ofrmxh(qjepln.tmxbny, out var error))
                throw new LicensingException(error ?? mqergm.iuroxh(143382));
            validationResult = GetValidationResult();

            buildDate = ParseBuildDate(qjepln.tmxboe);

            // Splits on the char from mqergn.iuroxk(84) and keeps the last piece. When tmxboa has
            // no separator, the whole string is used.
            var shortVersion = qjepln.tmxboa.Split((char)mqergn.iuroxk(84)).Last();
            // Takes the first regex match in that piece. With no match, Value is empty and
            // int.Parse throws FormatException out of the constructor.
            buildNumber = int.Parse(Regex.Match(shortVersion, mqergm.iuroxh(143436)).Value);
        }

        #region Public Key Validation
        /// <summary>
        /// Runs the grace check, then ppagjg. Any exception raised along the way is caught here and
        /// turned into an error message rather than rethrown.
        /// </summary>
        public bool ppagjf(mqeqsr msg, out string errorMessage)
        {
            try
            {
                // The grace check uses the date of tmxbny.nurixk with the time of day dropped.
                if (!qjepln.tmxboj)
                    if (!CheckGracePeriod(qjepln.tmxbny.nurixk.Date, msg, out errorMessage)) return mqergn.iuroxk(1) != 0;

                if (!ppagjg(msg, out errorMessage)) return mqergn.iuroxk(1) != 0;
            }
            catch (Exception ex)
            {
                string _msg = null;

                // When the exception text contains a marker, a detailed message is built from
                // tmxbny fields and the edition name, and the raw exception text goes only to the
                // log. Any other exception text is wrapped, logged and returned.
                if (ex.Message.Contains(mqergm.iuroxh(143424)))
                {
                    string name = GetEditionName(qjepln.tmxbog);
                    _msg = qjepln.tmxbny.nurixl +
                                   mqergm.iuroxh(143448) +
                                   qjepln.tmxbny.nurixl +
                                   mqergm.iuroxh(143481) +
                                   name +
                                   mqergm.iuroxh(143520) +
                                   qjepln.tmxbny.nurixn +
                                   mqergm.iuroxh(143577);
                    IronSoftware.Logger.Log(mqergm.iuroxh(143674) + ex.Message + mqergm.iuroxh(143726), (ConsoleColor)mqergn.iuroxk(8));
                }
                else
                {
                    _msg = mqergm.iuroxh(143775) + ex.Message + mqergm.iuroxh(143726);
                    IronSoftware.Logger.Log( _msg, (ConsoleColor)mqergn.iuroxk(8));
                }

                // Both branches format through mqercl.xshftp, so exception failures read like the
                // check failures.
                errorMessage = mqercl.xshftp(msg,  _msg);
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Checks version, then timestamp, then expiry (only when tmxboi is set), stopping at the
        /// first failure with its text in errorMessage. Nothing is caught here, so int.Parse errors
        /// from ValidateMajorVersion reach direct callers.
        /// </summary>
        public bool ppagjg(mqeqsr msg, out string errorMessage)
        {
            if (!ValidateMajorVersion(msg, out errorMessage)) return mqergn.iuroxk(1) != 0;
            if (!ValidateTimeStamp(msg, out errorMessage)) return mqergn.iuroxk(1) != 0;
            if (qjepln.tmxboi)
                if (!ValidateExpiryDate(msg, out errorMessage)) return mqergn.iuroxk(1) != 0;

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }
        #endregion

        #region Security Key Validation

        /// <summary>
        /// Verifies the security.
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="error">Error Message</param>
        public bool ppagjh(mqeqsr msg, out string error)
        {
            // Only BabelPackageValidationException is caught. Other exceptions from the grace
            // check or ppagji propagate, unlike in ppagjf.
            try
            {
                if (!qjepln.tmxboj)
                    if (!CheckGracePeriod(qjepln.tmxbny.nurixk.Date, msg, out error)) return mqergn.iuroxk(1) != 0;
                if (!ppagji(msg, out error)) return mqergn.iuroxk(1) != 0;
            }
            catch (BabelPackageValidationException bpve)
            {
                bpve.GetType();
                string _msg = null;
                // The marker branch formats tmxboh into a detailed message and does not log it.
                // The other branch uses fixed text and logs it.
                if (bpve.Message.Contains(mqergm.iuroxh(143849)))
                {
                    _msg =
                    mqergm.iuroxh(143862) + qjepln.tmxbny.nurixl + mqergm.iuroxh(144896) +
                    string.Format(mqergm.iuroxh(144943), qjepln.tmxboh) +
                    mqergm.iuroxh(144932) +
                    qjepln.tmxbny.nurixn + mqergm.iuroxh(144959);
                }
                else
                {
                    _msg = mqergm.iuroxh(145017);
                    IronSoftware.Logger.Log(_msg, (ConsoleColor)mqergn.iuroxk(8));
                }
                error = mqercl.xshftp(msg, _msg);
                return mqergn.iuroxk(1) != 0;
            }
            error = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Verifies the security.
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="error">Error Message</param>
        public bool ppagji(mqeqsr msg, out string error)
        {
            // Same chain as ppagjg with the magic-string check placed after the version check, so
            // a version mismatch is always reported first.
            if (!ValidateMajorVersion(msg, out error)) return mqergn.iuroxk(1) != 0;
            if (!ValidateMagicString(msg, out error)) return mqergn.iuroxk(1) != 0;
            if (!ValidateTimeStamp(msg, out error)) return mqergn.iuroxk(1) != 0;
            // Validate Expiry Date
            if (qjepln.tmxboi)
                if (!ValidateExpiryDate(msg, out error)) return mqergn.iuroxk(1) != 0;

            error = null;
            return mqergn.iuroxk(0) != 0;
        }
        #endregion

        #region Grace Key Validation

        /// <summary>
        /// Verifies the security.
        /// </summary>
        /// <param name="requestedTime">Requested Time</param>
        /// <param name="msg">Message</param>
        public bool ppagjj(DateTime requestedTime, mqeqsr msg)
        {
            // With tmxboj unset, the caller's requestedTime must pass CheckGracePeriod before the
            // signature checks run. The grace message is discarded, so callers get only the
            // boolean.
            if (!qjepln.tmxboj)
            {
                if (CheckGracePeriod(requestedTime, msg, out _))
                    return ppagjk();

                return mqergn.iuroxk(1) != 0;
            }

            return ppagjk();
        }

        /// <summary>
        /// Verifies the security.
        /// </summary>
        public bool ppagjk()
        {
            // The hash is computed only when the signature matches, so both must match for a pass.
            if (VerifyCustomSignature())
                return VerifyLicenseHash();

            return mqergn.iuroxk(1) != 0;
        }
        #endregion

        #region Strict Key Validation

        /// <summary>
        /// Verifies the security.
        /// </summary>
        /// <param name="requestedTime">Requested Time</param>
        /// <param name="msg">Message</param>
        public bool ppagjl(DateTime requestedTime, mqeqsr msg)
        {
            // Same grace gate as ppagjj, but it ends in ppagjm.
            if (!qjepln.tmxboj)
            {
                if (CheckGracePeriod(requestedTime, msg, out _))
                    return ppagjm();

                return mqergn.iuroxk(1) != 0;
            }

            return ppagjm();
        }

        /// <summary>
        /// Verifies the security.
        /// </summary>
        public bool ppagjm()
        {
            // After a signature match, the result is MagicHashDiffers, which is true when the
            // stored tmxbob is not equal to the magic-string hash.
            if (VerifyCustomSignature())
                return MagicHashDiffers();

            return mqergn.iuroxk(1) != 0;
        }
        #endregion

        #region Dev License Validation
        private bool MagicHashDiffers()
        {
            string secret = BuildMagicString();
            // Same mqercm.xgqaqe hash of the magic string that ValidateMagicString uses, without
            // the xgqaqh step.
            string hashed = mqercm.xgqaqe(secret);

            return qjepln.tmxbob != hashed;
        }

        /// <summary>
        /// Verifies the security.
        /// </summary>
        private bool VerifyLicenseHash()
        {
            // Build hashable

            string input,
                   secret;

            // Joins tmxbnz, tmxboa, tmxbob, the reversed key, tmxboe, tmxbof and tmxbog (re-joined
            // by JoinWithMarker), with separator strings between them. One separator, before
            // tmxboe, differs from the rest. Field order and separators must match whatever
            // produced tmxbod, or the comparison fails.
            input = qjepln.tmxbnz
                  + mqergm.iuroxh(145041)
                  + qjepln.tmxboa
                  + mqergm.iuroxh(145041)
                  + qjepln.tmxbob
                  + mqergm.iuroxh(145041)
                  + ReverseLicenseKey() // Reverse Old License Key
                  + mqergm.iuroxh(145047)
                  + qjepln.tmxboe
                  + mqergm.iuroxh(145041)
                  + qjepln.tmxbof
                  + mqergm.iuroxh(145041)
                  + JoinWithMarker(qjepln.tmxbog, (char)mqergn.iuroxk(84));

            // The secret combines the formatted build number with the mqerby.dujkjw entry selected
            // by tmxbnz, so the same license gives a different hash on another build number.
            secret = mqercm.xgqaqg(
                buildNumber.ToString(mqergm.iuroxh(145056)),
            mqerby.dujkjw[qjepln.tmxbnz]);

            // The secret is appended before hashing, and the hash is compared directly with the
            // stored tmxbod.
            input = mqercm.xgqaqe(input + secret);

            return qjepln.tmxbod == input;
        }

        /// <summary>
        /// Hashes the magic string and then transforms it with mqercm.xgqaqh, keyed by the same
        /// dujkjw entry. A pass needs the result to equal the Type returned by the validation
        /// client.
        /// </summary>
        private bool ValidateMagicString(mqeqsr msg, out string errorMessage)
        {
            // Validate Magic String
            string secret = BuildMagicString();
            string hashed = mqercm.xgqaqe(secret);
            string reversed = mqercm.xgqaqh(hashed, mqerby.dujkjw[qjepln.tmxbnz]);

            if (reversed != validationResult.Type)
            {
                string error =
                    mqergm.iuroxh(145062);
                errorMessage = mqercl.xshftp(msg, error);
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Joins seven license fields, including the stored hash tmxbod and the reversed key, with
        /// one repeated separator. It then transforms the result with mqercm.xgqaqi, keyed by the
        /// dujkjw entry for tmxbnz.
        /// </summary>
        private bool VerifyCustomSignature()
        {
            string input,
                   secret;

            // Verify Custom Signature
            input = qjepln.tmxbnz
                  + mqergm.iuroxh(145116)
                  + qjepln.tmxboa
                  + mqergm.iuroxh(145116)
                  + qjepln.tmxbob
                  + mqergm.iuroxh(145116)
                  + ReverseLicenseKey()
                  + mqergm.iuroxh(145116)
                  + qjepln.tmxbod
                  + mqergm.iuroxh(145116)
                  + qjepln.tmxboe
                  + mqergm.iuroxh(145116)
                  + qjepln.tmxbof;

            secret = mqercm.xgqaqi(input, mqerby.dujkjw[qjepln.tmxbnz]);
            input = secret;

            // Compares against the separator piece of tmxbog at index mqergn.iuroxk(1). If tmxbog
            // has too few pieces, this throws IndexOutOfRangeException instead of returning.
            return input == qjepln.tmxbog.Split((char)mqergn.iuroxk(84))[mqergn.iuroxk(1)];
        }

        /// <summary>
        /// Validates Expiry Date
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="errorMessage">Err Message</param>
        private bool ValidateExpiryDate(mqeqsr msg, out string errorMessage)
        {
            // Three tests, each of which logs and returns early: the expiry date is missing, the
            // expiry is too far from the build date, or tmxbog fails mqerct.fetcqq.
            if (!validationResult.ExpireDate.HasValue)
            {
                errorMessage = mqercl.xshftp(msg, mqergm.iuroxh(145109));
                IronSoftware.Logger.Log(errorMessage, (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            // Math.Abs makes the tolerance of mqergn.iuroxn(6) days apply both ways. An expiry one
            // day past the tolerance fails whether it falls before or after the build date.
            if (Math.Abs((validationResult.ExpireDate.Value - buildDate).TotalDays) > mqergn.iuroxn(6))
            {
                errorMessage = mqercl.xshftp(msg, mqergm.iuroxh(145155));
                IronSoftware.Logger.Log(errorMessage, (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            if (!mqerct.fetcqq(qjepln.tmxbog, mqergm.iuroxh(145211), (StringComparison)mqergn.iuroxk(5)))
            {
                errorMessage = mqercl.xshftp(msg, mqergm.iuroxh(145213));
                IronSoftware.Logger.Log(errorMessage, (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Validates TimeStamp Tampering
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="errorMessage">Err Message</param>
        private bool ValidateTimeStamp(mqeqsr msg, out string errorMessage)
        {
            // Applies the same two-sided day tolerance to the license timestamp tmxboh against the
            // build date.
            if (Math.Abs((qjepln.tmxboh - buildDate).TotalDays) > mqergn.iuroxn(6))
            {
                errorMessage = mqercl.xshftp(msg, mqergm.iuroxh(145237));
                IronSoftware.Logger.Log(errorMessage, (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Validates the Major Version
        /// </summary>
        /// <param name="msg">Message</param>
        /// <param name="errorMessage">Err Message</param>
        private bool ValidateMajorVersion(mqeqsr msg, out string errorMessage)
        {
            // int.Parse throws on a non-numeric Id. ppagjf catches that, while ppagjg and ppagji
            // let it through.
            if (int.Parse(validationResult.Id) != buildNumber)
            {
                errorMessage = mqercl.xshftp(msg, mqergm.iuroxh(145293));
                IronSoftware.Logger.Log(errorMessage, (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Checks the grace period.
        /// </summary>
        /// <param name="requestedTime">Requested Time</param>
        /// <param name="msg">Message</param>
        /// <param name="errorMessage">Error Message</param>
        private bool CheckGracePeriod(DateTime requestedTime, mqeqsr msg, out string errorMessage)
        {
            // The check fails once the requested date reaches the build date, with both sides
            // compared by Date. So a requested time late on the build day already fails, and only
            // earlier days pass.
            if (requestedTime.Date >= buildDate.Date)
            {
                // The returned message embeds tmxbnx and buildDate through string.Format, while
                // the log receives only fixed text.
                string message = qjepln.tmxbny.nurixl + mqergm.iuroxh(145362)
                               + string.Format(mqergm.iuroxh(144425), qjepln.tmxbnx, buildDate) + mqergm.iuroxh(144472)
                               + qjepln.tmxbny.nurixl + mqergm.iuroxh(144531) + qjepln.tmxbny.nurixq
                               + mqergm.iuroxh(144596);

                errorMessage = mqercl.xshftp(msg, message);
                IronSoftware.Logger.Log(mqergm.iuroxh(144699), (ConsoleColor)mqergn.iuroxk(8));
                return mqergn.iuroxk(1) != 0;
            }

            errorMessage = null;
            return mqergn.iuroxk(0) != 0;
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        /// <returns>The validation result</returns>
        private LicenseValidationResult GetValidationResult()
        {
            // Any error from creating or calling the client is logged and rethrown as
            // LicensingException with tmxbnx in the text. The constructor therefore never ends
            // without a result.
            try
            {
                BabelClient client = GetClient();
                return client.Validate(qjepln.tmxboc, null, null);
            }
            catch (Exception ex)
            {
                string error = mqergm.iuroxh(144723) + ex.Message + mqergm.iuroxh(144749) + qjepln.tmxbnx + mqergm.iuroxh(144794);
                IronSoftware.Logger.Log(error, (ConsoleColor)mqergn.iuroxk(8));
                throw new LicensingException(error);
            }
        }

        /// <summary>
        /// Gets the client.
        /// </summary>
        /// <returns>The client</returns>
        private BabelClient GetClient()
        {
            // Creates a new client on each call, using the public key selected by tmxbnz from
            // mqerby.dujkjx.
            return new BabelClient
            {
                PublicKey = mqerby.dujkjx[qjepln.tmxbnz]
            };
        }

        #region Control Methods
        private static string GetEditionName(string input)
        {
            // Reverse, Take, Reverse keeps the last mqergn.iuroxk(4) pieces in their original
            // order. Inputs with fewer pieces keep all of them.
            var cleanedLicense = input.Split((char)mqergn.iuroxk(84));
            return string.Join(mqergm.iuroxh(144793),
                cleanedLicense.Reverse().Take(mqergn.iuroxk(4)).Reverse().ToArray());
        }

        private static DateTime ParseBuildDate(string encodedDate)
        {
            DateTime parsedDateTime;

            try
            {
                // When tmxboe starts with mqercr.bmvkml, a fixed count of leading characters is
                // skipped before decoding.
                var input = encodedDate.StartsWith(mqercr.bmvkml, (StringComparison)mqergn.iuroxk(5))
                    ? encodedDate.Substring(mqergn.iuroxk(5))
                    : encodedDate.Substring(mqergn.iuroxk(0));
                // The decoded bytes hold a double, read at offset mqergn.iuroxk(1), that gives a
                // day count. It is added to a base date parsed with the invariant culture. Any
                // failure is logged and rethrown as LicensingException quoting the encoded input.
                double rawNumber = BitConverter.ToDouble(mqercj.etrnfw(input), mqergn.iuroxk(1));
                DateTime baseTime = DateTime.ParseExact(mqergm.iuroxh(144799), mqergm.iuroxh(144812), System.Globalization.CultureInfo.InvariantCulture);

                parsedDateTime = baseTime.AddDays(rawNumber);
            }
            catch (Exception ex)
            {
                string error = mqergm.iuroxh(144827) + ex.Message + mqergm.iuroxh(144845) + encodedDate + mqergm.iuroxh(144881);
                IronSoftware.Logger.Log(error, (ConsoleColor)mqergn.iuroxk(8));

                throw new LicensingException(error);
            }

            return parsedDateTime;
        }

        /// <summary>
        /// Starts with one character of the tmxbnz-keyed dujkjw entry, picked by buildNumber modulo
        /// mqergn.iuroxk(16). Both ValidateMagicString and MagicHashDiffers use this string, so any
        /// change affects both.
        /// </summary>
        private string BuildMagicString()
        {
            // Build magic string

            string magicString = string.Format(mqergm.iuroxh(145935), mqerby.dujkjw[qjepln.tmxbnz][buildNumber%mqergn.iuroxk(16)]) + string.Format(mqergm.iuroxh(145923), buildNumber) +
                                 mqergm.iuroxh(145992) +
                                 qjepln.tmxboa +
                                 mqergm.iuroxh(145992) +
                                 qjepln.tmxbof +
                                 mqergm.iuroxh(145992) +
                                 qjepln.tmxboe +
                                 mqergm.iuroxh(145992) +
                                 buildDate.ToString(mqergm.iuroxh(145991), System.Globalization.CultureInfo.InvariantCulture);
            return magicString;
        }

        private static string JoinWithMarker(string input, char separator)
        {
            // The delimiter is the separator formatted into a template. Splitting and re-joining
            // therefore swaps each separator for that delimiter.
            string delimiter = string.Format(mqergm.iuroxh(146003), separator);
            return string.Join(delimiter, input.Split(separator).Skip(mqergn.iuroxk(0)).ToArray());
        }

        /// <summary>
        /// Character-by-character reversal of tmxboc, shared by VerifyLicenseHash and
        /// VerifyCustomSignature.
        /// </summary>
        private string ReverseLicenseKey()
        {
            // Build reversable string
            string reverse = new string(qjepln.tmxboc.Reverse().ToArray());

            return reverse;
        }
        #endregion

        #endregion

    }

}
