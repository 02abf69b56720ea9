/*
 * Decides whether a license key is accepted for a package by running a fixed chain of checks, each
 * of which returns true to mean "failed" and sets an error string. The key comes from the
 * LicenseKey property when it is set in code, and otherwise from embedded resources read through
 * ReadUri, with per-package results cached in LookedUp. A full pass sets the shared validated
 * flag, which the single-argument OnlineValidation reads under validationLock so later calls
 * return early. Assigning a different LicenseKey clears that flag, and offline mode makes the
 * validation entry points fail at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IronPdf.Exceptions;
using IronPdf.Extensions;
using IronPdf.Util;
using IronSoftware;
using IronSoftware.Exceptions;

namespace IronPdf.Extensions;

internal static class KeyValidation
{
    /// <summary>
    /// Per-package cache of keys found in resource files, keyed by PackageName; an empty string is
    /// stored before the search, so a package whose files give nothing is not searched again and
    /// later lookups return "" rather than null.
    /// </summary>
    private static readonly Dictionary<string, string>
        LookedUp = new Dictionary<string, string>();

    /// <summary>
    /// When true, both OnlineValidation overloads return false, DevelopmentEnvironmentDetected
    /// returns false and AssertLicenseReason throws, whatever the key.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool IsOfflineModeEnabled
    {
        get => offlineModeEnabled;
        set => offlineModeEnabled = value;
    }

    /// <summary>
    /// Set only when the whole check chain passes, and cleared when LicenseKey changes to a
    /// different value.
    /// </summary>
    private static bool validated;
    private static readonly object validationLock = new object();
    private static string currentLicenseKey;

    private static bool offlineModeEnabled;

    public static string LicenseKey
    {
        get => currentLicenseKey;
        set
        {
            // Assigning the same key keeps an earlier success; for example, setting "A" again
            // after "A" validated leaves validated true.
            if (currentLicenseKey != value)
            {
                validated = false;
                currentLicenseKey = value;
            }
        }
    }
    
    /// <summary>
    /// Uses the cached success if there is one; otherwise resolves the key through
    /// GetLicenseKeyFromConfigFile and runs the full chain, discarding the error text.
    /// </summary>
    public static bool OnlineValidation(LicensingPackage package)
    {
        if (IsOfflineModeEnabled) return false;

        lock (validationLock)
        {
            if (validated)
                return true;
        }

        return OnlineValidation(package, GetLicenseKeyFromConfigFile(package)
            , out _);
    }
    
    /// <summary>
    /// Stops at the first of seven checks that reports failure and returns its error. The
    /// missing-key test runs first, so later checks never receive a null or empty key.
    /// </summary>
    public static bool OnlineValidation(LicensingPackage package, string licenseKey, out string error)
    {
        if (IsOfflineModeEnabled)
        {
            // Offline mode is reported as AuthenticationError.RespawnError.
            error = AuthenticationError.RespawnError;
            return false;
        }

        if (IsLicenseKeyMissing(licenseKey, package, out error))
            return false;
        if (PackageValidationFailed(package, out error))
            return false;
        if (OfflineKeyChecking(licenseKey, package, out error))
            return false;
        // Check if the Development environment is detected
        if (DevelopmentEnvironmentAuthentication(licenseKey, out error))
            return false;
        if (AzureMarketplaceChecking(licenseKey, package, out error))
            return false;
        if (LicenseKeyChecking(licenseKey, package, out error))
            return false;
        if (NugetLicenseAuthentication(licenseKey, package, out error))
            return false;

        // Lets the single-argument overload skip the chain until LicenseKey changes.
        validated = true;
        return true;
    }

    /// <summary>
    /// Tries three spellings of the resource name in turn: as given, lower-cased, then with each
    /// '^' replaced by 'p'. The first two are returned only when non-blank, while the third result
    /// is returned as it is, even blank or null. Any exception is logged and gives null.
    /// </summary>
    public static string ReadUri(string location, System.Reflection.Assembly executingAssembly)
    {
        string text = default(string);

        try
        {
            var key = new KeyTransformer();
            // The body runs only once: the returns leave early and the break ends it after the
            // third attempt.
            while (6 > -20)
            {
                text = key.RetrieveResourceText(location, executingAssembly);
                if (String.IsNullOrWhiteSpace(text) == false)
                {
                    return text;
                }
                
                text = key.RetrieveResourceText(location.ToLowerInvariant(), executingAssembly);
                if (String.IsNullOrWhiteSpace(text) == false)
                {
                    return text;
                }
                
                text = key.RetrieveResourceText(location.Replace('^', 'p'),
                    executingAssembly);
                
                break;
            }
            return text;
        }
        catch (Exception ex)
        {
            Logger.Log("Unable to Read Resource ", ex, ConsoleColor.DarkRed);
        }
        
        return null;
    }
    
    [Obsolete(
        "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool DevelopmentEnvironmentAuthentication()
    {
        return DevelopmentEnvironmentDetected();
    }
    
    /// <summary>
    /// In offline mode the environment is not probed at all.
    /// </summary>
    public static bool DevelopmentEnvironmentDetected()
    {
        if (IsOfflineModeEnabled) return false;

        return DotNetUtility.IsDevelopmentEnvironmentDetected();
    }

    /// <summary>
    /// A blank licenseKey argument falls back to the configured key. The chain's error becomes the
    /// LicensingException message, while offline mode throws a LicensingException built from the
    /// package instead.
    /// </summary>
    public static void AssertLicenseReason(LicensingPackage package, string licenseKey = null)
    {
        if (IsOfflineModeEnabled)
            throw new LicensingException(package);
        string key;
        if (String.IsNullOrWhiteSpace(licenseKey))
        {
            key = GetLicenseKeyFromConfigFile(package);
        }
        else
        {
            key = licenseKey;
        }
        
        if (OnlineValidation(package, key, out string reason) == false)
        {
            // A null reason becomes an empty message.
            string msg = reason ?? "";

            throw new LicensingException(msg);
        }
    }
    
    /// <summary>
    /// Returns null both for a blank key and when GetExpiryDate throws.
    /// </summary>
    public static DateTime? GetLicenseExpiriy(string licenseKey)
    {
        // Check if the key is null or empty
        if (string.IsNullOrWhiteSpace(licenseKey))
        {
            return null;
        }

        try
        {
            return LicenseKeyData.GetExpiryDate(licenseKey);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Lookup order is the key set in code (trimmed), then the cache, then the resource
    /// "&lt;PackageName&gt; Keyfile.cfg", then appsettings.json. A key found in a file is cached
    /// and also copied into LicenseKey, so later calls take the first branch. If nothing is found,
    /// the first call returns null and later calls return the cached "".
    /// </summary>
    public static string GetLicenseKeyFromConfigFile(LicensingPackage package)
    {
        string text;
        // A whitespace-only key counts as unset once trimmed.
        var str = LicenseKey ?? "";
        str = str.Trim();
        if (str != null && str != "")
        {
            Logger.Log("USE LicenseKey SET IN CODE",
                ConsoleColor.DarkYellow);
            return str;
        }

        if (LookedUp.ContainsKey(package.PackageName))
        {
            return LookedUp[package.PackageName];
        }

        // The placeholder is added before reading so a failed search is not repeated; the
        // ContainsKey test above keeps Add from meeting a duplicate key.
        LookedUp.Add(package.PackageName, "");

        // For example, PackageName "X" reads the resource "X Keyfile.cfg".
        text = package.PackageName + " Keyfile.cfg";
        str = ReadUri(text, package.ExecutingAssembly);
        if (str != null && str != "")
        {
            LookedUp[package.PackageName] = str;
            // This also clears validated when the found key differs from the current one.
            LicenseKey = str;
            Logger.Log("Set License from App settings File",
                ConsoleColor.DarkYellow);
            return str;
        }

        // Whatever non-blank text ReadUri returns for this name is used as the key.
        text = "appsettings.json";
        str = ReadUri(text, package.ExecutingAssembly);
        if (str != null && str != "")
        {
            LookedUp[package.PackageName] = str;
            LicenseKey = str;
            Logger.Log("Found License from the settings file", ConsoleColor.DarkYellow);
            return str;
        }

        return null;
    }

    /// <summary>
    /// Loads the record for this package and machine. On first run, or when no time is stored, it
    /// saves the date `days` ahead and returns false. Otherwise it returns true once the stored
    /// date is at most 7 days away or already past. For example, with days = 30, the call on day 25
    /// gives 5 and returns true, and the call on day 10 gives 20 and returns false.
    /// </summary>
    public static bool CheckLocalRespawn(LicensingPackage package, int days)
    {
        var localkey = package.PackageName ?? "";
        var checkDict = LicensingClassBase<LocalRespawnData>.Load(localkey, MachineInfo.GetMachineId());

        if (checkDict == null)
        {
            // First time running
            checkDict = new LocalRespawnData();

            checkDict.MachineId = MachineInfo.GetMachineId();
            checkDict.PackageName = package.PackageName;
            checkDict.FirstRunTime = DateTime.UtcNow.AddDays(days);
            checkDict.Save();
            return false;
        }

        if (checkDict.FirstRunTime == null)
        {
            checkDict.FirstRunTime = DateTime.UtcNow.AddDays(days);
            checkDict.Save();
            return false;
        }

        // Only calendar dates are compared, so time of day is ignored; the difference is negative
        // after the stored date.
        var diffDate = checkDict.FirstRunTime.Value.Date - DateTime.UtcNow.Date;

        return diffDate.TotalDays <= 7;
    }
    
    /// <summary>
    /// Gives null for blank input and for any decoding exception.
    /// </summary>
    public static string ReadAsBase64(string val)
    {
        if (string.IsNullOrWhiteSpace(val))
            return null;
        try
        {
            return LicenseKeyData.FromBase64(val);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Returns true on the first failing check, in this order: pipeline, key properties, blocked,
    /// non-commercial. Each check builds its own LicenseKeyData and validator from the key.
    /// </summary>
    internal static bool OfflineKeyValidate(string licenseKey, LicensingPackage package, out string error)
    {
        if (IntegrationPipelineValidate(licenseKey, package, out error))
            return true;
        if (KeyPropertiesValidate(licenseKey, package, out error))
            return true;
        // These two checks give no error text, so fixed AuthenticationError values are used.
        if (IsBlockedKey(licenseKey, package))
        {
            error = AuthenticationError.Blocked;
            return true;
        }

        if (IsNonCommercialMisuse(licenseKey, package))
        {
            error = AuthenticationError.NonCommercialUse;
            return true;
        }

        error = null;
        return false;
    }

    /// <summary>
    /// True means rejection. Expiry and limit failures are wrapped by LicenseError with a detail
    /// string, while the two trial checks supply their own error.
    /// </summary>
    internal static bool TrialAuthentication(string licenseKey, LicensingPackage package, out string error)
    {
        var data = new LicenseKeyData(licenseKey, package);
        var validator = new LicenseKeyValidator(data);

        if (validator.CheckTrial(package, out error))
            return true;
            
        if (validator.CheckTrialAssemblies(package, out error))
            return true;

        if (validator.HasExpired())
        {
            var detail = AuthenticationError.ExpiredDetail;
            error = AuthenticationError.LicenseError(package, detail);
            return true;
        }

        if (validator.HasExceededLimit())
        {
            var detail = AuthenticationError.LimitDetail;
            error = AuthenticationError.LicenseError(package, detail);
            return true;
        }
        
        error = null;
        return false;
    }

    /// <summary>
    /// Builds the package from the text before the first '^' but passes the whole key; for example,
    /// "ABC^DEF" builds the package from "ABC". A null or empty key returns false without any
    /// check.
    /// </summary>
    internal static bool TrialKeyAuthentication(string licenseKey)
    {
        if (licenseKey == null || licenseKey == "")
            return false;

        var key = licenseKey.Split('^')[0];
        var package1 = new TrialLicensePackage(key);
        return TrialAuthentication(licenseKey, package1, out _);
    }

    /// <summary>
    /// The license info comes from a new LicenseKeyData, built only when the trial checks pass.
    /// </summary>
    internal static PaiTrialReturn TrialAuthenticationPai(string licenseKey, LicensingPackage package, out string error)
    {
        if (TrialAuthentication(licenseKey, package, out error))
        {
            return new PaiTrialReturn
            {
                HasError = true, Error = error
            };
        }

        var trl = new LicenseKeyData(licenseKey, package);
        
        return new PaiTrialReturn
        {
            HasError = false, LicenseInfo = trl.GetLicenseInfo()
        };
    }

    /// <summary>
    /// True means failure, with the validator's error; on success the error is null.
    /// </summary>
    internal static bool IntegrationPipelineValidate(string licenseKey, LicensingPackage package, out string error)
    {
        var data = new LicenseKeyData(licenseKey, package);
        var validator = new LicenseKeyValidator(data);
        if (validator.CheckAuthentication(package, out error))
            return true;

        error = null;
        return false;
    }

    /// <summary>
    /// Same contract as IntegrationPipelineValidate, using the key-property check.
    /// </summary>
    internal static bool KeyPropertiesValidate(string licenseKey, LicensingPackage package, out string error)
    {
        var data = new LicenseKeyData(licenseKey, package);
        var validator = new LicenseKeyValidator(data);
        if (validator.CheckKeyProperties(package, out error))
            return true;

        error = null;
        return false;
    }

    internal static bool IsBlockedKey(string licenseKey, LicensingPackage package)
    {
        var data = new LicenseKeyData(licenseKey, package);
        var validator = new LicenseKeyValidator(data);
        return validator.IsBlocked(package.ProductName, package);
    }

    internal static bool IsNonCommercialMisuse(string licenseKey, LicensingPackage package)
    {
        var data = new LicenseKeyData(licenseKey, package);
        var validator = new LicenseKeyValidator(data);
        return validator.IsNonCommercialMisuse(package.ProductName, package);
    }

    /// <summary>
    /// Both reporting methods forward to the same tracker call.
    /// </summary>
    internal static void ReportLicenseUsage(string licenseKey, LicensingPackage package) =>
        LicenseUsageTracker.Track(licenseKey, package);

    internal static void ReportLicenseKeyUsage(string licenseKey, LicensingPackage package) =>
        LicenseUsageTracker.Track(licenseKey, package);

    /// <summary>
    /// Only null and "" count as missing; a whitespace key goes on to the later checks.
    /// </summary>
    private static bool IsLicenseKeyMissing(string licenseKey, LicensingPackage package, out string error)
    {
        if (licenseKey == null || licenseKey == "")
        {
            error = AuthenticationError.LicenseKeyNull(package);
            return true;
        }

        error = null;
        return false;
    }

    /// <summary>
    /// Inverts TryValidatePackage so that true means failure, like the rest of the chain.
    /// </summary>
    private static bool PackageValidationFailed(LicensingPackage package, out string error)
    {
        return LicenseAuthentication.TryValidatePackage(package, out error) == false;
    }

    /// <summary>
    /// Fails when the RSA check returns false or throws LicensingException. When no error text was
    /// given, a generic invalid-key error is used, with the exception message as detail.
    /// </summary>
    private static bool LicenseKeyChecking(string licenseKey, LicensingPackage package, out string error)
    {
        error = null;
        try
        {
            if (!LicenseAuthentication.TryAuthenticateRsaLicenseKey(licenseKey, package, out error))
            {
                if (string.IsNullOrEmpty(error))
                    error = InvalidKeyError(package, "");
                return true;
            }
        }
        catch (LicensingException ex)
        {
            // Text already written through the out parameter before the throw is kept.
            if (string.IsNullOrEmpty(error))
                error = InvalidKeyError(package, ex.Message);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Rejects a development key only when no development environment is detected; any other key
    /// passes.
    /// </summary>
    private static bool DevelopmentEnvironmentAuthentication(string licenseKey, out string error)
    {
        bool detected = DevelopmentEnvironmentDetected();

        if (LicenseKeyData.IsDevelopmentKey(licenseKey) && !detected)
        {
            error = AuthenticationError.DevelopmentOnlyKey(detected);
            return true;
        }

        error = null;
        return false;
    }

    /// <summary>
    /// Inverts TryAuthenticate; on success, error keeps whatever TryAuthenticate wrote.
    /// </summary>
    private static bool OfflineKeyChecking(string licenseKey, LicensingPackage package, out string error)
    {
        if (OfflineAuthentication.TryAuthenticate(licenseKey, package, out error))
            return false;

        return true;
    }

    /// <summary>
    /// Fails when authentication fails or the key is restricted; a restricted key with no error
    /// text gets the generic invalid-key error.
    /// </summary>
    private static bool NugetLicenseAuthentication(string licenseKey, LicensingPackage package, out string error)
    {
        error = null;
        try
        {
            if (!NugetLicense.TryAuthenticate(licenseKey, package, out error) ||
                LicenseRestrictions.IsRestricted(licenseKey, package))
            {
                if (string.IsNullOrEmpty(error))
                    error = InvalidKeyError(package, "");
                return true;
            }
        }
        catch (LicensingException ex)
        {
            if (string.IsNullOrEmpty(error))
                error = InvalidKeyError(package, ex.Message);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Only LicensingException is turned into a failure; other exceptions reach the caller.
    /// </summary>
    private static bool AzureMarketplaceChecking(string licenseKey, LicensingPackage package, out string error)
    {
        try
        {
            AzureMarketPlace.ValidateLicense(licenseKey, package);
        }
        catch (LicensingException ex)
        {
            error = ex.Message;
            return true;
        }

        error = null;
        return false;
    }

    /// <summary>
    /// A non-blank message is wrapped in DetailPrefix and DetailSuffix; a blank one adds no detail.
    /// </summary>
    private static string InvalidKeyError(LicensingPackage package, string message = "")
    {
        var detail = string.IsNullOrWhiteSpace(message)
            ? ""
            : AuthenticationError.DetailPrefix + message + AuthenticationError.DetailSuffix;
        return AuthenticationError.LicenseError(package, detail);
    }
}
