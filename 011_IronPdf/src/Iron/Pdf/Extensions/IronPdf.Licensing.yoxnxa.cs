/*
 * Holds one license record (yoxogt) and checks whether it is acceptable for a product and whether
 * its stored hashes match. The constructor does all parsing up front and stores the results in
 * three readonly fields that every check reads. First it checks trwmsx, then validates the key
 * trwmtb with Babel.Licensing, decodes the key date and extracts a version number. The
 * jichxq/jichxr pair runs the version, release-date and optional expiry checks, and jichxs/jichxt
 * add a machine-type check. The jichxu/jichxv and jichxw/jichxx pairs apply the key-date gate and
 * then compare hashes. Every check's message goes through yoxogn.rpjgne with the product.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal class yoxnxa
    {
        /// <summary>
        /// Result of ValidateLicense; its Id, Type and ExpireDate drive the version, machine-type
        /// and expiry checks.
        /// </summary>
        private readonly bnv license;
        private readonly DateTime keyDate;
        private readonly int versionNumber;

        /// <summary>
        /// Only the constructor derives the fields above from this record; assigning a new record
        /// later does not refresh them.
        /// </summary>
        public yoxogt frmjgp;

        public yoxnxa(yoxogt licenseData)
        {
            frmjgp = licenseData;

            // When ndatux reports no error text, a fixed yoxoko message is used instead.
            if (!yoxoga.ndatux(frmjgp.trwmsx, out string error))
            {
                throw new LicensingException(error ?? yoxoko.ivmygw(153554));
            }

            license = ValidateLicense();
            keyDate = ParseKeyDate(frmjgp.trwmtd);
            // Takes the last segment of trwmsz (split on the character from ivmygz(92)) and its
            // first regex match; with no match Value is empty, so int.Parse throws FormatException
            // unwrapped out of the constructor.
            versionNumber = int.Parse(Regex.Match(frmjgp.trwmsz.Split((char)yoxokp.ivmygz(92)).Last(), yoxoko.ivmygw(153475)).Value);
        }

        /// <summary>
        /// The date gate is skipped when trwmti is set. Any exception from the checks, including
        /// int.Parse in CheckVersion, is caught below and turned into a logged message.
        /// </summary>
        public bool jichxq(yoxnwt product, out string message)
        {
            try
            {
                if (!frmjgp.trwmti && !CheckDate(frmjgp.trwmsx.ypnxma.Date, product, out message)) return yoxokp.ivmygz(1) != 0;

                if (!jichxr(product, out message)) return yoxokp.ivmygz(1) != 0;
            }
            catch (Exception ex)
            {
                // For this kind of error, the message names the record and the trailing segments
                // of trwmtf, and the raw exception text goes only to the log.
                if (ex.Message.Contains(yoxoko.ivmygw(153462)))
                {
                    var hashMachine = GetLastSegments(frmjgp.trwmtf);
                    message = frmjgp.trwmsx.ypnxmb + yoxoko.ivmygw(153377) + frmjgp.trwmsx.ypnxmb + yoxoko.ivmygw(153348) + hashMachine + yoxoko.ivmygw(149730) + frmjgp.trwmsx.ypnxmd + yoxoko.ivmygw(149746);
                    IronSoftware.Logger.Log(yoxoko.ivmygw(149647) + ex.Message + yoxoko.ivmygw(149628), ConsoleColor.DarkYellow);
                }
                else
                {
                    message = yoxoko.ivmygw(149573) + ex.Message + yoxoko.ivmygw(149628);
                    IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                }

                message = yoxogn.rpjgne(product, message);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        /// <summary>
        /// Order is version, release date, then expiry only when trwmth is set; there is no catch,
        /// so exceptions reach the caller.
        /// </summary>
        public bool jichxr(yoxnwt product, out string message)
        {
            if (!CheckVersion(product, out message)) return yoxokp.ivmygz(1) != 0;

            if (!CheckReleaseDate(product, out message)) return yoxokp.ivmygz(1) != 0;

            if (frmjgp.trwmth && !CheckExpiry(product, out message)) return yoxokp.ivmygz(1) != 0;

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        /// <summary>
        /// Only bhi is caught here, so other exceptions, such as a FormatException from
        /// CheckVersion, propagate to the caller.
        /// </summary>
        public bool jichxs(yoxnwt product, out string message)
        {
            try
            {
                if (!frmjgp.trwmti && !CheckDate(frmjgp.trwmsx.ypnxma.Date, product, out message)) return yoxokp.ivmygz(1) != 0;

                if (!jichxt(product, out message)) return yoxokp.ivmygz(1) != 0;
            }
            catch (bhi ex)
            {
                string msg;
                if (ex.Message.Contains(yoxoko.ivmygw(149554)))
                {
                    msg = yoxoko.ivmygw(149562) + frmjgp.trwmsx.ypnxmb + yoxoko.ivmygw(149504) + string.Format(yoxoko.ivmygw(149531), frmjgp.trwmtg) + yoxoko.ivmygw(150013) + frmjgp.trwmsx.ypnxmd + yoxoko.ivmygw(149981);
                }
                else
                {
                    msg = yoxoko.ivmygw(149860);
                    IronSoftware.Logger.Log(msg, ConsoleColor.DarkYellow);
                }

                message = yoxogn.rpjgne(product, msg);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }


        public bool jichxt(yoxnwt product, out string message)
        {
            if (!CheckVersion(product, out message)) return yoxokp.ivmygz(1) != 0;

            if (!CheckMachineType(product, out message)) return yoxokp.ivmygz(1) != 0;

            if (!CheckReleaseDate(product, out message)) return yoxokp.ivmygz(1) != 0;

            if (frmjgp.trwmth && !CheckExpiry(product, out message)) return yoxokp.ivmygz(1) != 0;

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        /// <summary>
        /// Gates on a caller-supplied date instead of trwmsx.ypnxma, discards the message, then
        /// defers to jichxv.
        /// </summary>
        public bool jichxu(DateTime date, yoxnwt product)
        {
            if (!frmjgp.trwmti && !CheckDate(date, product, out _)) return yoxokp.ivmygz(1) != 0;

            return jichxv();
        }

        /// <summary>
        /// The key hash is computed only after the encoded hash has matched.
        /// </summary>
        public bool jichxv()
        {
            if (!IsEncodedHashValid()) return yoxokp.ivmygz(1) != 0;

            return IsKeyHashValid();
        }

        public bool jichxw(DateTime date, yoxnwt product)
        {
            if (!frmjgp.trwmti && !CheckDate(date, product, out _)) return yoxokp.ivmygz(1) != 0;

            return jichxx();
        }

        public bool jichxx()
        {
            if (!IsEncodedHashValid()) return yoxokp.ivmygz(1) != 0;

            // True when the stored machine hash trwmta differs from the one recomputed from
            // BuildMachineString.
            return IsMachineHashMismatch();
        }

        private bool IsMachineHashMismatch()
        {
            var hashString = BuildMachineString();
            var sha512MachineCode = yoxogo.vrtapo(hashString);

            return frmjgp.trwmta != sha512MachineCode;
        }

        /// <summary>
        /// Hashes record fields, the reversed key and vrtapq of the version with vrtapo, then
        /// compares the result to trwmtc. Changing the field order, the separators or the version
        /// format breaks every existing record.
        /// </summary>
        private bool IsKeyHashValid()
        {
            var rawConcatenatedString = frmjgp.trwmsy + yoxoko.ivmygw(150245) +
                                        frmjgp.trwmsz + yoxoko.ivmygw(150245) +
                                        frmjgp.trwmta + yoxoko.ivmygw(150245) +
                                        ReverseKey() + yoxoko.ivmygw(150249) +
                                        frmjgp.trwmtd + yoxoko.ivmygw(150245) +
                                        frmjgp.trwmte + yoxoko.ivmygw(150245) +
                                        JoinSegments(frmjgp.trwmtf, (char)yoxokp.ivmygz(92));

            var hkEncryptedMachine = yoxogo.vrtapq(versionNumber.ToString(yoxoko.ivmygw(150257)), yoxoga.ojafsf[frmjgp.trwmsy]);
            var hkStr = rawConcatenatedString + hkEncryptedMachine;

            var hashLicense = yoxogo.vrtapo(hkStr);

            return frmjgp.trwmtc == hashLicense;
        }

        private bool CheckMachineType(yoxnwt product, out string message)
        {
            var hashString = BuildMachineString();
            var sha512MachineCode = yoxogo.vrtapo(hashString);
            // The machine hash, transformed under the trwmsy key material, must equal the
            // validated license's Type.
            var actualMachineCode = yoxogo.vrtapr(sha512MachineCode, yoxoga.ojafsf[frmjgp.trwmsy]);

            if (actualMachineCode != license.Type)
            {
                var msg = yoxoko.ivmygw(150208);

                message = yoxogn.rpjgne(product, msg);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        /// <summary>
        /// Seven fields, including trwmtc, are transformed with vrtaps and compared to the trwmtf
        /// segment at index ivmygz(1); too few segments throws IndexOutOfRangeException.
        /// </summary>
        private bool IsEncodedHashValid()
        {
            var rawConcatenatedString = frmjgp.trwmsy + yoxoko.ivmygw(150192) +
                                        frmjgp.trwmsz + yoxoko.ivmygw(150192) +
                                        frmjgp.trwmta + yoxoko.ivmygw(150192) +
                                        ReverseKey() + yoxoko.ivmygw(150192) +
                                        frmjgp.trwmtc + yoxoko.ivmygw(150192) +
                                        frmjgp.trwmtd + yoxoko.ivmygw(150192) +
                                        frmjgp.trwmte;

            var hashWEncMachine = yoxogo.vrtaps(rawConcatenatedString, yoxoga.ojafsf[frmjgp.trwmsy]);

            return hashWEncMachine == frmjgp.trwmtf.Split((char)yoxokp.ivmygz(92))[yoxokp.ivmygz(1)];
        }


        /// <summary>
        /// A missing ExpireDate takes the logged-message branch. The gap to keyDate is an absolute
        /// day count, so −40 and +40 days both give 40 against ivmyhc(6). trwmtf must also pass
        /// yoxogv.bshtfb.
        /// </summary>
        private bool CheckExpiry(yoxnwt product, out string message)
        {
            var expireDate = license.ExpireDate;
            if (!expireDate.HasValue)
            {
                var msg = yoxoko.ivmygw(150194);
                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            expireDate = license.ExpireDate;
            var prodValidYears = (expireDate - keyDate)!.Value;

            if (Math.Abs(prodValidYears.TotalDays) > yoxokp.ivmyhc(6))
            {
                var msg = yoxoko.ivmygw(150170);
                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            if (!yoxogv.bshtfb(frmjgp.trwmtf, yoxoko.ivmygw(150082), StringComparison.InvariantCulture))
            {
                var msg = yoxoko.ivmygw(150088);
                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        private bool CheckReleaseDate(yoxnwt product, out string message)
        {
            // Absolute value, so whether trwmtg falls before or after keyDate does not matter.
            var prodValidYears = Math.Abs((frmjgp.trwmtg - keyDate).TotalDays);

            if (prodValidYears > yoxokp.ivmyhc(6))
            {
                var msg = yoxoko.ivmygw(150064);
                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        private bool CheckVersion(yoxnwt product, out string message)
        {
            // A non-numeric Id throws FormatException here rather than producing a message.
            var keyId = int.Parse(license.Id);

            if (keyId != versionNumber)
            {
                var msg = yoxoko.ivmygw(150497);

                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        private bool CheckDate(DateTime date, yoxnwt product, out string message)
        {
            // Compares calendar days only: a later time on keyDate's own day already takes this
            // branch, while the day before does not.
            if (date.Date >= keyDate.Date)
            {
                var msg = frmjgp.trwmsx.ypnxmb + yoxoko.ivmygw(150482) + string.Format(yoxoko.ivmygw(150448), frmjgp.trwmsw, keyDate) +
                          yoxoko.ivmygw(150429) + frmjgp.trwmsx.ypnxmb + yoxoko.ivmygw(150367) + frmjgp.trwmsx.ypnxmg + yoxoko.ivmygw(150319);

                message = yoxogn.rpjgne(product, msg);
                IronSoftware.Logger.Log(yoxoko.ivmygw(150720), ConsoleColor.DarkYellow);
                return yoxokp.ivmygz(1) != 0;
            }

            message = null;
            return yoxokp.ivmygz(0) != 0;
        }

        /// <summary>
        /// Any exception, including from the public-key lookup, is logged with trwmsw and rethrown
        /// as LicensingException, which aborts construction.
        /// </summary>
        private bnv ValidateLicense()
        {
            try
            {
                var validationParameters = CreateValidationOptions();
                var result = validationParameters.Validate(frmjgp.trwmtb, null, null);

                return result;
            }
            catch (Exception ex)
            {
                var msg = yoxoko.ivmygw(150696) + ex.Message + yoxoko.ivmygw(150710) + frmjgp.trwmsw + yoxoko.ivmygw(150600);
                IronSoftware.Logger.Log(msg, ConsoleColor.DarkYellow);
                throw new LicensingException(msg);
            }
        }

        private bnu CreateValidationOptions()
        {
            var validationParameters = new bnu
            {
                PublicKey = yoxoga.ojafsg[frmjgp.trwmsy]
            };

            return validationParameters;
        }

        /// <summary>
        /// Reverse, take, then reverse again keeps the last ivmygz(5) segments in their original
        /// order; with a take of two, segments a, b, c give b, c.
        /// </summary>
        private static string GetLastSegments(string value)
        {
            var xw = value.Split((char)yoxokp.ivmygz(92));

            var takeXw = xw.Reverse().Take(yoxokp.ivmygz(5));
            return string.Join(yoxoko.ivmygw(150608), takeXw.Reverse().ToArray());
        }

        /// <summary>
        /// Strips ivmygz(4) characters when the value starts with rwbmhc, reads a double from the
        /// decoded bytes and adds it as days to a fixed epoch (1.5 adds a day and twelve hours).
        /// Failures are rethrown with the raw value.
        /// </summary>
        private static DateTime ParseKeyDate(string value)
        {
            try
            {
                var toParse = value.StartsWith(yoxogt.rwbmhc, StringComparison.InvariantCulture) ? value[yoxokp.ivmygz(4)..] : value[yoxokp.ivmygz(0)..];
                var ticks = BitConverter.ToDouble(yoxogl.jyoukj(toParse), yoxokp.ivmygz(1));
                var epoch = DateTime.ParseExact(yoxoko.ivmygw(150588), yoxoko.ivmygw(150537), CultureInfo.InvariantCulture);

                epoch = epoch.AddDays(ticks);
                return epoch;
            }
            catch (Exception ex)
            {
                var msg = yoxoko.ivmygw(150553);
                var msgPush = msg + ex.Message + yoxoko.ivmygw(151026) + value + yoxoko.ivmygw(150917);
                IronSoftware.Logger.Log(msgPush, ConsoleColor.DarkYellow);
                throw new LicensingException(msgPush);
            }
        }

        /// <summary>
        /// Shared by both machine checks. A key-material element is picked by versionNumber modulo
        /// ivmygz(17), and invariant culture keeps the date text the same on every locale.
        /// </summary>
        private string BuildMachineString()
        {
            var rawMachineCode = string.Format(yoxoko.ivmygw(150922), yoxoga.ojafsf[frmjgp.trwmsy][versionNumber % yoxokp.ivmygz(17)]) +
                                 string.Format(yoxoko.ivmygw(150926), versionNumber) +
                                 yoxoko.ivmygw(150931) + frmjgp.trwmsz +
                                 yoxoko.ivmygw(150931) + frmjgp.trwmte +
                                 yoxoko.ivmygw(150931) + frmjgp.trwmtd +
                                 yoxoko.ivmygw(150931) + keyDate.ToString(yoxoko.ivmygw(150933), CultureInfo.InvariantCulture);

            return rawMachineCode;
        }

        private static string JoinSegments(string value, char separatorChar)
        {
            var seperator = string.Format(yoxoko.ivmygw(150881), separatorChar);
            return string.Join(seperator, value.Split(separatorChar).Skip(yoxokp.ivmygz(0)).ToArray());
        }

        /// <summary>
        /// Both hash strings use trwmtb reversed, e.g. abc becomes cba.
        /// </summary>
        private string ReverseKey()
        {
            return new string(frmjgp.trwmtb.Reverse().ToArray());
        }
    }
}
