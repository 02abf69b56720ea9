/*
 * Keeps process-wide switches for three features (usage tracking, debug, usage reporting) as
 * nullable caches that are filled lazily on first read. rdxbhl runs once per process: it builds
 * the license info held in ubjdkv, stores the product info, then starts the tracker, easihd and
 * the reporter according to those switches. The record methods forward data to the single tracker
 * or reporter only while the matching switch is on. syncLock guards every creation and teardown of
 * the reporter, and rdxbhq stops both.
 */
using IronSoftware;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal static partial class easihb
{
    /// <summary>
    /// One tracker for the process; vedyfs starts it, vedyft stops it, and ubjdkx, ubjdky and
    /// ubjdkz pass values straight through to it.
    /// </summary>
    private static readonly easihc usageTracker = new easihc();
    /// <summary>
    /// Created only on demand and set back to null when stopped, so code outside the lock must
    /// null-check it.
    /// </summary>
    private static easihe usageReporter = null;
    private static readonly object syncLock = new object();
    /// <summary>
    /// Null means not yet computed, so the next getter read calls rdxbhs or GetDebugDefault again.
    /// </summary>
    private static bool? cachedTrackingEnabled = null;
    private static bool? cachedDebugEnabled = null;
    private static bool? cachedReportingEnabled = null;
    public static bool ubjdks
    {
        get
        {
            // If rdxbhs returns null, the cache stays null, the fallback is returned, and rdxbhs
            // is called again on the next read.
            var flag = cachedTrackingEnabled;
            if (!flag.HasValue)
            {
                cachedTrackingEnabled = rdxbhs();
                flag = cachedTrackingEnabled;
            }
            if (!flag.HasValue)
            {
                return easilm.ncmkjp(1) != 0;
            }
            return cachedTrackingEnabled.Value;
        }
        set
        {
            // The setter only acts after rdxbhl has stored license info whose oxlcnx is set;
            // otherwise it logs and leaves the cached value unchanged.
            if (ubjdkv == null)
            {
                Logger.Log(easill.ncmkjm(161345), (ConsoleColor)easilm.ncmkjp(9));
            }
            else if (ubjdkv != null && !ubjdkv.oxlcnx)
            {
                Logger.Log(easill.ncmkjm(161299), (ConsoleColor)easilm.ncmkjp(9));
            }
            else
            {
                cachedTrackingEnabled = value;
                if (value)
                {
                    Logger.Log(easill.ncmkjm(161246), (ConsoleColor)easilm.ncmkjp(9));
                    usageTracker.vedyfs(ubjdkv?.oxlcnc, ubjdkw);
                }
                else
                {
                    Logger.Log(easill.ncmkjm(161204), (ConsoleColor)easilm.ncmkjp(9));
                    usageTracker.vedyft();
                }
            }
        }
    }

    public static bool ubjdkt
    {
        get
        {
            var flag = cachedDebugEnabled;
            if (!flag.HasValue)
            {
                cachedDebugEnabled = GetDebugDefault();
                flag = cachedDebugEnabled;
            }
            if (!flag.HasValue)
            {
                return easilm.ncmkjp(1) != 0;
            }
            return cachedDebugEnabled.Value;
        }
        set
        {
            // Unlike the tracking setter, this has no precondition; it only caches and logs and
            // does not call easihd.
            cachedDebugEnabled = value;
            if (cachedDebugEnabled.GetValueOrDefault())
            {
                Logger.Log(easill.ncmkjm(161130), (ConsoleColor)easilm.ncmkjp(9));
            }
            else
            {
                Logger.Log(easill.ncmkjm(161102), (ConsoleColor)easilm.ncmkjp(9));
            }
        }
    }

    public static bool ubjdku
    {
        get
        {
            var flag = cachedReportingEnabled;
            if (!flag.HasValue)
            {
                cachedReportingEnabled = rdxbhs();
                flag = cachedReportingEnabled;
            }
            if (!flag.HasValue)
            {
                return easilm.ncmkjp(1) != 0;
            }
            return cachedReportingEnabled.Value;
        }
        set
        {
            cachedReportingEnabled = value;
            if (cachedReportingEnabled.GetValueOrDefault())
            {
                Logger.Log(easill.ncmkjm(161085), (ConsoleColor)easilm.ncmkjp(9));
                lock (syncLock)
                {
                    // If rdxbhl has not run yet, only the flag is stored; rdxbhl later starts the
                    // reporter through StartReporter.
                    if (usageReporter == null && ubjdkv != null && ubjdkw != null)
                    {
                        usageReporter = new easihe();
                        usageReporter.jtlvxe(ubjdkv?.oxlcnc, ubjdkw);
                    }
                }
            }
            else
            {
                Logger.Log(easill.ncmkjm(161006), (ConsoleColor)easilm.ncmkjp(9));
                lock (syncLock)
                {
                    // Teardown here calls jtlvxf, while rdxbhq uses Dispose instead.
                    if (usageReporter != null)
                    {
                        usageReporter.jtlvxf();
                        usageReporter = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Set only by rdxbhl; once it is non-null, later rdxbhl calls return at once.
    /// </summary>
    public static easihs ubjdkv { get; private set; }

    public static eashxs ubjdkw { get; private set; }
    public static decimal ubjdkx
    {
        get
        {
            return usageTracker.wfyyco;
        }
        set
        {
            usageTracker.wfyyco = value;
        }
    }

    public static decimal ubjdky
    {
        get
        {
            return usageTracker.wfyycp;
        }
        set
        {
            usageTracker.wfyycp = value;
        }
    }

    /// <summary>
    /// Write-only; the value is never read back through this class.
    /// </summary>
    public static string ubjdkz
    {
        set
        {
            usageTracker.wfyycq = value;
        }
    }

    public static void rdxbhk(MethodBase method, params object[] args)
    {
        // A null method is ignored, and nothing is recorded while tracking is off.
        if (ubjdks && !(method is null))
        {
            usageTracker.vedyfu(method, args);
        }
    }

    public static void rdxbhl(string licenseKey, eashxs productInfo)
    {
        // Once this has succeeded, rdxbhq does not reset it, so rdxbhl never starts anything
        // again.
        if (ubjdkv != null)
        {
            return;
        }
        // Reading these before ubjdkv is set can cache defaults; under a debugger GetDebugDefault
        // then yields null, so the debug switch is re-read later.
        if (ubjdks || ubjdkt || ubjdku)
        {
            Logger.Log(easill.ncmkjm(160978), (ConsoleColor)easilm.ncmkjp(9));
        }
        try
        {
            // Only LicensingException is caught; it leaves both properties null so a later call
            // can retry, and other exceptions propagate.
            ubjdkv = easihs.ievncv(licenseKey, productInfo);
        }
        catch (IronSoftware.Exceptions.LicensingException ex)
        {
            Logger.Log(easill.ncmkjm(160949) + ex.Message, (ConsoleColor)easilm.ncmkjp(9));
            return;
        }
        // The product info is stored only after the license info was built.
        ubjdkw = productInfo;
        if (ubjdks)
        {
            // This path passes the raw key, whereas the tracking setter passes ubjdkv.oxlcnc.
            usageTracker.vedyfs(licenseKey, productInfo);
        }
        if (ubjdkt)
        {
            easihd.hikjue(licenseKey, productInfo);
        }
        if (ubjdku)
        {
            StartReporter(productInfo, licenseKey);
        }
    }

    private static void StartReporter(eashxs productInfo, string licenseKey)
    {
        lock (syncLock)
        {
            // Checked inside the lock so that concurrent starts create just one reporter.
            if (usageReporter == null)
            {
                usageReporter = new easihe();
                usageReporter.jtlvxe(licenseKey, productInfo);
            }
        }
    }

    public static void rdxbhn(eashxs productInfo, int number, string text, double amount)
    {
        // The data is dropped silently when reporting is off or no reporter exists.
        if (ubjdku && usageReporter != null)
        {
            usageReporter.jtlvxq(productInfo, number, text, amount);
        }
    }

    public static void rdxbho(eashxs productInfo, bool flag, int number, long size)
    {
        if (ubjdku && usageReporter != null)
        {
            usageReporter.jtlvxr(productInfo, flag, number, size);
        }
    }

    public static void rdxbhp(string eventName, Dictionary<string, object> properties)
    {
        if (ubjdku)
        {
            usageReporter?.jtlvxs(eventName, properties);
        }
    }

    /// <summary>
    /// Flags and ubjdkv keep their values, so setting ubjdku to true afterwards can create a new
    /// reporter.
    /// </summary>
    public static void rdxbhq()
    {
        usageTracker.vedyft();
        lock (syncLock)
        {
            if (usageReporter != null)
            {
                usageReporter.Dispose();
                usageReporter = null;
            }
        }
    }

    /// <summary>
    /// With a debugger attached the default comes from oxlcnv, or null before rdxbhl has run;
    /// otherwise a fixed fallback is used.
    /// </summary>
    private static bool? GetDebugDefault()
    {
        if (Debugger.IsAttached)
        {
            return ubjdkv?.oxlcnv;
        }
        return new bool?(easilm.ncmkjp(1) != 0);
    }
}
