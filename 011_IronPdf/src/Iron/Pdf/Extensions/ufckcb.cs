/*
 * Decides whether a product may run licensed by finding, caching and checking its license key. A
 * key comes from ucaqgm, or else from a per-product ".licx" search with an "IronPdf.licx"
 * fallback, and search results are kept in licenseKeyCache. getvdi runs a fixed chain of checks,
 * stops at the first failure and records the outcome per key and product in validationCache. A
 * full pass also sets the shared isLicensed flag, which lets getvdh return true early for any
 * product. Setting ucaqgl to true makes the check methods fail or throw before any key is looked
 * at, and assigning a new key through ucaqgm clears the cached state.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions;

internal static class ufckcb
{
    /// <summary>
    /// Maps a product's wycgyd value to the key getvdo found for it. An empty string records a
    /// search that found nothing, and later getvdo calls return that empty string without searching
    /// again.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> licenseKeyCache;
    /// <summary>
    /// Holds the pass or fail result of getvdi for each key and product pair, so a repeated call
    /// skips the check chain. It is cleared whenever ucaqgm receives a different key.
    /// </summary>
    private static readonly ConcurrentDictionary<System.ValueTuple<string, ufcjsx>, bool> validationCache;
    /// <summary>
    /// Set by any full pass of getvdi and read under syncRoot by getvdh. While it is true, getvdh
    /// returns true for every product, until ucaqgm changes the key.
    /// </summary>
    private static bool isLicensed;
    /// <summary>
    /// Lock taken only by getvdh, around its read of isLicensed.
    /// </summary>
    private static readonly object syncRoot;
    private static string currentLicenseKey;
    private static bool restricted;
    /// <summary>
    /// When true, getvdh, getvdi and getvdl return false and getvdm throws, each before any key is
    /// examined.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool ucaqgl
    {
        get
        {
            return restricted;
        }
        set
        {
            restricted = value;
        }
    }
    public static string ucaqgm
    {
        get
        {
            return currentLicenseKey;
        }
        set
        {
            // Only a different value resets state. Setting "A" and then "A" again keeps
            // validationCache, while a later "B" clears both it and isLicensed.
            if (currentLicenseKey != value)
            {
                isLicensed = false;
                currentLicenseKey = value;
                validationCache.Clear();
            }
        }
    }
    /// <summary>
    /// Yes or no check for callers. It returns true at once if any earlier validation passed;
    /// otherwise it resolves a key through getvdo, runs the full getvdi chain and drops the
    /// message.
    /// </summary>
    public static bool getvdh(ufcjsx product)
    {
        if (ucaqgl)
        {
            return false;
        }
        object obj = syncRoot;
        bool lockTaken = false;
        try
        {
            // The lockTaken flag and finally block release the lock on every path. The lock is
            // released before getvdi runs, so the slow checks do not hold it.
            Monitor.Enter(obj, ref lockTaken);
            if (isLicensed)
            {
                return true;
            }
        }
        finally
        {
            if (lockTaken)
            {
                Monitor.Exit(obj);
            }
        }
        return getvdi(product, getvdo(product), out string _);
    }
    /// <summary>
    /// Checks run in a fixed order: missing key, cache lookup, product, restriction, environment,
    /// license validation, key check, key validation. The cache is consulted only after the key is
    /// known to be non-empty.
    /// </summary>
    public static bool getvdi(ufcjsx product, string licenseKey, out string message)
    {
        if (ucaqgl)
        {
            message = "License is disabled";
            return false;
        }
        if (IsKeyMissing(licenseKey, product, out message))
        {
            return false;
        }
        // A cached result comes back with message still null from IsKeyMissing, even when the
        // cached value is false. On a repeat failure getvdm therefore throws with an empty
        // message.
        if (validationCache.TryGetValue(new System.ValueTuple<string, ufcjsx>(licenseKey, product), out var value))
        {
            return value;
        }
        // Each failing step stores false for the pair before returning, so the same key and
        // product fail fast next time. The step's message is reported only on this first failing
        // call.
        if (FailsProductCheck(product, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        if (FailsRestrictionCheck(licenseKey, product, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        if (FailsEnvironmentCheck(licenseKey, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        if (FailsLicenseValidation(licenseKey, product, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        if (FailsKeyCheck(licenseKey, product, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        if (FailsKeyValidation(licenseKey, product, out message))
        {
            validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), false, (System.ValueTuple<string, ufcjsx> key, bool existing) => false);
            return false;
        }
        // The flag is global, so a pass for one product makes getvdh succeed for all products.
        isLicensed = true;
        validationCache.AddOrUpdate(new System.ValueTuple<string, ufcjsx>(licenseKey, product), true, (System.ValueTuple<string, ufcjsx> key, bool existing) => true);
        return true;
    }
    /// <summary>
    /// Tries three spellings of the file name in turn: as given, lower-cased, and then with '/'
    /// turned into '\'. For "Docs/Key.licx" these are "Docs/Key.licx", "docs/key.licx" and
    /// "Docs\Key.licx". The first non-blank result wins, and the third result is returned as is,
    /// even if it is blank.
    /// </summary>
    public static string getvdj(string fileName, Assembly assembly)
    {
        string text;
        try
        {
            ufcjsz finder = new ufcjsz();
            text = finder.mgniln(fileName, assembly);
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            text = finder.mgniln(fileName.ToLowerInvariant(), assembly);
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            text = finder.mgniln(fileName.Replace('/', '\\'), assembly);
        }
        catch (Exception message)
        {
            // Any exception during the search is logged and turned into null, which getvdo treats
            // as not found.
            IronSoftware.Logger.Log("License key search failed on this system.", message);
            return null;
        }
        return text;
    }
    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool getvdk()
    {
        return getvdl();
    }
    /// <summary>
    /// Passes through the result of ufckcx.lrjoii() unless ucaqgl is set.
    /// </summary>
    public static bool getvdl()
    {
        if (!ucaqgl)
        {
            return ufckcx.lrjoii();
        }
        return false;
    }
    /// <summary>
    /// Throwing form of getvdi. A blank key is replaced by the getvdo lookup, and a failure throws
    /// LicensingException with the check's message, or an empty string when there is none.
    /// </summary>
    public static void getvdm(ufcjsx product, string licenseKey = null)
    {
        if (ucaqgl)
        {
            throw new LicensingException(product);
        }
        if (string.IsNullOrWhiteSpace(licenseKey))
        {
            licenseKey = getvdo(product);
        }
        if (getvdi(product, licenseKey, out string message))
        {
            return;
        }
        string text = message;
        if (text == null)
        {
            string obj = string.Empty;
            text = obj;
        }
        throw new LicensingException(text);
    }
    /// <summary>
    /// For a non-blank key, returns what ufckcv.nehgvc gives. Blank input and any exception both
    /// yield null.
    /// </summary>
    public static DateTime? getvdn(string licenseKey)
    {
        if (string.IsNullOrWhiteSpace(licenseKey))
        {
            return null;
        }
        try
        {
            return ufckcv.nehgvc(licenseKey);
        }
        catch
        {
            return null;
        }
    }
    public static string getvdo(ufcjsx product)
    {
        // The set key is trimmed, so a whitespace-only key falls through to the file search.
        string text = (currentLicenseKey?.Trim() ?? "");
        if (text != null && text != "")
        {
            IronSoftware.Logger.Log("License key trimmed");
            return text;
        }
        // A cache hit is returned even when it is the empty string stored by an earlier failed
        // search.
        if (licenseKeyCache.TryGetValue(product.wycgyd, out var value))
        {
            return value;
        }
        // The product-specific file is searched first, inside the assembly held in product.wycgyb.
        string fileName = product.wycgyd + ".licx";
        text = getvdj(fileName, product.wycgyb);
        if (text != null && text != "")
        {
            licenseKeyCache.AddOrUpdate(product.wycgyd, text, (string key, string existing) => text);
            IronSoftware.Logger.Log("License key auto reflected from license file");
            // Assigning through ucaqgm makes the found key current. Because the old key was blank,
            // this clears isLicensed and validationCache, and later calls take the trimmed-key
            // path at the top.
            ucaqgm = text;
            return text;
        }
        fileName = "IronPdf.licx";
        text = getvdj(fileName, product.wycgyb);
        if (text != null && text != "")
        {
            licenseKeyCache.AddOrUpdate(product.wycgyd, text, (string key, string existing) => text);
            ucaqgm = text;
            IronSoftware.Logger.Log("License key auto reflected from license file");
            return text;
        }
        // The first failed search returns null, and later calls return the cached "". IsKeyMissing
        // treats both as a missing key.
        licenseKeyCache.TryAdd(product.wycgyd, "");
        return null;
    }
    static ufckcb()
    {
        licenseKeyCache = new ConcurrentDictionary<string, string>();
        syncRoot = new object();
        isLicensed = false;
        restricted = false;
        currentLicenseKey = null;
        validationCache = new ConcurrentDictionary<System.ValueTuple<string, ufcjsx>, bool>();
    }
    /// <summary>
    /// Keeps a per-product trial record looked up by product name and ufckco.elynpp(). A missing
    /// record is created with an expiry trialDays from now and saved, and the call returns false. A
    /// record without an expiry gets one the same way. Otherwise the result is true once the stored
    /// expiry day has been reached.
    /// </summary>
    public static bool getvdp(ufcjsx product, int trialDays)
    {
        string productName = product.wycgyd;
        if (productName == null)
        {
            string obj = string.Empty;
            productName = obj;
        }
        ufckcl record = ufckdx<ufckcl>.rbctle(productName, ufckco.elynpp());
        if (record == null)
        {
            record = new ufckcl
            {
                jwyupn = product.wycgyd,
                bhwanl = ufckco.elynpp(),
                bhwanm = DateTime.UtcNow.AddDays(trialDays)
            };
            record.rbctlg();
            return false;
        }
        if (record.bhwanm.HasValue)
        {
            DateTime date = record.bhwanm.Value.Date;
            DateTime now = DateTime.UtcNow;
            // Both sides use .Date, so only whole UTC days count. An expiry two days ahead gives 2
            // and false, and an expiry today gives 0 and true.
            TimeSpan timeSpan = date - now.Date;
            return timeSpan.TotalDays <= 0.0;
        }
        record.bhwanm = DateTime.UtcNow.AddDays(trialDays);
        record.rbctlg();
        return false;
    }
    /// <summary>
    /// For a non-blank key, returns what ufckcv.nehguz gives. Blank input and any exception both
    /// yield null.
    /// </summary>
    public static string getvdq(string licenseKey)
    {
        if (string.IsNullOrWhiteSpace(licenseKey))
        {
            return null;
        }
        try
        {
            return ufckcv.nehguz(licenseKey);
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Runs four checks in order and stops at the first failure. The first two supply their own
    /// messages, and the last two use fixed texts.
    /// </summary>
    internal static bool getvdr(string licenseKey, ufcjsx product, out string message)
    {
        if (!getvdv(licenseKey, product, out message))
        {
            return false;
        }
        if (!getvdw(licenseKey, product, out message))
        {
            return false;
        }
        if (!getvdx(licenseKey, product))
        {
            message = "License file is missing. Please place the license file next to the dll";
            return false;
        }
        if (!getvdy(licenseKey, product))
        {
            message = "License file is not valid for this target framework";
            return false;
        }
        message = null;
        return true;
    }
    /// <summary>
    /// The first two validator checks supply their own messages. The last two build a message
    /// through ufckcp.wiuigw: the third passes null text, and the fourth passes an expiration
    /// notice.
    /// </summary>
    internal static bool getvds(string licenseKey, ufcjsx product, out string message)
    {
        string text = null;
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        ufcjte validator = new ufcjte(licenseInfo);
        if (!validator.xcognw(product, out message))
        {
            return false;
        }
        if (!validator.xcogny(product, out message))
        {
            return false;
        }
        if (!validator.xcogoa())
        {
            message = ufckcp.wiuigw(product, text);
            return false;
        }
        if (!validator.xcogoc())
        {
            text = "License expiration notice";
            message = ufckcp.wiuigw(product, text);
            return false;
        }
        message = null;
        return true;
    }
    internal static bool getvdt(string licenseKey)
    {
        if (licenseKey == null || licenseKey == "")
        {
            return false;
        }
        // The product name is the part before the first '/': "X/abc" gives "X", and a key without
        // '/' uses the whole key.
        string text = licenseKey.Split('/')[0];
        ufcjsx product = new ufckcu(text);
        return getvds(licenseKey, product, out _);
    }
    /// <summary>
    /// Wraps the getvds outcome in a ufckda. A failure carries the message, and a success builds a
    /// fresh ufckcv for the key to fill bpsmuo.
    /// </summary>
    internal static ufckda getvdu(string licenseKey, ufcjsx product, out string message)
    {
        if (!getvds(licenseKey, product, out message))
        {
            return new ufckda
            {
                bpsmun = false,
                bpsmum = message
            };
        }
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        return new ufckda
        {
            bpsmun = true,
            bpsmuo = licenseInfo.nehgvd()
        };
    }
    /// <summary>
    /// Wraps one validator check and clears the message on success.
    /// </summary>
    internal static bool getvdv(string licenseKey, ufcjsx product, out string message)
    {
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        ufcjte validator = new ufcjte(licenseInfo);
        if (!validator.xcognv(product, out message))
        {
            return false;
        }
        message = null;
        return true;
    }
    /// <summary>
    /// Wraps one validator check and clears the message on success.
    /// </summary>
    internal static bool getvdw(string licenseKey, ufcjsx product, out string message)
    {
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        ufcjte validator = new ufcjte(licenseInfo);
        if (!validator.xcognx(product, out message))
        {
            return false;
        }
        message = null;
        return true;
    }
    /// <summary>
    /// Returns the validator's result for product.wycgyc.
    /// </summary>
    internal static bool getvdx(string licenseKey, ufcjsx product)
    {
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        ufcjte validator = new ufcjte(licenseInfo);
        return validator.xcognz(product.wycgyc, product);
    }
    /// <summary>
    /// Returns the validator's result for product.wycgyc.
    /// </summary>
    internal static bool getvdy(string licenseKey, ufcjsx product)
    {
        ufckcv licenseInfo = new ufckcv(licenseKey, product);
        ufcjte validator = new ufcjte(licenseInfo);
        return validator.xcogob(product.wycgyc, product);
    }
    internal static void getvdz(string licenseKey, ufcjsx product)
    {
        ufckcd.vjrrui(licenseKey, product);
    }
    internal static void getvea(string licenseKey, ufcjsx product)
    {
        ufckcd.vjrrui(licenseKey, product);
    }
    /// <summary>
    /// Only null or "" count as missing, so a whitespace-only key passed straight to getvdi goes on
    /// to the later checks.
    /// </summary>
    private static bool IsKeyMissing(string licenseKey, ufcjsx product, out string message)
    {
        if (licenseKey == null || licenseKey == "")
        {
            message = ufckcp.wiuigv(product);
            return true;
        }
        message = null;
        return false;
    }
    private static bool FailsProductCheck(ufcjsx product, out string message)
    {
        return ufckce.csnxbg(product, out message) == false;
    }
    /// <summary>
    /// A false result without a message gets the generic message. A LicensingException also counts
    /// as failure, and its text is folded into the message unless the call had already set one.
    /// </summary>
    private static bool FailsKeyCheck(string licenseKey, ufcjsx product, out string message)
    {
        message = null;
        try
        {
            if (!ufckce.csnxbh(licenseKey, product, out message))
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildMissingKeyMessage(product);
                }
                return true;
            }
        }
        catch (LicensingException ex)
        {
            if (string.IsNullOrEmpty(message))
            {
                message = BuildMissingKeyMessage(product, ex.Message);
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Fails only when ufckcv.nehgva(key) and ufckcx.lrjoij() are both true. The second result is
    /// also passed to the message builder.
    /// </summary>
    private static bool FailsEnvironmentCheck(string licenseKey, out string message)
    {
        bool flag = ufckcx.lrjoij();
        if (ufckcv.nehgva(licenseKey) && flag)
        {
            message = ufckcp.wiuiha(flag);
            return true;
        }
        message = null;
        return false;
    }
    private static bool FailsRestrictionCheck(string licenseKey, ufcjsx product, out string message)
    {
        if (ufckcf.cqdlow(licenseKey, product, out message))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Both checks must pass. The second runs only if the first passes, and it sets no message, so
    /// its failure gets the generic one.
    /// </summary>
    private static bool FailsKeyValidation(string licenseKey, ufcjsx product, out string message)
    {
        message = null;
        try
        {
            if (!ufcjtf.uucuck(licenseKey, product, out message) || !ufckbc.dlldqb(licenseKey, product))
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildMissingKeyMessage(product);
                }
                return true;
            }
        }
        catch (LicensingException ex)
        {
            if (string.IsNullOrEmpty(message))
            {
                message = BuildMissingKeyMessage(product, ex.Message);
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// A LicensingException marks failure and uses its message. Any other exception propagates out
    /// of getvdi.
    /// </summary>
    private static bool FailsLicenseValidation(string licenseKey, ufcjsx product, out string message)
    {
        try
        {
            ufcjuy.gjxjtg(licenseKey, product);
        }
        catch (LicensingException ex)
        {
            message = ex.Message;
            return true;
        }
        message = null;
        return false;
    }
    /// <summary>
    /// A non-blank error adds a demo-key notice that quotes it. Otherwise an empty prefix goes to
    /// ufckcp.wiuigw.
    /// </summary>
    private static string BuildMissingKeyMessage(ufcjsx product, string error = "")
    {
        string text = ((!string.IsNullOrWhiteSpace(error)) ? ("Demo license key detected. Error: " + error + " If you have a license,56please replace \"Global.LicenseKey\" with a valid key for your application. If you are using nuget here are the steps to place license keys on the web server:\n\n") : "");
        return ufckcp.wiuigw(product, text);
    }
}
