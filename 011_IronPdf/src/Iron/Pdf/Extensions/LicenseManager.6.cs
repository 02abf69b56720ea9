/*
 * Decides whether a product may run licensed, working from a license key and a chain of key
 * checks. A key is found in this order: the LicenseKey property, then a per-product cache, then
 * two settings read from the product's assembly; a key found in settings is cached and also copied
 * into LicenseKey. IsValidLicense runs its checks in a fixed order, stops at the first one that
 * reports failure and passes that check's message back to the caller. When every check passes it
 * records the result in licenseValidated, which IsLicensed reads under syncRoot so later calls can
 * skip the checks. Setting LicenseKey writes the constructor's starting value back into
 * licenseValidated, and ForceUnlicensed overrides every path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware;

namespace Iron.Pdf.Extensions;

internal static class LicenseManager
{
    /// <summary>
    /// Maps a product's ntxgve value to the key found for it; an empty string marks a product whose
    /// settings lookup has already been tried.
    /// </summary>
    private static readonly Dictionary<string, string> licenseKeyCache;

    /// <summary>
    /// Written by IsValidLicense after all checks pass and by the LicenseKey setter; only the read
    /// in IsLicensed takes syncRoot.
    /// </summary>
    private static bool licenseValidated;

    private static readonly object syncRoot;

    private static string licenseKey;

    private static bool forceUnlicensed;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool ForceUnlicensed
    {
        get
        {
            return forceUnlicensed;
        }
        set
        {
            forceUnlicensed = value;
        }
    }

    public static string LicenseKey
    {
        get
        {
            return licenseKey;
        }
        set
        {
            // Changing the key drops any earlier validation, so the next IsLicensed call runs the
            // full check chain again.
            licenseValidated = (qfmtyq.kpksvl(1) != 0);
            licenseKey = value;
        }
    }

    public static bool IsLicensed(qfmmmr product)
    {
        if (ForceUnlicensed)
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        // Only the read of licenseValidated is locked; the full validation further down runs
        // outside the lock.
        object lockObject = syncRoot;
        bool lockTaken = qfmtyq.kpksvl(1) != 0;
        try
        {
            Monitor.Enter(lockObject, ref lockTaken);
            if (licenseValidated)
            {
                return qfmtyq.kpksvl(0) != 0;
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(lockObject);
            }
        }
        // A missing key is not short-circuited here; IsValidLicense reports it through
        // IsKeyMissing, and the message is discarded.
        return IsValidLicense(product, GetLicenseKey(product), out var _);
    }

    public static bool IsValidLicense(qfmmmr product, string key, out string message)
    {
        if (ForceUnlicensed)
        {
            message = qfmtyp.kpksvi(105236);
            return qfmtyq.kpksvl(1) != 0;
        }
        // Order matters: later checks assume an earlier one passed, for example FailsKeyValidation
        // builds a message that includes the key.
        if (IsKeyMissing(key, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (FailsProductCheck(product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (IsKeyRejected(key, product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (FailsKeyVerification(key, product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (FailsKeyValidation(key, product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        // Only reached when every check returned without failure; this is the value IsLicensed
        // returns from its cached branch.
        licenseValidated = (qfmtyq.kpksvl(0) != 0);
        return qfmtyq.kpksvl(0) != 0;
    }

    /// <summary>
    /// Tries three spellings of the setting name, in order: as given, lower-cased, then with one
    /// character swapped for another. It returns the first one that is not blank. Any exception is
    /// logged and turns into null.
    /// </summary>
    public static string ReadSetting(string settingName, Assembly assembly)
    {
        try
        {
            qfmmmt settingsReader = new qfmmmt();
            string text = settingsReader.kbnhnc(settingName, assembly);
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            text = settingsReader.kbnhnc(settingName.ToLowerInvariant(), assembly);
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            // The third lookup's result is returned as is, so it may be null or whitespace.
            return settingsReader.kbnhnc(settingName.Replace((char)qfmtyq.kpksvl(57), (char)qfmtyq.kpksvl(144)), assembly);
        }
        catch (Exception ex)
        {
            Logger.Log(qfmtyp.kpksvi(104616), ex, (ConsoleColor)qfmtyq.kpksvl(8));
        }
        return null;
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool IsDevelopmentEnvironment()
    {
        return DevelopmentEnvironmentDetected();
    }

    public static bool DevelopmentEnvironmentDetected()
    {
        if (!ForceUnlicensed)
        {
            return qfmmwm.ukhclr();
        }
        return qfmtyq.kpksvl(1) != 0;
    }

    public static void EnsureLicensed(qfmmmr product, string key = null)
    {
        if (ForceUnlicensed)
        {
            throw new IronSoftware.Exceptions.LicensingException(product);
        }
        // An explicit key counts only when it is not null or whitespace; otherwise the key is
        // looked up the same way IsLicensed does.
        string text = (!string.IsNullOrWhiteSpace(key)) ? key : GetLicenseKey(product);
        if (!IsValidLicense(product, text, out var message))
        {
            string text2 = message;
            // The check may leave the message null, so an empty string is passed to the exception
            // instead.
            if (text2 == null)
            {
                text2 = "";
            }
            throw new IronSoftware.Exceptions.LicensingException(product, text2);
        }
    }

    public static DateTime? GetExpiryDate(string key)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            return null;
        }
        // Any failure while reading the date, not only a licensing one, gives null, the same as a
        // blank key.
        try
        {
            return qfmmwl.sxqtut(key);
        }
        catch
        {
            return null;
        }
    }

    public static string GetLicenseKey(qfmmmr product)
    {
        string settingName;
        // A key set through LicenseKey wins over everything and is trimmed, so "  K  " comes back
        // as "K".
        string text2 = LicenseKey;
        if (text2 == null)
        {
            text2 = "";
        }
        string text3 = text2.Trim();
        if (text3 != null && text3 != "")
        {
            Logger.Log(qfmtyp.kpksvi(104560), (ConsoleColor)qfmtyq.kpksvl(7));
            return text3;
        }
        if (licenseKeyCache.ContainsKey(product.ntxgve))
        {
            return licenseKeyCache[product.ntxgve];
        }
        // The placeholder goes in before the settings are read. If neither setting is found, the
        // first call returns null, and every later call for the same product returns "" from the
        // cache without reading the settings again.
        licenseKeyCache.Add(product.ntxgve, "");
        settingName = product.ntxgve + qfmtyp.kpksvi(104541);
        text3 = ReadSetting(settingName, product.ntxgvc);
        if (text3 != null && text3 != "")
        {
            licenseKeyCache[product.ntxgve] = text3;
            // Copying the found key into LicenseKey also resets licenseValidated through the
            // setter.
            LicenseKey = text3;
            Logger.Log(qfmtyp.kpksvi(104450), (ConsoleColor)qfmtyq.kpksvl(7));
            return text3;
        }
        settingName = qfmtyp.kpksvi(104959);
        text3 = ReadSetting(settingName, product.ntxgvc);
        if (text3 != null && text3 != "")
        {
            licenseKeyCache[product.ntxgve] = text3;
            LicenseKey = text3;
            Logger.Log(qfmtyp.kpksvi(104918), (ConsoleColor)qfmtyq.kpksvl(7));
            return text3;
        }
        return null;
    }

    /// <summary>
    /// Runs four checks in order and reports only the first failure. The two version checks have no
    /// message of their own, so a fixed one is used.
    /// </summary>
    internal static bool CheckKeyStructure(string key, qfmmmr product, out string message)
    {
        if (!PassesFirstCheck(key, product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!PassesSecondCheck(key, product, out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!MatchesProductVersion(key, product))
        {
            message = qfmtyp.kpksvi(104807);
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!MatchesProductRelease(key, product))
        {
            message = qfmtyp.kpksvi(104737);
            return qfmtyq.kpksvl(1) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(0) != 0;
    }

    internal static bool CheckKey(string key, qfmmmr product, out string message)
    {
        // The key and product are wrapped once, and the four checker calls below share that
        // wrapper.
        qfmmwl keyData = new qfmmwl(key, product);
        qfmmmy checker = new qfmmmy(keyData);
        if (!checker.ldtvli(out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!checker.ldtvlk(out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!checker.ldtvlm())
        {
            message = qfmtyp.kpksvi(104719);
            return qfmtyq.kpksvl(1) != 0;
        }
        if (!checker.ldtvlo())
        {
            message = qfmtyp.kpksvi(104144);
            return qfmtyq.kpksvl(1) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(0) != 0;
    }

    internal static bool IsKeyValid(string key)
    {
        if (key == null || key == "")
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        // The product name is taken from one segment of the key, split on a single separator
        // character.
        string productName = key.Split(new char[1] { (char)qfmtyq.kpksvl(57) })[qfmtyq.kpksvl(1)];
        qfmmmr product = new qfmmwk(productName);
        return CheckKey(key, product, out var _);
    }

    internal static qfmmwo GetKeyInfo(string key, qfmmmr product, out string message)
    {
        // On failure only the flag and message are filled in. On success the key is parsed again
        // and the extracted data is stored without a message.
        if (!CheckKey(key, product, out message))
        {
            return new qfmmwo
            {
                nurmho = qfmtyq.kpksvl(1) != 0,
                nurmhn = message
            };
        }
        qfmmwl keyData = new qfmmwl(key, product);
        return new qfmmwo
        {
            nurmho = qfmtyq.kpksvl(0) != 0,
            nurmhp = keyData.sxqtuu()
        };
    }

    /// <summary>
    /// Each of these helpers builds its own wrapper and checker, so CheckKeyStructure parses the
    /// key four times.
    /// </summary>
    internal static bool PassesFirstCheck(string key, qfmmmr product, out string message)
    {
        qfmmwl keyData = new qfmmwl(key, product);
        qfmmmy checker = new qfmmmy(keyData);
        if (!checker.ldtvlh(out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(0) != 0;
    }

    internal static bool PassesSecondCheck(string key, qfmmmr product, out string message)
    {
        qfmmwl keyData = new qfmmwl(key, product);
        qfmmmy checker = new qfmmmy(keyData);
        if (!checker.ldtvlj(out message))
        {
            return qfmtyq.kpksvl(1) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(0) != 0;
    }

    internal static bool MatchesProductVersion(string key, qfmmmr product)
    {
        qfmmwl keyData = new qfmmwl(key, product);
        qfmmmy checker = new qfmmmy(keyData);
        return checker.ldtvll(product.ntxgvd);
    }

    internal static bool MatchesProductRelease(string key, qfmmmr product)
    {
        qfmmwl keyData = new qfmmwl(key, product);
        qfmmmy checker = new qfmmmy(keyData);
        return checker.ldtvln(product.ntxgvd);
    }

    internal static void ApplyLicenseKey(string key, qfmmmr product)
    {
        qfmmvx.ujimgw(key, product);
    }

    /// <summary>
    /// Makes exactly the same call as ApplyLicenseKey.
    /// </summary>
    internal static void RegisterLicenseKey(string key, qfmmmr product)
    {
        qfmmvx.ujimgw(key, product);
    }

    private static bool IsKeyMissing(string key, out string message)
    {
        // An empty string counts as missing, but a whitespace-only key passes this check.
        if (key == null || key == "")
        {
            message = qfmtyp.kpksvi(104091);
            return qfmtyq.kpksvl(0) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(1) != 0;
    }

    private static bool FailsProductCheck(qfmmmr product, out string message)
    {
        // The product is checked by its ntxgve value alone; the key is not used.
        return (qfmmvy.dbvicd(product.ntxgve, out message) ? 1 : 0) == qfmtyq.kpksvl(1);
    }

    private static bool IsKeyRejected(string key, qfmmmr product, out string message)
    {
        if (qfmmvz.jbqbdz(key, out message))
        {
            // The rejection message is a format string whose placeholders are filled with two of
            // the product's fields.
            message = string.Format(message, product.ntxgve, product.ntxgvi);
            return qfmtyq.kpksvl(0) != 0;
        }
        return qfmtyq.kpksvl(1) != 0;
    }

    private static bool FailsKeyValidation(string key, qfmmmr product, out string message)
    {
        // Assigned before the try block so the catch block can test whether the first check
        // already set a message.
        message = null;
        try
        {
            // Short-circuit: the second check runs only when the first passes, and a message set
            // by the first check is kept.
            if (!qfmmmz.thorjm(key, product, out message) || !qfmmuw.uevuxz(key, product))
            {
                if (message == null)
                {
                    message = BuildInvalidKeyMessage(product, key);
                }
                return qfmtyq.kpksvl(0) != 0;
            }
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            if (message == null)
            {
                // The exception text goes into the built message, but only when no message exists
                // yet.
                message = BuildInvalidKeyMessage(product, key, ex.Message);
            }
            return qfmtyq.kpksvl(0) != 0;
        }
        return qfmtyq.kpksvl(1) != 0;
    }

    private static bool FailsKeyVerification(string key, qfmmmr product, out string message)
    {
        try
        {
            qfmmos.bcjhbg(key, product);
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            message = ex.Message;
            return qfmtyq.kpksvl(0) != 0;
        }
        message = null;
        return qfmtyq.kpksvl(1) != 0;
    }

    private static string BuildInvalidKeyMessage(qfmmmr product, string key, string detail = "")
    {
        // The detail text is wrapped and included only when it is not blank; otherwise that part
        // of the message is left out.
        string text = string.IsNullOrWhiteSpace(detail) ? "" : (qfmtyp.kpksvi(104002) + detail + qfmtyp.kpksvi(104014));
        return qfmtyp.kpksvi(103974) + key + qfmtyp.kpksvi(103992) + product.ntxgve + qfmtyp.kpksvi(103958) + text + qfmtyp.kpksvi(103963) + product.ntxgvg + qfmtyp.kpksvi(104300);
    }

    static LicenseManager()
    {
        licenseKeyCache = new Dictionary<string, string>();
        // licenseValidated and forceUnlicensed start from the same expression; the LicenseKey
        // setter writes this value back into licenseValidated.
        licenseValidated = (qfmtyq.kpksvl(1) != 0);
        syncRoot = new object();
        licenseKey = null;
        forceUnlicensed = (qfmtyq.kpksvl(1) != 0);
    }
}
