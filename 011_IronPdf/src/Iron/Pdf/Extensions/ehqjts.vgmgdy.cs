/*
 * Decides whether a product may run under a license key, keeping process-wide state: the current
 * key, a validated flag that is cleared whenever the key is set, and a per-product cache of
 * discovered keys. ebbmlj returns true at once once validation has succeeded; otherwise it
 * resolves a key with ebbmlq and runs ebbmlk, which applies five checks in a fixed order and stops
 * at the first failure with its message. ebbmlq prefers the explicitly set key, then the cache,
 * then discovery through ebbmll under two names. ebbmlr and ebbmls are separate check sequences
 * built on keapnv. While the development flag is set, validation reports false or throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class keapws
{
    /// <summary>
    /// Maps the product name in rqyhum to a discovered key; an empty value marks a lookup already
    /// attempted.
    /// </summary>
    private static readonly Dictionary<string, string> keyCache = new Dictionary<string, string>();

    private static bool isValidated = false;

    private static readonly object validationLock = new object();

    private static string currentLicenseKey;

    private static bool developmentFlag = false;

    /// <summary>
    /// When true, ebbmlj, ebbmlk and ebbmln report false and ebbmlo throws.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool tcnvin
    {
        get
        {
            return developmentFlag;
        }
        set
        {
            developmentFlag = value;
        }
    }

    public static string tcnvio
    {
        get
        {
            return currentLicenseKey;
        }
        // Assigning any key, even the same one, clears the validated flag so the next ebbmlj runs
        // the full checks.
        set
        {
            isValidated = false;
            currentLicenseKey = value;
        }
    }

    public static bool ebbmlj(keapno hpesxq)
    {
        if (tcnvin)
        {
            return false;
        }

        // The lock only guards reading the flag; on a miss the full checks run after it is
        // released.
        object obj = validationLock;
        bool lockTaken2 = false;

        try
        {
            Monitor.Enter(obj, ref lockTaken2);
            if (isValidated)
            {
                return true;
            }
        }
        finally
        {
            if (lockTaken2)
            {
                Monitor.Exit(obj);
            }
        }

        return ebbmlk(hpesxq, ebbmlq(hpesxq), out _);
    }

    public static bool ebbmlk(keapno hpesxq, string hpesxr, out string hpesxs)
    {
        if (tcnvin)
        {
            hpesxs = "This environment is development.";
            return false;
        }
        // Checks run in this order and each later one only runs when every earlier one passed; the
        // out message comes from the first failing check.
        if (IsKeyEmpty(hpesxr, out hpesxs))
        {
            return false;
        }
        if (FailsProductCheck(hpesxq, out hpesxs))
        {
            return false;
        }
        if (FailsKeyListCheck(hpesxr, hpesxq, out hpesxs))
        {
            return false;
        }
        if (FailsLicenseCheck(hpesxr, hpesxq, out hpesxs))
        {
            return false;
        }
        if (FailsKeyValidation(hpesxr, hpesxq, out hpesxs))
        {
            return false;
        }

        // Only reached after all five checks pass, after which ebbmlj skips validation until the
        // key is reassigned.
        isValidated = true;
        return true;
    }

    public static string ebbmll(string hpesxq, Assembly hpesxr)
    {
        try
        {
            string text = null;
            keapnq keyDiscovery = new keapnq();
            // The loop runs once and serves as a breakable block: the name as given, then
            // lower-cased, then with dots replaced by underscores. For "A.B.key" the tries are
            // "A.B.key", "a.b.key" and "A_B_key"; the third result is returned even if blank.
            while (true)
            {
                text = keyDiscovery.ktrmji(hpesxq, hpesxr);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    break;
                }
                text = keyDiscovery.ktrmji(hpesxq.ToLowerInvariant(), hpesxr);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    break;
                }

                text = keyDiscovery.ktrmji(hpesxq.Replace('.', '_'), hpesxr);
                break;
            }

            return text;
        }
        catch (Exception ex)
        {
            // Any exception from discovery is logged and turns into a null result.
            Logger.Log("Error finding key in the old way!", ex, ConsoleColor.DarkRed);
        }
        return null;
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases", false)]
    public static bool ebbmlm()
    {
        return ebbmln();
    }
    public static bool ebbmln()
    {
       return tcnvin ? false : keapxl.mfbjnn();
    }

    public static void ebbmlo(keapno hpesxq, string hpesxr = null)
    {
        if (tcnvin)
        {
            throw new LicensingException(hpesxq);
        }

        // A non-blank explicit key wins over the resolved one.
        string text = ((!string.IsNullOrWhiteSpace(hpesxr)) ? hpesxr : ebbmlq(hpesxq));


        if (!ebbmlk(hpesxq, text, out var message))
        {
            // A null message becomes empty text so the exception always carries a string.
            throw new LicensingException(hpesxq, message ?? "");
        }
    }

    public static DateTime? ebbmlp(string hpesxq)
    {
        if (string.IsNullOrWhiteSpace(hpesxq))
        {
            return null;
        }

        DateTime? result;
        try
        {
            // Any exception while parsing the key yields null, the same as blank input.
            result = keapxj.itbnxv(hpesxq);
        }
        catch
        {
            result = null;
        }

        return result;
    }

    public static string ebbmlq(keapno hpesxq)
    {
        string text = null;

        // A set key is trimmed and returned before the cache is consulted, so an explicit key
        // always takes priority.
        string text2 = (tcnvio ?? "").Trim();
        if (text2 != null && text2 != "")
        {
            Logger.Log("IP_Extensions_LicenseNotSetInsideCodeOrAppSettings", ConsoleColor.DarkYellow);
            return text2;
        }

        if (keyCache.ContainsKey(hpesxq.rqyhum))
        {
            // May return "" when an earlier discovery failed, which ebbmlk then rejects as an
            // empty key.
            return keyCache[hpesxq.rqyhum];
        }

        // The placeholder is added before searching so a failed search is not repeated on later
        // calls for the same product.
        keyCache.Add(hpesxq.rqyhum, "");

        text = hpesxq.rqyhum + ".key";
        text2 = ebbmll(text, hpesxq.rqyhuk);
        if (text2 != null && text2 != "")
        {
            keyCache[hpesxq.rqyhum] = text2;
            // Storing the found key also clears the validated flag through the tcnvio setter.
            tcnvio = text2;
            Logger.Log("IP_Extensions_LicenseNotSetInsideCodeOrAppSettings_Reading_License", ConsoleColor.DarkYellow);
            return text2;
        }

        text = "IRONAPPLICATION";
        text2 = ebbmll(text, hpesxq.rqyhuk);
        if (text2 != null && text2 != "")
        {
            keyCache[hpesxq.rqyhum] = text2;
            tcnvio = text2;
            Logger.Log("IP_Extensions_LicenseNotSetInsideCodeAppSettingsOrEnvironmentVariables", ConsoleColor.DarkYellow);
            return text2;
        }

        return null;
    }

    internal static bool ebbmlr(string key, keapno product, out string message)
    {
        if (!ebbmlv(key, product, out message))
        {
            return false;
        }

        if (!ebbmlw(key, product, out message))
        {
            return false;
        }

        // The last two checks give no message of their own, so fixed texts are supplied here.
        if (!ebbmlx(key, product))
        {
            message = "The License was not accepted, this may happen because an incorrect key was used to authenticate or there is a problem reaching the activation server.";
            return false;
        }

        if (!ebbmly(key, product))
        {
            message = "The License is expired, please renew or upgrading your license to continue using the product.";
            return false;
        }

        message = null;
        return true;
    }

    internal static bool ebbmls(string key, keapno product, out string message)
    {
        keapxj keyInfo = new keapxj(key, product);
        keapnv check = new keapnv(keyInfo);
        if (!check.yyxlpl(out message))
        {
            return false;
        }

        if (!check.yyxlpn(out message))
        {
            return false;
        }

        if (!check.yyxlpp())
        {
            message = "This license is no longer supported. This may happen because activations are expired or this key is no longer used.";
            return false;
        }

        if (!check.yyxlpr())
        {
            message = "License expired. Check dates";
            return false;
        }

        message = null;
        return true;
    }

    internal static bool ebbmlt(string key)
    {
        if (key == null || key == "")
        {
            return false;
        }

        char[] separator = new char[1];
        separator[0] = '.';
        // The product name is the text before the first dot; for "X.abc" it is "X", and a key
        // without a dot is used whole.
        string productName = key.Split(separator)[0];
        keapno product = new keapxi(productName);
        return ebbmls(key, product, out _);
    }

    internal static keapxn ebbmlu(string key, keapno product, out string message)
    {
        // On failure the result carries the message; on success a fresh keapxj supplies yrfxkt.
        if (!ebbmls(key, product, out message))
        {
            return new keapxn
            {
                yrfxks = false,
                yrfxkr = message
            };
        }

        keapxj keyInfo = new keapxj(key, product);
        return new keapxn
        {
            yrfxks = true,
            yrfxkt = keyInfo.itbnxw()
        };
    }

    internal static bool ebbmlv(string key, keapno product, out string message)
    {
        keapxj keyInfo = new keapxj(key, product);
        keapnv check = new keapnv(keyInfo);
        if (!check.yyxlpk(out message))
        {
            return false;
        }

        message = null;
        return true;
    }

    internal static bool ebbmlw(string key, keapno product, out string message)
    {
        keapxj keyInfo = new keapxj(key, product);
        keapnv check = new keapnv(keyInfo);
        if (!check.yyxlpm(out message))
        {
            return false;
        }

        message = null;
        return true;
    }

    internal static bool ebbmlx(string key, keapno product)
    {
        keapxj keyInfo = new keapxj(key, product);
        return new keapnv(keyInfo).yyxlpo(product.rqyhul);
    }

    internal static bool ebbmly(string key, keapno product)
    {
        keapxj keyInfo = new keapxj(key, product);
        return new keapnv(keyInfo).yyxlpq(product.rqyhul);
    }

    internal static void ebbmlz(string key, keapno product)
    {
        // ebbmlz and ebbmma both delegate to the same call with the same arguments.
        keapwu.tvirot(key, product);
    }

    internal static void ebbmma(string key, keapno product)
    {
        keapwu.tvirot(key, product);
    }

    private static bool IsKeyEmpty(string key, out string message)
    {
        if (key == null || key == "")
        {
            message = "Your license key is invalid.  Please verify license key in configuration.";
            return true;
        }

        message = null;
        return false;
    }

    private static bool FailsProductCheck(keapno product, out string message)
    {
        if (!keapwv.pfybyw(product.rqyhum, out message))
        {
            return true;
        }

        return false;
    }

    private static bool FailsKeyListCheck(string key, keapno product, out string message)
    {
        // A true result from leorer means failure; the message it returns is a format string
        // filled with rqyhum as {0} and rqyhuq as {1}.
        if (keapww.leorer(key, out message))
        {
            message = string.Format(message, product.rqyhum, product.rqyhuq);
            return true;
        }

        return false;
    }

    private static bool FailsKeyValidation(string key, keapno product, out string message)
    {
        message = null;
        try
        {
            // salqhd only runs when fbxcuv passes; a failure without a message gets the generic
            // invalid-key text.
            if (!keapnw.fbxcuv(key, product, out message) || !keapvt.salqhd(key, product))
            {
                if (message == null)
                {
                    message = BuildInvalidKeyMessage(product, key);
                }

                return true;
            }
        }
        catch (LicensingException ex)
        {
            if (message == null)
            {
                message = BuildInvalidKeyMessage(product, key, ex.Message);
            }

            return true;
        }

        return false;
    }

    private static bool FailsLicenseCheck(string key, keapno product, out string message)
    {
        try
        {
            // oroxaz signals failure by throwing LicensingException, whose text becomes the
            // message; other exceptions propagate.
            keappp.oroxaz(key, product);
        }
        catch (LicensingException ex)
        {
            message = ex.Message;
            return true;
        }

        message = null;
        return false;
    }

    private static string BuildInvalidKeyMessage(keapno product, string key, string error = "")
    {
        // With key "K", rqyhum "P", rqyhuo "Q" and no error, the result is "The key (K) set to P
        // is invalid. Please verify that you are using the correct key for Q."; an error inserts "
        // Exception: <error>  " before "Please".
        string text = ((!string.IsNullOrWhiteSpace(error)) ? (" Exception: " + error + "  ") : "");
        string[] array = new string[9];
        array[0] = "The key (";
        array[1] = key;
        array[2] = ") set to ";
        array[3] = product.rqyhum;
        array[4] = " is invalid. ";
        array[5] = text;
        array[6] = "Please verify that you are using the correct key for ";
        array[7] = product.rqyhuo;
        array[8] = ".";
        return string.Concat(array);
    }
}
