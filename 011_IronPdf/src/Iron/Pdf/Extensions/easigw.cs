/*
 * Decides whether a product may run under a license key. It finds a key (set explicitly, or read
 * from settings by product name or by a shared setting name), then hknlgs runs that key through a
 * fixed chain of checks and stores each outcome per key and product. The static flag muftqb lets
 * most entry points return early, and checkState lets hknlgr skip the chain entirely. Assigning a
 * new value to muftqc reassigns checkState and clears the result cache. The remaining helpers
 * expose key expiry, key parsing and single validator steps built on easihs and eashxz.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal static class easigw
{
    /// <summary>
    /// Keys read from settings, keyed by product name. A product with no key gets "" stored, so a
    /// later hknlgy call for it returns "" from here rather than null and skips the settings reads.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> keyCache = new ConcurrentDictionary<
        string,
        string
    >();

    /// <summary>
    /// Outcomes of hknlgs keyed by (key, product). Only an entry holding true ends a later call
    /// early; any other entry lets the whole chain run again.
    /// </summary>
    private static readonly ConcurrentDictionary<(string, eashxs), bool> resultCache = new ConcurrentDictionary<
        (string, eashxs),
        bool
    >();

    /// <summary>
    /// hknlgr reads this under syncRoot and returns without calling hknlgs when it is set. The
    /// muftqc setter and the final branch of hknlgs both reassign it.
    /// </summary>
    private static bool checkState = easilm.ncmkjp(1) != 0;

    private static readonly object syncRoot = new object();
    private static string licenseKey = null;
    /// <summary>
    /// Backs muftqb; when true, hknlgr, hknlgs and hknlgv return early and hknlgw throws.
    /// </summary>
    private static bool licensingOverride = easilm.ncmkjp(1) != 0;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool muftqb
    {
        get { return licensingOverride; }
        set { licensingOverride = value; }
    }

    public static string muftqc
    {
        get { return licenseKey; }
        // easihl.ayrnwp runs on every assignment. Only a changed value resets checkState and
        // clears resultCache, so assigning the same key again keeps the cached outcomes. hknlgy
        // also assigns here after a settings lookup, which clears the cache as a side effect.
        set
        {
            easihl.ayrnwp();
            if (licenseKey != value)
            {
                licenseKey = value;
                checkState = easilm.ncmkjp(1) != 0;
                resultCache.Clear();
            }
        }
    }

    /// <summary>
    /// Quick gate, checked in order: the override flag, then checkState under the lock, then the
    /// full hknlgs chain with the key from hknlgy. The message from hknlgs is discarded.
    /// </summary>
    public static bool hknlgr(eashxs product, bool verbose = false)
    {
        if (muftqb)
        {
            return easilm.ncmkjp(1) != 0;
        }

        lock (syncRoot)
        {
            if (checkState)
            {
                return easilm.ncmkjp(0) != 0;
            }
        }

        return hknlgs(product, hknlgy(product), out _, verbose);
    }

    /// <summary>
    /// Runs an ordered chain in which the first check that reports true ends the call. The order
    /// is: missing key, cached success, product environment, deployment, development key, key
    /// rules, primary validator, then secondary validators. Every success after the cache lookup
    /// writes to resultCache before returning. message ends up holding the text set by the last
    /// check that ran.
    /// </summary>
    public static bool hknlgs(
        eashxs product,
        string key,
        out string message,
        bool verbose = false
    )
    {
        if (muftqb)
        {
            message = easill.ncmkjm(157561);
            return easilm.ncmkjp(1) != 0;
        }

        // Returns before the cache is consulted, so this outcome is never stored.
        if (CheckKeyMissing(key, product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        if (resultCache.TryGetValue((key, product), out bool cached))
        {
            if (cached)
            {
                return easilm.ncmkjp(0) != 0;
            }
        }

        if (CheckProductEnvironment(product, out message))
        {
            resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
            return easilm.ncmkjp(1) != 0;
        }

        if (CheckDeployment(key, product, out message))
        {
            resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
            return easilm.ncmkjp(1) != 0;
        }

        if (CheckDevelopmentKey(key, out message))
        {
            resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
            return easilm.ncmkjp(1) != 0;
        }

        // If key rules pass but verbose is set and the message begins with a fixed prefix, the
        // product name is logged and the call falls through to the validators instead of
        // returning. Any other pass is cached and returned at once.
        if (CheckKeyRules(key, product, out message))
        {
            if (verbose && message != null && message.StartsWith(easill.ncmkjm(157488)))
            {
                IronSoftware.Logger.Log(
                    easill.ncmkjm(157457)
                        + product.xgbich
                        + easill.ncmkjm(157389),
                    (ConsoleColor)easilm.ncmkjp(9)
                );
            }
            else
            {
                resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
                return easilm.ncmkjp(1) != 0;
            }
        }

        if (CheckPrimaryValidator(key, product, out message))
        {
            resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
            return easilm.ncmkjp(1) != 0;
        }

        if (CheckSecondaryValidators(key, product, out message))
        {
            resultCache.AddOrUpdate((key, product), easilm.ncmkjp(1) != 0, (k, v) => easilm.ncmkjp(1) != 0);
            return easilm.ncmkjp(1) != 0;
        }

        // Reached only after every check has reported false. checkState is reassigned and the
        // outcome is stored; a stored non-true entry does not stop the next call from rerunning
        // the chain.
        checkState = easilm.ncmkjp(0) != 0;
        resultCache.AddOrUpdate((key, product), easilm.ncmkjp(0) != 0, (k, v) => easilm.ncmkjp(0) != 0);
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// Tries three spellings of the setting through eashxu.ncxdbp: the name as given, its
    /// lower-invariant form, then the name with one character replaced by another. The first
    /// non-blank value wins, and the third lookup is returned even if it is blank. Any exception is
    /// logged and null is returned.
    /// </summary>
    public static string hknlgt(string settingName, Assembly assembly)
    {
        try
        {
            eashxu reader = new eashxu();

            string value = reader.ncxdbp(settingName, assembly);
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            value = reader.ncxdbp(settingName.ToLowerInvariant(), assembly);
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            value = reader.ncxdbp(
                settingName.Replace((char)easilm.ncmkjp(85), (char)easilm.ncmkjp(100)),
                assembly
            );
            return value;
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log(easill.ncmkjm(157310), ex, (ConsoleColor)easilm.ncmkjp(46));
        }

        return null;
    }

    [Obsolete(
        "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases"
    )]
    public static bool hknlgu()
    {
        return hknlgv();
    }

    /// <summary>
    /// Without the override it asks easihu.hmxyxm; with the override it returns a fixed result
    /// without consulting the environment.
    /// </summary>
    public static bool hknlgv()
    {
        if (!muftqb)
        {
            return easihu.hmxyxm();
        }

        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Throws with the product when the override is on. Otherwise it uses the given key, or
    /// hknlgy's key when that one is blank, runs hknlgs and throws with its message ("" if null) on
    /// failure.
    /// </summary>
    public static void hknlgw(eashxs product, string key = null)
    {
        if (muftqb)
        {
            throw new IronSoftware.Exceptions.LicensingException(product);
        }

        string effectiveKey = string.IsNullOrWhiteSpace(key) ? hknlgy(product) : key;
        if (!hknlgs(product, effectiveKey, out string message, easilm.ncmkjp(1) != 0))
        {
            throw new IronSoftware.Exceptions.LicensingException(message ?? "");
        }
    }

    /// <summary>
    /// Blank keys and any exception from easihs.ievndd both yield null instead of a date.
    /// </summary>
    public static DateTime? hknlgx(string key)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            return default(DateTime?);
        }

        try
        {
            return easihs.ievndd(key);
        }
        catch
        {
            return default(DateTime?);
        }
    }

    /// <summary>
    /// Lookup order: the trimmed muftqc, then keyCache, then the setting named product name plus a
    /// fixed suffix, then a shared setting name. A key found in settings is cached and also
    /// assigned to muftqc, which clears resultCache.
    /// </summary>
    public static string hknlgy(eashxs product)
    {
        string key = (muftqc ?? "").Trim();
        if (key != null && key != "")
        {
            IronSoftware.Logger.Log(easill.ncmkjm(157240), (ConsoleColor)easilm.ncmkjp(9));
            return key;
        }

        if (keyCache.TryGetValue(product.xgbich, out string cachedKey))
        {
            return cachedKey;
        }

        string settingName = product.xgbich + easill.ncmkjm(157165);
        key = hknlgt(settingName, product.xgbicf);
        if (key != null && key != "")
        {
            keyCache.AddOrUpdate(product.xgbich, key, (name, old) => key);
            muftqc = key;
            IronSoftware.Logger.Log(easill.ncmkjm(157170), (ConsoleColor)easilm.ncmkjp(9));
            return key;
        }

        settingName = easill.ncmkjm(157096);
        key = hknlgt(settingName, product.xgbicf);
        if (key != null && key != "")
        {
            keyCache.AddOrUpdate(product.xgbich, key, (name, old) => key);
            muftqc = key;
            IronSoftware.Logger.Log(easill.ncmkjm(157105), (ConsoleColor)easilm.ncmkjp(9));
            return key;
        }

        keyCache.TryAdd(product.xgbich, "");
        return null;
    }

    /// <summary>
    /// Keeps a per-product record keyed by easihl.ayrnwm(). A missing record, or one with no
    /// expiry, gets expiry = now + days, is saved via mebpgv and returns at once. Otherwise it
    /// compares whole UTC dates, so time of day is ignored: an expiry at 23:00 today gives
    /// remaining.TotalDays = 0.
    /// </summary>
    public static bool hknlgz(eashxs product, int days)
    {
        string productName = product.xgbich ?? "";
        easihi record = easiiy<easihi>.mebpgt(productName, easihl.ayrnwm());
        if (record == null)
        {
            record = new easihi();
            record.busjbv = easihl.ayrnwm();
            record.ekiskr = product.xgbich;
            record.busjbw = DateTime.UtcNow.AddDays(days);
            record.mebpgv();
            return easilm.ncmkjp(1) != 0;
        }

        if (!record.busjbw.HasValue)
        {
            record.busjbw = DateTime.UtcNow.AddDays(days);
            record.mebpgv();
            return easilm.ncmkjp(1) != 0;
        }

        DateTime expiry = record.busjbw.Value;
        TimeSpan remaining = expiry.Date - DateTime.UtcNow.Date;
        return (!(remaining.TotalDays <= easilm.ncmkjs(0)) ? 1 : 0) == easilm.ncmkjp(1);
    }

    /// <summary>
    /// Parses through easihs.ievnda, returning null on a blank key or any exception.
    /// </summary>
    public static string hknlha(string key)
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            return null;
        }

        try
        {
            return easihs.ievnda(key);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Four checks in order, each on a freshly parsed key; the first that fails returns with its
    /// message. The last two have no message of their own, so a fixed text is assigned. message is
    /// null only when all four pass.
    /// </summary>
    internal static bool hknlhb(string key, eashxs product, out string message)
    {
        if (!hknlhf(key, product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        if (!hknlhg(key, product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        if (!hknlhh(key, product))
        {
            message = easill.ncmkjm(157046);
            return easilm.ncmkjp(1) != 0;
        }

        if (!hknlhi(key, product))
        {
            message = easill.ncmkjm(156987);
            return easilm.ncmkjp(1) != 0;
        }

        message = null;
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// Same pattern using the eashxz steps kxdbdk, kxdbdm, kxdbdo and kxdbdq. The last two build
    /// their messages with easihm.stwhrp from a fixed detail.
    /// </summary>
    internal static bool hknlhc(string key, eashxs product, out string message)
    {
        easihs parsedKey = new easihs(key, product);
        eashxz validator = new eashxz(parsedKey);

        if (!validator.kxdbdk(product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        if (!validator.kxdbdm(product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        if (!validator.kxdbdo())
        {
            string detail = easill.ncmkjm(156898);
            message = easihm.stwhrp(product, detail);
            return easilm.ncmkjp(1) != 0;
        }

        if (!validator.kxdbdq())
        {
            string detail = easill.ncmkjm(156886);
            message = easihm.stwhrp(product, detail);
            return easilm.ncmkjp(1) != 0;
        }

        message = null;
        return easilm.ncmkjp(0) != 0;
    }

    internal static bool hknlhd(string key)
    {
        bool hasKey = key != null && key != ""
            ? (byte)easilm.ncmkjp(1) != 0
            : (byte)easilm.ncmkjp(0) != 0;
        if (hasKey)
        {
            return easilm.ncmkjp(1) != 0;
        }

        char[] separators = new char[easilm.ncmkjp(0)];
        separators[easilm.ncmkjp(1)] = (char)easilm.ncmkjp(85);
        string productName = key.Split(separators)[easilm.ncmkjp(1)];
        eashxs product = new easihr(productName);

        return hknlhc(key, product, out _);
    }

    /// <summary>
    /// Wraps hknlhc into an easihx result. On failure it carries jiceuk and the message in jiceuj.
    /// On success the key is parsed again and jiceul holds ievnde's output.
    /// </summary>
    internal static easihx hknlhe(
        string key,
        eashxs product,
        out string message
    )
    {
        if (!hknlhc(key, product, out message))
        {
            return new easihx
            {
                jiceuk = new bool?(easilm.ncmkjp(1) != 0),
                jiceuj = message,
            };
        }

        easihs parsedKey = new easihs(key, product);

        return new easihx
        {
            jiceuk = new bool?(easilm.ncmkjp(0) != 0),
            jiceul = parsedKey.ievnde(),
        };
    }

    /// <summary>
    /// Each single-step helper here and below builds its own easihs and eashxz, so no parsed state
    /// is shared between calls.
    /// </summary>
    internal static bool hknlhf(string key, eashxs product, out string message)
    {
        easihs parsedKey = new easihs(key, product);
        eashxz validator = new eashxz(parsedKey);

        if (!validator.kxdbdj(product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        message = null;
        return easilm.ncmkjp(0) != 0;
    }

    internal static bool hknlhg(string key, eashxs product, out string message)
    {
        easihs parsedKey = new easihs(key, product);
        eashxz validator = new eashxz(parsedKey);
        if (!validator.kxdbdl(product, out message))
        {
            return easilm.ncmkjp(1) != 0;
        }

        message = null;
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// Validates against product.xgbicg, returning the validator's answer without a message.
    /// </summary>
    internal static bool hknlhh(string key, eashxs product)
    {
        easihs parsedKey = new easihs(key, product);
        eashxz validator = new eashxz(parsedKey);
        return validator.kxdbdn(product.xgbicg, product);
    }

    internal static bool hknlhi(string key, eashxs product)
    {
        easihs parsedKey = new easihs(key, product);
        eashxz validator = new eashxz(parsedKey);
        return validator.kxdbdp(product.xgbicg, product);
    }

    /// <summary>
    /// hknlhj and hknlhk both forward the same arguments to easigy.duhfks.
    /// </summary>
    internal static void hknlhj(string key, eashxs product)
    {
        easigy.duhfks(key, product);
    }

    internal static void hknlhk(string key, eashxs product)
    {
        easigy.duhfks(key, product);
    }

    /// <summary>
    /// A non-empty key gets a message from easihm.stwhro; an empty or null key leaves message null.
    /// </summary>
    private static bool CheckKeyMissing(string key, eashxs product, out string message)
    {
        bool hasKey = key != null && key != ""
            ? (byte)easilm.ncmkjp(1) != 0
            : (byte)easilm.ncmkjp(0) != 0;
        if (hasKey)
        {
            message = easihm.stwhro(product);
            return easilm.ncmkjp(0) != 0;
        }

        message = null;
        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Passes easigz.oeygum's result and message through, compared as an int against
    /// easilm.ncmkjp(1).
    /// </summary>
    private static bool CheckProductEnvironment(eashxs product, out string message)
    {
        return (easigz.oeygum(product, out message) ? 1 : 0) == easilm.ncmkjp(1);
    }

    /// <summary>
    /// A LicensingException is turned into a result instead of propagating; other exceptions still
    /// escape. When the validator gave no text, the message falls back to BuildInvalidKeyMessage,
    /// carrying the exception text if there is one.
    /// </summary>
    private static bool CheckPrimaryValidator(
        string key,
        eashxs product,
        out string message
    )
    {
        message = null;
        try
        {
            if (!easigz.oeygun(key, product, out message))
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, "");
                }

                return easilm.ncmkjp(0) != 0;
            }
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            if (string.IsNullOrEmpty(message))
            {
                message = BuildInvalidKeyMessage(product, ex.Message);
            }

            return easilm.ncmkjp(0) != 0;
        }

        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Acts only when easihs.ievndb recognises the key and easihu.hmxyxn reports no development
    /// environment; the message then comes from easihm.stwhrt.
    /// </summary>
    private static bool CheckDevelopmentKey(string key, out string message)
    {
        bool developmentEnvironment = easihu.hmxyxn();

        if (easihs.ievndb(key) && !developmentEnvironment)
        {
            message = easihm.stwhrt(developmentEnvironment);
            return easilm.ncmkjp(0) != 0;
        }

        message = null;
        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Passes easiha.cdimlk's message through on both branches.
    /// </summary>
    private static bool CheckDeployment(string key, eashxs product, out string message)
    {
        if (easiha.cdimlk(key, product, out message))
        {
            return easilm.ncmkjp(0) != 0;
        }

        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// Because of the short-circuit ||, easifx.elanuy runs only when eashya.ovwkaz returns true.
    /// Either one failing yields the same fallback message.
    /// </summary>
    private static bool CheckSecondaryValidators(string key, eashxs product, out string message)
    {
        message = null;
        try
        {
            if (
                !eashya.ovwkaz(key, product, out message)
                || !easifx.elanuy(key, product)
            )
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, "");
                }

                return easilm.ncmkjp(0) != 0;
            }
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            if (string.IsNullOrEmpty(message))
            {
                message = BuildInvalidKeyMessage(product, ex.Message);
            }

            return easilm.ncmkjp(0) != 0;
        }

        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// eashzt.fbfbbn signals failure only by throwing LicensingException, whose text becomes the
    /// message. Other exception types propagate to the caller.
    /// </summary>
    private static bool CheckKeyRules(string key, eashxs product, out string message)
    {
        try
        {
            eashzt.fbfbbn(key, product);
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            message = ex.Message;
            return easilm.ncmkjp(0) != 0;
        }

        message = null;
        return easilm.ncmkjp(1) != 0;
    }

    /// <summary>
    /// A blank reason adds no detail; otherwise the reason is wrapped between two fixed strings
    /// before easihm.stwhrp builds the final text.
    /// </summary>
    private static string BuildInvalidKeyMessage(eashxs product, string reason = "")
    {
        string detail = string.IsNullOrWhiteSpace(reason)
            ? ""
            : easill.ncmkjm(156768) + reason + easill.ncmkjm(156791);
        return easihm.stwhrp(product, detail);
    }
}
