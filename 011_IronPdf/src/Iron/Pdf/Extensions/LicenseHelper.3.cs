using Iron.Pdf.Licensing;
using IronSoftware.Drawing;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;



namespace Iron.Pdf.Extensions;
/// <summary>
/// Shared static state: the cached result, the key and the per-license search results apply to
/// every caller in the process.
/// </summary>
internal static class LicenseHelper {
    private static readonly Dictionary<string, string> foundLicenseKeys = new();
    private static bool isLicensed;
    private static string storedLicenseKey;
    private static bool licensingDisabled;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool LicensingDisabled {
        get => licensingDisabled;
        set => licensingDisabled = value;
    }

    /// <summary>
    /// Gets or sets license key. If you have a valid license key, update this property before making any calls in the application.
    /// </summary>
    public static string LicenseKey {
        get => storedLicenseKey;
        set {
            // Clears the cached result so the next IsValidLicense call checks the new key instead
            // of returning an earlier success.
            isLicensed = false;
            storedLicenseKey = value;
        }
    }

    /// <summary>
    /// Returns true if the license key found for this software is valid.
    /// </summary>
    public static bool IsLicensed(Licensing.feqxxo license) {
        string message;

        return IsValidLicense(license, FindLicenseKey(license), out message);
    }

    /// <summary>
    /// Provide a LicenseKey
    /// </summary>
    /// <param name="license">The licensed software</param>
    /// <param name="licenseKey">License Key from IronPdf licensing</param>
    /// <param name="message">OutPut Any Messages. </param>
    /// <returns>True if license are valid</returns>
    public static bool IsValidLicense(Licensing.feqxxo license, string licenseKey, out string message) {
        message = null;

        // Checked before the cache, so a disabled state reports false even after a successful
        // validation.
        if (LicensingDisabled) {
            message = "If you have Developer License use Check(IronPdf.License license) instead";
            return false;

        }


        // Once any validation succeeds, every later call returns true whatever key or license is
        // passed, until LicenseKey is set again.
        if (isLicensed) {
            return true;
        }


        // A null, empty or whitespace key fails here without reaching any validator.
        if (string.IsNullOrWhiteSpace(licenseKey)) {
            message = "No License Found: To use IronPDF, a valid License Key is required.";
            return false;
        }

        // When this check returns true, its message is a format string; fmsnwh and fmsnwl fill
        // placeholders {0} and {1}.
        if (feqygy.huoayt(licenseKey, out message)) {
            message = string.Format(message, license.fmsnwh, license.fmsnwl);
            return false;
        }




        bool validationResult;
        try {

            // Only LicensingException is turned into a false result here; any other exception
            // leaves this method.
            feqxzq.hsdncm(licenseKey, license);
        } catch (LicensingException ex) {
            // use .Message so can pass towards IDE or debug callstack
            message = ex.Message;
            return false;
        }

        try {
            validationResult = feqxxx.wsfwit(licenseKey, license, out message);
            // Builds a fallback message only when the validator gave none.
            if (!validationResult && string.IsNullOrEmpty(message)) {
                message = "\nLicense Key: " + licenseKey + "\n" +
                              "For Domain: " + license.fmsnwh + "\n" +
                              "For Project: " + license.fmsnwj + "\n" +
                              "Is Not Valid";
            }

            // The second check runs only after the first passes, so both must return true.
            if (validationResult) {
                validationResult = feqyfu.nckcsz(licenseKey, license);
            }


            // Retries once more through feqyhj unless fmsnwh starts with the prefix tested here,
            // compared upper-cased; the retry's message replaces the current one.
            if (!validationResult) {
                if (!license.fmsnwh.ToUpperInvariant().StartsWith("IRONPDF")) {
                    feqyhj trial = new feqyhj(license);
                    validationResult = IsValidLicense(trial, licenseKey, out message);
                }
            }

            // Cached only on this path; when an exception is caught, isLicensed keeps its previous
            // value.
            isLicensed = validationResult;

        } catch (Exception ex) {
            validationResult = false;
            // if the string is invalid then no need to give the result on API
            if (string.IsNullOrWhiteSpace(message)) {
                message = "\nLicense Key: " + licenseKey + "\n" +
                              "For Domain: " + license.fmsnwh + "\n" +
                              "Exception Occurred : " + ex.Message + "\n" +
                              "For Project: " + license.fmsnwj + "\n" +
                              "Is Not Valid";
            }

        }

        return validationResult;
    }


