/*
 * Finds a license key for a product and runs it through a chain of checks, caching results per key
 * and product. A key comes from the cxblin property or, failing that, from configuration read
 * through xcidpr, and xcidpw remembers per product name what it found in licenseKeyCache. xcidpq
 * calls the Check helpers in a fixed order, caches the result of the first one that returns true
 * in validationCache, and otherwise stores a final result and resets isLicensed. xcidpu wraps that
 * chain and throws LicensingException with the collected message, while xcidpx keeps a per-product
 * trial record with an end date.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

#nullable disable
namespace Iron.Pdf.Extensions
{
  internal static class gthhuy
  {
    /// <summary>
    /// Keyed by product.pvnwgx. An empty string entry means configuration held no key, and xcidpw
    /// returns that empty value on later calls instead of reading configuration again.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> licenseKeyCache = new ConcurrentDictionary<string, string>();
    /// <summary>
    /// Cleared whenever cxblin changes to a different value, so results cached for an earlier key
    /// are not reused for a new one.
    /// </summary>
    private static readonly ConcurrentDictionary<(string licenseKey, gthhlu product), bool> validationCache = new ConcurrentDictionary<(string licenseKey, gthhlu product), bool>();

    /// <summary>
    /// When set, xcidpp, xcidpq and xcidpt return at once without touching either cache, and xcidpu
    /// throws LicensingException before looking at any key.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static bool cxblim { get; set; } = gthhyr.xrvecb(1) != 0;

    /// <summary>
    /// Read under syncRoot in xcidpp as a fast path before the full check chain.
    /// </summary>
    private static bool isLicensed = gthhyr.xrvecb(1) != 0;
    private static readonly object syncRoot = new object();
    private static string licenseKey = (string) null;

    public static string cxblin
    {
      get => gthhuy.licenseKey;
      // Only a changed value resets isLicensed and empties validationCache. Assigning the same key
      // again keeps the cached results.
      set
      {
        if (gthhuy.licenseKey != value)
        {
          gthhuy.isLicensed = gthhyr.xrvecb(1) != 0;
          gthhuy.licenseKey = value;
          gthhuy.validationCache.Clear();
        }
      }
    }

    /// <summary>
    /// Checks cxblim first, then isLicensed under the lock. Only when neither returns does it
    /// resolve the key through xcidpw and run the full chain in xcidpq.
    /// </summary>
    public static bool xcidpp(gthhlu product)
    {
      if (gthhuy.cxblim)
        return gthhyr.xrvecb(1) != 0;
      lock (gthhuy.syncRoot)
      {
        if (gthhuy.isLicensed)
          return gthhyr.xrvecb(0) != 0;
      }
      string message;
      return gthhuy.xcidpq(product, gthhuy.xcidpw(product), out message);
    }

    public static bool xcidpq(gthhlu product, string licenseKey, out string message)
    {
      if (gthhuy.cxblim)
      {
        message = gthhyq.xrveby(148171);
        return gthhyr.xrvecb(1) != 0;
      }
      // From here on, a helper that returns true ends the method. Because the first helper to
      // answer decides the result, reordering these calls changes both the cached value and the
      // message returned.
      if (gthhuy.CheckMissingKey(licenseKey, product, out message))
        return gthhyr.xrvecb(1) != 0;
      bool flag;
      // On a cache hit, message still holds whatever CheckMissingKey wrote.
      if (gthhuy.validationCache.TryGetValue((licenseKey, product), out flag))
        return flag;
      if (gthhuy.CheckProductState(product, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      if (gthhuy.CheckKeyRules(licenseKey, product, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      if (gthhuy.CheckEnvironment(licenseKey, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      if (gthhuy.CheckKeyOrException(licenseKey, product, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      if (gthhuy.CheckProductKey(licenseKey, product, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      if (gthhuy.CheckKeyValidity(licenseKey, product, out message))
      {
        gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(1) != 0, (key, oldValue) => gthhyr.xrvecb(1) != 0);
        return gthhyr.xrvecb(1) != 0;
      }
      // Reached only when every helper returned false. isLicensed is set from gthhyr.xrvecb(0),
      // and that result is cached for this key and product pair.
      gthhuy.isLicensed = gthhyr.xrvecb(0) != 0;
      gthhuy.validationCache.AddOrUpdate((licenseKey, product), gthhyr.xrvecb(0) != 0, (key, oldValue) => gthhyr.xrvecb(0) != 0);
      return gthhyr.xrvecb(0) != 0;
    }

    /// <summary>
    /// Tries three spellings of keyName in order: as given, lower-cased, then with one character
    /// replaced by another (codes from gthhyr.xrvecb(77) and gthhyr.xrvecb(152)). The first
    /// non-blank value wins, and the third lookup is returned as is, even when it is blank. Any
    /// exception is logged and becomes null.
    /// </summary>
    public static string xcidpr(string keyName, Assembly assembly)
    {
      try
      {
        gthhlw configReader = new gthhlw();
        string str = configReader.ytjwuo(keyName, assembly);
        if (!string.IsNullOrWhiteSpace(str))
          return str;
        str = configReader.ytjwuo(keyName.ToLowerInvariant(), assembly);
        if (!string.IsNullOrWhiteSpace(str))
          return str;
        return configReader.ytjwuo(keyName.Replace((char) gthhyr.xrvecb(77), (char) gthhyr.xrvecb(152)), assembly);
      }
      catch (Exception ex)
      {
        Logger.Log(gthhyq.xrveby(148330), ex, (ConsoleColor) gthhyr.xrvecb(25));
        return (string) null;
      }
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool xcidps() => gthhuy.xcidpt();

    /// <summary>
    /// With cxblim set, the answer comes from gthhyr.xrvecb(1) and gthhvu.irimhx is not called.
    /// </summary>
    public static bool xcidpt()
    {
      if (!gthhuy.cxblim)
        return gthhvu.irimhx();
      return gthhyr.xrvecb(1) != 0;
    }

    /// <summary>
    /// A blank licenseKey argument falls back to xcidpw. A failed check throws LicensingException
    /// with the message, or with an empty string when no message was produced.
    /// </summary>
    public static void xcidpu(gthhlu product, string licenseKey = null)
    {
      if (gthhuy.cxblim)
        throw new LicensingException(product);
      string keyToCheck = string.IsNullOrWhiteSpace(licenseKey) ? gthhuy.xcidpw(product) : licenseKey;
      string message;
      if (!gthhuy.xcidpq(product, keyToCheck, out message))
        throw new LicensingException(message ?? "");
    }

    /// <summary>
    /// A blank key returns no value without calling gthhvs.vnllvg, and any exception from that call
    /// is swallowed, so callers get null instead of an error.
    /// </summary>
    public static DateTime? xcidpv(string licenseKey)
    {
      if (!string.IsNullOrWhiteSpace(licenseKey))
      {
        try
        {
          return gthhvs.vnllvg(licenseKey);
        }
        catch
        {
          return new DateTime?();
        }
      }
      return new DateTime?();
    }

    /// <summary>
    /// Lookup order is the trimmed cxblin value, then the per-product cache, then configuration
    /// under the product name plus a suffix, then configuration under a fixed name. Both
    /// configuration reads pass product.pvnwgv as the assembly.
    /// </summary>
    public static string xcidpw(gthhlu product)
    {
      string licenseKey = (gthhuy.cxblin ?? "").Trim();
      // The ?? fallback means licenseKey cannot be null here, so only the empty-string test has an
      // effect.
      if (licenseKey != null && !(licenseKey == ""))
      {
        Logger.Log(gthhyq.xrveby(148398), (ConsoleColor) gthhyr.xrvecb(8));
        return licenseKey;
      }
      string cachedKey;
      if (gthhuy.licenseKeyCache.TryGetValue(product.pvnwgx, out cachedKey))
        return cachedKey;
      // A key found here is cached under product.pvnwgx and also written to cxblin. If it differs
      // from the current value, the setter clears validationCache.
      licenseKey = gthhuy.xcidpr(product.pvnwgx + gthhyq.xrveby(148477), product.pvnwgv);
      if (licenseKey != null && !(licenseKey == ""))
      {
        gthhuy.licenseKeyCache.AddOrUpdate(product.pvnwgx, licenseKey, (name, oldKey) => licenseKey);
        gthhuy.cxblin = licenseKey;
        Logger.Log(gthhyq.xrveby(148456), (ConsoleColor) gthhyr.xrvecb(8));
        return licenseKey;
      }
      licenseKey = gthhuy.xcidpr(gthhyq.xrveby(147512), product.pvnwgv);
      if (licenseKey != null && !(licenseKey == ""))
      {
        gthhuy.licenseKeyCache.AddOrUpdate(product.pvnwgx, licenseKey, (name, oldKey) => licenseKey);
        gthhuy.cxblin = licenseKey;
        Logger.Log(gthhyq.xrveby(147495), (ConsoleColor) gthhyr.xrvecb(8));
        return licenseKey;
      }
      // TryAdd records an empty entry so later calls skip the configuration reads. It leaves any
      // existing entry in place.
      gthhuy.licenseKeyCache.TryAdd(product.pvnwgx, "");
      return (string) null;
    }

    /// <summary>
    /// Looks up the stored record for this product and the gthhvl.wsnxau() value. If there is no
    /// record, or the record has no end date, the end is set to trialDays from now in UTC, saved
    /// through iwexpn, and the method returns early.
    /// </summary>
    public static bool xcidpx(gthhlu product, int trialDays)
    {
      gthhvi trialRecord = gthhwu<gthhvi>.iwexpl(product.pvnwgx ?? "", gthhvl.wsnxau());
      if (trialRecord == null)
      {
        trialRecord = new gthhvi();
        trialRecord.mfmtxb = gthhvl.wsnxau();
        trialRecord.onpphm = product.pvnwgx;
        trialRecord.mfmtxc = new DateTime?(DateTime.UtcNow.AddDays((double) trialDays));
        trialRecord.iwexpn();
        return gthhyr.xrvecb(1) != 0;
      }
      DateTime? mfmtxc = trialRecord.mfmtxc;
      if (!mfmtxc.HasValue)
      {
        trialRecord.mfmtxc = new DateTime?(DateTime.UtcNow.AddDays((double) trialDays));
        trialRecord.iwexpn();
        return gthhyr.xrvecb(1) != 0;
      }
      // Compares whole UTC dates with the time of day dropped. An end of the 10th at 01:00 checked
      // on the 9th at 23:00 gives 1 day, and that span is then compared with gthhyr.xrvece(0).
      TimeSpan timeSpan = mfmtxc.Value.Date - DateTime.UtcNow.Date;
      return (timeSpan.TotalDays > gthhyr.xrvece(0) ? 1 : 0) == gthhyr.xrvecb(1);
    }

    /// <summary>
    /// Like xcidpv, a blank key or any exception from gthhvs.vnllvd gives null.
    /// </summary>
    public static string xcidpy(string licenseKey)
    {
      if (string.IsNullOrWhiteSpace(licenseKey))
        return (string) null;
      try
      {
        return gthhvs.vnllvd(licenseKey);
      }
      catch
      {
        return (string) null;
      }
    }

    /// <summary>
    /// Runs four checks in order and stops at the first failure. The last two produce no message of
    /// their own, so a fixed string is supplied. Passing all four sets message to null.
    /// </summary>
    internal static bool xcidpz(string licenseKey, gthhlu product, out string message)
    {
      if (!gthhuy.xcidqd(licenseKey, product, out message))
        return gthhyr.xrvecb(1) != 0;
      if (!gthhuy.xcidqe(licenseKey, product, out message))
        return gthhyr.xrvecb(1) != 0;
      if (!gthhuy.xcidqf(licenseKey, product))
      {
        message = gthhyq.xrveby(149022);
        return gthhyr.xrvecb(1) != 0;
      }
      if (!gthhuy.xcidqg(licenseKey, product))
      {
        message = gthhyq.xrveby(149354);
        return gthhyr.xrvecb(1) != 0;
      }
      message = (string) null;
      return gthhyr.xrvecb(0) != 0;
    }

    /// <summary>
    /// Builds one gthhmb over a gthhvs for this key and product and runs four checks on it in turn.
    /// For the last two, the failure text comes from gthhvm.vbedon with a fixed reason.
    /// </summary>
    internal static bool xcidqa(string licenseKey, gthhlu product, out string message)
    {
      gthhvs keyInfo = new gthhvs(licenseKey, product);
      gthhmb gthhmb = new gthhmb(keyInfo);
      if (!gthhmb.gcxqdt(product, out message))
        return gthhyr.xrvecb(1) != 0;
      if (!gthhmb.gcxqdv(product, out message))
        return gthhyr.xrvecb(1) != 0;
      if (!gthhmb.gcxqdx())
      {
        string reason = gthhyq.xrveby(149433);
        message = gthhvm.vbedon(product, reason);
        return gthhyr.xrvecb(1) != 0;
      }
      if (!gthhmb.gcxqdz())
      {
        string reason = gthhyq.xrveby(148601);
        message = gthhvm.vbedon(product, reason);
        return gthhyr.xrvecb(1) != 0;
      }
      message = (string) null;
      return gthhyr.xrvecb(0) != 0;
    }

    internal static bool xcidqb(string licenseKey)
    {
      if (licenseKey != null && licenseKey != "" ? gthhyr.xrvecb(1) != 0 : gthhyr.xrvecb(0) != 0)
        return gthhyr.xrvecb(1) != 0;
      string message;
      // The product passed to xcidqa is a gthhvr built from one segment of the key, split on the
      // character from gthhyr.xrvecb(77).
      return gthhuy.xcidqa(licenseKey, new gthhvr(licenseKey.Split((char) gthhyr.xrvecb(77))[gthhyr.xrvecb(1)]), out message);
    }

    /// <summary>
    /// Wraps the xcidqa result in a gthhvx. On failure pmulgn holds the message; on success pmulgp
    /// holds vnllvh from a new gthhvs. pmulgo is set differently in the two branches.
    /// </summary>
    internal static gthhvx xcidqc(string licenseKey, gthhlu product, out string message)
    {
      return !gthhuy.xcidqa(licenseKey, product, out message) ? new gthhvx()
      {
        pmulgo = new bool?(gthhyr.xrvecb(1) != 0),
        pmulgn = message
      } : new gthhvx()
      {
        pmulgo = new bool?(gthhyr.xrvecb(0) != 0),
        pmulgp = new gthhvs(licenseKey, product).vnllvh()
      };
    }

    /// <summary>
    /// Each of these helpers builds its own gthhmb and gthhvs, so no state is shared between them.
    /// </summary>
    internal static bool xcidqd(string licenseKey, gthhlu product, out string message)
    {
      gthhmb gthhmb = new gthhmb(new gthhvs(licenseKey, product));
      if (!gthhmb.gcxqds(product, out message))
        return gthhyr.xrvecb(1) != 0;
      message = (string) null;
      return gthhyr.xrvecb(0) != 0;
    }

    internal static bool xcidqe(string licenseKey, gthhlu product, out string message)
    {
      gthhmb gthhmb = new gthhmb(new gthhvs(licenseKey, product));
      if (!gthhmb.gcxqdu(product, out message))
        return gthhyr.xrvecb(1) != 0;
      message = (string) null;
      return gthhyr.xrvecb(0) != 0;
    }

    /// <summary>
    /// This check and xcidqg both pass product.pvnwgw together with the product itself.
    /// </summary>
    internal static bool xcidqf(string licenseKey, gthhlu product)
    {
      return new gthhmb(new gthhvs(licenseKey, product)).gcxqdw(product.pvnwgw, product);
    }

    internal static bool xcidqg(string licenseKey, gthhlu product)
    {
      return new gthhmb(new gthhvs(licenseKey, product)).gcxqdy(product.pvnwgw, product);
    }

    /// <summary>
    /// xcidqh and xcidqi both delegate to gthhva.xqkdrr with the same arguments.
    /// </summary>
    internal static void xcidqh(string licenseKey, gthhlu product) => gthhva.xqkdrr(licenseKey, product);

    internal static void xcidqi(string licenseKey, gthhlu product) => gthhva.xqkdrr(licenseKey, product);

    /// <summary>
    /// A non-empty and a null-or-empty key take different branches. Only the first branch builds a
    /// message, from gthhvm.vbedom.
    /// </summary>
    private static bool CheckMissingKey(string licenseKey, gthhlu product, out string message)
    {
      if (licenseKey != null && licenseKey != "" ? gthhyr.xrvecb(1) != 0 : gthhyr.xrvecb(0) != 0)
      {
        message = gthhvm.vbedom(product);
        return gthhyr.xrvecb(0) != 0;
      }
      message = (string) null;
      return gthhyr.xrvecb(1) != 0;
    }

    private static bool CheckProductState(gthhlu product, out string message)
    {
      return (gthhvb.gqrqyg(product, out message) ? 1 : 0) == gthhyr.xrvecb(1);
    }

    private static bool CheckProductKey(string licenseKey, gthhlu product, out string message)
    {
      // Set to null first so message has a defined value if gqrqyh throws before writing it.
      message = (string) null;
      try
      {
        if (!gthhvb.gqrqyh(licenseKey, product, out message))
        {
          if (string.IsNullOrEmpty(message))
            message = gthhuy.BuildInvalidKeyMessage(product);
          return gthhyr.xrvecb(0) != 0;
        }
      }
      catch (LicensingException ex)
      {
        if (string.IsNullOrEmpty(message))
          message = gthhuy.BuildInvalidKeyMessage(product, ex.Message);
        return gthhyr.xrvecb(0) != 0;
      }
      return gthhyr.xrvecb(1) != 0;
    }

    /// <summary>
    /// A message is built only when gthhvs.vnllve(licenseKey) is true and gthhvu.irimhy() is false,
    /// and that false flag is passed on to gthhvm.vbedor.
    /// </summary>
    private static bool CheckEnvironment(string licenseKey, out string message)
    {
      bool flag = gthhvu.irimhy();
      if (gthhvs.vnllve(licenseKey) && !flag)
      {
        message = gthhvm.vbedor(new bool?(flag));
        return gthhyr.xrvecb(0) != 0;
      }
      message = (string) null;
      return gthhyr.xrvecb(1) != 0;
    }

    private static bool CheckKeyRules(string licenseKey, gthhlu product, out string message)
    {
      // Inverts the result of gthhvc.pqvwmc, so a true result from that call is treated as "no
      // verdict here".
      return gthhvc.pqvwmc(licenseKey, product, out message) ? gthhyr.xrvecb(0) != 0 : gthhyr.xrvecb(1) != 0;
    }

    private static bool CheckKeyValidity(string licenseKey, gthhlu product, out string message)
    {
      message = (string) null;
      try
      {
        // Because of ||, gthhtz.mhyijc runs only when gthhmc.hwkxjm succeeds. Either failure
        // produces the same fallback message when none was set.
        if (!gthhmc.hwkxjm(licenseKey, product, out message) || !gthhtz.mhyijc(licenseKey, product))
        {
          if (string.IsNullOrEmpty(message))
            message = gthhuy.BuildInvalidKeyMessage(product);
          return gthhyr.xrvecb(0) != 0;
        }
      }
      catch (LicensingException ex)
      {
        if (string.IsNullOrEmpty(message))
          message = gthhuy.BuildInvalidKeyMessage(product, ex.Message);
        return gthhyr.xrvecb(0) != 0;
      }
      return gthhyr.xrvecb(1) != 0;
    }

    /// <summary>
    /// The key passes when gthhnv.qsbafs returns without throwing. Only LicensingException is
    /// caught, so other exceptions reach the caller of xcidpq.
    /// </summary>
    private static bool CheckKeyOrException(string licenseKey, gthhlu product, out string message)
    {
      try
      {
        gthhnv.qsbafs(licenseKey, product);
      }
      catch (LicensingException ex)
      {
        message = ex.Message;
        return gthhyr.xrvecb(0) != 0;
      }
      message = (string) null;
      return gthhyr.xrvecb(1) != 0;
    }

    /// <summary>
    /// A non-blank detail is placed between two fixed strings before being passed to vbedon. A
    /// blank detail passes an empty reason.
    /// </summary>
    private static string BuildInvalidKeyMessage(gthhlu product, string detail = "")
    {
      return gthhvm.vbedon(product, string.IsNullOrWhiteSpace(detail) ? "" : gthhyq.xrveby(150256) + detail + gthhyq.xrveby(150247));
    }
  }
}
#nullable restore
