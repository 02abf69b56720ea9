/*
 * Decides whether a license key is accepted for a wjqgug product, and finds that key when none is
 * passed in. nfuvym resolves the key: it uses the trimmed xslnjk when set, and otherwise looks up
 * two named values through nfuvyh, caching the result per product name rlfkda. nfuvyg runs a fixed
 * chain of checks in which the first failure supplies the message. Success sets the shared
 * validated flag, so later nfuvyf calls return at once until xslnjk changes. The blocked flag
 * behind xslnjj makes every entry point fail or throw, and the internal nfuvyp to nfuvyw helpers
 * run single wjqgun checker steps on a key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;
#pragma warning disable 612
namespace Iron.Pdf.Extensions;

internal static class wjqhdk
{
    /// <summary>
    /// Maps a product's rlfkda to its resolved key. An empty string is stored before the lookups,
    /// so a product whose lookups found nothing gets "" back on later calls instead of null, and
    /// the lookups are not repeated.
    /// </summary>
    private static readonly Dictionary<string, string> keyCache = new();
    /// <summary>
    /// Becomes true only after nfuvyg passes every check, and is cleared by the xslnjk setter when
    /// the key changes.
    /// </summary>
    private static bool validated;
    private static readonly object syncRoot = new();
    private static string licenseKey = null;
    private static bool blocked = false;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool xslnjj
    {
        get => blocked;
        set => blocked = value;
    }

    public static string xslnjk
    {
        get => licenseKey;
        set
        {
            // Setting the same key again keeps the earlier validation result.
            if (licenseKey != value)
            {
                validated = false;
                licenseKey = value;
            }
        }
    }

    public static bool nfuvyf(wjqgug xtfbch)
    {
        // The blocked flag wins over a cached successful validation.
        if (xslnjj) return false;

        lock (syncRoot)
        {
            if (validated) return true;
        }
        
        // Resolves the key through nfuvym and runs the whole chain, discarding the failure
        // message.
        return nfuvyg(xtfbch, nfuvym(xtfbch), out _);
    }

    public static bool nfuvyg(wjqgug xtfbch, string xtfbci, out string xtfbcj)
    {
        if (xslnjj)
        {
            xtfbcj = wjqhfv.bodsvl(148184);
            return false;
        }

        // Order matters because each check runs only if all earlier ones passed, and the first
        // failure's message is returned. For example, an empty key stops at IsKeyEmpty, so the
        // online and terms checks never run.
        if (IsKeyEmpty(xtfbci, xtfbch, out xtfbcj)) return false;
        if (FailsProductCheck(xtfbch, out xtfbcj)) return false;
        if (FailsKeyCheck(xtfbci, xtfbch, out xtfbcj)) return false;
        if (FailsDevelopmentKeyCheck(xtfbci, out xtfbcj)) return false;
        if (FailsKeyValidation(xtfbci, xtfbch, out xtfbcj)) return false;
        if (FailsOnlineCheck(xtfbci, xtfbch, out xtfbcj)) return false;
        if (FailsTermsCheck(xtfbci, xtfbch, out xtfbcj)) return false;
        validated = true;
        return true;
    }

    public static string nfuvyh(string xtfbch, Assembly xtfbci)
    {
        string value;
        try
        {
            var reader = new wjqgui();

            // The body runs once. It tries the name as given, then lowercased, then with one
            // character swapped for another, and the third result is returned even when blank.
            for (; ; )
            {
                value = reader.kjauwl(xtfbch, xtfbci);

                if (!string.IsNullOrWhiteSpace(value)) 
                    return value;
                
                value = reader.kjauwl(xtfbch.ToLowerInvariant(), xtfbci);

                if (!string.IsNullOrWhiteSpace(value)) 
                    return value;
                
                value = reader.kjauwl(xtfbch.Replace((char)wjqhfw.bodsvo(90), (char)wjqhfw.bodsvo(176)), xtfbci);

                break;
            }

            return value;
        }
        catch (Exception e)
        {
            // Any exception from wjqgui is logged and turned into a null result.
            Logger.Log(wjqhfv.bodsvl(147971), e, ConsoleColor.DarkRed);
        }

        return null;
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool nfuvyi() => nfuvyj();

    public static bool nfuvyj()
    {
        if (xslnjj) return false;

        return wjqheg.uxgxxa();
    }

    public static void nfuvyk(wjqgug xtfbch, string xtfbci = null)
    {
        // Unlike nfuvyg, failures here are raised as LicensingException rather than returned.
        if (xslnjj) throw new LicensingException(xtfbch);

        string key;
        // A blank or whitespace argument falls back to the resolved key.
        if (string.IsNullOrWhiteSpace(xtfbci))
        {
            key = nfuvym(xtfbch);
        }
        else
        {
            key = xtfbci;
        }

        if (!nfuvyg(xtfbch, key, out string message))
        {
            // A null failure message is passed on as an empty string.
            throw new LicensingException(message ?? "");
        }
    }

    public static DateTime? nfuvyl(string xtfbch)
    {
        // Blank input, or an exception from wjqhee.skmyiv, yields null rather than an error.
        if (string.IsNullOrWhiteSpace(xtfbch)) return null;

        DateTime? result;

        try
        {
            result = wjqhee.skmyiv(xtfbch);
        }
        catch
        {
            DateTime? none = null;
            result = none;
        }

        return result;
    }

    public static string nfuvym(wjqgug xtfbch)
    {
        string settingName;

        // A null xslnjk is treated as empty. An explicit key returns without touching keyCache.
        var key = (xslnjk ?? string.Empty).Trim();

        if (key != null && key != string.Empty)
        {
            Logger.Log(wjqhfv.bodsvl(148044), ConsoleColor.DarkYellow);
            return key;
        }

        if (keyCache.ContainsKey(xtfbch.rlfkda)) return keyCache[xtfbch.rlfkda];

        // The placeholder is recorded before either lookup runs, so a product is looked up at most
        // once per process.
        keyCache.Add(xtfbch.rlfkda, "");

        // The first lookup name is specific to the product (rlfkda plus a suffix). The second,
        // below, is one fixed name shared by every product.
        settingName = xtfbch.rlfkda + wjqhfv.bodsvl(148371);
        key = nfuvyh(settingName, xtfbch.rlfkcy);

        if (key != null && key != string.Empty)
        {
            keyCache[xtfbch.rlfkda] = key;
            // Going through the xslnjk setter clears validated if the key differs, and later calls
            // return early at the xslnjk check.
            xslnjk = key;
            Logger.Log(wjqhfv.bodsvl(148366), ConsoleColor.DarkYellow);
            return key;
        }

        settingName = wjqhfv.bodsvl(148440);
        key = nfuvyh(settingName, xtfbch.rlfkcy);

        if (key != null && key != string.Empty)
        {
            keyCache[xtfbch.rlfkda] = key;
            xslnjk = key;
            Logger.Log(wjqhfv.bodsvl(148478), ConsoleColor.DarkYellow);
            return key;
        }

        return null;
    }

    public static bool nfuvyn(wjqgug xtfbch, int xtfbci)
    {
        // Records are looked up by product name together with wjqhdx.wloxqv().
        var record = wjqhfe<wjqhdu>.xaysil(xtfbch.rlfkda ?? string.Empty, wjqhdx.wloxqv());

        // A missing record, or one without an end date, gets an end date of now plus xtfbci days,
        // is saved, and yields false.
        if (record is null)
        {
            record = new wjqhdu();
            record.luucjj = wjqhdx.wloxqv();
            record.mejoij = xtfbch.rlfkda;
            record.luucjk = DateTime.UtcNow.AddDays(xtfbci);
            record.xaysin();
            return false;
        }

        if (!record.luucjk.HasValue)
        {
            record.luucjk = DateTime.UtcNow.AddDays(xtfbci);
            record.xaysin();
            return false;
        }

        DateTime endDate = record.luucjk.Value;
        // Only calendar dates are compared. With xtfbci = 30 on the first call, a call ten days
        // later finds 20 days remaining and returns true only if 20 is at most wjqhfw.bodsvr(8).
        var remaining = endDate.Date - DateTime.UtcNow.Date;
        return remaining.TotalDays <= wjqhfw.bodsvr(8);
    }

    public static string nfuvyo(string xtfbch)
    {
        // Blank input, or an exception from wjqhee.skmyis, yields null.
        if (string.IsNullOrWhiteSpace(xtfbch)) return null;

        try
        {
            return wjqhee.skmyis(xtfbch);
        }
        catch
        {
            return null;
        }
    }


    internal static bool nfuvyp(string xtfbch, wjqgug xtfbci, out string xtfbcj)
    {
        // The first two steps return their own messages, and the last two get fixed texts. Each
        // helper builds its own wjqhee and wjqgun, so this method constructs four of each.
        if (!nfuvyt(xtfbch, xtfbci, out xtfbcj)) return false;
        if (!nfuvyu(xtfbch, xtfbci, out xtfbcj)) return false;
        if (!nfuvyv(xtfbch, xtfbci))
        {
            xtfbcj = wjqhfv.bodsvl(148259);
            return false;
        }
        if (!nfuvyw(xtfbch, xtfbci))
        {
            xtfbcj = wjqhfv.bodsvl(148350);
            return false;
        }

        xtfbcj = null;
        return true;
    }

    internal static bool nfuvyq(string xtfbch, wjqgug xtfbci, out string xtfbcj)
    {
        // A single license and checker are shared by all four steps, which run in order until one
        // fails.
        var license = new wjqhee(xtfbch, xtfbci);
        var checker = new wjqgun(license);

        if (!checker.hlqjsn(xtfbci, out xtfbcj)) return false;
        if (!checker.hlqjsp(xtfbci, out xtfbcj)) return false;
        if (!checker.hlqjsr())
        {
            string detail = wjqhfv.bodsvl(146608);
            xtfbcj = wjqhdy.acsfdk(xtfbci, detail);
            return false;
        }

        if (!checker.hlqjst())
        {
            string detail = wjqhfv.bodsvl(146636);
            xtfbcj = wjqhdy.acsfdk(xtfbci, detail);
            return false;
        }

        xtfbcj = null;
        return true;
    }

    internal static bool nfuvyr(string xtfbch)
    {
        if (xtfbch == (string)null || xtfbch == "")
        {
            return false;
        }

        // The product is built from the text before the first separator character. A key without
        // that character uses the whole key as the prefix, because Split then returns it as
        // element 0.
        var prefix = xtfbch.Split(new[] { (char)wjqhfw.bodsvo(90) })[0];
        var product = new wjqhed(prefix);

        return nfuvyq(xtfbch, product, out _);
    }

    internal static wjqhej nfuvys(string xtfbch, wjqgug xtfbci, out string xtfbcj)
    {
        if (!nfuvyq(xtfbch, xtfbci, out xtfbcj))
        {
            wjqhej result = new wjqhej
            {
                qhrxps = false,
                qhrxpr = xtfbcj
            };

            return result;
        }
        else
        {
            // Success builds a second wjqhee only to read skmyiw into qhrxpt.
            var license = new wjqhee(xtfbch, xtfbci);
            wjqhej result = new wjqhej
            {
                qhrxps = true,
                qhrxpt = license.skmyiw()
            };

            return result;
        }
    }

    internal static bool nfuvyt(string xtfbch, wjqgug xtfbci, out string xtfbcj)
    {
        var license = new wjqhee(xtfbch, xtfbci);
        var checker = new wjqgun(license);

        if (!checker.hlqjsm(xtfbci, out xtfbcj)) return false;

        xtfbcj = null;
        return true;
    }

    internal static bool nfuvyu(string xtfbch, wjqgug xtfbci, out string xtfbcj)
    {
        var license = new wjqhee(xtfbch, xtfbci);
        var checker = new wjqgun(license);

        if (!checker.hlqjso(xtfbci, out xtfbcj)) return false;

        xtfbcj = null;
        return true;
    }

    internal static bool nfuvyv(string xtfbch, wjqgug xtfbci)
    {
        var license = new wjqhee(xtfbch, xtfbci);
        var checker = new wjqgun(license);

        return checker.hlqjsq(xtfbci.rlfkcz, xtfbci);
    }

    internal static bool nfuvyw(string xtfbch, wjqgug xtfbci)
    {
        var license = new wjqhee(xtfbch, xtfbci);
        var checker = new wjqgun(license);

        return checker.hlqjss(xtfbci.rlfkcz, xtfbci);
    }

    internal static void nfuvyx(string xtfbch, wjqgug xtfbci)
    {
        wjqhdm.ssptlt(xtfbch, xtfbci);
    }

    internal static void nfuvyy(string xtfbch, wjqgug xtfbci)
    {
        wjqhdm.ssptlt(xtfbch, xtfbci);
    }

    private static bool IsKeyEmpty(string key, wjqgug product, out string message)
    {
        // Unlike nfuvyk, whitespace-only text counts as a key here and is left to the later
        // checks.
        if (key is null || key == "")
        {
            message = wjqhdy.acsfdj(product);
            return true;
        }

        message = null;
        return false;
    }

    private static bool FailsProductCheck(wjqgug product, out string message) => !wjqhdn.gfbtez(product, out message);

    private static bool FailsOnlineCheck(string key, wjqgug product, out string message)
    {
        message = null;
        try
        {
            // A false result or a LicensingException both count as failure. A message already set
            // by gfbtfa is kept, and any other exception type propagates.
            if (!wjqhdn.gfbtfa(key, product, out message))
            {
                if (string.IsNullOrEmpty(message)) message = BuildMessage(product);
                return true;
            }
        }
        catch (LicensingException e)
        {
            if (string.IsNullOrEmpty(message)) message = BuildMessage(product, e.Message);

            return true;
        }

        return false;
    }

    private static bool FailsDevelopmentKeyCheck(string key, out string message)
    {
        var isDevelopment = nfuvyj();

        // A key for which skmyit is true is rejected outside a development environment. acsfdo is
        // therefore reached only with isDevelopment false.
        if (wjqhee.skmyit(key) && !isDevelopment)
        {
            message = wjqhdy.acsfdo(isDevelopment);
            return true;
        }

        message = null;
        return false;
    }

    private static bool FailsKeyCheck(string key, wjqgug product, out string message)
    {
        // A true result from acgldc signals a failure.
        if (!wjqhdo.acgldc(key, product, out message)) return false;
        return true;
    }

    private static bool FailsTermsCheck(string key, wjqgug product, out string message)
    {
        message = null;
        try
        {
            // Short-circuit evaluation means xvynxk runs only when wrqlbh passes, and its failure
            // gets a built message because it sets none.
            if ((!wjqguo.wrqlbh(key, product, out message)
                 || (!wjqhcl.xvynxk(key, product))))
            {
                if (string.IsNullOrEmpty(message)) message = BuildMessage(product);
                return true;
            }
        }
        catch (LicensingException e)
        {
            if (string.IsNullOrEmpty(message)) message = BuildMessage(product, e.Message);
            return true;
        }

        return false;
    }

    private static bool FailsKeyValidation(string key, wjqgug product, out string message)
    {
        try
        {
            // gpfngo reports failure only by throwing LicensingException, whose message becomes
            // the result.
            wjqgwh.gpfngo(key, product);
        }
        catch (LicensingException ex)
        {
            message = ex.Message;
            return true;
        }

        message = null;
        return false;
    }

    private static string BuildMessage(wjqgug product, string detail = "")
    {
        // The detail is wrapped between two fixed pieces only when it is not blank, and otherwise
        // nothing is added.
        var text = string.IsNullOrWhiteSpace(detail) 
            ? string.Empty 
            : wjqhfv.bodsvl(146493) + detail + wjqhfv.bodsvl(146465);
        
        return wjqhdy.acsfdk(product, text);
    }
} 
