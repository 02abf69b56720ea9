/*
 * Validates product license keys and supplies the hashing and text encoding that the checks rely
 * on. wkpmmb and wkpmmc normalise a key and split it into at least nine parts, which they regroup
 * into eight segments. They verify the reversed middle segment with wxevmt against the project's
 * public key, then check expiry, the page count or a signed hash, and the renewal dates, reporting
 * failures through Message. wkpmmd and wkpmme use the same segment layout but check expiry and
 * chained checksums made by the wkpmm* hash helpers. Each validator copies the project's
 * LicenseSignatures entry into the shared ActiveSignature before any hashing, because wkpmmi,
 * wkpmmj and wkpmmk read it from there.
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
    internal static partial class wxeywk
    {
        /// <summary>
        /// Public keys keyed by the normalised project code. wkpmmb and wkpmmc read this outside
        /// their try blocks, so a project found in LicenseSignatures but missing here throws to the
        /// caller.
        /// </summary>
        private static Dictionary<string, string> LicensePublicKeys;
        /// <summary>
        /// Per-project integer arrays. Membership decides whether a project is supported at all.
        /// The code reads index 0, index 3 and index LicensedPages % 4, so every array needs at
        /// least four entries.
        /// </summary>
        private static Dictionary<string, int[]> LicenseSignatures;
        /// <summary>
        /// Holds the array for the project looked up most recently. The hash helpers read it, so a
        /// validator must set it before hashing, and it keeps whatever the last call stored.
        /// </summary>
        private static int[] ActiveSignature;

        /// <summary>
        /// Maps a project code to the text used in the renewal-failure message; any code that
        /// matches none of the four cases gets the default string.
        /// </summary>
        private static string GetRenewalInfo(string Project)
        {
            if (Project == wxfbbi.ohecxb("", 60052))
                return wxfbbi.ohecxb("", 63596);
            if (Project == wxfbbi.ohecxb("", 61683))
                return wxfbbi.ohecxb("", 59649);
            if (Project == wxfbbi.ohecxb("", 62413))
                return wxfbbi.ohecxb("", 59169);
            if (Project == wxfbbi.ohecxb("", 62978))
                return wxfbbi.ohecxb("", 61111);
            return wxfbbi.ohecxb("", 60401);
        }

        /// <summary>
        /// Ignores Project and always returns one fixed string, which is used in the expiry
        /// message.
        /// </summary>
        private static string GetLicenseInfo(string Project)
        => wxfbbi.ohecxb("", 58572);

        /// <summary>
        /// Same shape as GetRenewalInfo, supplying product text for the expiry message, with a
        /// default for unmatched codes.
        /// </summary>
        private static string GetProductInfo(string Project)
        {
            if (Project == wxfbbi.ohecxb("", 59436))
                return wxfbbi.ohecxb("", 62662);
            if (Project == wxfbbi.ohecxb("", 57580))
                return wxfbbi.ohecxb("", 58883);
            if (Project == wxfbbi.ohecxb("", 59987))
                return wxfbbi.ohecxb("", 63489);
            if (Project == wxfbbi.ohecxb("", 61827))
                return wxfbbi.ohecxb("", 60492);
            return wxfbbi.ohecxb("", 59164);
        }

        /// <summary>
        /// Ignores the assembly and returns wxeywl.bksvmr, the value every validator here compares
        /// expiry dates against as the current time.
        /// </summary>
        public static DateTime wkpmlz(Assembly a)
        => wxeywl.bksvmr;

        /// <summary>
        /// Initialises a date using information buried in the License Key
        /// </summary>
        /// <param name="LicenseKey">A license key</param>
        /// <returns>Null DateTime or the parsed date contained in the license key string</returns>
        public static DateTime? wkpmma(string LicenseKey)
        {
            if (string.IsNullOrWhiteSpace(LicenseKey))
                return default;

            try
            {
                // Only the key's final part is used. It is split again, and its last three
                // sub-pieces are joined with no separator and parsed with a fixed
                // invariant-culture format. Any failure, such as an unparsable date, ends in the
                // catch and gives null.
                string[] KeyProduct = LicenseKey.Split((char)wxfbbf.ohecwr(97));
                // Only index 7 is filled; the array mirrors the eight-segment layout the
                // validators build.
                string[] LicenseKeySegments = new string[8];
                LicenseKeySegments[7] = KeyProduct[KeyProduct.Length - 1];
                return DateTime.ParseExact(string.Join("", LicenseKeySegments[7].Split((char)wxfbbf.ohecwr(3)).Reverse().Take(3).Reverse().ToArray()), wxfbbi.ohecxb("", 63582), CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks a license against the current project
        /// </summary>
        /// <param name="LicenseKey">The license for this project</param>
        /// <param name="Project">The product code</param>
        /// <param name="ProjectInfo">The project assembly</param>
        /// <param name="Message">The error message, if any</param>
        /// <returns>Valid license status</returns>
        internal static bool wkpmmb(string LicenseKey, string Project, Assembly ProjectInfo, out string Message)
        {
            // Message stays null on the early rejections (blank key or wrong prefix), so a caller
            // can tell a silent rejection from a reported one.
            Message = null;

            if (string.IsNullOrWhiteSpace(LicenseKey))
            {
                return false;
            }

            // exclude all other characters beyond 0-9, A-Z and -
            LicenseKey = Regex.Replace(LicenseKey, @"[^a-zA-Z0-9-]", "");
            // The project code is upper-cased, trimmed and has one string replaced throughout, so
            // it takes the same form as the key prefix and the dictionary keys.
            Project = Project.ToUpperInvariant().Trim().Replace(wxfbbi.ohecxb("", 57889), wxfbbi.ohecxb("", 60368));
            // The key is never upper-cased, so a key with a lower-case prefix fails this
            // comparison.
            if (LicenseKey.StartsWith(Project) == false)
            {
                return false;
            }
            else if (LicenseSignatures.ContainsKey(Project) == false)
            {
                // For an unsupported project, the message is assembled from literal fragments
                // followed by the normalised project code.
                Message
                    = "N522-PAGE"
                      + "-COUNT-ERR"
                      + "OR-UNSU"
                      + "PPORT"
                      + "ED-VER"
                      + "SION-"
                      + "" + Project;
                return false;
            }

            ActiveSignature = LicenseSignatures[Project];
            var LicenseKeySegments = new string[8];

            // Reverses the project normalisation once, at the first place its replacement string
            // occurs in the key, before the key is split.
            LicenseKey = ReplaceFirst(LicenseKey, wxfbbi.ohecxb("", 60368), wxfbbi.ohecxb("", 57889));

            string[] KeyProduct = LicenseKey.Split((char)wxfbbf.ohecwr(97));
            // Nine is the minimum because the layout takes three leading parts, four trailing
            // parts and at least two parts for the middle segment.
            if (KeyProduct.Count() < 9)
            {
                Message
                    = wxfbbi.ohecxb("", 61715)
                      + wkpmlw(Project)
                      + wxfbbi.ohecxb("", 59275)
                      + LicenseKey
                      + wxfbbi.ohecxb("", 61781);
                return false;
            }

            // An exact match is required; a key that only starts with the project code, for
            // example a longer code, is rejected here with a message.
            if (KeyProduct[0] != Project)
            {
                Message
                    = wxfbbi.ohecxb("", 57980)
                      + wkpmlw(Project)
                      + wxfbbi.ohecxb("", 59785)
                      + LicenseKey
                      + wxfbbi.ohecxb("", 63257);
                return false;
            }

            // Example: with 10 parts, segments 0-2 are parts 0-2, segment 3 joins parts 3, 4 and 5
            // (Length - 7 = 3 parts), and segments 4-7 are parts 6-9. With exactly 9 parts, the
            // middle segment holds parts 3 and 4.
            LicenseKeySegments[0] = KeyProduct[0];
            LicenseKeySegments[1] = KeyProduct[1];
            LicenseKeySegments[2] = KeyProduct[2];
            LicenseKeySegments[3] = string.Join(wxfbbi.ohecxb("", 57889), KeyProduct.Skip(3).Take(KeyProduct.Length - 7));
            LicenseKeySegments[4] = KeyProduct[KeyProduct.Length - 4];
            LicenseKeySegments[5] = KeyProduct[KeyProduct.Length - 3];
            LicenseKeySegments[6] = KeyProduct[KeyProduct.Length - 2];
            LicenseKeySegments[7] = KeyProduct[KeyProduct.Length - 1];
            // The key stores the signed text reversed; reversing it character by character
            // restores what the verifier expects.
            string strLicenseSignature = string.Join("", LicenseKeySegments[3].Reverse());
            LicenseKeySegments[3] = strLicenseSignature;
            var verifier = new wxevmt();
            verifier.svweaz = LicensePublicKeys[Project];

            try
            {
                // A bad signature throws here. The catch below turns any failure into false and
                // sets a message only in one case.
                wxevmu parsedLic = verifier.ghntty(strLicenseSignature, null, null);
                int LicensedPages = int.Parse(parsedLic.vbrsrf);
                string pages = LicenseKeySegments[1];
                string signature = LicenseKeySegments[5];
                // The first character of segment 5 is a flag that turns on the renewal checks. The
                // remaining characters decode through nrrqhl into bytes whose first eight are read
                // as a double count of days.
                bool checkRenewal = signature[0] == wxfbbf.ohecwr(129);
                double expirydays = BitConverter.ToDouble(nrrqhl.qjdmkz(signature.Substring(1)), 0);
                DateTime issueDate = DateTime.Parse(wxfbbi.ohecxb("", 60287));
                // Fractional days carry through, so a decoded value of 365.5 gives an expiry at
                // noon 365 days after the fixed issue date.
                DateTime expiryDate = issueDate.AddDays(expirydays);
                // An expired key gets a message that includes the expiry time, the assembly
                // version and the current time.
                if (wxeywl.bksvmr > expiryDate)
                {
                    string buildTime = ProjectInfo.GetName().Version.ToString();
                    DateTime now = wxeywl.bksvmr;
                    Message = string.Concat(new[]
                    {
                        wxfbbi.ohecxb("", 61715),
                        wkpmlw(Project),
                        wxfbbi.ohecxb("", 62507),
                        expiryDate.ToString("yyyyMMddTHHmmss"),
                        wxfbbi.ohecxb("", 57928),
                        buildTime,
                        wxfbbi.ohecxb("", 59052),
                        wkpmlw(Project),
                        wxfbbi.ohecxb("", 60594),
                        now.ToString("yyyyMMddTHHmmss"),
                        wxfbbi.ohecxb("", 61606),
                        GetLicenseInfo(Project),
                        wxfbbi.ohecxb("", 58451),
                        GetProductInfo(Project),
                        wxfbbi.ohecxb("", 62726)
                    });
                    return false;
                }

                // This is a textual suffix test. With LicensedPages 500, segment 1 values "X500"
                // and "1500" both pass, while "500X" fails.
                if (!pages.EndsWith(LicensedPages.ToString()))
                {
                    return false;
                }

                // The date made from segment 7's last three sub-pieces must lie within ohecwu(25)
                // days of expiry. Math.Abs makes the window symmetric, so dates that are too early
                // and too late both fail.
                TimeSpan renewalOffset = DateTime.ParseExact(string.Join(wxfbbi.ohecxb("", 60368), LicenseKeySegments[7].Split((char)wxfbbf.ohecwr(3)).Reverse().Take(3).Reverse().ToArray()), "yyyyMMddTHHmmss", CultureInfo.InvariantCulture) - expiryDate;
                if (Math.Abs(renewalOffset.TotalDays) > wxfbbf.ohecwu(25))
                {
                    return false;
                }

                if (checkRenewal)
                {
                    // A key flagged for renewal must carry vbrsri in its signed data; if it is
                    // absent, the key is rejected.
                    if (!parsedLic.vbrsri.HasValue)
                    {
                        return false;
                    }

                    // vbrsri was checked just above and expiryDate is not nullable, so .Value on
                    // the difference cannot throw.
                    TimeSpan? parsetestint = parsedLic.vbrsri - expiryDate;
                    if (Math.Abs(parsetestint.Value.TotalDays) > wxfbbf.ohecwu(25))
                    {
                        return false;
                    }

                    if (!LicenseKeySegments[7].Contains(wxfbbi.ohecxb("", 62839)))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception type lands here. Only one whose message contains a specific
                // string gets the renewal message, which re-derives the date text from segment 7.
                // All other failures return false with Message still null.
                if (ex.Message.Contains(wxfbbi.ohecxb("", 62862)))
                {
                    string renewalDate = string.Join(wxfbbi.ohecxb("", 60368), LicenseKeySegments[7].Split((char)wxfbbf.ohecwr(3)).Reverse().Take(3).Reverse().ToArray());
                    Message
                        = wxfbbi.ohecxb("", 61715)
                          + wkpmlw(Project)
                          + wxfbbi.ohecxb("", 59481)
                          + renewalDate
                          + wxfbbi.ohecxb("", 62982)
                          + GetRenewalInfo(Project)
                          + wxfbbi.ohecxb("", 58917);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a license against the current project
        /// </summary>
        /// <param name="LicenseKey">The license for this project</param>
        /// <param name="Project">The product code</param>
        /// <param name="ProjectInfo">The project assembly</param>
        /// <param name="Message">The error message, if any</param>
        /// <returns>Valid license status</returns>
        internal static bool wkpmmc(string LicenseKey, string Project, Assembly ProjectInfo, out string Message)
        {
            // Follows wkpmmb's steps up to signature verification, but checks a signed hash
            // instead of the page suffix and catches only wxevhv.
            Message = null;

            if (string.IsNullOrWhiteSpace(LicenseKey))
            {
                return false;
            }

            // exclude all other characters beyond 0-9, A-Z and -
            LicenseKey = Regex.Replace(LicenseKey, @"[^a-zA-Z0-9-]", "");
            // Uses a different pair of strings for normalisation, so wkpmmb and this method accept
            // differently shaped prefixes.
            Project = Project.ToUpperInvariant().Trim().Replace(wxfbbi.ohecxb("", 59061), wxfbbi.ohecxb("", 57939));
            if (LicenseKey.StartsWith(Project) == false)
            {
                return false;
            }
            else if (LicenseSignatures.ContainsKey(Project) == false)
            {
                Message
                    = "N522-PAGE"
                      + "-COUNT-ERR"
                      + "OR-UNSU"
                      + "PPORTE"
                      + "D-VER"
                      + "SION"
                      + Project;
                return false;
            }

            ActiveSignature = LicenseSignatures[Project];
            var LicenseKeySegments = new string[8];

            LicenseKey = ReplaceFirst(LicenseKey, wxfbbi.ohecxb("", 57939), wxfbbi.ohecxb("", 59061));

            string[] KeyProduct = LicenseKey.Split((char)wxfbbf.ohecwr(97));
            if (KeyProduct.Count() < 9)
            {
                Message
                    = wxfbbi.ohecxb("", 58076)
                      + wkpmlw(Project)
                      + wxfbbi.ohecxb("", 59795)
                      + LicenseKey
                      + wxfbbi.ohecxb("", 61290);
                return false;
            }

            if (KeyProduct[0] != Project)
            {
                // This message names the project twice before quoting the key.
                Message
                    = wxfbbi.ohecxb("", 62258)
                      + wkpmlw(Project)
                      + wxfbbi.ohecxb("", 60485)
                      + wkpmlw(Project)
                      + wxfbbi.ohecxb("", 60977)
                      + LicenseKey
                      + wxfbbi.ohecxb("", 59310);
                return false;
            }

            LicenseKeySegments[0] = KeyProduct[0];
            LicenseKeySegments[1] = KeyProduct[1];
            LicenseKeySegments[2] = KeyProduct[2];
            LicenseKeySegments[3] = string.Join(wxfbbi.ohecxb("", 59061), KeyProduct.Skip(3).Take(KeyProduct.Length - 7));
            LicenseKeySegments[4] = KeyProduct[KeyProduct.Length - 4];
            LicenseKeySegments[5] = KeyProduct[KeyProduct.Length - 3];
            LicenseKeySegments[6] = KeyProduct[KeyProduct.Length - 2];
            LicenseKeySegments[7] = KeyProduct[KeyProduct.Length - 1];
            string strLicenseSignature = string.Join("", LicenseKeySegments[3].Reverse());
            LicenseKeySegments[3] = strLicenseSignature;
            var verifier = new wxevmt();
            verifier.svweaz = LicensePublicKeys[Project];

            try
            {
                wxevmu parsedLic = verifier.ghntty(strLicenseSignature, null, null);
                int LicensedPages = int.Parse(parsedLic.vbrsrf);
                // pageCheck is the signed hash that the rebuilt field string must reproduce.
                string pageCheck = parsedLic.vbrsrg;
                string pages = LicenseKeySegments[1];
                // Segment 6 is used only as one of the hashed fields.
                string date = LicenseKeySegments[6];
                string signature = LicenseKeySegments[5];
                bool checkRenewal = signature[0] == wxfbbf.ohecwr(129);
                double expirydays = BitConverter.ToDouble(nrrqhl.qjdmkz(signature.Substring(1)), 0);
                DateTime issueDate = DateTime.Parse(wxfbbi.ohecxb("", 62448));
                DateTime expiryDate = issueDate.AddDays(expirydays);
                if (wxeywl.bksvmr > expiryDate)
                {
                    string buildTime = ProjectInfo.GetName().Version.ToString();
                    DateTime now = wxeywl.bksvmr;
                    // The composite format string is filled by position, so the argument order
                    // must match its placeholders.
                    Message = string.Format(
                        wxfbbi.ohecxb("", 60979),
                        wkpmlw(Project),
                        expiryDate.ToString("yyyyMMddTHHmmss"),
                        buildTime,
                        wkpmlw(Project),
                        now,
                        GetLicenseInfo(Project),
                        GetProductInfo(Project));
                    return false;
                }

                string separator = wxfbbi.ohecxb("", 57939);
                // Builds the hashed text from these fields in order: the signature entry chosen by
                // LicensedPages % 4 (10 pages picks index 2), the count, segment 1, segment 6,
                // segment 5 and the invariant-formatted expiry, joined by the separator. Changing
                // any field or their order changes the hash.
                string pgcnttyesext = LicenseSignatures[Project][LicensedPages % 4].ToString() + separator
                                      + LicensedPages.ToString() + separator
                                      + pages + separator
                                      + date + separator
                                      + signature + separator
                                      + expiryDate.ToString("yyyyMMddTHHmmss", CultureInfo.InvariantCulture);

                // The text is hashed by wkpmmg into six characters, and those are hashed again by
                // wkpmmj, which reads the ActiveSignature set above.
                if (wkpmmj(wkpmmg(pgcnttyesext)) != pageCheck)
                {
                    return false;
                }

                // Applies the same symmetric renewal-date window as wkpmmb.
                TimeSpan renewalOffset = DateTime.ParseExact(string.Join(wxfbbi.ohecxb("", 57939), LicenseKeySegments[7].Split((char)wxfbbf.ohecwr(3)).Reverse().Take(3).Reverse().ToArray()), "yyyyMMddTHHmmss", CultureInfo.InvariantCulture) - expiryDate;
                if (Math.Abs(renewalOffset.TotalDays) > wxfbbf.ohecwu(25))
                {
                    return false;
                }

                if (checkRenewal)
                {
                    if (!parsedLic.vbrsri.HasValue)
                    {
                        return false;
                    }

                    TimeSpan? parsetestint = parsedLic.vbrsri - expiryDate;
                    if (Math.Abs(parsetestint.Value.TotalDays) > wxfbbf.ohecwu(25))
                    {
                        return false;
                    }

                    if (!LicenseKeySegments[7].Contains(wxfbbi.ohecxb("", 59457)))
                    {
                        return false;
                    }
                }
            }
            catch (wxevhv ex)
            {
                // Only wxevhv exceptions reach this handler. Others, such as a FormatException
                // from int.Parse, propagate to the caller.
                if (ex.Message.Contains(wxfbbi.ohecxb("", 62213)))
                {
                    string renewalDate = string.Join(wxfbbi.ohecxb("", 57939), LicenseKeySegments[7].Split((char)wxfbbf.ohecwr(3)).Reverse().Take(3).Reverse().ToArray());
                    Message
                        = wxfbbi.ohecxb("", 58076)
                          + wkpmlw(Project)
                          + wxfbbi.ohecxb("", 62743)
                          + renewalDate
                          + wxfbbi.ohecxb("", 60451)
                          + GetRenewalInfo(Project)
                          + wxfbbi.ohecxb("", 58888);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a key's expiry, a wkpmmk checksum over its first seven segments and a wkpmmg hash
        /// stored in segment 4. Only the project lookup is guarded, so a later decode or parse
        /// failure throws.
        /// </summary>
        internal static bool wkpmmd(string input)
        {
            string Project = "";
            try
            {
                // The project is the text before the first ohecwr(3) character. A null input or an
                // unknown project throws, and the catch turns that into false.
                Project = input.Split((char)wxfbbf.ohecwr(3))[0];
                ActiveSignature = LicenseSignatures[Project];
            }
            catch
            {
                return false;
            }

            var v1signature = new string[8];
            // After one ReplaceFirst, the input is split and regrouped into the same eight-segment
            // layout as in wkpmmb.
            string[] PJVeri = ReplaceFirst(input, wxfbbi.ohecxb("", 63140), wxfbbi.ohecxb("", 63642)).Split((char)wxfbbf.ohecwr(97));
            if (PJVeri.Count() < 9)
            {
                return false;
            }

            v1signature[0] = PJVeri[0];
            v1signature[1] = PJVeri[1];
            v1signature[2] = PJVeri[2];
            v1signature[3] = string.Join(wxfbbi.ohecxb("", 63642), PJVeri.Skip(3).Take(PJVeri.Length - 7));
            v1signature[4] = PJVeri[PJVeri.Length - 4];
            v1signature[5] = PJVeri[PJVeri.Length - 3];
            v1signature[6] = PJVeri[PJVeri.Length - 2];
            v1signature[7] = PJVeri[PJVeri.Length - 1];
            string valSig = v1signature[5];
            // The first character of segment 5 is skipped but, unlike in wkpmmb, never inspected.
            double expirydays = BitConverter.ToDouble(nrrqhl.qjdmkz(valSig.Substring(1)), 0);
            DateTime issueDate = DateTime.Parse(wxfbbi.ohecxb("", 60865));
            DateTime expiryDate = issueDate.AddDays(expirydays);
            if (wxeywl.bksvmr > expiryDate)
            {
                return false;
            }

            // The page count comes from the first regex match in the last sub-piece of segment 1.
            // A failed match gives an empty Value, and int.Parse then throws.
            int LicensedPages = int.Parse(Regex.Match(v1signature[1].Split((char)wxfbbf.ohecwr(3)).Last(), wxfbbi.ohecxb("", 60655)).Value);
            // The checksum must be computed here, before segments 4 and 7 are rewritten, because
            // it covers their original contents.
            string checksum = wkpmmk(string.Join(wxfbbi.ohecxb("", 63642), v1signature.Take(7)));
            if (checksum != v1signature[7].Split((char)wxfbbf.ohecwr(3))[0])
            {
                return false;
            }

            // Removes the checksum sub-piece from segment 7 and blanks segment 4, giving the form
            // that the stored hash covers.
            v1signature[7] = string.Join(wxfbbi.ohecxb("", 63140), v1signature[7].Split((char)wxfbbf.ohecwr(3)).Skip(1).ToArray());
            string val2 = v1signature[4];
            v1signature[4] = wxfbbi.ohecxb("", 63140);

            // wkpmmi adds a hash of the formatted page count seeded from ActiveSignature[3].
            // wkpmmg over the whole string must equal the original segment 4.
            return val2 == wkpmmg(string.Join(wxfbbi.ohecxb("", 63642), v1signature) + wkpmmi(LicensedPages.ToString(wxfbbi.ohecxb("", 59709))));
        }

        /// <summary>
        /// Shares wkpmmd's parsing, expiry and checksum steps, then recomputes segment 2 from the
        /// project's signature entry and the key's fields.
        /// </summary>
        internal static bool wkpmme(string input)
        {
            string Project = "";
            try
            {
                Project = input.Split((char)wxfbbf.ohecwr(3))[0];
                ActiveSignature = LicenseSignatures[Project];
            }
            catch
            {
                return false;
            }

            var v1signature = new string[8];
            string[] PJVeri = ReplaceFirst(input, wxfbbi.ohecxb("", 58210), wxfbbi.ohecxb("", 58979)).Split((char)wxfbbf.ohecwr(97));
            if (PJVeri.Count() < 9)
            {
                return false;
            }

            v1signature[0] = PJVeri[0];
            v1signature[1] = PJVeri[1];
            v1signature[2] = PJVeri[2];
            v1signature[3] = string.Join(wxfbbi.ohecxb("", 58979), PJVeri.Skip(3).Take(PJVeri.Length - 7));
            v1signature[4] = PJVeri[PJVeri.Length - 4];
            v1signature[5] = PJVeri[PJVeri.Length - 3];
            v1signature[6] = PJVeri[PJVeri.Length - 2];
            v1signature[7] = PJVeri[PJVeri.Length - 1];
            string valSig = v1signature[5];
            double expirydays = BitConverter.ToDouble(nrrqhl.qjdmkz(valSig.Substring(1)), 0);
            DateTime issueDate = DateTime.Parse(wxfbbi.ohecxb("", 57380));
            DateTime expiryDate = issueDate.AddDays(expirydays);
            if (wxeywl.bksvmr > expiryDate)
            {
                return false;
            }

            int LicensedPages = int.Parse(Regex.Match(v1signature[1].Split((char)wxfbbf.ohecwr(3)).Last(), wxfbbi.ohecxb("", 63469)).Value);
            string checksum = wkpmmk(string.Join(wxfbbi.ohecxb("", 58979), v1signature.Take(7)));
            if (checksum != v1signature[7].Split((char)wxfbbf.ohecwr(3))[0])
            {
                return false;
            }

            string separator = wxfbbi.ohecxb("", 58210);
            string previous = v1signature[2];
            // Uses the same field order as wkpmmc's hashed text, but formats the expiry with a
            // format string under the current culture.
            v1signature[2] = wkpmmg(LicenseSignatures[Project][LicensedPages % 4].ToString() + separator
                                    + LicensedPages.ToString() + separator
                                    + v1signature[1] + separator
                                    + v1signature[6] + separator
                                    + valSig + separator
                                    + expiryDate.ToString(wxfbbi.ohecxb("", 58726)));

            // Returns true when the recomputed value differs from the stored segment 2, and false
            // when they are equal.
            return v1signature[2] != previous;
        }

        /// <summary>
        /// Rolling hash that reads characters from last to first: hash = (hash + c) * multiplier,
        /// wrapping modulo 2^64 under unchecked. The eight result bytes are encoded by qjdmla, a
        /// fixed string is appended, and the first six characters are kept. Empty input returns the
        /// encoded seed.
        /// </summary>
        private static string wkpmmg(string input)
        {
            unchecked
            {
                ulong hash = (ulong)wxfbbf.ohecws(98);
                for (int i = 0; i < input.Length; i++)
                {
                    hash = (hash + input[input.Length - 1 - i]) * (ulong)wxfbbf.ohecws(99);
                }

                return string.Concat(nrrqhl.qjdmla(BitConverter.GetBytes(hash)), wxfbbi.ohecxb("", 59151)).Substring(0, 6);
            }
        }

        /// <summary>
        /// Walks forward over the input. The seed includes ActiveSignature[3], so the same input
        /// hashes differently per project. The result is formatted by ulong.ToString, padded with a
        /// suffix, and cut to eight characters.
        /// </summary>
        private static string wkpmmi(string input)
        {
            unchecked
            {
                ulong hash = (ulong)(wxfbbf.ohecws(102) + ActiveSignature[3]);
                for (int i = 0; i < input.Length; i++)
                {
                    hash = (hash + input[i]) * (ulong)wxfbbf.ohecws(103);
                }

                return (hash.ToString(wxfbbi.ohecxb("", 57653)) + wxfbbi.ohecxb("", 58197)).Substring(0, 8);
            }
        }

        /// <summary>
        /// Adds ActiveSignature[0] before each character, so the result depends on that entry once
        /// per input character.
        /// </summary>
        private static string wkpmmj(string input)
        {
            unchecked
            {
                ulong hash = (ulong)wxfbbf.ohecws(104);
                for (int i = 0; i < input.Length; i++)
                {
                    hash += (ulong)ActiveSignature[0];
                    hash += input[i];
                    hash *= (ulong)wxfbbf.ohecws(105);
                }

                return string.Concat(nrrqhl.qjdmla(BitConverter.GetBytes(hash)), wxfbbi.ohecxb("", 60972)).Substring(0, 6);
            }
        }

        /// <summary>
        /// Seeded from ActiveSignature[3] minus ActiveSignature[0], so both entries must be set
        /// before the call.
        /// </summary>
        private static string wkpmmk(string input)
        {
            unchecked
            {
                ulong hash = (ulong)(wxfbbf.ohecws(102) + ActiveSignature[3] - ActiveSignature[0]);
                for (int i = 0; i < input.Length; i++)
                {
                    hash = (hash + input[i]) * (ulong)wxfbbf.ohecws(106);
                }

                return string.Concat(nrrqhl.qjdmla(BitConverter.GetBytes(hash)), wxfbbi.ohecxb("", 59857)).Substring(0, 6);
            }
        }

        /// <summary>
        /// Returns input unchanged when find is absent; otherwise it splices replacewith in at the
        /// first match. For example, ReplaceFirst("xyxy", "y", "z") gives "xzxy".
        /// </summary>
        private static string ReplaceFirst(string input, string find, string replacewith)
        {
            int idx = input.IndexOf(find);
            if (idx < 0)
            {
                return input;
            }
            else
            {
                return input.Substring(0, idx) + replacewith + input.Substring(idx + find.Length);
            }
        }

        internal static string[] wkpmmn(string str, char delimiter = '-')
        {
            // No split options are passed, so consecutive delimiters produce empty entries.
            return str.Split(delimiter);
        }

#pragma warning disable IDE0051 // Remove unused private members

        /// <summary>
        /// Converts between bytes and text over a fixed alphabet, packing BitsPerChar bits into
        /// each character. qjdmkz decodes expiry segments for the validators, and qjdmla renders
        /// the hash bytes.
        /// </summary>
        internal static class nrrqhl
        {
            /// <summary>
            /// The alphabet leaves out I, L, O, 0 and 1.
            /// </summary>
            private static readonly char[] Alphabet;
            /// <summary>
            /// Alphabet length minus one, ANDed with character indices and with buffer bits.
            /// </summary>
            private static readonly int Mask;
            /// <summary>
            /// Set from the number of trailing zero bits in the alphabet length.
            /// </summary>
            private static readonly int BitsPerChar;

            private static Dictionary<char, int> CharIndex; // Map for each character to its index, used for decoding.

            private const string Separator = "-";

            /// <summary>
            /// The static constructor runs before first use of the class, so CharIndex is always
            /// filled when qjdmkz runs.
            /// </summary>
            static nrrqhl()
            {
                CharIndex = new Dictionary<char, int>();
                Alphabet = "ABCDEFGHJKMNPQRSTUVWXYZ23456789".ToCharArray();
                Mask = Alphabet.Length - 1;
                BitsPerChar = CountTrailingZeros(Alphabet.Length);
                for (int i = 0; i < Alphabet.Length; i++)
                {
                    CharIndex[Alphabet[i]] = i;
                }
            }

            /// <summary>
            /// Works by shifting left in halving steps. For 32, count goes from 31 to 15
            /// (32&lt;&lt;16 is nonzero) and then to 7 (&lt;&lt;8 is nonzero). The &lt;&lt;4 shift
            /// overflows to zero, so count stays at 7, and &lt;&lt;2 gives int.MinValue, lowering
            /// it to 5. The final bit test takes nothing, so the result is 5. Zero returns 32.
            /// </summary>
            private static int CountTrailingZeros(int value)
            {
                if (value == 0)
                {
                    return 32;
                }

                int count = 31;
                int shifted = value << 16;
                if (shifted != 0)
                {
                    count -= 16;
                    value = shifted;
                }

                shifted = value << 8;
                if (shifted != 0)
                {
                    count -= 8;
                    value = shifted;
                }

                shifted = value << 4;
                if (shifted != 0)
                {
                    count -= 4;
                    value = shifted;
                }

                shifted = value << 2;
                if (shifted != 0)
                {
                    count -= 2;
                    value = shifted;
                }

                return count - (int)((uint)(value << 1) >> 31);
            }

            internal static byte[] qjdmkz(string value)
            {
                // Trims the text, drops CRLF pairs, strips characters matching the pattern and
                // upper-cases the rest, so lower-case input decodes the same way.
                value = value.Trim().Replace("\r\n", "");
                value = Regex.Replace(value, wxfbbi.ohecxb("", 59884), "");
                value = value.ToUpper();

                if (value.Length == 0)
                {
                    return new byte[0];
                }

                // The output length rounds down, so trailing bits that do not fill a whole byte
                // are dropped.
                byte[] decoded = new byte[value.Length * BitsPerChar / 8];

                int buffer = 0x0;
                int bitsLeft = 0;
                int bytesWritten = 0;
                char[] valueChars = value.ToCharArray();

                for (int charsProcessed = 0; charsProcessed < valueChars.Length; charsProcessed++)
                {
                    char Char = valueChars[charsProcessed];

                    if (CharIndex.ContainsKey(Char) == false)
                    {
                        throw new DecodingException("Invalid character: " + Char.ToString());
                    }

                    // C# already masks int shift counts to five bits, so & 0x1F changes nothing
                    // for counts below 32.
                    buffer = buffer << (BitsPerChar & 0x1F);
                    buffer |= CharIndex[Char] & Mask;
                    bitsLeft += BitsPerChar;

                    if (bitsLeft >= 8)
                    {
                        // Takes the top eight unread bits. Older bits stay in buffer above
                        // bitsLeft and are never read again, so bits lost to overflow on later
                        // shifts do not matter.
                        decoded[bytesWritten++] = (byte)(buffer >> (bitsLeft - 8 & 0x1F));
                        bitsLeft -= 8;
                    }
                }

                return decoded;
            }

            internal static string qjdmla(byte[] data, bool delchar = false)
            {
                if (data.Length == 0)
                {
                    return "";
                }

                // Any input at or above the limit throws before encoding starts.
                if (data.Length >= wxfbbf.ohecwr(1344))
                {
                    throw new ArgumentOutOfRangeException("Maximum length of 1024 bytes exceeded.");
                }

                // The capacity is the bit count divided by BitsPerChar, rounded up.
                StringBuilder bldr = new StringBuilder((data.Length * 8 + BitsPerChar - 1) / BitsPerChar);

                int buffer = data[0];
                int bitsLeft = 8;
                int bytesProcessed = 1;
                while (bitsLeft > 0 || bytesProcessed < data.Length)
                {
                    if (bitsLeft < BitsPerChar)
                    {
                        if (bytesProcessed < data.Length)
                        {
                            buffer = buffer << 8;
                            // Each new byte is masked with ohecwr(28) before it is ORed into the
                            // buffer.
                            buffer = buffer | data[bytesProcessed++] & wxfbbf.ohecwr(28);
                            bitsLeft += 8;
                        }
                        else
                        {
                            // With no bytes left, zero bits are shifted in so the last character's
                            // remaining bits are left-aligned.
                            int pad = BitsPerChar - bitsLeft;
                            buffer = buffer << (pad & 0x1F);
                            bitsLeft += pad;
                        }
                    }

                    // The index is the top BitsPerChar unread bits.
                    int index = Mask & buffer >> (bitsLeft - BitsPerChar & 0x1F);
                    bitsLeft -= BitsPerChar;
                    bldr.Append(Alphabet[index]);
                }

                if (delchar == false)
                {
                    // Pads the text to a multiple of eight characters. With 13 characters, 13 % 8
                    // = 5 gives an overage of 3 and a final length of 16. With 16 characters, the
                    // overage is 8, which appends nothing.
                    int overage = 8 - bldr.Length % 8;
                    if (overage > 0)
                    {
                        bldr.Append(new string((char)wxfbbf.ohecwr(108), overage == 8 ? 0 : overage));
                    }
                }

                return bldr.ToString();
            }

            /// <summary>
            /// Derives directly from Exception and is private, so outside nrrqhl it can only be
            /// caught as Exception.
            /// </summary>
            private class DecodingException : Exception
            {
                internal DecodingException(string message) : base(message)
                {
                }
            }
        }
#pragma warning restore IDE0051 // Remove unused private members
    }
}
