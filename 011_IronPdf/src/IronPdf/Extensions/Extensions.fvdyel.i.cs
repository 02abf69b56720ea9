using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{

    internal static partial class LicenseKeyValidator
    {

        /// <summary>
        /// Keyed by normalized issuer. The value is handed to the verifier for that issuer's keys.
        /// It must be filled before validation, because every lookup here assumes the issuer was
        /// already found in IssuerKeys.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> IssuerSignatories = null;

        /// <summary>
        /// Per-issuer integer tables. Validation copies one into CurrentKey and also indexes it by
        /// the serial's remainder, so each table must be long enough for those indexes.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int[]> IssuerKeys = null;

        /// <summary>
        /// Shared state read by the hash helpers below. Each entry point assigns it before hashing.
        /// Calling a helper first would read whichever issuer was set last.
        /// </summary>
        private static int[] CurrentKey = null;

        /// <summary>
        /// Unknown issuers come back unchanged, so the messages built from this always contain some
        /// name.
        /// </summary>
        private static string GetEditionName(string issuer)
        {
            if (issuer == fvedlo.igfdbp(448162))
            {
                return fvedlo.igfdbp(448122);
            }
            if (issuer == fvedlo.igfdbp(448170))
            {
                return fvedlo.igfdbp(448066);
            }
            if (issuer == fvedlo.igfdbp(448178))
            {
                return fvedlo.igfdbp(448074);
            }
            if (issuer == fvedlo.igfdbp(448187))
            {
                return fvedlo.igfdbp(448083);
            }
            if (issuer == fvedlo.igfdbp(448135))
            {
                return fvedlo.igfdbp(448095);
            }
            if (issuer == fvedlo.igfdbp(448140))
            {
                return fvedlo.igfdbp(448051);
            }
            if (issuer == fvedlo.igfdbp(448152))
            {
                return fvedlo.igfdbp(448015);
            }
            if (issuer == fvedlo.igfdbp(448105))
            {
                return fvedlo.igfdbp(448024);
            }
            return issuer;
        }

        /// <summary>
        /// The issuer is ignored, so every edition gets the same note.
        /// </summary>
        private static string GetSupportNote(string issuer)
        {
            return fvedlo.igfdbp(447977);
        }

        /// <summary>
        /// The conditions are checked in order, and any issuer that matches none of them gets the
        /// final default text.
        /// </summary>
        private static string GetEditionDetails(string issuer)
        {
            return (issuer == fvedlo.igfdbp(447936) 
                        ? fvedlo.igfdbp(447926) : ((issuer == fvedlo.igfdbp(447944) 
                        ? fvedlo.igfdbp(447881) : ((issuer == fvedlo.igfdbp(447952) 
                        ? fvedlo.igfdbp(447853) : ((issuer == fvedlo.igfdbp(447961) 
                        ? fvedlo.igfdbp(447831) : ((issuer == fvedlo.igfdbp(447909) 
                        ? fvedlo.igfdbp(447807) : fvedlo.igfdbp(447716))))))))));
        }

        /// <summary>
        /// The assembly argument is ignored. This returns the same value the validators compare
        /// against expiry, so callers see the date those checks used.
        /// </summary>
        public static System.DateTime GetCurrentDate(System.Reflection.Assembly assembly)
        {
            return fvdyem.ufgwkv;
        }

        /// <summary>
        /// Never throws. Blank input and any parse failure both give null.
        /// </summary>
        public static System.Nullable<System.DateTime> ParseKeyDate(string key)
        {
            System.Nullable<System.DateTime> result = default(System.Nullable<System.DateTime>);
            if (string.IsNullOrWhiteSpace(key))
            {
                result = default(System.Nullable<System.DateTime>);
                return result;
            }
            try
            {
                string[] parts = key.Split(new char[] {
                        ((char)(fvedlp.igfdbs(102)))});
                string[] fields = new string[fvedlp.igfdbs(4)];
                // Only the last part of the key is read. The earlier parts are discarded.
                fields[fvedlp.igfdbs(33)] = parts[(parts.Length 
                            - fvedlp.igfdbs(1))];
                string separator = fvedlo.igfdbp(447682);
                string lastField = fields[fvedlp.igfdbs(33)];
                char[] splitChars = new char[] {
                        ((char)(fvedlp.igfdbs(60)))};
                // Reverse, Take, Reverse keeps a fixed number of trailing sub-parts in their
                // original order. ParseExact with the invariant culture then requires them to
                // match the format exactly, whatever the machine's culture is.
                result = new System.Nullable<System.DateTime>(System.DateTime.ParseExact(string.Join(separator, System.Linq.Enumerable.ToArray<string>(System.Linq.Enumerable.Reverse<string>(System.Linq.Enumerable.Take<string>(System.Linq.Enumerable.Reverse<string>(lastField.Split(splitChars)), fvedlp.igfdbs(3))))), fvedlo.igfdbp(447680), System.Globalization.CultureInfo.InvariantCulture));
            }
            catch
            {
                result = default(System.Nullable<System.DateTime>);
            }
            return result;
        }

        /// <summary>
        /// Returns false on every failure. The message is set only for an unknown issuer, too few
        /// parts, a prefix mismatch, an expired key and one recognized exception; otherwise it
        /// stays null.
        /// </summary>
        internal static bool ValidateKey(string key, string issuer, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // Everything the pattern matches is removed before any check, so all later comparisons
            // see the cleaned key.
            key = System.Text.RegularExpressions.Regex.Replace(key, fvedlo.igfdbp(447692), "");
            // The issuer argument is upper-cased and trimmed. The key is not, so its prefix must
            // already be in that normalized form.
            issuer = issuer.ToUpperInvariant().Trim().Replace(fvedlo.igfdbp(447696), fvedlo.igfdbp(447702));
            // This runs before the dictionary lookup, so a key for another issuer returns false
            // with no message.
            if (!key.StartsWith(issuer))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if (!IssuerKeys.ContainsKey(issuer))
            {
                message = string.Concat(fvedlo.igfdbp(447700), issuer);
                return fvedlp.igfdbs(0) != 0;
            }
            // This must happen before any hash helper is called.
            CurrentKey = IssuerKeys[issuer];
            string[] fields = new string[fvedlp.igfdbs(4)];
            // Only the first occurrence is swapped back. Later occurrences stay as they are when
            // the key is split.
            key = ReplaceFirst(key, fvedlo.igfdbp(447702), fvedlo.igfdbp(447696));
            string[] parts = key.Split(new char[] {
                    ((char)(fvedlp.igfdbs(102)))});
            // With too few parts, the end-relative indexes below would overlap the leading fields
            // or go negative.
            if ((System.Linq.Enumerable.Count<string>(parts) < fvedlp.igfdbs(31)))
            {
                message = string.Concat(new string[] {
                            fvedlo.igfdbp(447619),
                            GetEditionName(issuer),
                            fvedlo.igfdbp(447621),
                            key,
                            fvedlo.igfdbp(447602)});
                return fvedlp.igfdbs(0) != 0;
            }
            // This is an ordinal, case-sensitive comparison: the first part must equal the
            // normalized issuer exactly.
            if ((parts[fvedlp.igfdbs(0)] != issuer))
            {
                message = string.Concat(new string[] {
                            fvedlo.igfdbp(447404),
                            GetEditionName(issuer),
                            fvedlo.igfdbp(447376),
                            key,
                            fvedlo.igfdbp(447347)});
                return fvedlp.igfdbs(0) != 0;
            }
            fields[fvedlp.igfdbs(0)] = parts[fvedlp.igfdbs(0)];
            fields[fvedlp.igfdbs(1)] = parts[fvedlp.igfdbs(1)];
            fields[fvedlp.igfdbs(2)] = parts[fvedlp.igfdbs(2)];
            // The body is every part between the leading fields and the trailing ones, rejoined
            // with the separator, so separators inside the body survive. The trailing fields are
            // counted from the end and keep fixed meanings however many parts the body has.
            fields[fvedlp.igfdbs(3)] = string.Join(fvedlo.igfdbp(447696), parts.Skip(fvedlp.igfdbs(3)).Take((parts.Length 
                            - fvedlp.igfdbs(33))));
            fields[fvedlp.igfdbs(13)] = parts[(parts.Length 
                        - fvedlp.igfdbs(13))];
            fields[fvedlp.igfdbs(26)] = parts[(parts.Length 
                        - fvedlp.igfdbs(3))];
            fields[fvedlp.igfdbs(32)] = parts[(parts.Length 
                        - fvedlp.igfdbs(2))];
            fields[fvedlp.igfdbs(33)] = parts[(parts.Length 
                        - fvedlp.igfdbs(1))];
            // The body is verified in reversed form. The reversed text replaces the field, so
            // later reads match what was verified.
            string reversedBody = string.Join<char>("", fields[fvedlp.igfdbs(3)].Reverse());
            fields[fvedlp.igfdbs(3)] = reversedBody;
            fvduwl verifier = new fvduwl();
            verifier.lxuumg = IssuerSignatories[issuer];
            try
            {
                // This may throw for a body that fails verification. The catch below turns that
                // into false.
                fvduwm signature = verifier.grujmj(reversedBody, null, null);
                // int.Parse throws on a non-numeric serial, and that also lands in the catch.
                int serial = int.Parse(signature.xdsuwk);
                string holder = fields[fvedlp.igfdbs(1)];
                string term = fields[fvedlp.igfdbs(32)];
                string daysField = fields[fvedlp.igfdbs(26)];
                // The first character of the days field flags the extra creation-date checks. The
                // rest of the field carries the day count.
                bool checkCreation = (daysField[fvedlp.igfdbs(0)] == fvedlp.igfdbs(133));
                double validDays = System.BitConverter.ToDouble(KeyEncoding.yvmywl(daysField.Substring(fvedlp.igfdbs(1))), fvedlp.igfdbs(0));
                System.DateTime issuedOn = System.DateTime.Parse(fvedlo.igfdbp(447344));
                // Expiry is a fixed base date plus the encoded day count. AddDays keeps fractions,
                // e.g. 1.5 adds 36 hours, and throws if the result leaves the DateTime range.
                System.DateTime expiresOn = issuedOn.AddDays(validDays);
                // The comparison is strictly later, so a check at exactly expiresOn still passes.
                if ((fvdyem.ufgwkv > expiresOn))
                {
                    string version = assembly.GetName().Version.ToString();
                    System.DateTime queriedOn = fvdyem.ufgwkv;
                    message = string.Concat(new string[] {
                                fvedlo.igfdbp(447619),
                                GetEditionName(issuer),
                                fvedlo.igfdbp(447357),
                                expiresOn.ToString(fvedlo.igfdbp(447275)),
                                fvedlo.igfdbp(447287),
                                version,
                                fvedlo.igfdbp(447234),
                                GetEditionName(issuer),
                                fvedlo.igfdbp(447236),
                                queriedOn.ToString(fvedlo.igfdbp(447275)),
                                fvedlo.igfdbp(447259),
                                GetSupportNote(issuer),
                                fvedlo.igfdbp(447117),
                                GetEditionDetails(issuer),
                                fvedlo.igfdbp(447086)});
                    return fvedlp.igfdbs(0) != 0;
                }
                string[] signed = new string[fvedlp.igfdbs(59)];
                // The C# remainder keeps the dividend's sign (-7 % 4 is -1). A negative serial
                // therefore gives a negative index and throws, which the catch turns into false.
                signed[fvedlp.igfdbs(0)] = IssuerKeys[issuer][(serial 
                                % fvedlp.igfdbs(13))].ToString();
                signed[fvedlp.igfdbs(1)] = fvedlo.igfdbp(447702);
                signed[fvedlp.igfdbs(2)] = serial.ToString();
                signed[fvedlp.igfdbs(3)] = fvedlo.igfdbp(447702);
                signed[fvedlp.igfdbs(13)] = holder;
                signed[fvedlp.igfdbs(26)] = fvedlo.igfdbp(447702);
                signed[fvedlp.igfdbs(32)] = term;
                signed[fvedlp.igfdbs(33)] = fvedlo.igfdbp(447702);
                signed[fvedlp.igfdbs(4)] = daysField;
                signed[fvedlp.igfdbs(31)] = fvedlo.igfdbp(447702);
                signed[fvedlp.igfdbs(14)] = expiresOn.ToString(fvedlo.igfdbp(447275), System.Globalization.CultureInfo.InvariantCulture);
                string.Concat(signed);
                // The holder field must end with the serial's decimal digits, e.g. for serial 42
                // the holder must end in "42".
                if ((!(fields[fvedlp.igfdbs(1)]).EndsWith(serial.ToString())))
                {
                    return fvedlp.igfdbs(0) != 0;
                }
                // The date in the last field must lie within the tolerance of the computed expiry.
                // The absolute value is compared, so the date may fall on either side.
                System.TimeSpan drift = (System.DateTime.ParseExact(string.Join(fvedlo.igfdbp(447702), fields[fvedlp.igfdbs(33)].Split(new char[] {
                                        ((char)(fvedlp.igfdbs(60)))
                                    }).Reverse().Take(fvedlp.igfdbs(3)).Reverse().ToArray()), fvedlo.igfdbp(447275), System.Globalization.CultureInfo.InvariantCulture) - expiresOn);
                if ((System.Math.Abs(drift.TotalDays) > fvedlp.igfdbv(22)))
                {
                    return fvedlp.igfdbs(0) != 0;
                }
                // Only keys flagged in the days field get these extra checks.
                if (checkCreation)
                {
                    System.Nullable<System.DateTime> created = signature.xdsuwn;
                    // A flagged key is rejected if its signature carries no creation date.
                    if ((!(created.HasValue)))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                    drift = (created.GetValueOrDefault() - expiresOn);
                    if ((System.Math.Abs(drift.TotalDays) > fvedlp.igfdbv(22)))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                    if ((!(fields[fvedlp.igfdbs(33)].Contains(fvedlo.igfdbp(447050)))))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only one recognized error text produces a message. Every other exception returns
                // false with the message left null.
                if (ex.Message.Contains(fvedlo.igfdbp(447052)))
                {
                    // The last field was assigned before the try, so it is available here.
                    string issuedDate = string.Join(fvedlo.igfdbp(447702), fields[fvedlp.igfdbs(33)].Split(new char[] {
                                    ((char)(fvedlp.igfdbs(60)))
                                }).Reverse().Take(fvedlp.igfdbs(3)).Reverse().ToArray());
                    message = string.Concat(new string[] {
                                fvedlo.igfdbp(447619),
                                GetEditionName(issuer),
                                fvedlo.igfdbp(447060),
                                issuedDate,
                                fvedlo.igfdbp(447030),
                                wmchae(issuer),
                                fvedlo.igfdbp(447036)});
                    return fvedlp.igfdbs(0) != 0;
                }
                return fvedlp.igfdbs(0) != 0;
            }
            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Follows the same steps as ValidateKey, then adds a hash over the rebuilt fields that is
        /// compared with one carried in the signature.
        /// </summary>
        internal static bool ValidateSignedKey(string key, string issuer, System.Reflection.Assembly assembly, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(key))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            key = System.Text.RegularExpressions.Regex.Replace(key, fvedlo.igfdbp(446975), "");
            issuer = issuer.ToUpperInvariant().Trim().Replace(fvedlo.igfdbp(446915), fvedlo.igfdbp(446913));
            if (!key.StartsWith(issuer))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            if (!IssuerKeys.ContainsKey(issuer))
            {
                message = string.Concat(fvedlo.igfdbp(446919), issuer);
                return fvedlp.igfdbs(0) != 0;
            }
            CurrentKey = IssuerKeys[issuer];
            string[] fields = new string[fvedlp.igfdbs(4)];
            key = ReplaceFirst(key, fvedlo.igfdbp(446913), fvedlo.igfdbp(446915));
            string[] parts = key.Split(new char[] {
                    ((char)(fvedlp.igfdbs(102)))});
            if ((System.Linq.Enumerable.Count<string>(parts) < fvedlp.igfdbs(31)))
            {
                message = string.Concat(new string[] {
                            fvedlo.igfdbp(446894),
                            GetEditionName(issuer),
                            fvedlo.igfdbp(446896),
                            key,
                            fvedlo.igfdbp(446877)});
                return fvedlp.igfdbs(0) != 0;
            }
            if ((parts[fvedlp.igfdbs(0)] != issuer))
            {
                message = string.Concat(new string[] {
                            fvedlo.igfdbp(446687),
                            GetEditionName(issuer),
                            fvedlo.igfdbp(446595),
                            GetEditionName(issuer),
                            fvedlo.igfdbp(446599),
                            key,
                            fvedlo.igfdbp(446563)});
                return fvedlp.igfdbs(0) != 0;
            }
            fields[fvedlp.igfdbs(0)] = parts[fvedlp.igfdbs(0)];
            fields[fvedlp.igfdbs(1)] = parts[fvedlp.igfdbs(1)];
            fields[fvedlp.igfdbs(2)] = parts[fvedlp.igfdbs(2)];
            fields[fvedlp.igfdbs(3)] = string.Join(fvedlo.igfdbp(446915), parts.Skip(fvedlp.igfdbs(3)).Take((parts.Length 
                            - fvedlp.igfdbs(33))));
            fields[fvedlp.igfdbs(13)] = parts[(parts.Length 
                        - fvedlp.igfdbs(13))];
            fields[fvedlp.igfdbs(26)] = parts[(parts.Length 
                        - fvedlp.igfdbs(3))];
            fields[fvedlp.igfdbs(32)] = parts[(parts.Length 
                        - fvedlp.igfdbs(2))];
            fields[fvedlp.igfdbs(33)] = parts[(parts.Length 
                        - fvedlp.igfdbs(1))];
            string reversedBody = string.Join<char>("", fields[fvedlp.igfdbs(3)].Reverse());
            fields[fvedlp.igfdbs(3)] = reversedBody;
            fvduwl verifier = new fvduwl();
            verifier.lxuumg = IssuerSignatories[issuer];
            try
            {
                fvduwm signature = verifier.grujmj(reversedBody, null, null);
                int serial = int.Parse(signature.xdsuwk);
                string expectedHash = signature.xdsuwl;
                string holder = fields[fvedlp.igfdbs(1)];
                string term = fields[fvedlp.igfdbs(32)];
                string daysField = fields[fvedlp.igfdbs(26)];
                bool checkCreation = (daysField[fvedlp.igfdbs(0)] == fvedlp.igfdbs(133));
                double validDays = System.BitConverter.ToDouble(KeyEncoding.yvmywl(daysField.Substring(fvedlp.igfdbs(1))), fvedlp.igfdbs(0));
                System.DateTime issuedOn = System.DateTime.Parse(fvedlo.igfdbp(446560));
                System.DateTime expiresOn = issuedOn.AddDays(validDays);
                if ((fvdyem.ufgwkv > expiresOn))
                {
                    string version = assembly.GetName().Version.ToString();
                    System.DateTime queriedOn = fvdyem.ufgwkv;
                    // The format string must hold placeholders {0} to {6} for these seven values.
                    // Passing fewer arguments than placeholders throws FormatException, which the
                    // catch below does not handle.
                    message = string.Format(fvedlo.igfdbp(446573), new object[] {
                                GetEditionName(issuer),
                                expiresOn.ToString(fvedlo.igfdbp(450369)),
                                version,
                                GetEditionName(issuer),
                                queriedOn,
                                GetSupportNote(issuer),
                                GetEditionDetails(issuer)});
                    return fvedlp.igfdbs(0) != 0;
                }
                // The slot order fixes the text being hashed. Slots never assigned stay null, and
                // string.Concat treats them as empty.
                string[] signed = new string[fvedlp.igfdbs(59)];
                signed[fvedlp.igfdbs(0)] = IssuerKeys[issuer][(serial 
                                % fvedlp.igfdbs(13))].ToString();
                signed[fvedlp.igfdbs(1)] = fvedlo.igfdbp(446913);
                signed[fvedlp.igfdbs(2)] = serial.ToString();
                signed[fvedlp.igfdbs(3)] = fvedlo.igfdbp(446913);
                signed[fvedlp.igfdbs(13)] = holder;
                signed[fvedlp.igfdbs(26)] = fvedlo.igfdbp(446913);
                signed[fvedlp.igfdbs(32)] = term;
                signed[fvedlp.igfdbs(33)] = fvedlo.igfdbp(446913);
                signed[fvedlp.igfdbs(4)] = daysField;
                signed[fvedlp.igfdbs(31)] = fvedlo.igfdbp(446913);
                signed[fvedlp.igfdbs(14)] = expiresOn.ToString(fvedlo.igfdbp(450369), System.Globalization.CultureInfo.InvariantCulture);
                // Order matters here: the reverse hash runs first and the salted hash runs over
                // its output. Both read CurrentKey.
                if ((ComputeSaltedHash(ComputeReverseHash(string.Concat(signed))) != expectedHash))
                {
                    return fvedlp.igfdbs(0) != 0;
                }
                System.TimeSpan drift = (System.DateTime.ParseExact(string.Join(fvedlo.igfdbp(446913), fields[fvedlp.igfdbs(33)].Split(new char[] {
                                        ((char)(fvedlp.igfdbs(60)))
                                    }).Reverse().Take(fvedlp.igfdbs(3)).Reverse().ToArray()), fvedlo.igfdbp(450369), System.Globalization.CultureInfo.InvariantCulture) - expiresOn);
                if ((System.Math.Abs(drift.TotalDays) > fvedlp.igfdbv(22)))
                {
                    return fvedlp.igfdbs(0) != 0;
                }
                if (checkCreation)
                {
                    System.Nullable<System.DateTime> created = signature.xdsuwn;
                    if ((!(created.HasValue)))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                    drift = (created.GetValueOrDefault() - expiresOn);
                    if ((System.Math.Abs(drift.TotalDays) > fvedlp.igfdbv(22)))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                    if ((!(fields[fvedlp.igfdbs(33)].Contains(fvedlo.igfdbp(450381)))))
                    {
                        return fvedlp.igfdbs(0) != 0;
                    }
                }
            }
            catch (fvdurk ex)
            {
                if (ex.Message.Contains(fvedlo.igfdbp(450391)))
                {
                    string issuedDate = string.Join(fvedlo.igfdbp(446913), fields[fvedlp.igfdbs(33)].Split(new char[] {
                                    ((char)(fvedlp.igfdbs(60)))
                                }).Reverse().Take(fvedlp.igfdbs(3)).Reverse().ToArray());
                    message = string.Concat(new string[] {
                                fvedlo.igfdbp(446894),
                                GetEditionName(issuer),
                                fvedlo.igfdbp(450399),
                                issuedDate,
                                fvedlo.igfdbp(450361),
                                wmchae(issuer),
                                fvedlo.igfdbp(450311)});
                    return fvedlp.igfdbs(0) != 0;
                }
                return fvedlp.igfdbs(0) != 0;
            }
            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// No signature is checked. A null key or an unknown issuer returns false.
        /// </summary>
        internal static bool VerifyKey(string key)
        {
            string issuer;
            try
            {
                // A null key, or an issuer missing from IssuerKeys, throws here and is turned into
                // false.
                issuer = key.Split(new char[] {
                        ((char)(fvedlp.igfdbs(60)))})[fvedlp.igfdbs(0)];
                CurrentKey = IssuerKeys[issuer];
            }
            catch
            {
                return fvedlp.igfdbs(0) != 0;
            }
            string[] fields = new string[fvedlp.igfdbs(4)];
            string[] parts = ReplaceFirst(key, fvedlo.igfdbp(450242), fvedlo.igfdbp(450240)).Split(new char[] {
                    ((char)(fvedlp.igfdbs(102)))});
            if ((System.Linq.Enumerable.Count<string>(parts) < fvedlp.igfdbs(31)))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            fields[fvedlp.igfdbs(0)] = parts[fvedlp.igfdbs(0)];
            fields[fvedlp.igfdbs(1)] = parts[fvedlp.igfdbs(1)];
            fields[fvedlp.igfdbs(2)] = parts[fvedlp.igfdbs(2)];
            fields[fvedlp.igfdbs(3)] = string.Join(fvedlo.igfdbp(450240), parts.Skip(fvedlp.igfdbs(3)).Take((parts.Length 
                            - fvedlp.igfdbs(33))));
            fields[fvedlp.igfdbs(13)] = parts[(parts.Length 
                        - fvedlp.igfdbs(13))];
            fields[fvedlp.igfdbs(26)] = parts[(parts.Length 
                        - fvedlp.igfdbs(3))];
            fields[fvedlp.igfdbs(32)] = parts[(parts.Length 
                        - fvedlp.igfdbs(2))];
            fields[fvedlp.igfdbs(33)] = parts[(parts.Length 
                        - fvedlp.igfdbs(1))];
            string daysField = fields[fvedlp.igfdbs(26)];
            double validDays = System.BitConverter.ToDouble(KeyEncoding.yvmywl(daysField.Substring(fvedlp.igfdbs(1))), fvedlp.igfdbs(0));
            System.DateTime issuedOn = System.DateTime.Parse(fvedlo.igfdbp(450246));
            System.DateTime expiresOn = issuedOn.AddDays(validDays);
            if ((fvdyem.ufgwkv > expiresOn))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // If the pattern finds nothing, Match.Value is empty and int.Parse throws. This is
            // outside any try, so the exception reaches the caller.
            int serial = int.Parse(System.Text.RegularExpressions.Regex.Match(fields[fvedlp.igfdbs(1)].Split(new char[] {
                            ((char)(fvedlp.igfdbs(60)))
                        }).Last(), fvedlo.igfdbp(450259)).Value);
            // The checksum covers only the leading fields, joined with the separator. It is
            // compared with the first sub-part of the last field.
            string checksum = ComputeChecksum(string.Join(fvedlo.igfdbp(450240), fields.Take(fvedlp.igfdbs(33))));
            if ((checksum != fields[fvedlp.igfdbs(33)].Split(new char[] {
                        ((char)(fvedlp.igfdbs(60)))
                    })[fvedlp.igfdbs(0)]))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            // Drops the checksum from the last field, so the hash below covers only what followed
            // it.
            fields[fvedlp.igfdbs(33)] = string.Join(fvedlo.igfdbp(450242), fields[fvedlp.igfdbs(33)].Split(new char[] {
                            ((char)(fvedlp.igfdbs(60)))
                        }).Skip(fvedlp.igfdbs(1)).ToArray());
            string storedHash = fields[fvedlp.igfdbs(13)];
            // The stored hash slot is blanked before hashing, so the hash never covers itself.
            fields[fvedlp.igfdbs(13)] = fvedlo.igfdbp(450242);
            // The short hash's seed depends on CurrentKey, so this also ties the result to the
            // issuer.
            if ((storedHash != ComputeReverseHash(string.Concat(string.Join(fvedlo.igfdbp(450240), fields), ComputeShortHash(serial.ToString(fvedlo.igfdbp(450263)))))))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            string holder = fields[fvedlp.igfdbs(1)];
            string term = fields[fvedlp.igfdbs(32)];
            string[] signed = new string[fvedlp.igfdbs(59)];
            signed[fvedlp.igfdbs(0)] = IssuerKeys[issuer][(serial 
                            % fvedlp.igfdbs(13))].ToString();
            signed[fvedlp.igfdbs(1)] = fvedlo.igfdbp(450242);
            signed[fvedlp.igfdbs(2)] = serial.ToString();
            signed[fvedlp.igfdbs(3)] = fvedlo.igfdbp(450242);
            signed[fvedlp.igfdbs(13)] = holder;
            signed[fvedlp.igfdbs(26)] = fvedlo.igfdbp(450242);
            signed[fvedlp.igfdbs(32)] = term;
            signed[fvedlp.igfdbs(33)] = fvedlo.igfdbp(450242);
            signed[fvedlp.igfdbs(4)] = daysField;
            signed[fvedlp.igfdbs(31)] = fvedlo.igfdbp(450242);
            signed[fvedlp.igfdbs(14)] = expiresOn.ToString(fvedlo.igfdbp(450261));
            fields[fvedlp.igfdbs(2)] = ComputeReverseHash(string.Concat(signed));
            return fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Parses the key and checks expiry and checksum the same way as VerifyKey, then compares a
        /// hash over the rebuilt fields with the third field.
        /// </summary>
        internal static bool VerifyKeyChecksum(string key)
        {
            string issuer;
            try
            {
                issuer = key.Split(new char[] {
                        ((char)(fvedlp.igfdbs(60)))})[fvedlp.igfdbs(0)];
                CurrentKey = IssuerKeys[issuer];
            }
            catch
            {
                return fvedlp.igfdbs(0) != 0;
            }
            string[] fields = new string[fvedlp.igfdbs(4)];
            string[] parts = ReplaceFirst(key, fvedlo.igfdbp(450209), fvedlo.igfdbp(450215)).Split(new char[] {
                    ((char)(fvedlp.igfdbs(102)))});
            if ((System.Linq.Enumerable.Count<string>(parts) < fvedlp.igfdbs(31)))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            fields[fvedlp.igfdbs(0)] = parts[fvedlp.igfdbs(0)];
            fields[fvedlp.igfdbs(1)] = parts[fvedlp.igfdbs(1)];
            fields[fvedlp.igfdbs(2)] = parts[fvedlp.igfdbs(2)];
            fields[fvedlp.igfdbs(3)] = string.Join(fvedlo.igfdbp(450215), parts.Skip(fvedlp.igfdbs(3)).Take((parts.Length 
                            - fvedlp.igfdbs(33))));
            fields[fvedlp.igfdbs(13)] = parts[(parts.Length 
                        - fvedlp.igfdbs(13))];
            fields[fvedlp.igfdbs(26)] = parts[(parts.Length 
                        - fvedlp.igfdbs(3))];
            fields[fvedlp.igfdbs(32)] = parts[(parts.Length 
                        - fvedlp.igfdbs(2))];
            fields[fvedlp.igfdbs(33)] = parts[(parts.Length 
                        - fvedlp.igfdbs(1))];
            string daysField = fields[fvedlp.igfdbs(26)];
            double validDays = System.BitConverter.ToDouble(KeyEncoding.yvmywl(daysField.Substring(fvedlp.igfdbs(1))), fvedlp.igfdbs(0));
            System.DateTime issuedOn = System.DateTime.Parse(fvedlo.igfdbp(450213));
            System.DateTime expiresOn = issuedOn.AddDays(validDays);
            if ((fvdyem.ufgwkv > expiresOn))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            int serial = int.Parse(System.Text.RegularExpressions.Regex.Match(fields[fvedlp.igfdbs(1)].Split(new char[] {
                            ((char)(fvedlp.igfdbs(60)))
                        }).Last(), fvedlo.igfdbp(450226)).Value);
            string checksum = ComputeChecksum(string.Join(fvedlo.igfdbp(450215), fields.Take(fvedlp.igfdbs(33))));
            if ((checksum != fields[fvedlp.igfdbs(33)].Split(new char[] {
                        ((char)(fvedlp.igfdbs(60)))
                    })[fvedlp.igfdbs(0)]))
            {
                return fvedlp.igfdbs(0) != 0;
            }
            fields[fvedlp.igfdbs(33)] = string.Join(fvedlo.igfdbp(450209), fields[fvedlp.igfdbs(33)].Split(new char[] {
                            ((char)(fvedlp.igfdbs(60)))
                        }).Skip(fvedlp.igfdbs(1)).ToArray());
            string holder = fields[fvedlp.igfdbs(1)];
            string term = fields[fvedlp.igfdbs(32)];
            string originalHash = fields[fvedlp.igfdbs(2)];
            string[] signed = new string[fvedlp.igfdbs(59)];
            signed[fvedlp.igfdbs(0)] = IssuerKeys[issuer][(serial 
                            % fvedlp.igfdbs(13))].ToString();
            signed[fvedlp.igfdbs(1)] = fvedlo.igfdbp(450209);
            signed[fvedlp.igfdbs(2)] = serial.ToString();
            signed[fvedlp.igfdbs(3)] = fvedlo.igfdbp(450209);
            signed[fvedlp.igfdbs(13)] = holder;
            signed[fvedlp.igfdbs(26)] = fvedlo.igfdbp(450209);
            signed[fvedlp.igfdbs(32)] = term;
            signed[fvedlp.igfdbs(33)] = fvedlo.igfdbp(450209);
            signed[fvedlp.igfdbs(4)] = daysField;
            signed[fvedlp.igfdbs(31)] = fvedlo.igfdbp(450209);
            signed[fvedlp.igfdbs(14)] = expiresOn.ToString(fvedlo.igfdbp(450230));
            fields[fvedlp.igfdbs(2)] = ComputeReverseHash(string.Concat(signed));
            if ((fields[fvedlp.igfdbs(2)] != originalHash))
            {
                return fvedlp.igfdbs(1) != 0;
            }
            return fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Multiply-add over UTF-16 code units. ulong arithmetic wraps in the default unchecked
        /// context, so long input never throws on overflow. The XOR with a CurrentKey entry makes
        /// the result differ per issuer.
        /// </summary>
        private static string ComputeKeyedHash(string text)
        {
            long seed = fvedlp.igfdbt(96);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash = (hash + text[index]);
                hash *= ((ulong)(fvedlp.igfdbt(97)));
            }
            // The appended text keeps the string long enough for Substring. If the encoded text
            // plus suffix were shorter than the requested length, Substring would throw
            // ArgumentOutOfRangeException.
            return string.Concat(KeyEncoding.Encode(System.BitConverter.GetBytes((hash 
                            ^ ((ulong)(CurrentKey[fvedlp.igfdbs(1)])))), fvedlp.igfdbs(0) != 0), fvedlo.igfdbp(450176)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(32));
        }

        /// <summary>
        /// Uses the same scheme as the forward hash, but reads the text from its last character to
        /// its first.
        /// </summary>
        private static string ComputeReverseHash(string text)
        {
            long seed = fvedlp.igfdbt(98);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash = (hash + text[(text.Length 
                                - fvedlp.igfdbs(1) - index)]);
                hash *= ((ulong)(fvedlp.igfdbt(99)));
            }
            return string.Concat(KeyEncoding.Encode(System.BitConverter.GetBytes(hash), fvedlp.igfdbs(0) != 0), fvedlo.igfdbp(450185)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(32));
        }

        /// <summary>
        /// The number is formatted, extended with a suffix, and cut to a fixed length, so the
        /// output length never depends on the hash value.
        /// </summary>
        private static string ComputeNumericHash(string text)
        {
            long seed = fvedlp.igfdbt(100);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash = (hash + text[index]);
                hash *= ((ulong)(fvedlp.igfdbt(101)));
            }
            return (hash.ToString(fvedlo.igfdbp(450193)) + fvedlo.igfdbp(450199)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(14));
        }

        /// <summary>
        /// The seed is shifted by a CurrentKey entry, so the same text hashes differently for each
        /// issuer.
        /// </summary>
        private static string ComputeShortHash(string text)
        {
            long seed = (fvedlp.igfdbt(102) + CurrentKey[fvedlp.igfdbs(3)]);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash = (hash + text[index]);
                hash *= ((ulong)(fvedlp.igfdbt(103)));
            }
            return (hash.ToString(fvedlo.igfdbp(450204)) + fvedlo.igfdbp(450146)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(4));
        }

        /// <summary>
        /// A CurrentKey entry is added before every character, so the key's effect grows with the
        /// text length.
        /// </summary>
        private static string ComputeSaltedHash(string text)
        {
            long seed = fvedlp.igfdbt(104);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash += ((ulong)(CurrentKey[fvedlp.igfdbs(0)]));
                hash += text[index];
                hash *= ((ulong)(fvedlp.igfdbt(105)));
            }
            return string.Concat(KeyEncoding.Encode(System.BitConverter.GetBytes(hash), fvedlp.igfdbs(0) != 0), fvedlo.igfdbp(450153)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(32));
        }

        /// <summary>
        /// The seed combines two CurrentKey entries. A negative long seed cast to ulong keeps its
        /// bit pattern as a large unsigned value.
        /// </summary>
        private static string ComputeChecksum(string text)
        {
            long seed = (fvedlp.igfdbt(102) + CurrentKey[fvedlp.igfdbs(3)] 
                        - CurrentKey[fvedlp.igfdbs(0)]);
            ulong hash = ((ulong)(seed));
            for (int index = fvedlp.igfdbs(0); index < text.Length; index += fvedlp.igfdbs(1))
            {
                hash = (hash + text[index]);
                hash *= ((ulong)(fvedlp.igfdbt(106)));
            }
            return string.Concat(KeyEncoding.Encode(System.BitConverter.GetBytes(hash), fvedlp.igfdbs(0) != 0), fvedlo.igfdbp(450161)).Substring(fvedlp.igfdbs(0), fvedlp.igfdbs(32));
        }

        /// <summary>
        /// Requires a nonzero CurrentKey entry, because % by zero throws DivideByZeroException.
        /// Math.Abs throws OverflowException if the truncated value is int.MinValue.
        /// </summary>
        private static int ComputeSkippingHash(string text)
        {
            long seed = fvedlp.igfdbt(107);
            ulong hash = ((ulong)(seed));
            int index = fvedlp.igfdbs(0);
            while (index < text.Length)
            {
                // Positions that are multiples of the key entry advance one extra step, so the
                // hash covers only part of the text.
                index += ((index % CurrentKey[fvedlp.igfdbs(1)]) == 0) ? fvedlp.igfdbs(1) : fvedlp.igfdbs(0);
                hash += text[(text.Length 
                            - fvedlp.igfdbs(1) - index)];
                hash *= ((ulong)(fvedlp.igfdbt(108)));
                index += fvedlp.igfdbs(1);
            }
            return System.Math.Abs(((int)(hash)));
        }

        /// <summary>
        /// Replaces the first occurrence only. string.IndexOf(string) compares with the current
        /// culture, not ordinally. An empty oldValue matches at 0, so newValue is simply prefixed.
        /// </summary>
        private static string ReplaceFirst(string text, string oldValue, string newValue)
        {
            int index = text.IndexOf(oldValue);
            if ((index < fvedlp.igfdbs(0)))
            {
                return text;
            }
            return text.Substring(fvedlp.igfdbs(0), index) + newValue + text.Substring(index + oldValue.Length);
        }

        /// <summary>
        /// Empty entries are kept, e.g. "a--b" gives three parts with an empty middle one.
        /// </summary>
        internal static string[] SplitParts(string text, char separator = '-')
        {
            return text.Split(new char[] {
                    separator});
        }

        internal static partial class KeyEncoding
        {

            /// <summary>
            /// Mask bounds every index into Alphabet, so Alphabet needs more than Mask entries.
            /// </summary>
            private static readonly char[] Alphabet;

            private static readonly int Mask;

            private static readonly int BitsPerChar;

            private static System.Collections.Generic.Dictionary<char, int> CharIndex;

            private const string Separator = "-";

            private static int CountTrailingZeros(int value)
            {
                // Zero returns early, because no shift of zero is ever nonzero and the search
                // below could not narrow.
                if ((value == 0))
                {
                    return fvedlp.igfdbs(36);
                }
                int count = fvedlp.igfdbs(94);
                // Each step keeps the shifted value only when it is nonzero and adjusts the count
                // by the shift amount, halving the range left to search.
                int shifted = value << fvedlp.igfdbs(35);
                if ((shifted != 0))
                {
                    count -= fvedlp.igfdbs(35);
                    value = shifted;
                }
                shifted = value << fvedlp.igfdbs(4);
                if ((shifted != 0))
                {
                    count -= fvedlp.igfdbs(4);
                    value = shifted;
                }
                shifted = value << fvedlp.igfdbs(13);
                if ((shifted != 0))
                {
                    count -= fvedlp.igfdbs(13);
                    value = shifted;
                }
                shifted = value << fvedlp.igfdbs(2);
                if ((shifted != 0))
                {
                    count -= fvedlp.igfdbs(2);
                    value = shifted;
                }
                return count - ((int)(((uint)((value 
                                        << fvedlp.igfdbs(1))) >> fvedlp.igfdbs(94))));
            }

            private class KeyEncodingException : System.Exception
            {

                internal KeyEncodingException(string message) : 
                        base(message)
                {
                }
            }

            internal static string Encode(byte[] data, bool pad = false)
            {
                int buffer = default(int), position = default(int), bitCount = default(int);
                // Empty input returns an empty string with no padding, even when pad is true.
                if ((data.Length == 0))
                {
                    return "";
                }
                if ((data.Length >= fvedlp.igfdbs(2253)))
                {
                    throw new System.ArgumentOutOfRangeException(fvedlo.igfdbp(449281));
                }
                // The capacity rounds up with (n + d - 1) / d, e.g. 12 bits at 5 per character
                // gives (12 + 4) / 5 = 3.
                System.Text.StringBuilder result = new System.Text.StringBuilder((data.Length * fvedlp.igfdbs(4) + BitsPerChar - fvedlp.igfdbs(1)) / BitsPerChar);
                buffer = data[fvedlp.igfdbs(0)];
                position = fvedlp.igfdbs(1);
                bitCount = fvedlp.igfdbs(4);
                // The loop runs until every input byte is consumed and every buffered bit is
                // emitted.
                while (((bitCount > fvedlp.igfdbs(0)) 
                            || (position < data.Length)))
                {
                    if ((bitCount < BitsPerChar))
                    {
                        if ((position < data.Length))
                        {
                            buffer <<= fvedlp.igfdbs(4);
                            buffer = (buffer | data[position++] 
                                        & fvedlp.igfdbs(25));
                            bitCount += fvedlp.igfdbs(4);
                        }
                        else
                        {
                            // With the input used up, the remaining bits are padded with zeros on
                            // the right so the last character is full-width.
                            int missing = (BitsPerChar - bitCount);
                            buffer <<= (missing 
                                        & fvedlp.igfdbs(94));
                            bitCount += missing;
                        }
                    }
                    // Only the low bitCount bits of buffer are live. Bits shifted above them are
                    // stale, and Mask discards them.
                    int charIndex = (Mask 
                                & (buffer >> ((bitCount - BitsPerChar) 
                                & fvedlp.igfdbs(94))));
                    bitCount -= BitsPerChar;
                    result.Append(Alphabet[charIndex]);
                }
                if (pad)
                {
                    // A length already on a block boundary gives a full block here, and the
                    // conditional below turns that into zero padding characters.
                    int padding = (fvedlp.igfdbs(4) 
                                - (result.Length % fvedlp.igfdbs(4)));
                    if ((padding > fvedlp.igfdbs(0)))
                    {
                        result.Append(new string(((char)(fvedlp.igfdbs(112))), (padding 
                                        == fvedlp.igfdbs(4)) 
                                        ? fvedlp.igfdbs(0) : padding));
                    }
                }
                return result.ToString();
            }
        }
    }
}
