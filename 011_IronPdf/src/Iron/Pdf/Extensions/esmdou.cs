/*
 * Wraps a license record (esmdyo) and checks it against a product. The constructor runs a
 * pre-check through esmdxu.tnaoaq, verifies the signed data with a public key chosen by asveit,
 * decodes an expiry date from asveiy and parses a numeric id from the last segment of asveiu.
 * anfqpc and anfqpe are the message-returning entry points. Each first tests the record's own date
 * against expiry unless asvejd is set, then runs anfqpd or anfqpf, which compare the signed values
 * with the record's id, type, renewal and expire dates. anfqpg and anfqpi apply the same date gate
 * to a caller-supplied date and then run key checks that return only a boolean. The constructor
 * throws LicensingException on failure, so every method can rely on the three readonly fields
 * being set.
 */
using Babel.Licensing;
using Iron.Pdf.Extensions;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal class esmdou
    {
        /// <summary>
        /// Result of verifying asveiw against the public key. Its Id, Type and ExpireDate are the
        /// reference values that the Check methods compare with the record's own fields.
        /// </summary>
        private readonly bol licenseInfo;
        /// <summary>
        /// Decoded from asveiy by DecodeDate. It is the cut-off for the date gate and the anchor
        /// that the signed and renewal dates must stay close to.
        /// </summary>
        private readonly DateTime expiryDate;
        /// <summary>
        /// Digits matched in the last segment of asveiu. The value is compared with licenseInfo.Id
        /// and is mixed into BuildKeyString and VerifyChecksum.
        /// </summary>
        private readonly int licenseId;
        public esmdyo dqcodr;

        public esmdou(esmdyo license)
        {
            this.dqcodr = license;

            // The pre-check runs before anything is decoded. A rejected record fails with the
            // returned reason, or with a fallback text when that reason is null.
            if (!esmdxu.tnaoaq(dqcodr.asveis, out string failureReason))
            {
                throw new IronSoftware.Exceptions.LicensingException(failureReason ?? esmecw.sdlaot(189213)); 
            }

            // Both ValidateLicense and DecodeDate throw LicensingException on failure, so an
            // instance exists only when the signature and the date have both been decoded.
            this.licenseInfo = ValidateLicense();
            this.expiryDate = DecodeDate(dqcodr.asveiy);
            // If the regex finds nothing, Value is empty and int.Parse throws FormatException,
            // which is not wrapped here.
            this.licenseId = int.Parse(Regex.Match(dqcodr.asveiu.Split((char)esmecx.sdlaow(103)).Last(), esmecw.sdlaot(189301)).Value);
        }

        /// <summary>
        /// Returns true with a null message only when the date gate and anfqpd both pass. The gate
        /// is skipped when asvejd is true. The first failing check supplies the message. Any
        /// exception is caught and becomes a false result whose message is built by esmdyi.pbjhwp.
        /// </summary>
        public bool anfqpc(esmdon product, out string message)
        {
            try
            {
                if (!dqcodr.asvejd)
                {
                    if (!CheckDateBeforeExpiry(dqcodr.asveis.xcvinx.Date, product, out message))
                    {
                        return false;
                    }
                }

                if (!anfqpd(product, out message))
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                string text;
                // An exception whose message contains a marker text gets a longer explanation
                // built from record fields and the last three segments of asveja. Any other
                // exception just wraps its message. Both branches log.
                if (exception.Message.Contains(esmecw.sdlaot(189289)))
                {
                    string text2 = GetLastSegments(dqcodr.asveja);
                    text = dqcodr.asveis.xcviny + esmecw.sdlaot(189272) + dqcodr.asveis.xcviny + esmecw.sdlaot(189616)
                                   + text2 + esmecw.sdlaot(189588) + dqcodr.asveis.xcvioa + esmecw.sdlaot(189692);

                    IronSoftware.Logger.Log(esmecw.sdlaot(189466) + exception.Message + esmecw.sdlaot(189544), System.ConsoleColor.DarkYellow);
                }
                else
                {
                    text = esmecw.sdlaot(189550) + exception.Message + esmecw.sdlaot(189544);
                    IronSoftware.Logger.Log(text, System.ConsoleColor.DarkYellow);
                }

                message = esmdyi.pbjhwp(product, text);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Stops at the first failure, in this order: id, then renewal date, then expire date. The
        /// expire-date check runs only when asvejc is set.
        /// </summary>
        public bool anfqpd(esmdon product, out string message)
        {
            if (!CheckLicenseId(product, out message))
            {
                return false;
            }

            if (!CheckRenewalDate(product, out message))
            {
                return false;
            }

            if (dqcodr.asvejc && !CheckExpireDate(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Mirrors anfqpc but runs anfqpf, which adds the license type check. It catches only bhy
        /// exceptions, so any other exception type propagates to the caller.
        /// </summary>
        public bool anfqpe(esmdon product, out string message)
        {
            try
            {
                if (!dqcodr.asvejd)
                {
                    if (!CheckDateBeforeExpiry(dqcodr.asveis.xcvinx.Date, product, out message))
                    {
                        return false;
                    }
                }

                if (!anfqpf(product, out message))
                {
                    return false;
                }
            }
            catch (bhy exception)
            {
                string reason;
                // For a matching bhy message, the reason includes asvejb formatted into a
                // template. Otherwise a fixed reason is logged.
                if (exception.Message.Contains(esmecw.sdlaot(189884)))
                {
                    reason = esmecw.sdlaot(189868) + dqcodr.asveis.xcviny + esmecw.sdlaot(189855) 
                                   + string.Format(esmecw.sdlaot(189949), dqcodr.asvejb) + esmecw.sdlaot(189923) 
                                   + dqcodr.asveis.xcvioa + esmecw.sdlaot(189917);
                } 
                else
                {
                    reason = (esmecw.sdlaot(189706));
                    IronSoftware.Logger.Log(reason, System.ConsoleColor.DarkYellow);
                }

                message = esmdyi.pbjhwp(product, reason);

                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Same order as anfqpd, with CheckLicenseType inserted between the id check and the
        /// renewal check.
        /// </summary>
        public bool anfqpf(esmdon product, out string message)
        {
            if (!CheckLicenseId(product, out message))
            {
                return false;
            }

            if (!CheckLicenseType(product, out message))
            {
                return false;
            }

            if (!CheckRenewalDate(product, out message))
            {
                return false;
            }

            if (dqcodr.asvejc && !CheckExpireDate(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// When asvejd is false, a date on or after expiry returns false before any key check runs.
        /// Otherwise the result is whatever anfqph returns.
        /// </summary>
        public bool anfqpg(DateTime date, esmdon product)
        {
            if (!dqcodr.asvejd)
            {
                if (CheckDateBeforeExpiry(date, product, out _))
                {
                    return anfqph();
                }

                return false;
            }

            return anfqph();
        }

        /// <summary>
        /// Short-circuits: VerifyChecksum runs only after VerifyEncodedKey succeeds.
        /// </summary>
        public bool anfqph()
        {
            if (VerifyEncodedKey())
            {
                return VerifyChecksum();
            }

            return false;
        }

        /// <summary>
        /// Same date gate as anfqpg, but it ends in anfqpj instead of anfqph.
        /// </summary>
        public bool anfqpi(DateTime date, esmdon product)
        {
            if (!dqcodr.asvejd)
            {
                if (CheckDateBeforeExpiry(date, product, out _))
                {
                    return anfqpj();
                }

                return false;
            }

            return anfqpj();
        }

        public bool anfqpj()
        {
            if (VerifyEncodedKey())
            {
                return IsKeyHashDifferent();
            }

            return false;
        }

        private bool IsKeyHashDifferent()
        {
            string text = BuildKeyString();
            string stringFromHash = esmdyj.wihtfj(text);
            return dqcodr.asveiv != stringFromHash;
        }

        /// <summary>
        /// Concatenates record fields with separators, including asveiw reversed and every asveja
        /// segment after the first. It appends the id transformed by esmdyj.wihtfl with the
        /// per-asveit key, hashes the whole with wihtfj and compares the result with asveix.
        /// Changing the field order or any separator changes the hash.
        /// </summary>
        private bool VerifyChecksum()
        {
            string text = dqcodr.asveit + esmecw.sdlaot(189768) + dqcodr.asveiu + esmecw.sdlaot(189768) 
                                + dqcodr.asveiv + esmecw.sdlaot(189768) + ReverseKey() + esmecw.sdlaot(189764) + dqcodr.asveiy 
                                + esmecw.sdlaot(189768) + dqcodr.asveiz + esmecw.sdlaot(189768) 
                                + JoinAfterFirst(dqcodr.asveja, (char)esmecx.sdlaow(103));

            // ddqifv is looked up by asveit, the same selector that picks the public key in
            // CreateValidator.
            string text2 = esmdyj.wihtfl(licenseId.ToString(esmecw.sdlaot(190133)), esmdxu.ddqifv[dqcodr.asveit]);
            string stringFromHash = esmdyj.wihtfj(text + text2);
            bool result = dqcodr.asveix == stringFromHash;
            return result;
        }

        /// <summary>
        /// Hashes BuildKeyString, transforms that hash with the per-asveit key through wihtfm, and
        /// requires the result to equal the signed Type.
        /// </summary>
        private bool CheckLicenseType(esmdon product, out string message)
        {
            string text = BuildKeyString();
            string stringFromHash = esmdyj.wihtfj(text);
            string stringWithKeyFromHash = esmdyj.wihtfm(stringFromHash, esmdxu.ddqifv[dqcodr.asveit]);
            if (stringWithKeyFromHash != licenseInfo.Type)
            {
                string text2 = esmecw.sdlaot(190124);
                message = esmdyi.pbjhwp(product, text2);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Joins seven record fields with one separator and encodes them with wihtfn using the
        /// per-asveit key. The result must equal the first segment of asveja; VerifyChecksum covers
        /// the remaining segments.
        /// </summary>
        private bool VerifyEncodedKey()
        {
            string text = dqcodr.asveit + esmecw.sdlaot(190192) + dqcodr.asveiu + esmecw.sdlaot(190192) + dqcodr.asveiv + 
                          esmecw.sdlaot(190192) + ReverseKey() + esmecw.sdlaot(190192) + dqcodr.asveix + esmecw.sdlaot(190192) 
                          + dqcodr.asveiy + esmecw.sdlaot(190192) + dqcodr.asveiz;

            string input = esmdyj.wihtfn(text, esmdxu.ddqifv[dqcodr.asveit]);
            return input == dqcodr.asveja.Split((char)esmecx.sdlaow(103))[0];
        }

        /// <summary>
        /// Fails in three cases: the signed license has no ExpireDate, that date is too far from
        /// expiryDate, or asveja fails the esmdyq.uabuxh test. Each failure logs the product
        /// message.
        /// </summary>
        private bool CheckExpireDate(esmdon product, out string message)
        {
            if (!licenseInfo.ExpireDate.HasValue)
            {
                string text = esmecw.sdlaot(190190);
                message = esmdyi.pbjhwp(product, text);
                IronSoftware.Logger.Log(message, System.ConsoleColor.DarkYellow);
                return false;
            }

            // Math.Abs makes the test symmetric. A signed date d days before or after expiryDate
            // fails only when d exceeds the tolerance from esmecx.sdlaoz.
            if (Math.Abs((licenseInfo.ExpireDate - expiryDate).Value.TotalDays) > esmecx.sdlaoz(7))
            {
                string text2 = esmecw.sdlaot(190008);
                message = esmdyi.pbjhwp(product, text2);
                IronSoftware.Logger.Log(message, System.ConsoleColor.DarkYellow);
                return false;
            }

            if (!esmdyq.uabuxh(dqcodr.asveja, esmecw.sdlaot(189960), System.StringComparison.InvariantCulture))
            {
                string text3 = esmecw.sdlaot(189957);
                message = esmdyi.pbjhwp(product, text3);
                IronSoftware.Logger.Log(message, System.ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Uses the same symmetric tolerance as CheckExpireDate, but compares asvejb with
        /// expiryDate.
        /// </summary>
        private bool CheckRenewalDate(esmdon product, out string message)
        {
            if (Math.Abs((dqcodr.asvejb - expiryDate).TotalDays) > esmecx.sdlaoz(7))
            {
                string text = esmecw.sdlaot(190030);
                message = esmdyi.pbjhwp(product, text);
                IronSoftware.Logger.Log(message, System.ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// int.Parse throws on non-numeric text in the signed Id. Under anfqpc that exception is
        /// caught and becomes a false result with a message.
        /// </summary>
        private bool CheckLicenseId(esmdon product, out string message)
        {
            int num = int.Parse(licenseInfo.Id);
            if (num != licenseId)
            {
                string text = esmecw.sdlaot(190361);
                message = esmdyi.pbjhwp(product, text);
                IronSoftware.Logger.Log(message, System.ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Compares calendar dates only, so the license already fails on the expiry day itself.
        /// With expiry on day X, any time on day X returns false, while day X-1 passes. The logged
        /// text differs from the returned message.
        /// </summary>
        private bool CheckDateBeforeExpiry(DateTime date, esmdon product, out string message)
        {
            if (date.Date >= this.expiryDate.Date)
            {
                string text = dqcodr.asveis.xcviny + esmecw.sdlaot(190455) 
                                      + string.Format(esmecw.sdlaot(190267), dqcodr.asveiq, expiryDate) + esmecw.sdlaot(190222) 
                                      + dqcodr.asveis.xcviny + esmecw.sdlaot(190284) + dqcodr.asveis.xcviod + esmecw.sdlaot(190652);
                message = esmdyi.pbjhwp(product, text);
                IronSoftware.Logger.Log(esmecw.sdlaot(190514), System.ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Any exception from building or running the validator is logged and rethrown as
        /// LicensingException. The text includes a value derived from asveiq by esmdyq.uabuxo.
        /// </summary>
        private bol ValidateLicense()
        {
            try
            {
                bok validator = CreateValidator();
                bol result = validator.Validate(dqcodr.asveiw, null, null);
                return result;
            }
            catch (Exception ex)
            {
                string text = esmecw.sdlaot(190478) + ex.Message + esmecw.sdlaot(190580) 
                                      + esmdyq.uabuxo(dqcodr.asveiq) + esmecw.sdlaot(190896);

                IronSoftware.Logger.Log(text, System.ConsoleColor.DarkYellow);
                throw new IronSoftware.Exceptions.LicensingException(text);
            }
        }

        /// <summary>
        /// asveit selects the public key here, and also selects the key table in ddqifv used by
        /// every hash transform.
        /// </summary>
        private bok CreateValidator()
        {
            bok result = new bok
            {
                PublicKey = esmdxu.ddqifw[dqcodr.asveit]
            };
            return result;
        }

        /// <summary>
        /// Keeps at most the last three segments, in their original order. For segments a,b,c,d,e,
        /// Reverse gives e,d,c,b,a, Take(3) gives e,d,c, and the second Reverse gives c,d,e. Input
        /// with fewer than three segments returns all of them.
        /// </summary>
        private static string GetLastSegments(string value)
        {
            string[] array = value.Split((char)esmecx.sdlaow(103));
            return string.Join(esmecw.sdlaot(190889), array.Reverse().Take(3).Reverse().ToArray());
        }

        /// <summary>
        /// Strips two characters when the value starts with esmdyo.pxsnfh, otherwise one character.
        /// It decodes the rest through esmdyf.yppcsk into bytes read as a double, then adds that
        /// many days, fractions included, to a base date parsed from constants. Any failure is
        /// logged and rethrown as LicensingException.
        /// </summary>
        private static DateTime DecodeDate(string value)
        {
            DateTime result;
            try
            {
                string text;
                if (value.StartsWith(esmdyo.pxsnfh, System.StringComparison.InvariantCulture))
                {
                    text = value.Substring(2);
                }
                else
                {
                    text = value.Substring(1);
                }

                // BitConverter reads eight bytes in machine byte order. Fewer than eight bytes
                // throws an exception, which the catch turns into a LicensingException.
                double num = BitConverter.ToDouble(esmdyf.yppcsk(text), 0);
                DateTime dateTime = DateTime.ParseExact(esmecw.sdlaot(190883), esmecw.sdlaot(190866), 
                    System.Globalization.CultureInfo.InvariantCulture);
                DateTime dateTime2 = dateTime.AddDays(num);
                result = dateTime2;
            }
            catch (Exception ex)
            {
                string text2 = esmecw.sdlaot(190854) + ex.Message + esmecw.sdlaot(190951) 
                                       + value + esmecw.sdlaot(190769);

                IronSoftware.Logger.Log(text2, System.ConsoleColor.DarkYellow);
                throw new IronSoftware.Exceptions.LicensingException(text2);
            }

            return result;
        }

        /// <summary>
        /// Builds ten parts in order. First comes an entry of the per-asveit key picked by
        /// licenseId % 4; an id of 10 picks index 2. Next is the formatted id. Then asveiu, asveiz
        /// and asveiy follow, each after a constant separator. The last part is expiryDate,
        /// formatted with the invariant culture.
        /// </summary>
        private string BuildKeyString()
        {
            string[] obj = new string[10]
            {
                string.Format(esmecw.sdlaot(190845), esmdxu.ddqifv[dqcodr.asveit][licenseId % 4]), 
                string.Format(esmecw.sdlaot(191149), licenseId), 
                esmecw.sdlaot(191123),
                dqcodr.asveiu, esmecw.sdlaot(191123), dqcodr.asveiz, esmecw.sdlaot(191123), dqcodr.asveiy,
                esmecw.sdlaot(191123), null
            };

            // The tenth slot is left null in the initializer and filled here, so every slot is set
            // before string.Concat runs.
            var dateTime = expiryDate;
            obj[9] = dateTime.ToString(esmecw.sdlaot(191113), System.Globalization.CultureInfo.InvariantCulture);
            return string.Concat(obj);
        }

        /// <summary>
        /// Drops the first segment and joins the rest with a separator formatted from the same
        /// char. Segments a,b,c become b and c joined; input with no separator gives an empty
        /// string.
        /// </summary>
        private static string JoinAfterFirst(string value, char separator)
        {
            string text = string.Format(esmecw.sdlaot(191225), separator);
            return string.Join(text, value.Split(separator).Skip(1).ToArray());
        }

        /// <summary>
        /// Reverses asveiw character by character. The result feeds both VerifyEncodedKey and
        /// VerifyChecksum.
        /// </summary>
        private string ReverseKey()
        {
            return new string(dqcodr.asveiw.Reverse().ToArray());
        }
    }
}
