/*
 * Checks a license record (rsqcro) in several ways. The constructor checks guwwqv with
 * rsqcqx.fhscjs, validates the key text guwwqz, and derives an issue date and a numeric id,
 * throwing LicensingException on failure. The public methods then chain smaller checks: build date
 * against issue date, id agreement, license type, update and expiry dates within 15 days of issue,
 * and hash comparisons over pipe-joined license fields. Each chain stops at the first failing
 * check and returns false with a message from rsqcri.ujpmmh.
 */
using System;
using System.Globalization;
using System.Linq;
using Babel.Licensing;
using IronSoftware;
using IronSoftware.Exceptions;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal class rsqchx
    {
        /// <summary>
        /// Result of validating guwwqz. Its Id, Type and ExpireDate are compared against values
        /// carried on the record.
        /// </summary>
        private readonly bzp licenseInfo;
        /// <summary>
        /// Decoded from guwwrb. Every date rule measures against this value.
        /// </summary>
        private readonly DateTime issueDate;
        private readonly int licenseId;
        public rsqcro axuwjb;

        public rsqchx(rsqcro license)
        {
            axuwjb = license;
            // This check runs first, so a rejected record is not parsed any further. A null error
            // falls back to the default message.
            if (!rsqcqx.fhscjs(axuwjb.guwwqv, out var error))
                throw new LicensingException(error ?? "Invalid public key, please, check the documentation");
            licenseInfo = ValidateLicense();
            issueDate = ParseIssueDate(axuwjb.guwwrb);
            // Takes the text after the last 'D' in guwwqx and parses its first run of digits. For
            // example, "AD12D0345x" gives "0345x" and then 345. With no digits, or a value beyond
            // int range, int.Parse throws out of the constructor.
            licenseId = int.Parse(Regex.Match(axuwjb.guwwqx.Split('D').Last(), @"\d+").Value);
        }

        /// <summary>
        /// Checks the record's own build date (guwwqv.ypwvfw) unless guwwrg is set, then runs
        /// gadnrx. Any exception becomes a false result. One whose message contains the certificate
        /// mismatch text gets a message naming the trailing parts of guwwrd, and any other gets a
        /// generic failure message.
        /// </summary>
        public bool gadnrw(rsqchq product, out string error)
        {
            try
            {
                if (!axuwjb.guwwrg)
                    if (!TryValidateBuildDate(axuwjb.guwwqv.ypwvfw.Date, product, out error))
                        return false;
                if (!gadnrx(product, out error))
                    return false;
            }
            catch (Exception ex)
            {
                string message;
                if (ex.Message.Contains("does not match the contents of the certificate"))
                {
                    // Keeps the last three 'D'-separated segments, so "xDaDbDc" gives "aDbDc".
                    var removedVersion = GetVersionSuffix(axuwjb.guwwrd);
                    message = axuwjb.guwwqv.ypwvfx +
                              " is licensed for an earlier release of " + axuwjb.guwwqv.ypwvfx + " (" +
                              removedVersion + "), and the license is no longer applicable to this version." +
                              Environment.NewLine + "If your project requires an updated license, please, contact us. " +
                              axuwjb.guwwqv.ypwvfy + Environment.NewLine;
                    Logger.Log(Environment.NewLine + "Exception: " + ex.Message + Environment.NewLine,
                        ConsoleColor.DarkYellow);
                }
                else
                {
                    message = "Product license validation failed: " + ex.Message +
                              Environment.NewLine;
                    Logger.Log(message, ConsoleColor.DarkYellow);
                }

                error = rsqcri.ujpmmh(product, message);
                return false;
            }
            error = null;
            return true;
        }

        /// <summary>
        /// Runs the id check, then the update date check, then the expiry check only when guwwrf is
        /// set.
        /// </summary>
        public bool gadnrx(rsqchq product, out string error)
        {
            if (!TryValidateId(product, out error))
                return false;
            if (!TryValidateUpdateDate(product, out error))
                return false;
            if (axuwjb.guwwrf && !TryValidateExpiry(product, out error))
                return false;
            error = null;
            return true;
        }

        /// <summary>
        /// Has the same shape as gadnrw, but runs gadnrz, which adds the license-type check. It
        /// catches only btg, so any other exception, such as a FormatException from TryValidateId,
        /// propagates to the caller.
        /// </summary>
        public bool gadnry(rsqchq product, out string error)
        {
            try
            {
                if (!axuwjb.guwwrg)
                    if (!TryValidateBuildDate(axuwjb.guwwqv.ypwvfw.Date, product, out error))
                        return false;
                if (!gadnrz(product, out error))
                    return false;
            }
            catch (btg ex)
            {
                ex.GetType();
                string message;
                if (ex.Message.Contains("The product license has expired"))
                {
                    message = "The product, licensed for the version " + axuwjb.guwwqv.ypwvfx +
                              ", has been updated. The current version is " + string.Format("{0:MMM dd, yyyy}", axuwjb.guwwre) +
                              "." + Environment.NewLine + "If your project requires an updated version license, please, contact us. " +
                              axuwjb.guwwqv.ypwvfy + Environment.NewLine;
                }
                else
                {
                    message = "Product licensed for a different version than the one in use. Please contact us.";
                    Logger.Log(message, ConsoleColor.DarkYellow);
                }

                error = rsqcri.ujpmmh(product, message);
                return false;
            }
            error = null;
            return true;
        }

        /// <summary>
        /// Runs the same chain as gadnrx, with the license-type check inserted after the id check.
        /// </summary>
        public bool gadnrz(rsqchq product, out string error)
        {
            if (!TryValidateId(product, out error))
                return false;
            if (!TryValidateLicenseType(product, out error))
                return false;
            if (!TryValidateUpdateDate(product, out error))
                return false;
            if (axuwjb.guwwrf && !TryValidateExpiry(product, out error))
                return false;
            error = null;
            return true;
        }

        /// <summary>
        /// Uses the caller's buildDate instead of the record's. When guwwrg is set, the date check
        /// is skipped and gadnsb alone decides.
        /// </summary>
        public bool gadnsa(DateTime buildDate, rsqchq product)
        {
            if (!axuwjb.guwwrg)
            {
                if (TryValidateBuildDate(buildDate, product, out _))
                    return gadnsb();
                return false;
            }
            return gadnsb();
        }

        /// <summary>
        /// Returns true only when both signature checks pass. VerifyFinalSignature is not evaluated
        /// if VerifyKeySignature fails.
        /// </summary>
        public bool gadnsb()
        {
            if (VerifyKeySignature()) return VerifyFinalSignature();
            return false;
        }

        public bool gadnsc(DateTime buildDate, rsqchq product)
        {
            if (!axuwjb.guwwrg)
            {
                if (TryValidateBuildDate(buildDate, product, out _))
                    return gadnsd();
                return false;
            }
            return gadnsd();
        }

        /// <summary>
        /// After the key signature passes, returns IsProductHashMismatch, which is true when the
        /// two values differ.
        /// </summary>
        public bool gadnsd()
        {
            if (VerifyKeySignature()) return IsProductHashMismatch();
            return false;
        }

        private bool IsProductHashMismatch()
        {
            var signatureRaw = BuildSignatureSource();
            var hashedSignatureRaw = rsqcrj.uctkhn(signatureRaw);
            return axuwjb.guwwqy != hashedSignatureRaw;
        }

        /// <summary>
        /// Hashes seven pipe-joined fields with uctkhn: guwwqw, guwwqx, guwwqy, the reversed key,
        /// guwwrb, guwwrc, and guwwrd without its first 'D' segment. A value derived from the id
        /// and the table entry for guwwqw is appended before hashing, and the result must equal
        /// guwwra. Unlike VerifyKeySignature, guwwra is the compared value here rather than an
        /// input.
        /// </summary>
        private bool VerifyFinalSignature()
        {
            string sigRaw =
                axuwjb.guwwqw + "|" +
                axuwjb.guwwqx + "|" +
                axuwjb.guwwqy + "|" +
                ReverseLicenseKey() + "|" +
                axuwjb.guwwrb + "|" +
                axuwjb.guwwrc + "|" +
                DropFirstSegment(axuwjb.guwwrd, 'D');
            // The id is zero-padded to six digits, so 42 becomes "000042".
            string sigHashedRaw = rsqcrj.uctkhp(licenseId.ToString("000000"), rsqcqx.wfwici[axuwjb.guwwqw]);
            string sigRawFinal = rsqcrj.uctkhn(sigRaw + sigHashedRaw);
            return axuwjb.guwwra == sigRawFinal;
        }

        /// <summary>
        /// Hashes BuildSignatureSource, transforms the hash with uctkhq using the table entry for
        /// guwwqw, and requires an exact match with licenseInfo.Type.
        /// </summary>
        private bool TryValidateLicenseType(rsqchq product, out string error)
        {
            string signatureRaw = BuildSignatureSource();
            string hashedSignatureRaw = rsqcrj.uctkhn(signatureRaw);
            string hashedSignatureDecrypted = rsqcrj.uctkhq(hashedSignatureRaw, rsqcqx.wfwici[axuwjb.guwwqw]);
            if (hashedSignatureDecrypted != licenseInfo.Type)
            {
                string message = "The software license key appears to be invalid or has been edited. Please contact us.";
                error = rsqcri.ujpmmh(product, message);
                return false;
            }
            error = null;
            return true;
        }

        /// <summary>
        /// Keyed hash over seven pipe-joined fields, guwwra included. The result must equal the
        /// part of guwwrd before its first 'D', so "hDaDb" expects "h". Changing the field order
        /// changes the hash.
        /// </summary>
        private bool VerifyKeySignature()
        {
            string sigRaw =
                axuwjb.guwwqw + "|" + 
                axuwjb.guwwqx + "|" + 
                axuwjb.guwwqy + "|" + 
                ReverseLicenseKey() + "|" + 
                axuwjb.guwwra + "|" + 
                axuwjb.guwwrb + "|" +
                axuwjb.guwwrc;
            string sigHashedRaw = rsqcrj.uctkhr(sigRaw, rsqcqx.wfwici[axuwjb.guwwqw]);
            return sigHashedRaw == axuwjb.guwwrd.Split('D')[0];
        }

        /// <summary>
        /// Applies three rules, and each failure is both logged and returned. An expiry date must
        /// exist. It must lie within 15 days of issueDate in either direction, so an expiry 16 days
        /// after issue fails. guwwrd must also pass rsqcrq.pwkkmw with "D" under invariant
        /// comparison.
        /// </summary>
        private bool TryValidateExpiry(rsqchq product, out string error)
        {
            if (!licenseInfo.ExpireDate.HasValue)
            {
                string message = "The software license key is missing the expired date. Please request a new license.";
                error = rsqcri.ujpmmh(product, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return false;
            }
            if (Math.Abs((licenseInfo.ExpireDate.Value - issueDate).TotalDays) > 15.0)
            {
                string message2 = "The software license key appears to have an extended expired date since its issue date; the configuration might be invalid. Please request a new license.";
                error = rsqcri.ujpmmh(product, message2);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return false;
            }
            if (!rsqcrq.pwkkmw(axuwjb.guwwrd, "D", StringComparison.InvariantCulture))
            {
                string message3 = "The software license key appears to be modified or is not a permanent license. Please request a permanent license.";
                error = rsqcri.ujpmmh(product, message3);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return false;
            }
            error = null;
            return true;
        }

        private bool TryValidateUpdateDate(rsqchq product, out string error)
        {
            // The gap is measured in fractional days, so dates 15.5 days apart fail.
            if (Math.Abs((axuwjb.guwwre - issueDate).TotalDays) > 15.0)
            {
                string message = "The software license key appears to have an extended update date; the configuration might be invalid. Please request a new license.";
                error = rsqcri.ujpmmh(product, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return false;
            }
            error = null;
            return true;
        }

        private bool TryValidateId(rsqchq product, out string error)
        {
            // int.Parse throws on a non-numeric Id instead of returning false.
            int idFromKey = int.Parse(licenseInfo.Id);
            if (idFromKey != licenseId)
            {
                string message = "Product key appears to have an invalid id. Please request a new license.";
                error = rsqcri.ujpmmh(product, message);
                Logger.Log(error, ConsoleColor.DarkYellow);
                return false;
            }
            error = null;
            return true;
        }

        private bool TryValidateBuildDate(DateTime buildDate, rsqchq product, out string error)
        {
            // Compares calendar dates only, so a build on the same day as issue fails. Only builds
            // strictly before the issue date pass.
            if (buildDate.Date >= issueDate.Date)
            {
                string message2 =
                    axuwjb.guwwqv.ypwvfx + " was built on " +
                    string.Format("{0}, after the license key was issued on {1:yyyy-MM-dd}.", axuwjb.guwwqu, issueDate) +
                    Environment.NewLine + "The license key for " + axuwjb.guwwqv.ypwvfx +
                    " does not cover this build. Please contact " + Environment.NewLine + "us for a new license. " +
                    axuwjb.guwwqv.ypwvgb + ".";
                error = rsqcri.ujpmmh(product, message2);
                Logger.Log("Version mismatch.",
                    ConsoleColor.DarkYellow);
                return false;
            }
            error = null;
            return true;
        }

        /// <summary>
        /// Any validation exception is logged and rethrown as LicensingException, which makes the
        /// constructor fail.
        /// </summary>
        private bzp ValidateLicense()
        {
            try
            {
                var validator = CreateValidator();
                bzp validationResult = validator.Validate(axuwjb.guwwqz, null, null);
                return validationResult;
            }
            catch (Exception ex)
            {
                string message = "Exception: " + ex.Message + Environment.NewLine + "The software license key for " +
                                 axuwjb.guwwqu +
                                 " appears to be invalid or has been edited. Please contact us.";
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// The public key is chosen from rsqcqx.wfwicj using guwwqw, the same key that selects the
        /// wfwici entry in the hash helpers.
        /// </summary>
        private bzo CreateValidator()
        {
            var validator = new bzo
            {
                PublicKey = rsqcqx.wfwicj[axuwjb.guwwqw]
            };
            return validator;
        }

        private static string GetVersionSuffix(string rawVersion)
        {
            return string.Join("D", rawVersion.Split('D').Reverse().Take(3).Reverse().ToArray());
        }

        /// <summary>
        /// Strips a two-character prefix when the text starts with rsqcro.ltinva, otherwise one
        /// character. It decodes the rest to bytes with rsqcrg.qptung, reads the first eight as a
        /// double, and adds that many days, fractions included, to the base date. A value of 1.5
        /// lands one and a half days after the base date. Any failure, including too few bytes,
        /// becomes LicensingException.
        /// </summary>
        private static DateTime ParseIssueDate(string rawDate)
        {
            string value;
            double serialDate;
            DateTime issued;
            try
            {
                value = rawDate.StartsWith(rsqcro.ltinva, StringComparison.InvariantCulture)
                    ? rawDate.Substring(2)
                    : rawDate.Substring(1);
                serialDate = BitConverter.ToDouble(rsqcrg.qptung(value), 0);
                var baseDate = DateTime.ParseExact("01/01/2020", "dd/MM/yyyy",
                    CultureInfo.InvariantCulture);
                issued = baseDate.AddDays(serialDate);
            }
            catch (Exception ex)
            {
                string message = "Exception: " + ex.Message + Environment.NewLine +
                                 "The software license key appears to be invalid or has been edited. Please contact us. Raw date: " +
                                 rawDate + ".";
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
            return issued;
        }
        /// <summary>
        /// Picks one element of the table entry for guwwqw by licenseId % 4, then adds the
        /// six-digit id, guwwqx, guwwrc, guwwrb and the issue date as yyyy-MM-dd. For example, id
        /// 1234 picks element 2 and writes "001234".
        /// </summary>
        private string BuildSignatureSource()
        {
            return string.Format("{0}", rsqcqx.wfwici[axuwjb.guwwqw][licenseId % 4]) +
                   string.Format("{0:000000}", licenseId) + "|" +
                   axuwjb.guwwqx + "|" + axuwjb.guwwrc + "|" + axuwjb.guwwrb + "|" +
                   issueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Drops everything up to the first separator, so "hDaDb" gives "aDb". A value without the
        /// separator gives "".
        /// </summary>
        private static string DropFirstSegment(string value, char separator)
        {
            string prefixKeys = $"{separator}";
            string removedVersion = string.Join(prefixKeys, value.Split(separator).Skip(1).ToArray());
            return removedVersion;
        }

        private string ReverseLicenseKey()
        {
            string reversed = new string(axuwjb.guwwqz.Reverse().ToArray());
            return reversed;
        }
    }
}
