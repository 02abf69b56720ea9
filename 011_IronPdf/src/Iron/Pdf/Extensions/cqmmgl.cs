/*
 * Validates a license record held in lqikiz against a Babel-style validator whose public key, like
 * the hashing keys, is chosen by lqikiz.imnpiy. The constructor runs a precheck, validates imnpjb
 * into validatedLicense, decodes the issue date from imnpjd and reads an integer version from the
 * last separated segment of imnpiz. Failures in the precheck, the validation or the date decoding
 * throw LicensingException. The pairs vgsrnt/vgsrnu and vgsrnv/vgsrnw compare the validated
 * result's Id, Type and dates with the record and stop at the first failure with a message. The
 * pairs vgsrnx/vgsrny and vgsrnz/vgsroa combine a date check with checksum and hash comparisons.
 * Every check reads fields the constructor sets.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using IronSoftware.Logger;
using System.Globalization;
using Babel.Licensing;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class cqmmgl
    {
        /// <summary>
        /// Result of validating lqikiz.imnpjb. CheckId reads its Id, CheckType its Type and
        /// CheckExpiry its ExpireDate.
        /// </summary>
        private readonly bxd validatedLicense;
        /// <summary>
        /// Issue date decoded from lqikiz.imnpjd. It is the reference point for CheckDate,
        /// CheckDateDrift, CheckExpiry and BuildPayload.
        /// </summary>
        private readonly DateTime licenseDate;
        /// <summary>
        /// CheckId requires validatedLicense.Id to equal this value. It also feeds the salt in
        /// VerifySignatureHash and the index and text in BuildPayload.
        /// </summary>
        private readonly int version;

        public cqmmpz lqikiz;

        /// <summary>
        /// lqikiz must be assigned first, because ValidateLicense and ParseDate both read it. When
        /// qldvgn reports no error text, a fixed message is thrown instead.
        /// </summary>
        public cqmmgl(cqmmpz license)
        {
            lqikiz = license;
            if (!cqmmpl.qldvgn(lqikiz.imnpix.wsxsfd, out string error)) { throw new LicensingException(error ?? cqmmra.pyvfvl(128141)); }

            validatedLicense = ValidateLicense();
            licenseDate = ParseDate(lqikiz.imnpjd);
            // Only the last segment is used. For a value with three separated segments, only the
            // third is kept.
            var lastPart = lqikiz.imnpiz.Split(new[] { (char)cqmmrb.pyvfvo(75) }).Last();
            // When the pattern matches nothing, Value is empty and int.Parse throws
            // FormatException, which is not wrapped in LicensingException.
            version = int.Parse(Regex.Match(lastPart, cqmmra.pyvfvl(128119)).Value);
        }

        /// <summary>
        /// Skips the date check when imnpji is set, then runs vgsrnu. Exceptions are not
        /// propagated: they become false plus a message. Exception text containing one specific
        /// fragment gets a detailed message built from the record.
        /// </summary>
        public bool vgsrnt(out string message)
        {
            try
            {
                if (!lqikiz.imnpji) if (!CheckDate(lqikiz.imnpix.wsxsfc.Date, out message)) return false;

                if (!vgsrnu(out message)) return false;
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains(cqmmra.pyvfvl(128081)))
                {
                    // Keeps the last three segments of imnpjf so they can appear in the returned
                    // message.
                    var lastParts = LastParts(lqikiz.imnpjf);
                    message = lqikiz.imnpix.wsxsfd + cqmmra.pyvfvl(128091) + lqikiz.imnpix.wsxsfd + cqmmra.pyvfvl(128020) + lastParts + cqmmra.pyvfvl(128498) + lqikiz.imnpix.wsxsfe + cqmmra.pyvfvl(128452);
                    // Only the raw exception text is logged. The composed message goes back to the
                    // caller through the out parameter.
                    Logger.Log(cqmmra.pyvfvl(128368) + exception.Message + cqmmra.pyvfvl(128347), ConsoleColor.DarkYellow);
                    return false;
                }

                message = cqmmra.pyvfvl(128351) + exception.Message + cqmmra.pyvfvl(128347);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Order is Id, then date drift, then expiry, and expiry runs only when imnpjh is set.
        /// Nothing is caught here, so callers other than vgsrnt see exceptions such as the
        /// int.Parse failure in CheckId.
        /// </summary>
        public bool vgsrnu(out string message)
        {
            if (!CheckId(out message)) return false;

            if (!CheckDateDrift(out message)) return false;

            if (lqikiz.imnpjh && !CheckExpiry(out message)) return false;

            message = null;
            return true;
        }

        /// <summary>
        /// Same as vgsrnt but runs vgsrnw, which adds CheckType. Only bqs exceptions are turned
        /// into false, so any other type propagates to the caller.
        /// </summary>
        public bool vgsrnv(out string message)
        {
            try
            {
                if (!lqikiz.imnpji) if (!CheckDate(lqikiz.imnpix.wsxsfc.Date, out message)) return false;

                if (!vgsrnw(out message)) return false;
            }
            catch (bqs exception)
            {
                exception.GetType();
                if (exception.Message.Contains(cqmmra.pyvfvl(128737)))
                {
                    // Matching bqs messages produce text that includes imnpjg formatted through a
                    // format string. Nothing is logged on this path.
                    message = cqmmra.pyvfvl(128747) + lqikiz.imnpix.wsxsfd + cqmmra.pyvfvl(128753) + string.Format(cqmmra.pyvfvl(128676), lqikiz.imnpjg) + cqmmra.pyvfvl(128687) + lqikiz.imnpix.wsxsfe + cqmmra.pyvfvl(128653);
                    return false;
                }

                // Any other bqs gets one fixed message.
                message = cqmmra.pyvfvl(128589);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Same sequence as vgsrnu with CheckType inserted right after CheckId.
        /// </summary>
        public bool vgsrnw(out string message)
        {
            if (!CheckId(out message)) return false;

            if (!CheckType(out message)) return false;

            if (!CheckDateDrift(out message)) return false;

            if (lqikiz.imnpjh && !CheckExpiry(out message)) return false;

            message = null;
            return true;
        }

        /// <summary>
        /// The supplied date is checked only when imnpji is false. CheckDate's message is dropped
        /// and only the boolean is returned, though CheckDate still logs.
        /// </summary>
        public bool vgsrnx(DateTime date)
        {
            if (!lqikiz.imnpji)
            {
                if (CheckDate(date, out string error))
                    return vgsrny();

                return false;
            }

            return vgsrny();
        }

        /// <summary>
        /// The checksum must match before the signature hash is computed. Both must hold for true.
        /// </summary>
        public bool vgsrny()
        {
            if (VerifyChecksum()) return VerifySignatureHash();

            return false;
        }

        /// <summary>
        /// Same date gate as vgsrnx, but it ends in vgsroa.
        /// </summary>
        public bool vgsrnz(DateTime date)
        {
            if (!lqikiz.imnpji)
            {
                if (CheckDate(date, out string error))
                    return vgsroa();

                return false;
            }

            return vgsroa();
        }

        /// <summary>
        /// True only when the checksum matches and the payload hash differs from imnpja.
        /// </summary>
        public bool vgsroa()
        {
            if (VerifyChecksum()) return HashDiffers();

            return false;
        }

        private bool HashDiffers()
        {
            // Uses the same payload string as CheckType, so changing BuildPayload changes both
            // checks.
            var payload = BuildPayload();
            var hash = cqmmpu.wlqfgg(payload);
            return lqikiz.imnpja != hash;
        }

        /// <summary>
        /// Joins the record fields, imnpjb reversed and imnpjf without its first segment, then
        /// appends a salt derived from version and the imnpiy-selected key. The hash of the result
        /// must equal imnpjc.
        /// </summary>
        private bool VerifySignatureHash()
        {
            var text = lqikiz.imnpiy + cqmmra.pyvfvl(128525) + lqikiz.imnpiz + cqmmra.pyvfvl(128525) + lqikiz.imnpja + cqmmra.pyvfvl(128525) + ReversedKey() + cqmmra.pyvfvl(128529) + lqikiz.imnpjd + cqmmra.pyvfvl(128525) + lqikiz.imnpje + cqmmra.pyvfvl(128525) + JoinParts(lqikiz.imnpjf, (char)cqmmrb.pyvfvo(75));
            var salt = cqmmpu.wlqfgi(version.ToString(cqmmra.pyvfvl(128533)), cqmmpl.aqoxxc[lqikiz.imnpiy]);
            var hash = cqmmpu.wlqfgg(text + salt);
            return lqikiz.imnpjc == hash;
        }

        /// <summary>
        /// Derives a type from the payload hash and the imnpiy-selected key. The derived type must
        /// equal the Type the validator reported.
        /// </summary>
        private bool CheckType(out string message)
        {
            var payload = BuildPayload();
            var hash = cqmmpu.wlqfgg(payload);
            var type = cqmmpu.wlqfgj(hash, cqmmpl.aqoxxc[lqikiz.imnpiy]);
            if (type != validatedLicense.Type)
            {
                message = cqmmra.pyvfvl(129006);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Hashes the record fields, including imnpjc and imnpjb reversed. The result must equal
        /// the first segment of imnpjf, the segment that JoinParts drops.
        /// </summary>
        private bool VerifyChecksum()
        {
            var text = lqikiz.imnpiy + cqmmra.pyvfvl(128984) + lqikiz.imnpiz + cqmmra.pyvfvl(128984) + lqikiz.imnpja + cqmmra.pyvfvl(128984) + ReversedKey() + cqmmra.pyvfvl(128984) + lqikiz.imnpjc + cqmmra.pyvfvl(128984) + lqikiz.imnpjd + cqmmra.pyvfvl(128984) + lqikiz.imnpje;
            var checksum = cqmmpu.wlqfgk(text, cqmmpl.aqoxxc[lqikiz.imnpiy]);
            return checksum == lqikiz.imnpjf.Split((char)cqmmrb.pyvfvo(75))[0];
        }

        /// <summary>
        /// Fails when the validator gave no ExpireDate, when ExpireDate and licenseDate differ by
        /// more than the day limit, or when imnpjf fails the qskmiu test.
        /// </summary>
        private bool CheckExpiry(out string message)
        {
            DateTime? expireDate = validatedLicense.ExpireDate;
            if (!expireDate.HasValue)
            {
                message = cqmmra.pyvfvl(128947);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            expireDate = validatedLicense.ExpireDate;
            DateTime issued = licenseDate;
            TimeSpan? difference;
            if (!expireDate.HasValue) difference = null;
            else difference = new TimeSpan?(expireDate.GetValueOrDefault() - issued);
            // Math.Abs makes direction irrelevant. An ExpireDate 3 days before licenseDate gives
            // -3 and then 3. The null case returned earlier, so .Value is never read on null here.
            if (Math.Abs(difference.Value.TotalDays) > cqmmrb.pyvfvr(14))
            {
                message = cqmmra.pyvfvl(128925);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            if (!cqmmqb.qskmiu(lqikiz.imnpjf, cqmmra.pyvfvl(128860), StringComparison.InvariantCulture))
            {
                message = cqmmra.pyvfvl(128802);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bool CheckDateDrift(out string message)
        {
            // Compares imnpjg with licenseDate in either direction. For example, imnpjg two days
            // earlier gives -2 and then 2, checked against the same limit as expiry.
            if (Math.Abs((lqikiz.imnpjg - licenseDate).TotalDays) > cqmmrb.pyvfvr(14))
            {
                message = cqmmra.pyvfvl(128780);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bool CheckId(out string message)
        {
            // A non-numeric Id throws FormatException from this line, and the exception is not
            // caught here.
            var id = int.Parse(validatedLicense.Id);
            if (id != version)
            {
                message = cqmmra.pyvfvl(125179);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bool CheckDate(DateTime date, out string message)
        {
            // Time of day is dropped on both sides, so a date on the same calendar day as
            // licenseDate already fails. Only dates on earlier days pass.
            if (date.Date >= licenseDate.Date)
            {
                message = lqikiz.imnpix.wsxsfd + cqmmra.pyvfvl(125110) + string.Format(cqmmra.pyvfvl(125034), lqikiz.imnpiw, licenseDate) + cqmmra.pyvfvl(125015) + lqikiz.imnpix.wsxsfd + cqmmra.pyvfvl(124953) + lqikiz.imnpix.wsxsfg + cqmmra.pyvfvl(125419);
                // The log line is fixed text. The detailed message is only returned.
                Logger.Log(cqmmra.pyvfvl(125331), ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bxd ValidateLicense()
        {
            try
            {
                var validator = CreateValidator();
                // Passes null for both extra arguments. Any exception is logged and rethrown as
                // LicensingException with the exception text and imnpiw.
                var result = validator.Validate(lqikiz.imnpjb, null, null);
                return result;
            }
            catch (Exception exception)
            {
                var message = cqmmra.pyvfvl(125307) + exception.Message + cqmmra.pyvfvl(125259) + lqikiz.imnpiw + cqmmra.pyvfvl(125196);
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
        }

        private bxc CreateValidator()
        {
            var validator = new bxc();
            // The same imnpiy that selects this public key also selects the aqoxxc entry used by
            // the hash and checksum methods.
            validator.PublicKey = cqmmpl.aqoxxd[lqikiz.imnpiy];
            return validator;
        }

        /// <summary>
        /// Reverse, Take(3), Reverse keeps the last three segments in their original order. With
        /// segments a, b, c, d the result is b, c, d. Fewer than three segments are all kept.
        /// </summary>
        private static string LastParts(string text) => string.Join(cqmmra.pyvfvl(125199), text.Split((char)cqmmrb.pyvfvo(75)).Reverse().Take(3).Reverse().ToArray());

        private static DateTime ParseDate(string text)
        {
            try
            {
                // Drops two leading characters when text starts with ecveyu, otherwise one. Empty
                // text makes Substring throw, which the catch rewraps as LicensingException.
                var encoded = text.StartsWith(cqmmpz.ecveyu, StringComparison.InvariantCulture) ? text.Substring(2) : text.Substring(1);
                // Reads the first eight decoded bytes as a double day count, which is added to a
                // fixed base date. A fractional count adds a time of day.
                var days = BitConverter.ToDouble(cqmmps.rwycnc(encoded), 0);
                var date = DateTime.ParseExact(cqmmra.pyvfvl(125203), cqmmra.pyvfvl(125685), CultureInfo.InvariantCulture).AddDays(days);
                return date;
            }
            catch (Exception exception)
            {
                var message = cqmmra.pyvfvl(125632) + exception.Message + cqmmra.pyvfvl(125648) + text + cqmmra.pyvfvl(125585);
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// The key element is picked by version % 4, so version 7 uses index 3. The date is
        /// formatted with the invariant culture, so the payload does not vary with the machine's
        /// culture.
        /// </summary>
        private string BuildPayload() => string.Format(cqmmra.pyvfvl(125588), cqmmpl.aqoxxc[lqikiz.imnpiy][version % 4]) + string.Format(cqmmra.pyvfvl(125594), version) + cqmmra.pyvfvl(125559) + lqikiz.imnpiz + cqmmra.pyvfvl(125559) + lqikiz.imnpje + cqmmra.pyvfvl(125559) + lqikiz.imnpjd + cqmmra.pyvfvl(125559) + licenseDate.ToString(cqmmra.pyvfvl(125561), CultureInfo.InvariantCulture);

        /// <summary>
        /// Skip(1) drops the checksum segment. Segments x, y, z become y and z, joined with a
        /// format built from the separator.
        /// </summary>
        private static string JoinParts(string text, char separator) => string.Join(string.Format(cqmmra.pyvfvl(125511), separator), text.Split(separator).Skip(1).ToArray());

        /// <summary>
        /// Reverses the characters of imnpjb, so "abc" becomes "cba".
        /// </summary>
        private string ReversedKey() => new string(lqikiz.imnpjb.Reverse().ToArray());
    }
}
