/*
 * Checks a parsed license key record against product, date and signature rules, and also passes a
 * raw key string through a chain of static steps that transform a seed. lsqwkt is built from one
 * key record. Its constructor checks a precondition, validates the license with a public-key
 * validator, decodes the key date and takes out a numeric id, and the later checks compare these
 * cached values with fields of the record. The public korv* methods run the private checks in a
 * fixed order and stop at the first failure. lsqwku starts the static chain: each link reduces the
 * seed and may return early with a message, or else hands seed, key and product to the next link.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Holds one key record in lfbfya plus three values derived from it once, in the constructor.
    /// lfbfya is public and can be replaced later; if it is, license, keyDate and keyId still
    /// describe the old record while the checks read the new one.
    /// </summary>
    internal class lsqwkt
    {
        /// <summary>
        /// Set by ValidateLicense; its Id, Type and ExpireDate are compared with values taken from
        /// the key record.
        /// </summary>
        private readonly bzu license;
        /// <summary>
        /// Decoded from foxsog; ValidateNotExpired, ValidateDate, ValidateExpireDate and
        /// BuildKeyString all measure against it.
        /// </summary>
        private readonly DateTime keyDate;
        /// <summary>
        /// The digits that the regex finds in the last separator-delimited segment of foxsoc; used
        /// by ValidateId, as a table index in BuildKeyString and as xor key input in IsDigestValid.
        /// </summary>
        private readonly int keyId;
        public lsqwuk lfbfya;

        public lsqwkt(lsqwuk keyInfo)
        {
            lfbfya = keyInfo;
            // This precondition runs first and throws with its own message, or with a fixed
            // fallback when that message is null, so a rejected record never gets any derived
            // field.
            if (!lsqwtt.kdbiso(lfbfya.foxsoa, out var licenseMessage)) throw new LicensingException(licenseMessage ?? lsqwxw.tlaolc(114808));
            // ValidateLicense and DecodeDate each log and throw LicensingException on failure, so
            // every constructed instance has a license and a keyDate.
            license = ValidateLicense();
            keyDate = DecodeDate(lfbfya.foxsog);
            var labelKeyaKeyb = lfbfya.foxsoc;
            var labelKeyab = labelKeyaKeyb.Split(Convert.ToChar(lsqwxx.tlaolf(81))).Last();
            // Int32.Parse throws when the regex finds nothing (Value is empty) or the digits
            // overflow int, and that exception leaves the constructor unwrapped.
            keyId = Int32.Parse(Regex.Match(labelKeyab, lsqwxw.tlaolc(114729)).Value);
        }

        /// <summary>
        /// Runs the expiry check against foxsoa.qneoho unless foxsol is set, then korvdw. The first
        /// failing step returns early with the message it wrote. Exceptions thrown by these checks,
        /// such as a parse failure in ValidateId, are caught and turned into a message.
        /// </summary>
        public bool korvdv(lsqwkm product, out string message)
        {
            try
            {
                if (!lfbfya.foxsol)
                    if (!ValidateNotExpired(lfbfya.foxsoa.qneoho.Date, product, out message))
                        return lsqwxx.tlaolf(1) != 0;
                if (!korvdw(product, out message))
                    return lsqwxx.tlaolf(1) != 0;
            }
            catch (Exception e)
            {
                string messageToLog;
                // When the exception text contains a fixed marker, the message names the record
                // and includes the last segments of foxsoi, and the log wraps e.Message. Otherwise
                // the logged text and the message source are the same string.
                if (e.Message.Contains(lsqwxw.tlaolc(114739)))
                {
                    var dateStr = GetKeyTail(lfbfya.foxsoi);
                    messageToLog = lfbfya.foxsoa.qneohp + lsqwxw.tlaolc(114691) + lfbfya.foxsoa.qneohp
                                                        + lsqwxw.tlaolc(115170) + dateStr + lsqwxw.tlaolc(115138)
                                                        + lfbfya.foxsoa.qneohr + lsqwxw.tlaolc(115163);
                    Logger.Log(lsqwxw.tlaolc(115061) + e.Message + lsqwxw.tlaolc(114979), (ConsoleColor) lsqwxx.tlaolf(9));
                }
                else
                {
                    messageToLog = lsqwxw.tlaolc(114977) + e.Message + lsqwxw.tlaolc(114979);
                    Logger.Log(messageToLog, (ConsoleColor) lsqwxx.tlaolf(9));
                }

                // Both branches pass through lsqwue.ljpaxn with the product, the same formatter
                // the private checks use.
                message = lsqwue.ljpaxn(product, messageToLog);
                return lsqwxx.tlaolf(1) != 0;
            }

            // Reached only when every check passed; message is null on this path.
            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        /// <summary>
        /// Checks the id, then the key date, then the expire date only when foxsok is set. Each
        /// failing check writes and logs its own message, so the caller sees only the first
        /// failure's text. It does not catch exceptions, so a non-numeric license.Id throws out of
        /// here.
        /// </summary>
        public bool korvdw(lsqwkm product, out string message)
        {
            if (!ValidateId(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            if (!ValidateDate(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            if (lfbfya.foxsok && !ValidateExpireDate(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        /// <summary>
        /// Works like korvdv but calls korvdy, which adds the type check, and catches only btl; an
        /// exception of any other type goes up to the caller.
        /// </summary>
        public bool korvdx(lsqwkm product, out string message)
        {
            try
            {
                if (!lfbfya.foxsol)
                    if (!ValidateNotExpired(lfbfya.foxsoa.qneoho.Date, product, out message))
                        return lsqwxx.tlaolf(1) != 0;
                if (!korvdy(product, out message))
                    return lsqwxx.tlaolf(1) != 0;
            }
            catch (btl e)
            {
                e.GetType();
                string messageToLog;
                // The marker branch builds the message with string.Format over foxsoj and does not
                // log it; only the else branch logs.
                if (e.Message.Contains(lsqwxw.tlaolc(114966)))
                    messageToLog = lsqwxw.tlaolc(114972) + lfbfya.foxsoa.qneohp + lsqwxw.tlaolc(115437)
                                                         + string.Format(lsqwxw.tlaolc(115394), lfbfya.foxsoj) + lsqwxw.tlaolc(115410) + lfbfya.foxsoa.qneohr
                                                         + lsqwxw.tlaolc(115419);
                else
                {
                    messageToLog = lsqwxw.tlaolc(115357);
                    Logger.Log(messageToLog, (ConsoleColor) lsqwxx.tlaolf(9));
                }

                message = lsqwue.ljpaxn(product, messageToLog);
                return lsqwxx.tlaolf(1) != 0;
            }

            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        /// <summary>
        /// Same order as korvdw, with ValidateType placed between the id and date checks.
        /// </summary>
        public bool korvdy(lsqwkm product, out string message)
        {
            if (!ValidateId(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            if (!ValidateType(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            if (!ValidateDate(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            if (lfbfya.foxsok && !ValidateExpireDate(product, out message))
                return lsqwxx.tlaolf(1) != 0;
            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        /// <summary>
        /// Checks expiry against the given date instead of foxsoa.qneoho, then the signature and
        /// digest; the expiry message is discarded and only the boolean is returned.
        /// </summary>
        public bool korvdz(DateTime date, lsqwkm product)
        {
            if (!lfbfya.foxsol)
            {
                if (ValidateNotExpired(date, product, out var msg))
                    return korvea();
                return lsqwxx.tlaolf(1) != 0;
            }

            return korvea();
        }

        /// <summary>
        /// The signature is checked first, and the digest only when the signature passes. The
        /// signature input includes foxsof, the very field the digest is later compared with.
        /// </summary>
        public bool korvea()
        {
            if (IsSignatureValid())
                return IsDigestValid();
            return lsqwxx.tlaolf(1) != 0;
        }

        /// <summary>
        /// Same flow as korvdz, but it ends in korvec instead of korvea.
        /// </summary>
        public bool korveb(DateTime date, lsqwkm product)
        {
            if (!lfbfya.foxsol)
            {
                if (ValidateNotExpired(date, product, out var msg))
                    return korvec();
                return lsqwxx.tlaolf(1) != 0;
            }

            return korvec();
        }

        /// <summary>
        /// Once the signature passes, the result is that of IsUsageKeyDifferent.
        /// </summary>
        public bool korvec()
        {
            if (IsSignatureValid())
                return IsUsageKeyDifferent();
            return lsqwxx.tlaolf(1) != 0;
        }

        /// <summary>
        /// Hashes BuildKeyString with gyytju and returns the inequality with foxsod, so it is true
        /// exactly when the stored value differs from the recomputed one.
        /// </summary>
        private bool IsUsageKeyDifferent()
        {
            var keystr = BuildKeyString();
            var uskey = lsqwuf.gyytju(keystr);
            return lfbfya.foxsod != uskey;
        }

        /// <summary>
        /// Joins six record fields and the rejoined foxsoi segments with separators; a different
        /// separator follows the reversed foxsoe. The xor key comes from keyId and the bugkcu entry
        /// chosen by foxsob. gyytju of digest plus xor key must equal foxsof exactly.
        /// </summary>
        private bool IsDigestValid()
        {
            var dig = lfbfya.foxsob                     + lsqwxw.tlaolc(115269) +
                      lfbfya.foxsoc                     + lsqwxw.tlaolc(115269) +
                      lfbfya.foxsod                     + lsqwxw.tlaolc(115269) +
                      ReverseKey()                      + lsqwxw.tlaolc(115265) +
                      lfbfya.foxsog                     + lsqwxw.tlaolc(115269) +
                      lfbfya.foxsoh                     + lsqwxw.tlaolc(115269) +
                      JoinParts(lfbfya.foxsoi, Convert.ToChar(lsqwxx.tlaolf(81)));

            var key    = keyId.ToString(lsqwxw.tlaolc(115286));
            var xorkey = lsqwuf.gyytjw(key, lsqwtt.bugkcu[lfbfya.foxsob]);
            var usKey  = lsqwuf.gyytju(dig + xorkey);
            return lfbfya.foxsof == usKey;
        }

        /// <summary>
        /// Recomputes the same gyytju hash of BuildKeyString as IsUsageKeyDifferent, turns it into
        /// a type string with gyytjx and the bugkcu entry, and requires it to equal license.Type.
        /// On a mismatch it writes the message without logging it.
        /// </summary>
        private bool ValidateType(lsqwkm product, out string message)
        {
            var  keystr  = BuildKeyString();
            var  uskey   = lsqwuf.gyytju(keystr);
            var  typestr = lsqwuf.gyytjx(uskey, lsqwtt.bugkcu[lfbfya.foxsob]);
            if (typestr != license.Type)
            {
                var text = lsqwxw.tlaolc(115282);
                message = lsqwue.ljpaxn(product, text);
                return Convert.ToBoolean(lsqwxx.tlaolf(1));
            }

            message = null;
            return Convert.ToBoolean(lsqwxx.tlaolf(0));
        }

        /// <summary>
        /// Joins seven record fields with one separator, with foxsoe reversed, and passes them
        /// through gyytjy with the bugkcu entry. The result must equal the foxsoi segment at index
        /// tlaolf(1); a foxsoi with too few segments makes the indexer throw.
        /// </summary>
        private bool IsSignatureValid()
        {
            var dig = lfbfya.foxsob                     + lsqwxw.tlaolc(115201) +
                      lfbfya.foxsoc                     + lsqwxw.tlaolc(115201) +
                      lfbfya.foxsod                     + lsqwxw.tlaolc(115201) +
                      ReverseKey()                      + lsqwxw.tlaolc(115201) +
                      lfbfya.foxsof                     + lsqwxw.tlaolc(115201) +
                      lfbfya.foxsog                     + lsqwxw.tlaolc(115201) +
                      lfbfya.foxsoh;
            var dukey = lsqwuf.gyytjy(dig, lsqwtt.bugkcu[lfbfya.foxsob]);
            return dukey == lfbfya.foxsoi.Split(Convert.ToChar(lsqwxx.tlaolf(81)))[lsqwxx.tlaolf(1)];
        }

        /// <summary>
        /// Has three failure cases in order: the license has no ExpireDate; ExpireDate is further
        /// than tlaoli(8) days from keyDate in either direction; foxsoi does not satisfy
        /// lsqwum.rfomap against a fixed text. Each failure is logged.
        /// </summary>
        private bool ValidateExpireDate(lsqwkm product, out string message)
        {
            if (license.ExpireDate == null)
            {
                string text = lsqwxw.tlaolc(115215);
                message = lsqwue.ljpaxn(product, text);
                Logger.Log(message, (ConsoleColor) lsqwxx.tlaolf(9));
                return Convert.ToBoolean(lsqwxx.tlaolf(1));
            }

            // The null case has already returned, so .Value always holds a TimeSpan here.
            if (Math.Abs((license.ExpireDate - keyDate).Value.TotalDays) >
                lsqwxx.tlaoli(8))
            {
                var text = lsqwxw.tlaolc(115703);
                message = lsqwue.ljpaxn(product, text);
                Logger.Log(message, (ConsoleColor) lsqwxx.tlaolf(9));
                return Convert.ToBoolean(lsqwxx.tlaolf(1));
            }

            if (!lsqwum.rfomap(lfbfya.foxsoi, lsqwxw.tlaolc(115679), (StringComparison) lsqwxx.tlaolf(4)))
            {
                var text = lsqwxw.tlaolc(115618);
                message = lsqwue.ljpaxn(product, text);
                Logger.Log(message, (ConsoleColor) lsqwxx.tlaolf(9));
                return Convert.ToBoolean(lsqwxx.tlaolf(1));
            }

            message = null;
            return Convert.ToBoolean(lsqwxx.tlaolf(0));
        }

        private bool ValidateDate(lsqwkm product, out string message)
        {
            // Math.Abs makes the tolerance two-sided: foxsoj three days before or three days after
            // keyDate both give 3.0 TotalDays.
            if (Math.Abs((lfbfya.foxsoj - keyDate).TotalDays) > lsqwxx.tlaoli(8))
            {
                var text = lsqwxw.tlaolc(115594);
                message = lsqwue.ljpaxn(product, text);
                Logger.Log(message, (ConsoleColor) lsqwxx.tlaolf(9));
                return Convert.ToBoolean(lsqwxx.tlaolf(1));
            }

            message = null;
            return Convert.ToBoolean(lsqwxx.tlaolf(0));
        }

        /// <summary>
        /// Int32.Parse throws for a null, non-numeric or overflowing license.Id; the id must equal
        /// the digits taken from foxsoc.
        /// </summary>
        private bool ValidateId(lsqwkm product, out string message)
        {
            var lEid = Int32.Parse(license.Id);
            if (lEid != keyId)
            {
                var text = lsqwxw.tlaolc(115568);
                message = lsqwue.ljpaxn(product, text);
                Logger.Log(message, (ConsoleColor) lsqwxx.tlaolf(9));
                return lsqwxx.tlaolf(1) != 0;
            }

            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        private bool ValidateNotExpired(DateTime date, lsqwkm product, out string message)
        {
            // Compares calendar dates only and fails when date is on or after keyDate. For a key
            // date of the 10th, a check at 23:59 on the 9th passes and one at 00:00 on the 10th
            // fails.
            if (date.Date >= keyDate.Date)
            {
                var text = lfbfya.foxsoa.qneohp + lsqwxw.tlaolc(115489)
                                                + string.Format(lsqwxw.tlaolc(115459), lfbfya.foxsnz, keyDate) +
                                                lsqwxw.tlaolc(118015) + lfbfya.foxsoa.qneohp
                                                + lsqwxw.tlaolc(117947) + lfbfya.foxsoa.qneohu
                                                + lsqwxw.tlaolc(117913);
                message = lsqwue.ljpaxn(product, text);
                // The log receives a fixed text, while the detailed text built above goes only
                // into message.
                Logger.Log(lsqwxw.tlaolc(117809), (ConsoleColor) lsqwxx.tlaolf(9));
                return lsqwxx.tlaolf(1) != 0;
            }

            message = null;
            return lsqwxx.tlaolf(0) != 0;
        }

        /// <summary>
        /// Validates foxsoe with the validator from CreateValidator; any failure is logged with
        /// e.Message and foxsnz and rethrown as LicensingException, which aborts the constructor.
        /// </summary>
        private bzu ValidateLicense()
        {
            try
            {
                var clvObj = CreateValidator();
                return clvObj.Validate(lfbfya.foxsoe, null, null);
            }
            catch (Exception e)
            {
                var licenseMessage = lsqwxw.tlaolc(117785) + e.Message +
                                     lsqwxw.tlaolc(118249) + lfbfya.foxsnz +
                                     lsqwxw.tlaolc(118224);
                Logger.Log(licenseMessage, (ConsoleColor) lsqwxx.tlaolf(9));
                throw new LicensingException(licenseMessage);
            }
        }

        /// <summary>
        /// foxsob selects the public key from bugkcv, the same index the other checks use on
        /// bugkcu, so a record must name an entry that exists in both tables.
        /// </summary>
        private bzt CreateValidator()
        {
            var clvObj = new bzt
            {
                PublicKey = lsqwtt.bugkcv[lfbfya.foxsob],
            };
            return clvObj;
        }

        /// <summary>
        /// Reverses, takes tlaolf(5) segments and reverses back, which keeps the last segments in
        /// their original order; a key with fewer segments returns all of them.
        /// </summary>
        private static string GetKeyTail(string key) =>
            string.Join(lsqwxw.tlaolc(118237), key.Split(Convert.ToChar(lsqwxx.tlaolf(81))).Reverse().Take(lsqwxx.tlaolf(5)).Reverse().ToArray());

        /// <summary>
        /// Removes the gsotjw prefix when present and decodes the rest with atqofp. It then reads a
        /// double day count at byte offset tlaolf(1) and adds it, fraction included, to a fixed
        /// base date parsed with the invariant culture.
        /// </summary>
        private static DateTime DecodeDate(string encoded)
        {
            try
            {
                var  daystr = encoded.StartsWith(lsqwuk.gsotjw, (StringComparison) lsqwxx.tlaolf(4)) ? encoded.Substring(lsqwxx.tlaolf(4)) : encoded.Substring(lsqwxx.tlaolf(0));
                // BitConverter reads eight bytes in machine byte order and throws when fewer than
                // eight follow the offset; the catch below wraps that failure.
                var  days   = BitConverter.ToDouble(lsqwuc.atqofp(daystr), lsqwxx.tlaolf(1));
                var  date   = DateTime.ParseExact(lsqwxw.tlaolc(118235), lsqwxw.tlaolc(118184), CultureInfo.InvariantCulture);
                // A day count that is NaN or leaves the DateTime range makes AddDays throw, which
                // is also wrapped below.
                var  dto    = date.AddDays(days);
                return dto;
            }
            catch (Exception e)
            {
                var licenseMessage = lsqwxw.tlaolc(118203) + e.Message +
                                     lsqwxw.tlaolc(118165) + encoded +
                                     lsqwxw.tlaolc(118140);
                Logger.Log(licenseMessage, (ConsoleColor) lsqwxx.tlaolf(9));
                throw new LicensingException(licenseMessage);
            }
        }

        /// <summary>
        /// A table character chosen by keyId modulo tlaolf(37), then keyId, foxsoc, foxsoh, foxsog
        /// and keyDate in invariant format. IsUsageKeyDifferent and ValidateType both hash this
        /// exact string, so changing its order or formats changes both results.
        /// </summary>
        private string BuildKeyString() =>
            string.Format(lsqwxw.tlaolc(118137), lsqwtt.bugkcu[lfbfya.foxsob][keyId % lsqwxx.tlaolf(37)]) +
            string.Format(lsqwxw.tlaolc(118085), keyId)                                                   + lsqwxw.tlaolc(118080)   +
            lfbfya.foxsoc                                                                                 + lsqwxw.tlaolc(118080)   +
            lfbfya.foxsoh                                                                                 + lsqwxw.tlaolc(118080)   +
            lfbfya.foxsog                                                                                 + lsqwxw.tlaolc(118080)   +
            keyDate.ToString(lsqwxw.tlaolc(118094), CultureInfo.InvariantCulture);

        /// <summary>
        /// Splits value on separator and rejoins the pieces with a separator string built by
        /// formatting the char into a template.
        /// </summary>
        private static string JoinParts(string value, char separator) =>
            string.Join(string.Format(lsqwxw.tlaolc(118096), separator), value.Split(separator).Skip(lsqwxx.tlaolf(0)).ToArray());

        /// <summary>
        /// Reverses foxsoe character by character; both the signature and the digest inputs use
        /// this reversed form.
        /// </summary>
        private string ReverseKey() => new string(lfbfya.foxsoe.Reverse().ToArray());
    }

    /// <summary>
    /// Entry point: starts the static chain with a fixed seed and turns any exception into
    /// LicensingException.
    /// </summary>
    internal static class lsqwku
    {
        public static bool qgaohv(
            string                                                  licenseKey,
            lsqwkm product, out                                     string message)
        {
            // message starts as "" so the catch has a defined prefix. Because out parameters alias
            // the caller's variable, text that a step wrote before throwing also shows up in the
            // wrapped message.
            message = "";
            try
            {
                var seed = (ulong) lsqwxx.tlaolf(484);
                return lsqwkv.eiidmq(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                // Appends the exception text to the message, and Trim removes stray whitespace
                // when message is still empty.
                throw new LicensingException(product, (message + lsqwxw.tlaolc(118051) + ex.Message).Trim());
            }
        }
    }

    internal static class lsqwkv
    {
        /// <summary>
        /// Each link has the same shape: reduce the seed by a modulus, XOR it when a sub-condition
        /// holds, and return early when a length test fails. licenseKey and product pass along
        /// untouched; only the seed changes from link to link.
        /// </summary>
        internal static bool eiidmq(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(485));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(486)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(487)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(37))) seed ^= (ulong) lsqwxx.tlaolf(488);
                // string.GetHashCode is randomized per process on .NET Core, so num may differ
                // between runs. The test that follows uses only the character count of num's
                // decimal text plus a fixed suffix.
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(23))).ToString(lsqwxw.tlaolc(118057)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118071)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    // The early-return message carries only the current seed value.
                    message = string.Format(lsqwxw.tlaolc(118064), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Hands the reduced seed to the next link.
            return lsqwkw.umpnuv(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwkw
    {
        internal static bool umpnuv(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern as eiidmq with its own moduli, threshold and XOR constant.
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(489));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(490)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(491)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(28))) seed ^= (ulong) lsqwxx.tlaolf(492);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(493))).ToString(lsqwxw.tlaolc(118031)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118027)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118045), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Continues to lsqwkx with the seed reduced here.
            return lsqwkx.lhyvve(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwkx
    {
        internal static bool lhyvve(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern; here the XOR applies when the seed modulo tlaolf(126) is below
            // tlaolf(2).
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(494));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(495)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(126)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(2))) seed ^= (ulong) lsqwxx.tlaolf(496);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(117))).ToString(lsqwxw.tlaolc(118508)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118504)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118522), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Continues to lsqwky.
            return lsqwky.qaxgrb(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwky
    {
        internal static bool qaxgrb(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern with its own constants.
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(497));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(498)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(186)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(28))) seed ^= (ulong) lsqwxx.tlaolf(499);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(500))).ToString(lsqwxw.tlaolc(118473)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118485)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118436), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Continues to lsqwkz.
            return lsqwkz.fojjkt(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwkz
    {
        internal static bool fojjkt(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern with its own constants.
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(501));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(502)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(503)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(56))) seed ^= (ulong) lsqwxx.tlaolf(504);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(505))).ToString(lsqwxw.tlaolc(118451)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118458)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118401), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Continues to lsqwla.
            return lsqwla.qketvf(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwla
    {
        internal static bool qketvf(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern with its own constants.
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(506));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(507)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(200)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(2))) seed ^= (ulong) lsqwxx.tlaolf(508);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(509))).ToString(lsqwxw.tlaolc(118425)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118373)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118391), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // Continues to lsqwlb.
            return lsqwlb.ljacvp(seed, licenseKey, product, out message);
        }
    }

    internal static class lsqwlb
    {
        internal static bool ljacvp(
            ulong                                                   seed,
            string                                                  licenseKey,
            lsqwkm                                                  product, out string message)
        {
            // Same pattern, using the threshold tlaolf(495) that lsqwkx also uses.
            seed %= (ulong) Convert.ToInt64(lsqwxx.tlaolf(510));
            if (seed < (ulong) Convert.ToInt64(lsqwxx.tlaolf(495)))
            {
                if (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(511)) < (ulong) Convert.ToInt64(lsqwxx.tlaolf(107))) seed ^= (ulong) lsqwxx.tlaolf(199);
                var num = (seed % (ulong) Convert.ToInt64(lsqwxx.tlaolf(512))).ToString(lsqwxw.tlaolc(118342)).GetHashCode();
                if ((num      + lsqwxw.tlaolc(118338)).ToArray().Count() < lsqwxx.tlaolf(5))
                {
                    message = string.Format(lsqwxw.tlaolc(118356), seed);
                    return lsqwxx.tlaolf(1) != 0;
                }
            }

            // The last link here hands the seed, key and product to lsqwlc.itgifl, whose result
            // becomes the whole chain's result.
            return lsqwlc.itgifl(seed, licenseKey, product, out message);
        }
    }
}
