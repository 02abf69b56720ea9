/*
 * Validates a product license key and reports why it fails. The NugetLicensing constructor checks
 * the key text and validates it with a Babel.Licensing validator. It then derives the expiry date
 * from the version string and the license number from the license target, throwing
 * LicensingException if any step fails. CheckLicense and CheckFullLicense run ordered target,
 * product-id, build-date and trial checks against ExtractionLicense fields, and IsValid combines
 * the target and signature hashes. The wrapper methods add a date check and turn failures into
 * error strings, while NuGetLicenseWrapper delegates key checking to LicenseKeyValidator and wraps
 * its exceptions.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using IronPdf;
using IronSoftware.Exceptions;
using Iron.Pdf.LicensingHelpers.E_EXTRACTION_LICENSE;

namespace Iron.Pdf.Extensions;

internal partial class NugetLicensing
{
    private readonly Babel.Licensing.License _license;
    /// <summary>
    /// The date from which the license counts as needing an upgrade. CheckDateFromLicense,
    /// CheckProductExpire and CheckTrialLicense all measure against it.
    /// </summary>
    private readonly DateTime _expireSoonDate;
    /// <summary>
    /// The leading digits of the last LicenseTarget segment. It must equal the validated license
    /// Id, and it also selects the radix in GetLicenseRadix.
    /// </summary>
    private readonly int _licenseNumber;
    public ExtractionLicense _licenseDetails;

    public NugetLicensing(ExtractionLicense licenseDetails)
    {
        _licenseDetails = licenseDetails;

        // An invalid key stops construction here, before GetLicense or any other validation runs.
        if (!IronStringManipulation.VerifyLicenseOrExtractionKey(_licenseDetails.Information.ZalvoRo, out var message)) throw new LicensingException(message ?? "License Key Incorrect");

        _license = GetLicense();
        _expireSoonDate = GetExpireDate(_licenseDetails.Version);

        var lastAfterSplitPacakgeTarget = _licenseDetails.LicenseTarget.Split(new[] { Env.EnvVal.P }).Last();

        // A last segment of "42abc" gives 42. A segment with no leading digits yields an empty
        // match, and int.Parse then throws FormatException, which this constructor does not catch.
        _licenseNumber = int.Parse(Regex.Match(lastAfterSplitPacakgeTarget, @"(^\d+)").Value);
    }

    public bool _LicenseCheckForProductOtherThanZalvoRo(out string? error)
    {
        try
        {
            // With UsageTrackingOff the date gate is skipped and only CheckLicense decides.
            if (!_licenseDetails.UsageTrackingOff && !CheckDateFromLicense(_licenseDetails.Information.Date.Date, out error))
                return false;

            if (!CheckLicense(out error))
                return false;
        }
        catch (Exception ex)
        {
            // Any exception ends in false. A signature failure gets a message built from the key,
            // the last three Target segments and the edition; any other exception gets a generic
            // message with the exception text.
            if (ex.Message.Contains("LIC_ERROR_INVALID_SIGNATURE"))
            {
                var serial = DecodePackageTarget(_licenseDetails.Target);

                error = _licenseDetails.Information.ZalvoRo + " license key\r" +
                         "Serial:" + _licenseDetails.Information.ZalvoRo + "-" + serial + "-" + _licenseDetails.Information.Edition + "\r" +
                         "This license key is invalid or has expired. Please renew your key to continue using this library. \r" +
                         "https://www.product.example/account";

                IronSoftware.Logger.Log($"[Exception inside of NuGetLicensing.cs] : {Environment.NewLine}{ex.Message}{error_end_message}", ConsoleColor.DarkYellow);

                return false;
            }

            error = $"License Error \r{ex.Message}{error_end_message}";
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);

            return false;
        }

        // Reached only when every check passed, so the method returns true with a null error.
        error = default;

        return error == default;
    }

    public bool CheckLicense(out string? errorMessage)
    {
        if (!CheckProductTarget(out errorMessage)) return false;
        if (!CheckProductExpire(out errorMessage)) return false;

        // Only trial licenses get the extra trial check. The checks run in order, and the first
        // failure's message is returned.
        if (_licenseDetails.TrialLicense)
            if (!CheckTrialLicense(out errorMessage)) return false;

        errorMessage = default;

        return errorMessage! == default;
    }

    public bool _LicenseCheckWithoutException(out string? error)
    {
        try
        {
            if (!_licenseDetails.UsageTrackingOff)
                if (!CheckDateFromLicense(_licenseDetails.Information.Date.Date, out error))
                    return false;

            if (!CheckFullLicense(out error))
                return false;
        }
        catch (Babel.Licensing.LicenseException ex)
        {
            // Only Babel.Licensing.LicenseException is handled here. Other exceptions, such as the
            // FormatException from int.Parse in CheckProductTarget, reach the caller.
            if (ex.Message.Contains("LIC_ERROR_INVALID_SIGNATURE"))
            {
                error = error_license_key + _licenseDetails.Information.ZalvoRo +
                        error_MachineName + string.Format(error_Serial, _licenseDetails.BuildDate) +
                        error_message + _licenseDetails.Information.Edition +
                        ErrorInvalidSignature;

                return false;
            }
            error = ErrorLicensingError;
            return false;
        }

        error = default;
        return true;
    }

    /// <summary>
    /// Same as CheckLicense, with an added product-id check between the target and expiry checks.
    /// </summary>
    public bool CheckFullLicense(out string? errorMessage)
    {
        if (!CheckProductTarget(out errorMessage)) return false;
        if (!CheckProductId(out errorMessage)) return false;
        if (!CheckProductExpire(out errorMessage)) return false;

        if (_licenseDetails.TrialLicense && !CheckTrialLicense(out errorMessage)) return false;

        errorMessage = default;
        return true;
    }

    public bool IsValidForDate(DateTime dateTime)
    {
        if (!_licenseDetails.UsageTrackingOff)
        {
            if (CheckDateFromLicense(dateTime, out _))
                return IsValid();

            return false;
        }

        return IsValid();
    }

    public bool IsValid()
    {
        if (IsTargetValid())
            return IsSignatureValid();

        return false;
    }

    public bool HasChangedForDate(DateTime dateTime)
    {
        if (!_licenseDetails.UsageTrackingOff)
        {
            // A failed date check returns false, so an expired license reads as unchanged.
            if (CheckDateFromLicense(dateTime, out _))
                return HasChanged();

            return false;
        }

        return HasChanged();
    }

    public bool HasChanged()
    {
        if (IsTargetValid())
            return IsChecksumChanged();

        return false;
    }

    private bool IsChecksumChanged()
    {
        // The checksum is the hash of the text GetLicenseRadix builds. Any change to the license
        // number, LicenseTarget, ID, Version or expiry date changes the expected value.
        var radix = GetLicenseRadix();
        var hash = LicenseCipher.Hash(radix);

        return _licenseDetails.Checksum != hash;
    }

    private bool IsSignatureValid()
    {
        // Field order and separators are part of the hashed text, so reordering them changes the
        // hash. Target's first segment is left out here, and IsTargetValid checks that segment
        // instead.
        var source = _licenseDetails.PackageTarget + FieldSeparator +
                     _licenseDetails.LicenseTarget + FieldSeparator +
                     _licenseDetails.Checksum + FieldSeparator +
                     ReverseLicenseKey() + KeySeparator +
                     _licenseDetails.Version + FieldSeparator +
                     _licenseDetails.ID + FieldSeparator +
                     InsertCharBackToTargetRemovedField(_licenseDetails.Target, Env.EnvVal.P);

        // The license number is encoded with the package target's radix table and appended after
        // the fields.
        var encodedNumber = LicenseCipher.Encode(_licenseNumber.ToString(NumberFormat), IronStringManipulation.Radixes[_licenseDetails.PackageTarget]);
        var hash = LicenseCipher.Hash(source + encodedNumber);

        return _licenseDetails.Signature == hash;
    }

    private bool CheckProductId(out string? errorMessage)
    {
        var radix = GetLicenseRadix();
        var hash = LicenseCipher.Hash(radix);
        // Decoding the checksum hash with the package radix must reproduce the license Type
        // reported by the validator.
        var productId = LicenseCipher.Decode(hash, IronStringManipulation.Radixes[_licenseDetails.PackageTarget]);

        if (productId != _license.Type)
        {
            errorMessage = ErrorProductId;
            return false;
        }

        errorMessage = default;
        return true;
    }

    private bool IsTargetValid()
    {
        // This text includes Signature, so the first Target segment covers the signature as well
        // as the other fields.
        var source = _licenseDetails.PackageTarget + TargetSeparator +
                     _licenseDetails.LicenseTarget + TargetSeparator +
                     _licenseDetails.Checksum + TargetSeparator +
                     ReverseLicenseKey() + TargetSeparator +
                     _licenseDetails.Signature + TargetSeparator +
                     _licenseDetails.Version + TargetSeparator +
                     _licenseDetails.ID;

        var signedTarget = LicenseCipher.Sign(source, IronStringManipulation.Radixes[_licenseDetails.PackageTarget]);

        // Only the part of Target before the first separator is compared.
        return signedTarget == _licenseDetails.Target.Split(Env.EnvVal.P)[0];
    }

    private bool CheckTrialLicense(out string? errorMessage)
    {
        if (!_license.ExpireDate.HasValue)
        {
            errorMessage = ErrorNoExpireDate;
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        var difference = _license.ExpireDate - _expireSoonDate;

        // The difference is taken as an absolute value, so an ExpireDate too far before or too far
        // after _expireSoonDate fails alike.
        if (Math.Abs(difference.Value.TotalDays) > MaxDaysDifference)
        {
            errorMessage = ErrorTrialExpireDate;
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        if (!StringExtensions.ContainsValue(_licenseDetails.Target, TrialMarker, StringComparison.InvariantCulture))
        {
            errorMessage = ErrorTrialTarget;
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = default;
        return true;
    }

    private bool CheckProductExpire(out string? errorMessage)
    {
        // Applies the same tolerance rule as the trial check, here to the build date.
        if (Math.Abs((_licenseDetails.BuildDate - _expireSoonDate).TotalDays) > MaxDaysDifference)
        {
            errorMessage = ErrorProductExpire;
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = default;
        return true;
    }

    private bool CheckProductTarget(out string? errorMessage)
    {
        // Throws if the licence Id is not an integer, and this is not caught inside CheckLicense.
        // In _LicenseCheckForProductOtherThanZalvoRo it is caught by the general handler.
        var licenseId = int.Parse(_license.Id);

        if (licenseId != _licenseNumber)
        {
            errorMessage = ErrorProductTarget;
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = default;
        return true;
    }

    public bool CheckDateFromLicense(DateTime dateTime, out string? errorMessageOut)
    {
        // The comparison is by calendar day and inclusive. A check on the same day as
        // _expireSoonDate already fails, and the day before passes.
        if (dateTime.Date >= _expireSoonDate.Date)
        {
            var errorMessage = _licenseDetails.Information.ZalvoRo + error_license_key1 +
                               string.Format(ErrorUpgradeLicense, _licenseDetails.ProductFamily, _expireSoonDate) +
                               expire_message +
                               _licenseDetails.Information.ZalvoRo + error_license_info +
                               _licenseDetails.Information.Evaluation + error_information_end_license_message;

            errorMessageOut = errorMessage;

            IronSoftware.Logger.Log("Updated license is required. Update your license key to continue using this library.", ConsoleColor.DarkYellow);

            return false;
        }

        errorMessageOut = default;

        // This is always true on this path, since the error was just set to null.
        return errorMessageOut == default;
    }

    private Babel.Licensing.License GetLicense()
    {
        try
        {
            var validator = GetValidator();

            // Both extra arguments are null. Any failure here is logged and rethrown as
            // LicensingException, so construction stops.
            var license = validator.Validate(_licenseDetails.LicenseKey, null, null);

            return license;
        }
        catch (Exception ex)
        {
            var message = location_in_call + ex.Message + ability_to_extract_license +
                          _licenseDetails.ProductFamily + "." + invalid_license_message;

            IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);

            throw new LicensingException(message);
        }
    }

    private Babel.Licensing.LicenseValidator GetValidator() => new() { PublicKey = IronStringManipulation.PublicKeys[_licenseDetails.PackageTarget] };

    private static string DecodePackageTarget(string packageTarget)
    {
        const string ErrorROUNDING_When_Decoding = "\r";

        var sourceToEncode = packageTarget;
        
        // Keeps the last three segments in their original order. A target with segments A, B, C, D
        // becomes B, C and D joined by carriage returns, and a target with fewer than three
        // segments keeps them all.
        return string.Join(ErrorROUNDING_When_Decoding, sourceToEncode.Split(Env.EnvVal.P).Reverse().Take(3).Reverse().ToArray());
    }

    private static DateTime GetExpireDate(string version)
    {
        try
        {
            // Strips two leading characters when the version starts with VersionCharMark, and one
            // otherwise.
            var secondsInLong = version.StartsWith(ExtractionLicense.VersionCharMark, StringComparison.InvariantCulture)
                ? version.Substring(2)
                : version.Substring(1);

            // IronConvert.StringToByteArray turns the rest into bytes, which are read as a double
            // in the platform's byte order. That number is then added as days to a base date
            // parsed from constants.
            var unixSeconds = BitConverter.ToDouble(IronConvert.StringToByteArray(secondsInLong), 0);

            var originalDate = DateTime.ParseExact(error_start_date, error_dateTime_format, System.Globalization.CultureInfo.InvariantCulture);

            var expireSoonDate = originalDate.AddDays(unixSeconds);

            return expireSoonDate;
        }
        catch (Exception ex)
        {
            // Any parse or conversion failure, including too few bytes for a double, becomes a
            // LicensingException that names the version.
            var message = invalid_build_date + ex.Message +
                          error_invalid_type_conversion + version + invalid_build_date_end;

            IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);

            throw new LicensingException(message);
        }
    }

    private string GetLicenseRadix()
    {
        // The license number modulo 4 picks one of four entries, so license number 42 uses index
        // 2.
        var radix = IronStringManipulation.Radixes[_licenseDetails.PackageTarget][_licenseNumber % 4];

        var stringAggregator = $"{string.Format(taget_header, radix)}target={_licenseNumber}" +
                               error_header + _licenseDetails.LicenseTarget + error_header + _licenseDetails.ID + error_header +
                               _licenseDetails.Version + error_header;

        // Formatted with the invariant culture so the checksum text does not vary with the
        // machine's locale.
        var dateTime = _expireSoonDate.ToString(error_milisec, CultureInfo.InvariantCulture);

        return stringAggregator + dateTime;
    }

    private static string InsertCharBackToTargetRemovedField(string? errorMessageOut, char delimiter)
    {
        var format = string.Format(RoundErrorFormat, delimiter);
        // Skip(1) drops the first segment, so a target "A,B,C" split on its delimiter keeps B and
        // C and joins them with the formatted separator.
        var sourceToEncode = errorMessageOut.Split(delimiter).Skip(1).ToArray();
        return string.Join(format, sourceToEncode);
    }

    /// <summary>
    /// Reverses the characters, so a key "abc" becomes "cba".
    /// </summary>
    private string ReverseLicenseKey() => new string(_licenseDetails.LicenseKey.Reverse().ToArray());
}

internal static partial class NuGetLicenseWrapper
{
    public static bool VerifyLicenseOrExtractionKey(string licenseKey, ProductNameWord productFormalName, out string? errorMessage)
    {
        errorMessage = "";

        try
        {
            ulong branch = 439;
            // A false result and message from the validator pass through unchanged; only thrown
            // exceptions are wrapped below.
            return LicenseKeyValidator.CheckLicenseKey(branch, licenseKey, productFormalName, out errorMessage);
        }
        catch (Exception ex)
        {
            // errorMessage may already hold partial text from the validator. It is combined with
            // the exception message, and Trim removes the leading space an empty part would leave.
            var errorMessageFormatted = ($"{errorMessage} " +
                                        $"{error_when_trying_to_extract_license_version_from_dll}" +
                                        $"{ex.Message}").Trim();

            throw new LicensingException(productFormalName, errorMessageFormatted);
        }
    }
}