    /// <summary>
    /// Searches the calling code for the license key assigned after the given text
    /// </summary>
    /// <param name="textToFind">text that precedes the key</param>
    /// <param name="caller">search this assembly</param>
    /// <returns></returns>
    public static string FindLicenseKeyInCode(string textToFind, Assembly caller) {
        string tempKey = default;
        try {

            // Tries three spellings of the search text in turn. For "A-B.License.LicenseKey =": as
            // given, then "a-b.license.licensekey =", then "AB.License.LicenseKey =".
            feqxxq fileDetective = new feqxxq();

            tempKey = fileDetective.diodvg(textToFind, caller);
            if (!string.IsNullOrWhiteSpace(tempKey)) {
                return tempKey;
            }

            // defensive option for dev not finding key #260829
            tempKey = fileDetective.diodvg(textToFind.ToLowerInvariant(), caller);
            if (!string.IsNullOrWhiteSpace(tempKey)) {
                return tempKey;
            }

            // The last attempt's result is returned as is, so it may be null or blank.
            tempKey = fileDetective.diodvg(textToFind.Replace("-", ""), caller);

            return tempKey;
        } catch (Exception ex) {
            // Any failure during the search is logged and reported as null, not thrown.
            IronSoftware.Logger.Log("viewpropertyvaluesfromcallingcodeerror", ex, ConsoleColor.DarkRed);
        }
        return null;
    }



    /// <summary>
    /// Indicates whether the development environment was detected
    /// </summary>
    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool IsDevelopmentEnvironmentDetected()
        => DevelopmentEnvironmentDetected();

    /// <summary>
    /// Indicates whether the development environment was detected
    /// </summary>
    public static bool DevelopmentEnvironmentDetected() {

        // No detection is attempted while licensing is disabled.
        if (!LicensingDisabled) {
            return feqyhm.wbiojr();
        }

        return false;
    }

    /// <summary>
    /// Checks whether the provided license code is valid. Throws exception if the key is invalid or expired.
    /// </summary>
    /// <param name="license"></param>
    /// <param name="licenseKey"></param>
    public static void AssertLicense(Licensing.feqxxo license, string licenseKey = null) {
        // Throws while disabled even if the key would be valid.
        if (LicensingDisabled) {
            throw new LicensingException(license);
        }

        // A blank argument falls back to the stored or discovered key.
        var key = string.IsNullOrWhiteSpace(licenseKey) ? FindLicenseKey(license) : licenseKey;

        if (!IsValidLicense(license, key, out string validationMessage)) {
            throw new LicensingException(license, validationMessage);
        }
    }

    /// <summary>
    /// Parses the string into a DateTime
    /// patches support for unparsable expiry times
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static System.DateTime? ParseExpiryDate(string value) {
        if (string.IsNullOrWhiteSpace(value)) {
            return null;
        }

        // Any parse failure yields null instead of an exception, the same as blank input.
        try {
            return feqyhl.sysxpy(value);
        } catch {
            DateTime? result;

            result = null;

            return result;
        }
    }

    /// <summary>
    /// key finding across Console/Test shared context
    /// </summary>
    /// <param name="license"></param>
    /// <returns></returns>
    public static string FindLicenseKey(Licensing.feqxxo license) {
        string tempLicenseKeyLocation;
        // An explicitly set LicenseKey, trimmed, takes priority over the cache and the code
        // search.
        string licenseKey = LicenseKey?.Trim() ?? "";
        if (licenseKey != null && licenseKey != "") {
            IronSoftware.Logger.Log("License key is empty. Please contact IronPDF Support.", ConsoleColor.DarkYellow);
            return licenseKey;
        }

        // A cached entry may be "", in which case "" is returned rather than null.
        if (foundLicenseKeys.ContainsKey(license.fmsnwh))
            return foundLicenseKeys[license.fmsnwh];

        // Recorded as "" before searching, so a failed search for this fmsnwh is not repeated on
        // later calls.
        foundLicenseKeys.Add(license.fmsnwh, "");

        // updated for #260829 generic to all assembly names license keys
        tempLicenseKeyLocation = license.fmsnwh + ".License.LicenseKey =";
        licenseKey = FindLicenseKeyInCode(tempLicenseKeyLocation, license.fmsnwf);
        if (licenseKey != null && licenseKey != "") {
            foundLicenseKeys[license.fmsnwh] = licenseKey;
            // Storing the found key makes it win on every later call, for any license, and resets
            // the cached result.
            LicenseKey = licenseKey;
            IronSoftware.Logger.Log("License key is empty. Please contact IronPDF Support.", ConsoleColor.DarkYellow);
            return licenseKey;
        }

        tempLicenseKeyLocation = "License.LicenseKey =";
        licenseKey = FindLicenseKeyInCode(tempLicenseKeyLocation, license.fmsnwf);
        if (licenseKey != null) {
            if (licenseKey != "") {
                foundLicenseKeys[license.fmsnwh] = licenseKey;
                LicenseKey = licenseKey;
                IronSoftware.Logger.Log("License key is empty. Please contact IronPDF Support.", ConsoleColor.DarkYellow);
                return licenseKey;
            }
        }

        return null;
    }




