/*
 * Checks a license key whose parts are held in a LicenseKeyDetails. The constructor validates the
 * product, decodes the embedded license with a JsonLicenseValidator keyed by license type, turns
 * the coverage-date segment into a reference date, and pulls a numeric id from the key's last
 * segment. The Verify methods compare those derived values with the wrapper's id, version date,
 * subscription expiry and build date, and return a message through decryptError. The IsLicense
 * methods recompute hashes and signatures over the wrapper's fields and compare them with the
 * stored Checksum, Signature and first DeviceSignature segment.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal class KeyRead
{
    /// <summary>
    /// Splits both LicenseKey and DeviceSignature into segments; read once from the constant pool.
    /// </summary>
    private static readonly char KeySeparator = (char)ConstantPool.GetInt32(93);
    /// <summary>
    /// Largest allowed gap in days between two dates; used with Math.Abs, so it applies in both
    /// directions.
    /// </summary>
    private static readonly double MaxDayDifference = ConstantPool.GetDouble(6);

    /// <summary>
    /// Decoded license whose Id, Type and ExpireDate are checked against values derived from the
    /// key itself.
    /// </summary>
    private readonly JsonLicense _internalLicense;


    /// <summary>
    /// Date derived from LicenseCoverageDate; the reference for the build-date, version-date and
    /// expiry checks and part of BaseMessage.
    /// </summary>
    private readonly DateTime _referenceDateTime;
    /// <summary>
    /// Number taken from the key's last segment; compared with the license Id and mixed into
    /// BaseMessage and the signature hash.
    /// </summary>
    private readonly int _referenceRandomId;

    public LicenseKeyDetails Wrapper;

    /// <summary>
    /// Order matters: the product is checked before anything is decoded, and both InternalLicence
    /// and the date conversion throw LicensingException on bad input, so a constructed instance
    /// always has all three reference values set.
    /// </summary>
    public KeyRead(LicenseKeyDetails wrapper)
    {
        Wrapper = wrapper;

        // A null reason falls back to a generic invalid-content message.
        if (!LicenseDictionary.TryValidateProduct(Wrapper.Product, out var reason)) throw new LicensingException(reason ?? ErrorMessages.LicenseInvalidKeyContent1);

        _internalLicense = InternalLicence();

        _referenceDateTime = ConvertLicenseKeyBirthdayToDateTime(Wrapper.LicenseCoverageDate);
        // Split always returns at least one element, so Last() yields the whole key when no
        // separator is present.
        var testrandom = Wrapper.LicenseKey.Split(new[] { KeySeparator }).Last();
        // If the regex finds no match, int.Parse gets an empty string and throws a FormatException
        // that this constructor does not catch.
        _referenceRandomId = int.Parse(Regex.Match(testrandom, ErrorMessages.ExceptionLicenseValidationEnded5).Value);
    }

    /// <summary>
    /// Non-trial keys first need a build date before the coverage date, then the id, version date
    /// and (for subscriptions) expiry checks run; this variant skips VerifyLicenseType. Any
    /// exception is turned into a message and false instead of propagating.
    /// </summary>
    public bool VerifyLicenseKeyInternal(LicenseKeyWrapper wrapper, out string decryptError)
    {
        try
        {
            if (!Wrapper.IsTrialKey)
                if (!IsBuildWithinCoverageDate(Wrapper.Product.BuildDate.Date, wrapper, out decryptError))
                    return false;

            if (!VerifyLicenseFields(wrapper, out decryptError))
                return false;
        }
        catch (System.Exception exc)
        {
            string err;
            // For exceptions whose text has this marker, the caller sees a message naming the
            // product, the device id and the licensing URL, while the raw exception text only goes
            // to the log.
            if (exc.Message.Contains(ErrorMessages.LicenseValidationMethodName3))
            {
                var deviceId = GetDeviceIdString(Wrapper.DeviceSignature);

                err = Wrapper.Product.Name +
                      ErrorMessages.ErrorLicenseNotValidDueToRandomCheck2 + Wrapper.Product.Name +
                      ErrorMessages.ErrorLicenseNotValidDueToRandomCheck3 + deviceId +
                      ErrorMessages.ErrorLicenseNotValidDueToRandomCheck4 + Wrapper.Product.LicensingUrl +
                      ErrorMessages.ErrorLicenseNotValidDueToRandomCheck5;
                Logger.Log(ErrorMessages.ErrorLicenseNotValidDueToRandomCheck6 + exc.Message + ErrorMessages.ErrorLicenseWithoutPeriod1, ConsoleColor.DarkYellow);
            }
            else
            {
                // Other exceptions pass their own message through, both to the log and to the
                // caller.
                err = ErrorMessages.ErrorLicenseNotValidDueToRandomCheck7 + exc.Message + ErrorMessages.ErrorLicenseWithoutPeriod1;
                Logger.Log(err, ConsoleColor.DarkYellow);
            }

            decryptError = wrapper.GetLicenseExceptionMessage(err);
            return false;
        }

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Checks stop at the first failure and keep its message: id, then version date, then expiry
    /// only for subscription keys.
    /// </summary>
    public bool VerifyLicenseFields(LicenseKeyWrapper wrapper, out string decryptError)
    {
        if (!VerifyIdValues(wrapper, out decryptError)) return false;

        if (!VerificationMethod(wrapper, out decryptError)) return false;

        if (Wrapper.IsSubscription && !VerifySubscriptionExpiry(wrapper, out decryptError)) return false;

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Same flow as VerifyLicenseKeyInternal but adds the license-type check, and only
    /// LicenseException is caught here; any other exception reaches the caller.
    /// </summary>
    public bool VerifyLicenseKey(LicenseKeyWrapper wrapper, out string decryptError)
    {
        try
        {
            if (!Wrapper.IsTrialKey)
                if (!IsBuildWithinCoverageDate(Wrapper.Product.BuildDate.Date, wrapper, out decryptError))
                    return false;

            if (!VerifyLicenseFieldsAndType(wrapper, out decryptError))
                return false;
        }
        catch (LicenseException exc)
        {
            exc.GetType();
            string err;
            // A version marker in the message produces a message quoting Wrapper.LicenseVersion
            // and the licensing URL; any other LicenseException gives a generic logged message.
            if (exc.Message.Contains(ErrorMessages.LicenseNotAtCurrentVersion))
            {
                err = ErrorMessages.LicenseVersionExceptionHeader + Wrapper.Product.Name + ErrorMessages.ExceptionLicenseValidationEnded3 +
                          string.Format(ErrorMessages.ExceptionLicenseValidationEnded2, Wrapper.LicenseVersion) +
                          ErrorMessages.ExceptionLicenseValidationEnded6 + Wrapper.Product.LicensingUrl +
                          ErrorMessages.ExceptionLicenseValidationEnded4;
            }
            else
            {
                err = ErrorMessages.ErrorLicenseNotValidDueWideFailure;
                Logger.Log(err, ConsoleColor.DarkYellow);
            }
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            return false;
        }

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Like VerifyLicenseFields, with VerifyLicenseType between the id and version-date checks.
    /// </summary>
    public bool VerifyLicenseFieldsAndType(LicenseKeyWrapper wrapper, out string decryptError)
    {
        if (!VerifyIdValues(wrapper, out decryptError)) return false;

        if (!VerifyLicenseType(wrapper, out decryptError)) return false;

        if (!VerificationMethod(wrapper, out decryptError)) return false;

        if (Wrapper.IsSubscription && !VerifySubscriptionExpiry(wrapper, out decryptError)) return false;

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Takes the date to compare from the caller rather than from the product build date; trial
    /// keys skip the date check. Failure gives only false, with no message.
    /// </summary>
    public bool IsLicenseValidatedInternal(DateTime dateTime, LicenseKeyWrapper wrapper)
    {
        if (!Wrapper.IsTrialKey)
        {
            if (IsBuildWithinCoverageDate(dateTime, wrapper, out _)) return IsLicenseVerified();
            return false;
        }

        return IsLicenseVerified();
    }

    /// <summary>
    /// The integrity signature must match before the signature over the fields is checked;
    /// &amp;&amp; skips the second hash when the first fails.
    /// </summary>
    public bool IsLicenseVerified()
    {
        if (InternalVerifyIntegrationTest()) return VerifyOemAndCoverageDate();

        return false;
    }

    /// <summary>
    /// Same shape as IsLicenseValidatedInternal, but the second stage compares the checksum over
    /// BaseMessage rather than Signature.
    /// </summary>
    public bool IsLicenseValidated(DateTime dateTime, LicenseKeyWrapper wrapper)
    {
        if (!Wrapper.IsTrialKey)
        {
            if (IsBuildWithinCoverageDate(dateTime, wrapper, out _)) return IsLicenseVerifiedWithExpiredTrialCheck();
            return false;
        }

        return IsLicenseVerifiedWithExpiredTrialCheck();
    }

    public bool IsLicenseVerifiedWithExpiredTrialCheck()
    {
        if (InternalVerifyIntegrationTest()) return ValidateTypeAndCoverageDates();

        return false;
    }

    /// <summary>
    /// Recomputes the hash of BaseMessage and needs it to equal the stored Checksum exactly.
    /// </summary>
    private bool ValidateTypeAndCoverageDates()
    {
        var jwtString = BaseMessage();
        var base64Encode = HashHelper.Hash(jwtString);
        var isSame = Wrapper.Checksum == base64Encode;
        return isSame;
    }

    /// <summary>
    /// Hashes the type, key, checksum, reversed product key, coverage date, owner and the
    /// DeviceSignature without its first segment, with a keyed hash of the formatted id appended.
    /// Any change to field order or separators changes the hash, so Signature would no longer
    /// match.
    /// </summary>
    private bool VerifyOemAndCoverageDate()
    {
        var jwtString = Wrapper.LicenseType + ErrorMessages.LicenseHashSeparator +
                        Wrapper.LicenseKey + ErrorMessages.LicenseHashSeparator +
                        Wrapper.Checksum + ErrorMessages.LicenseHashSeparator +
                        ReversedProductKey() + ErrorMessages.LicenseHashSeparator2 +
                        Wrapper.LicenseCoverageDate + ErrorMessages.LicenseHashSeparator +
                        Wrapper.LicensedTo + ErrorMessages.LicenseHashSeparator +
                        JoinRemainingSegments(Wrapper.DeviceSignature, KeySeparator);
        var keyHash = HashHelper.HashWithKey(_referenceRandomId.ToString(ErrorMessages.LicenseIdFormat), LicenseDictionary.UniqueKeys[Wrapper.LicenseType]);
        var hash = HashHelper.Hash(jwtString + keyHash);
        var okResult = Wrapper.Signature == hash;
        return okResult;
    }

    /// <summary>
    /// The BaseMessage hash, encrypted with the license type's key, must equal the Type field of
    /// the decoded license.
    /// </summary>
    private bool VerifyLicenseType(LicenseKeyWrapper wrapper, out string decryptError)
    {
        var messageContent = BaseMessage();
        var hash = HashHelper.Hash(messageContent);
        var encrypted = HashHelper.EncryptWithKey(hash, LicenseDictionary.UniqueKeys[Wrapper.LicenseType]);
        if (encrypted != _internalLicense.Type)
        {
            var err = ErrorMessages.LicenseTypeMismatch;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            return false;
        }

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Signs the wrapper fields, Signature included, with the type's key and compares the result
    /// with the first DeviceSignature segment; the remaining segments are what
    /// VerifyOemAndCoverageDate hashes.
    /// </summary>
    private bool InternalVerifyIntegrationTest()
    {
        var messageContent = Wrapper.LicenseType + ErrorMessages.LicenseIntegritySeparator +
                             Wrapper.LicenseKey + ErrorMessages.LicenseIntegritySeparator +
                             Wrapper.Checksum + ErrorMessages.LicenseIntegritySeparator +
                             ReversedProductKey() + ErrorMessages.LicenseIntegritySeparator +
                             Wrapper.Signature + ErrorMessages.LicenseIntegritySeparator +
                             Wrapper.LicenseCoverageDate + ErrorMessages.LicenseIntegritySeparator +
                             Wrapper.LicensedTo;
        var signed = HashHelper.SignWithKey(messageContent, LicenseDictionary.UniqueKeys[Wrapper.LicenseType]);
        return signed == Wrapper.DeviceSignature.Split(new[] { KeySeparator })[0];
    }

    /// <summary>
    /// Three checks, each logging and returning its own message: the expiry date is present, it
    /// lies within MaxDayDifference days of the reference date, and DeviceSignature carries the
    /// subscription marker.
    /// </summary>
    private bool VerifySubscriptionExpiry(LicenseKeyWrapper wrapper, out string decryptError)
    {
        if (!_internalLicense.ExpireDate.HasValue)
        {
            var err = ErrorMessages.LicenseExpireDateMissing;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            Logger.Log(decryptError, ConsoleColor.DarkYellow);
            return false;
        }

        // ExpireDate has a value at this point, so difference.Value is non-null; an expiry 3 days
        // after the reference gives 3, and 3 days before gives -3, both compared as 3.
        var difference = _internalLicense.ExpireDate - _referenceDateTime;
        if (Math.Abs(difference.Value.TotalDays) > MaxDayDifference)
        {
            var err = ErrorMessages.LicenseExpireDateMismatch;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            Logger.Log(decryptError, ConsoleColor.DarkYellow);
            return false;
        }

        if (!StringExtensions.ContainsValue(Wrapper.DeviceSignature, ErrorMessages.LicenseSubscriptionMarker, StringComparison.InvariantCulture))
        {
            var err = ErrorMessages.LicenseSubscriptionMissing;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            Logger.Log(decryptError, ConsoleColor.DarkYellow);
            return false;
        }

        decryptError = null;
        return true;
    }

    private bool VerificationMethod(LicenseKeyWrapper wrapper, out string decryptError)
    {
        // The license version date must lie within MaxDayDifference days of the reference date in
        // either direction.
        if (Math.Abs((Wrapper.LicenseVersion - _referenceDateTime).TotalDays) > MaxDayDifference)
        {
            var err = ErrorMessages.LicenseVersionDateMismatch;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            Logger.Log(decryptError, ConsoleColor.DarkYellow);
            return false;
        }

        decryptError = null;
        return true;
    }

    private bool VerifyIdValues(LicenseKeyWrapper wrapper, out string decryptError)
    {
        // A non-numeric Id makes int.Parse throw; the Verify entry points' catch blocks then
        // handle it.
        var id = int.Parse(_internalLicense.Id);
        if (id != _referenceRandomId)
        {
            var err = ErrorMessages.LicenseIdMismatch;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            Logger.Log(decryptError, ConsoleColor.DarkYellow);
            return false;
        }

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Only date parts are compared, and a build on the reference day itself fails (&gt;=): with a
    /// reference of the 10th, a build on the 10th fails and one on the 9th passes.
    /// </summary>
    private bool IsBuildWithinCoverageDate(DateTime dateTime, LicenseKeyWrapper wrapper, out string decryptError)
    {
        var dateTimeBuildTime = dateTime.Date;
        if (dateTimeBuildTime >= _referenceDateTime.Date)
        {

            var err = Wrapper.Product.Name + ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage1 +
                           string.Format(ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage2, Wrapper.OriginalKey, _referenceDateTime) +
                           ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage3 + Wrapper.Product.Name +
                           ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage4 + Wrapper.Product.RenewalUrl +
                           ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage5;
            decryptError = wrapper.GetLicenseExceptionMessage(err);
            // The log gets a fixed short text while the caller gets the full message with key,
            // date and renewal URL.
            Logger.Log(ErrorMessages.ErrorLicenseInvalidDueExpiredUpdateCoverage99, ConsoleColor.DarkYellow);
            return false;
        }

        decryptError = null;
        return true;
    }

    /// <summary>
    /// Decodes the product key with the validator; any failure is logged and rethrown as a
    /// LicensingException quoting the original key.
    /// </summary>
    private JsonLicense InternalLicence()
    {
        try
        {
            var validator = GetLicenseService();
            var license = validator.Validate(Wrapper.ProductKey, null, null);
            return license;
        }
        catch (Exception exception)
        {
            var lie = ErrorMessages.ErrorLicenseInvalidDueDuplicateRevoked1 + exception.Message +
                          ErrorMessages.ErrorLicenseInvalidDueDuplicateRevoked2 + Wrapper.OriginalKey +
                          ErrorMessages.ErrorLicenseInvalidDueDuplicateRevoked3;
            Logger.Log(lie, ConsoleColor.DarkYellow);
            throw new LicensingException(lie);
        }
    }


    /// <summary>
    /// The public key is chosen by license type, so each type decodes only licenses signed for it.
    /// </summary>
    private JsonLicenseValidator GetLicenseService()
    {
        var validator = new JsonLicenseValidator
        {
            PublicKey = LicenseDictionary.PublicKeys[Wrapper.LicenseType]
        };
        return validator;
    }


    /// <summary>
    /// Keeps the last three segments in their original order: segments A, B, C, D give B, C, D
    /// joined; fewer than three are all kept.
    /// </summary>
    private static string GetDeviceIdString(string inp)
    {
        var theInput = inp;
        var values = theInput.Split(new[] { KeySeparator });
        return string.Join(ErrorMessages.LicenseInvalidKeyContent08, values.ToArray().Reverse().Take(3).Reverse().ToArray());
    }

    /// <summary>
    /// Drops a two-character prefix for suite keys, otherwise one character, reads the rest as hex
    /// bytes holding a double, and adds that many days to a fixed base date. A value of 1.5 gives
    /// the base date plus one day and twelve hours.
    /// </summary>
    private static DateTime ConvertLicenseKeyBirthdayToDateTime(string inp)
    {
        try
        {
            var inputNumbers = inp.StartsWith(LicenseKeyDetails.IsIronSuite, StringComparison.InvariantCulture) ? inp.Substring(2) : inp.Substring(1);
            // BitConverter uses the machine's byte order and needs at least eight bytes; too few
            // throw and end in the catch below.
            var number = BitConverter.ToDouble(inputNumbers.HexStringToByteArray(), 0);
            var dtDateTime =
                DateTime.ParseExact(ErrorMessages.LicenseReferenceDateTime,
                        ErrorMessages.LicenseReferenceDateTimeFormat, CultureInfo.InvariantCulture)
                    .AddDays(number);
            return dtDateTime;
        }
        catch (Exception exception)
        {
            var lie = ErrorMessages.LicenseInvalidKeyDateContent + exception.Message + ErrorMessages.LicenseInvalidKeyFound + inp + ErrorMessages.LicenseInvalidKeyFound2;
            Logger.Log(lie, ConsoleColor.DarkYellow);
            throw new LicensingException(lie);
        }
    }

    /// <summary>
    /// Joins five parts: the character of the type key at index id % 4 (id 10 gives index 2), the
    /// formatted id, the license key, the owner and coverage date, and the reference date in
    /// invariant culture. Both ValidateTypeAndCoverageDates and VerifyLicenseType hash this, so its
    /// layout must stay the same for both.
    /// </summary>
    private string BaseMessage()
    {
        var a = string.Format(ErrorMessages.ExceptionLicenseValidationEnded1a, LicenseDictionary.UniqueKeys[Wrapper.LicenseType][_referenceRandomId % 4]);
        var b = string.Format(ErrorMessages.ExceptionLicenseValidationEnded1, _referenceRandomId);
        var c = ErrorMessages.ExceptionLicenseValidationEnded1b + Wrapper.LicenseKey;
        var d = ErrorMessages.ExceptionLicenseValidationEnded1b + Wrapper.LicensedTo + ErrorMessages.ExceptionLicenseValidationEnded1b + Wrapper.LicenseCoverageDate + ErrorMessages.ExceptionLicenseValidationEnded1b;
        var e = _referenceDateTime.ToString(ErrorMessages.LicenseExceptionMessageDateValidation, CultureInfo.InvariantCulture);
        var messageContent = a + b + c + d + e;
        return messageContent;
    }

    /// <summary>
    /// Drops the first segment and rejoins the rest with a join text built from the separator:
    /// segments S, X, Y give X and Y joined.
    /// </summary>
    private static string JoinRemainingSegments(string value, char separator)
    {
        var joinText = string.Format(ErrorMessages.LicenseSegmentJoinFormat, separator);
        var segments = value.Split(new[] { separator });
        return string.Join(joinText, segments.Skip(1).ToArray());
    }

    /// <summary>
    /// Reverses the product key character by character for use in both signature strings.
    /// </summary>
    private string ReversedProductKey()
    {
        return new string(Wrapper.ProductKey.Reverse().ToArray());
    }
}
