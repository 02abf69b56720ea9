/*
 * Validates an automatically generated license by checking values in LicenseAutoGenSettings
 * against a basic license loaded with a public key and against signatures, hashes and build dates
 * computed here. The AutomaticLicense constructor first checks the normalized product name against
 * both key tables. It then loads the basic license, decodes a build date from BuildDateCode and
 * parses a numeric id from DerivedLicenseKey; every later check reads these three fields. Each
 * public entry point runs the build-date check for non-site licenses first, then a fixed chain of
 * token, id, date and trial checks, stopping at the first failure. LicenseValidator and
 * LicenseGenerator form a separate path that reduces a numeric value from Json and passes it to
 * LicenseKeyChecker.FinalLicenseCheck.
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
    internal class AutomaticLicense
    {
        /// <summary>
        /// Result of SerialManager.Validate on the basic key; its Id, Type and ExpireDate are what
        /// the derived values are compared against.
        /// </summary>
        private readonly StringLicense basicLicense;
        /// <summary>
        /// Decoded from Settings.BuildDateCode, not taken from Settings.BuildDate, so comparing the
        /// two ties the key to the settings.
        /// </summary>
        private readonly DateTime buildDate;
        /// <summary>
        /// Must equal the basic license Id, and licenseId % 4 picks the secret-key entry used in
        /// CreateLicenseText.
        /// </summary>
        private readonly int licenseId;
        public LicenseAutoGenSettings Settings;

        /// <summary>
        /// The order is required: ValidateInput rejects an unknown product before any license is
        /// loaded. Any failure in ValidateInput, LoadBasicLicense or ExtractBuildDate throws
        /// LicensingException, so no half-built instance exists.
        /// </summary>
        public AutomaticLicense(LicenseAutoGenSettings settings)
        {
            Settings = settings;
            ValidateInput();
            basicLicense = LoadBasicLicense();
            buildDate = ExtractBuildDate(Settings.BuildDateCode);
            // Only the text in the last dash segment that matches the BasicLicenseValid pattern is
            // parsed. If nothing matches, Value is empty and int.Parse throws FormatException out
            // of the constructor.
            var licensePart = Settings.DerivedLicenseKey.Split('-').Last();
            licenseId = int.Parse(Regex.Match(licensePart, AutoMapperMappedTypeMemberNames.BasicLicenseValid).Value);
        }

        /// <summary>
        /// Returns true with a null message only when every check passes. Any exception thrown by
        /// the checks is caught here and turned into false with a message, so callers only ever
        /// receive a bool.
        /// </summary>
        public bool AutomaticLicenseIsValid(out string message)
        {
            try
            {
                if (!Settings.IsSiteLicensed)
                    if (!ValidateBuildDate(Settings.LicenseDeploymentSettings.BuildDate.Date, out message))
                        return false;
                if (!CheckLicenseWithToken(out message))
                    return false;
            }
            catch (Exception e)
            {
                // For the cipher-instance failure, the message shows the last three dash segments
                // of DerivedAutoGenSignature joined together. Every other exception reports its
                // own message plus the generic invalid-license text.
                if (e.Message.Contains("Can not generate cipher instance for"))
                {
                    var parsedKey = ExtractKeyTail(Settings.DerivedAutoGenSignature);
                    message =
                        $@"{Settings.LicenseDeploymentSettings.ProductName} license is too old to work with this build.
{Settings.LicenseDeploymentSettings.ProductName} and up are incompatible with 1.0.0.2014 Licenses.
License Key was: '' {parsedKey}. {Settings.LicenseDeploymentSettings.ProductVersion}. {Resources.LicenseInvalidError}";

                    Logger.Log($"WARNING! {e.Message}. {Resources.LicenseInvalidError}", ConsoleColor.DarkYellow);
                    return false;
                }

                message = $"{e.Message}. {Resources.LicenseInvalidError}";
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// The checks run in a fixed order: basic id match, build date within 14 days, then the
        /// trial rules. The first failure's message is passed back unchanged.
        /// </summary>
        public bool CheckLicenseWithToken(out string message)
        {
            if (!BasicLicenseIsValid(out message))
                return false;

            if (!BuildDateMatchesKey(out message))
                return false;

            if (Settings.IsTrial && !ValidateTrialLicense(out message))
                return false;

            message = null;
            return true;
        }

        /// <summary>
        /// Works like AutomaticLicenseIsValid but also checks the license type. It catches only
        /// BabelLicenseException, so a FormatException from int.Parse or a missing dictionary key
        /// reaches the caller.
        /// </summary>
        public bool AutomaticLicenseIsValidWithType(out string message)
        {
            try
            {
                if (!Settings.IsSiteLicensed)
                    if (!ValidateBuildDate(Settings.LicenseDeploymentSettings.BuildDate.Date, out message))
                        return false;
                if (!CheckLicenseWithTokenAndType(out message))
                    return false;
            }
            catch (BabelLicenseException e)
            {
                if (e.Message.Contains("Can not generate cipher instance for"))
                {
                    message = $"The license could not be verified for {Settings.LicenseDeploymentSettings.ProductName}. " +
                              string.Format("Builds from {0:d} require a newer license. ", Settings.BuildDate) +
                              $"Version: {Settings.LicenseDeploymentSettings.ProductVersion}. {Resources.LicenseInvalidError}";
                    return false;
                }

                // Unlike the other entry point, a non-cipher Babel failure here is neither logged
                // nor given its own exception text.
                message = Resources.LicenseInvalidError;
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Adds the type-code check between the id match and the date match, so a basic license of
        /// the wrong type is rejected before any date is compared.
        /// </summary>
        public bool CheckLicenseWithTokenAndType(out string message)
        {
            if (!BasicLicenseIsValid(out message))
                return false;

            if (!BasicLicenseIsRelatedToIron(out message))
                return false;

            if (!BuildDateMatchesKey(out message))
                return false;

            if (Settings.IsTrial && !ValidateTrialLicense(out message))
                return false;

            message = null;
            return true;
        }

        /// <summary>
        /// Gives a bool without a message: the build-date message is discarded, and success also
        /// needs the token and the MAC to match.
        /// </summary>
        public bool InPreAutoGenIronLibrary_ValidateLicense(DateTime buildDate)
        {
            if (!Settings.IsSiteLicensed)
            {
                string message;
                if (ValidateBuildDate(buildDate, out message))
                    return CheckLicenseWithToken();
                return false;
            }

            return CheckLicenseWithToken();
        }

        /// <summary>
        /// The token must match first, because the MAC text is only trusted once the fields it
        /// repeats have been bound by the token signature.
        /// </summary>
        public bool CheckLicenseWithToken()
        {
            if (LicenseTokenIsValid())
                return ValidateMacSignature();
            return false;
        }

        /// <summary>
        /// Same gate as the MAC path, but it ends with the plain hash comparison against
        /// Settings.Signature.
        /// </summary>
        public bool InPreAutoGenIronLibrary_ValidateSignature(DateTime buildDate)
        {
            if (!Settings.IsSiteLicensed)
            {
                string message;
                if (ValidateBuildDate(buildDate, out message))
                    return CheckSignatureWithToken();
                return false;
            }

            return CheckSignatureWithToken();
        }

        public bool CheckSignatureWithToken()
        {
            if (LicenseTokenIsValid())
                return ValidateSignature();
            return false;
        }

        /// <summary>
        /// The text includes licenseId, DerivedLicenseKey, the email, the build-date code and the
        /// decoded date, so changing any of them changes the hash.
        /// </summary>
        private bool ValidateSignature()
        {
            var text = CreateLicenseText();
            var hash = ValidationHelper.GenerateHash(text);
            return Settings.Signature == hash;
        }

        /// <summary>
        /// The fields are joined in a fixed order with a fixed separator; the basic key is
        /// reversed, and only the signature segments after the first are added via Combine. The
        /// field order has to match the one used to produce Mac.
        /// </summary>
        private bool ValidateMacSignature()
        {
            var text = Settings.Major +
                       "scramlup" + Settings.DerivedLicenseKey +
                       "scramlup" + Settings.Signature +
                       "scramlup" + ReverseString() +
                       "scramlup" + Settings.BuildDateCode +
                       "scramlup" + Settings.EmailAddress +
                       "scramlup" + Combine(Settings.DerivedAutoGenSignature, '-');
            // The id is written with "D" as plain decimal (for example 42 becomes "42"), hashed
            // with the secret key for Settings.Major, and then appended to the text before the
            // final hash.
            var idHash = ValidationHelper.GenerateMacSha256Hash(licenseId.ToString("D"), AutoGeneratedLicenseData.SecretKeys[Settings.Major]);
            var hash = ValidationHelper.GenerateHash(text + idHash);
            return Settings.Mac == hash;
        }

        /// <summary>
        /// The type code is derived from the same hash as ValidateSignature, so a license passing
        /// here also binds the basic license Type to the signature inputs.
        /// </summary>
        private bool BasicLicenseIsRelatedToIron(out string message)
        {
            var text = CreateLicenseText();
            var hash = ValidationHelper.GenerateHash(text);
            var codeType = ValidationHelper.GenerateTypeCode(hash, AutoGeneratedLicenseData.SecretKeys[Settings.Major]);
            if (codeType != basicLicense.Type)
            {
                message = Resources.LicenseNotRelatedToIronError;
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// The text includes Mac but not the signature tail, and the result is compared with only
        /// the first dash segment of DerivedAutoGenSignature. Changing Mac therefore breaks this
        /// check before the MAC is recomputed.
        /// </summary>
        private bool LicenseTokenIsValid()
        {
            var text = Settings.Major +
                       "scramlup" + Settings.DerivedLicenseKey +
                       "scramlup" + Settings.Signature +
                       "scramlup" + ReverseString() +
                       "scramlup" + Settings.Mac +
                       "scramlup" + Settings.BuildDateCode +
                       "scramlup" + Settings.EmailAddress;
            var signature = ValidationHelper.GenerateSignature(text, AutoGeneratedLicenseData.SecretKeys[Settings.Major]);
            return signature == Settings.DerivedAutoGenSignature.Split('-')[0];
        }

        /// <summary>
        /// A trial needs three things: an expiry date on the basic license, an expiry within 14
        /// days of the decoded build date, and a case-sensitive "TRIAL" somewhere in
        /// DerivedAutoGenSignature.
        /// </summary>
        private bool ValidateTrialLicense(out string message)
        {
            var expireDate = basicLicense.ExpireDate;
            if (!expireDate.HasValue)
            {
                message = Resources.NotValidFormatLicenseExpiredError;
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            expireDate = basicLicense.ExpireDate;
            var buildDate = this.buildDate;
            // HasValue was checked above, so timeSpan always has a value and .Value cannot throw.
            // Example: an expiry 19 days after the build date fails, while one 9 days before gives
            // |−9| ≤ 14 and passes.
            var timeSpan = expireDate.HasValue
                ? expireDate.GetValueOrDefault() - buildDate
                : new TimeSpan?();
            if (Math.Abs(timeSpan.Value.TotalDays) > 14.0)
            {
                message = Resources.LicenseNotMatchingKeyError;
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            if (!Settings.DerivedAutoGenSignature.Contains("TRIAL", StringComparison.InvariantCulture))
            {
                message = Resources.NotTrialLicenseExpiredError;
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bool BuildDateMatchesKey(out string message)
        {
            // The difference includes time of day, and the test is a strict >, so exactly 14.0
            // days apart still passes; 14.5 days in either direction fails.
            if (Math.Abs((Settings.BuildDate - buildDate).TotalDays) > 14.0)
            {
                message = Resources.LicenseNotMatchingKeyError;
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        private bool BasicLicenseIsValid(out string message)
        {
            // A non-numeric Id throws FormatException here rather than returning false.
            var id = int.Parse(basicLicense.Id);
            if (id != licenseId)
            {
                message = Resources.LicenseNotMatchingKeyError;
                Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Only calendar dates are compared. The check passes only when the deployment date is
        /// strictly earlier than the decoded build date: one day earlier passes, the same day
        /// fails.
        /// </summary>
        private bool ValidateBuildDate(DateTime deploymentBuildDate, out string message)
        {
            var deploymentBuildDateString = deploymentBuildDate.Date;
            var compiledBuildDateString = buildDate;

            if (deploymentBuildDateString >= compiledBuildDateString.Date)
            {
                message = $"{Settings.LicenseDeploymentSettings.ProductName} " +
                          string.Format("{0} License Error: Build date expired later {1}. ", Settings.VersionNumber, buildDate) +
                          $"This version of " +
                          $"{Settings.LicenseDeploymentSettings.ProductName} for .NET only works on certain dates, " +
                          $"The 2014 version of licensing on IronPdf for .NET is not compatible, and requires a correct Windows, Linux or Mac add-on for your key: " +
                          $"{Settings.LicenseDeploymentSettings.PlatformName}. " +
                          $"In order to fix this error, you have much a few options to try: " +
                          $"1st ) install the latest IronPdf for .NET version for Windows, Linux or Mac depending on your operating system." +
                          $"2nd ) purchase a fixed-version license of this major version allowing you to install this autogenerated license" +
                          $"3 rd ) purchase another perpetual license for all versions for IronPDF." +
                          $"3rd ) purchase a more recent license of IronPdf for .NET that is not trial, IPR, or evaluation" +
                          $"4th ) Contact support@vendor.example for targeted support";
                Logger.Log("WARNING! License Error: Build date expired.", ConsoleColor.DarkYellow);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Any failure while building the serial manager or validating the key is logged and
        /// rethrown as LicensingException, which aborts the constructor.
        /// </summary>
        private StringLicense LoadBasicLicense()
        {
            try
            {
                var codeRepoLicenseHandler = LoadCustomerLicense();
                var basicLicense = codeRepoLicenseHandler.Validate(Settings.BasicLicenseKey, null, null);
                return basicLicense;
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception exception)
            {
                var exceptionMessage =
                    $"WARNING! {exception.Message}. This may be a license without {Settings.VersionNumber} Support (Pre-2014), or is too late (2020). " +
                    $"Please purchase a fixed-version license of this major version, or read the following link for retrospective Licensing support" +
                    $"https://licensing.example/perpetual-license-renewal-retrospectives-vs-perpetual-version-licenses/";
                Logger.Log(exceptionMessage, ConsoleColor.DarkYellow);
                throw new LicensingException(exceptionMessage);
            }
#pragma warning restore CA1031 // Do not catch general exception types
        }

        /// <summary>
        /// A new manager is created on each call. If Settings.Major has no public key, the
        /// KeyNotFoundException is raised inside LoadBasicLicense's try block and wrapped there.
        /// </summary>
        private SerialManager LoadCustomerLicense() => new SerialManager
        {
            PublicKey = AutoGeneratedLicenseData.PublicKeys[Settings.Major]
        };

        /// <summary>
        /// The product name is upper-cased, trimmed, and CORE_PUBLIC is mapped to ENTERPRISE before
        /// lookup, so " core_public" is looked up as "ENTERPRISE". The secret-key table is checked
        /// before the public-key table, and each miss throws a different message.
        /// </summary>
        private void ValidateInput()
        {
            var input = Settings.LicenseDeploymentSettings.ProductName.ToUpperInvariant().Trim()
                .Replace("CORE_PUBLIC", "ENTERPRISE");
            if (!AutoGeneratedLicenseData.SecretKeys.ContainsKey(input))
            {
                Logger.Log(Resources.Error, ConsoleColor.DarkYellow);
                throw new LicensingException(Resources.LicenseNotSupptoredError1 +
                                             Settings.Major + Resources.LicenseNotSupptoredError2);
            }

            if (!AutoGeneratedLicenseData.PublicKeys.ContainsKey(input))
            {
                var message = $"{Resources.LicenseNotFoundError}";
                Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// Keeps the last three segments in their original order with no separator: "A-B-C-D" gives
        /// "BCD". Input with fewer than three segments is returned whole, without dashes.
        /// </summary>
        private static string ExtractKeyTail(string input)
        {
            var keySegments = input.Split('-');
            return string.Join("", keySegments.Reverse().Take(3).Reverse().ToArray());
        }

        /// <summary>
        /// Drops two leading characters when the code starts with BuildDatePrefix, otherwise one.
        /// The remaining text is decoded, and its first eight bytes are read as a double counting
        /// days from the OLE Automation base date, so 1.5 adds a day and a half. Short input, too
        /// few bytes or an out-of-range result become LicensingException.
        /// </summary>
        private static DateTime ExtractBuildDate(string licenseKey2014)  
        {
            string text;
            double num;
            DateTime date;

            try
            {
                text = licenseKey2014.StartsWith(LicenseAutoGenSettings.BuildDatePrefix, StringComparison.InvariantCulture) 
                    ? licenseKey2014.Substring(2)  
                    : licenseKey2014.Substring(1);

                num = BitConverter.ToDouble(LicenseKeyDecoder.Decode(text), 0);
                var dateTime = DateTime.ParseExact("1899-12-30", "yyyy-MM-dd", CultureInfo.InvariantCulture);
                var dateTime2 = dateTime.AddDays(num);
                date = dateTime2;
            }
            catch (Exception ex)
            {
                var exceptionMessage = $"Error parsing BuildDate from license key {ex.Message}. Build Date code: {licenseKey2014}. " + "Please seek a newer API license key (2015-Present).";
                Logger.Log(exceptionMessage, ConsoleColor.DarkYellow);
                throw new LicensingException(exceptionMessage);
            }
            
            return date;
        }

        /// <summary>
        /// The parts are joined with "-". The first part uses the secret-key entry at licenseId %
        /// 4, so id 10 selects index 2. The decoded date is written in round-trip "o" format, so
        /// its full ticks and Kind affect the hash.
        /// </summary>
        private string CreateLicenseText()  
        {  
            // Create a parts array  
            string[] parts =   
            {  
                "API-" + AutoGeneratedLicenseData.SecretKeys[Settings.Major][licenseId % 4],  
                $"{licenseId}",  
                Settings.DerivedLicenseKey,  
                Settings.EmailAddress,  
                Settings.BuildDateCode,  
                buildDate.ToString("o", CultureInfo.InvariantCulture)  
            };  
    
            // Join parts with a common delimiter  
            string result = string.Join("-", parts);  
    
            return result;  
        }  

        /// <summary>
        /// Drops the first segment and joins the rest with a separator built from the
        /// SplitDelimiter format and the separator character. For example, "S-X-Y" yields "X"
        /// followed by that separator and "Y".
        /// </summary>
        private static string Combine(string input, char separator)
        {
            var text = string.Format(AutoMapperMappedTypeMemberNames.SplitDelimiter, separator);
            var array = input.Split(separator);
            return string.Join(text, array.Skip(1).ToArray());
        }

        /// <summary>
        /// Reverses the characters of the basic license key; it is used in both the token text and
        /// the MAC text.
        /// </summary>
        private string ReverseString() => new string(Settings.BasicLicenseKey.Reverse().ToArray());
    }

    internal static class LicenseValidator
    {
        /// <summary>
        /// message starts as "" so the rethrown text stays well formed if ValidateKey throws before
        /// assigning it. Any exception becomes LicensingException carrying the deployment settings
        /// and the combined, trimmed text.
        /// </summary>
        public static bool Validate(string s, LicenseRuntimeDeploymentSetting deploymentSettings,
            out string message)
        {
            message = "";
            try
            {
                var value = Json.json_ValidKeyValues;
                return LicenseGenerator.ValidateKey(value, s, deploymentSettings, out message);
            }
            catch (Exception ex)
            {
                throw new LicensingException(deploymentSettings, (message + AutoMapperMappedTypeMemberNames.Space + ex.Message).Trim());
            }
        }
    }

    internal static partial class LicenseGenerator
    {
        /// <summary>
        /// The value is first reduced modulo DefaultLength. Only results below FixedLongLength pass
        /// through the optional AnnualMax XOR and the hash-text length test, whose failure returns
        /// false with the reduced value in the message. Every other value goes straight to
        /// FinalLicenseCheck.
        /// </summary>
        internal static bool ValidateKey(ulong length, string key, LicenseRuntimeDeploymentSetting deploymentSettings,
            out string message)
        {
            length = length % DefaultLength;
            if (length < FixedLongLength)
            {
                if (length % FifthHalf < 5)
                    length ^= AnnualMax;
                var num = (length % ModulusDivisor).ToString(AutoMapperMappedTypeMemberNames.GenericParserMethodNamePrefix).GetHashCode();
                if (string.Concat(num.ToString(), AutoMapperMappedTypeMemberNames.Split).ToArray().Count() < 3)
                {
                    message = string.Format(AutoMapperMappedTypeMemberNames.ErrorMap, length);
                    return false;
                }
            }

            return LicenseKeyChecker.FinalLicenseCheck(length, key, deploymentSettings, out message);
        }
    }
}