    /// <summary>
    /// Checks the key against the supplied license object: domain, project name and software
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    internal static bool ValidateLicenseTarget(string licenseKey, Licensing.feqxxo license, out string message) {
        // Checks run in this order; the first failure's message is returned, and message is null
        // on success.
        if (!ValidateDomain(licenseKey, license, out message)) {
            return false;
        }

        if (!ValidateProject(licenseKey, license, out message)) {
            return false;
        }

        if (!DomainMatchesSoftware(licenseKey, license)) {
            message = "License Domain Not Valid.";
            return false;
        }

        if (!ProjectMatchesSoftware(licenseKey, license)) {
            message = "License ProjectName Not Valid.";
            return false;
        }

        message = null;
        return true;
    }



    /// <summary>
    /// Checks the details of the license key
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    internal static bool ValidateLicenseDetails(string licenseKey, Licensing.feqxxo license, out string message) {
        // All four checks use one parsed key; the first failure's message is returned.
        feqyhl parsedKey = new feqyhl(licenseKey, license);
        feqxxw licenseDetails = new feqxxw(parsedKey);

        if (!licenseDetails.ewdkwj(out message)) {
            return false;
        }

        if (!licenseDetails.ewdkwl(out message)) {
            return false;
        }

        if (!licenseDetails.ewdkwn()) {
            message = "License Domain Not Valid.";
            return false;
        }

        if (!licenseDetails.ewdkwp()) {

            message = "License ProjectName Not Valid.";
            return false;
        }

        message = null;
        return true;
    }

    /// <summary>
    ///  Some final checks for disastrous implemenation by developers, like wrong Key
    ///  this assesses whether IronPdf licensing setup is OK.
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <returns></returns>
    internal static bool IsUsableLicenseKey(string licenseKey) {
        // Null or empty keys are rejected before parsing.
        if (licenseKey == null || licenseKey == "") {
            return false;
        }


        // Text before the first hyphen selects the license. "ABC-123" gives "ABC"; a key without
        // hyphens is used whole.
        var instruction = licenseKey.Split('-')[0];

        Licensing.feqxxo license = new feqyhk(instruction);

        return ValidateLicenseDetails(licenseKey, license, out string validationMessage);
    }


    /// <summary>
    /// Returns true is this licensekey + assembly is OK
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    internal static bool TryDescribeLicense(string licenseKey, Licensing.feqxxo license, out string message) {
        // On success message holds the description from sysxpz instead of null.
        if (!ValidateLicenseDetails(licenseKey, license, out message)) {
            return false;
        }

        feqyhl parsedKey = new feqyhl(licenseKey, license);
#pragma warning disable CS0618 // Type or member is obsolete
        message = parsedKey.sysxpz();
#pragma warning restore CS0618 // Type or member is obsolete


        return true;
    }


    /// <summary>
    /// Returns true if domain is OK
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    internal static bool ValidateDomain(string licenseKey, Licensing.feqxxo license, out string message) {
        // The key is parsed anew on every call; message is null on success.
        feqyhl parsedKey = new feqyhl(licenseKey, license);
        feqxxw licenseDetails = new feqxxw(parsedKey);


        if (!licenseDetails.ewdkwi(out message)) {
            return false;
        }

        message = null;

        return true;
    }

    /// <summary>
    /// Returns true if project name is OK
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    internal static bool ValidateProject(string licenseKey, Licensing.feqxxo license, out string message) {
        // Same rule as ValidateDomain: a fresh parse, and null message on success.
        feqyhl parsedKey = new feqyhl(licenseKey, license);
        feqxxw licenseDetails = new feqxxw(parsedKey);


        if (!licenseDetails.ewdkwk(out message)) {
            return false;
        }

        message = null;

        return true;
    }



    /// <summary>
    /// Check domain by licensing type
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <returns></returns>
    internal static bool DomainMatchesSoftware(string licenseKey, Licensing.feqxxo license) {
        // Compares against license.fmsnwg using a freshly parsed key.
        feqyhl parsedKey = new feqyhl(licenseKey, license);
        feqxxw licenseDetails = new feqxxw(parsedKey);
        return licenseDetails.ewdkwm(license.fmsnwg);
    }

    /// <summary>
    /// Check project name by licensing type
    /// </summary>
    /// <param name="licenseKey"></param>
    /// <param name="license"></param>
    /// <returns></returns>
    internal static bool ProjectMatchesSoftware(string licenseKey, Licensing.feqxxo license) {
        feqyhl parsedKey = new feqyhl(licenseKey, license);
        feqxxw licenseDetails = new feqxxw(parsedKey);
        return licenseDetails.ewdkwo(license.fmsnwg);
    }



    internal static void ReportLicenseSuccess(string licenseKey, Licensing.feqxxo license) {
        // Nothing is sent unless sysxpw accepts the key.
        if (!feqyhl.sysxpw(licenseKey)) {
            return;
        }

        feqygv.mnokiw(licenseKey, license);
    }

    internal static void NotifyLicenseSuccess(string licenseKey, Licensing.feqxxo license) {
        // Same rule as ReportLicenseSuccess: skipped unless sysxpw accepts the key.
        if (!feqyhl.sysxpw(licenseKey)) {
            return;
        }

        feqygv.mnokiw(licenseKey, license);
    }
}
