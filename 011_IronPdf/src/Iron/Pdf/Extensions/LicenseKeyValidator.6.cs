/*
 * Decides whether a product may run licensed and keeps the static state behind that decision:
 * syncRoot, keyCache, isLicensed, licensingBlocked and licenseKey, all set up in the static
 * constructor. IsLicensed returns early on the blocked flag or on the stored isLicensed flag.
 * Otherwise it finds a key through FindLicenseKey, which tries the LicenseKey property, then the
 * per-product cache, then two settings read by ReadSetting. It then runs ValidateLicense, a chain
 * of checks where any check can stop the chain and hand back its message. EnsureLicensed turns a
 * failed validation into a LicensingException. The remaining internal helpers wrap key-checker
 * objects to report a key's constraints, status and validation result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;

#nullable disable
namespace Iron.Pdf.Extensions
{
  /// <summary>
  /// The Core code for managing License Key and usage.
  /// </summary>
  internal static class LicenseKeyValidator
  {
    /// <summary>
    /// Only IsLicensed locks on this object, and only around its read of isLicensed.
    /// </summary>
    private static readonly object syncRoot;
    /// <summary>
    /// Maps a product identifier (rrdssk) to the key its settings produced. FindLicenseKey stores
    /// an empty entry before reading settings, so settings are read at most once per identifier.
    /// </summary>
    private static readonly Dictionary<string, string> keyCache;
    private static bool isLicensed;
    private static bool licensingBlocked;
    private static string licenseKey;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool LicensingBlocked
    {
      get => LicenseKeyValidator.licensingBlocked;
      set => LicenseKeyValidator.licensingBlocked = value;
    }

    public static string LicenseKey
    {
      get => LicenseKeyValidator.licenseKey;
      set
      {
        // An unchanged value is ignored. A new value first resets isLicensed to the value the
        // static constructor gives it, so a result validated for the old key is not kept.
        if (!(LicenseKeyValidator.licenseKey != value))
          return;
        LicenseKeyValidator.isLicensed = gkjycn.pqlepg(1) != 0;
        LicenseKeyValidator.licenseKey = value;
      }
    }

    /// <summary>
    /// The lock is released before FindLicenseKey and ValidateLicense run, so the slow path runs
    /// without the lock. ValidateLicense then updates isLicensed for later calls.
    /// </summary>
    public static bool IsLicensed(gkjxqv product)
    {
      if (LicenseKeyValidator.LicensingBlocked)
        return gkjycn.pqlepg(1) != 0;
      object lockObject = LicenseKeyValidator.syncRoot;
      bool lockTaken = gkjycn.pqlepg(1) != 0;
      try
      {
        Monitor.Enter(lockObject, ref lockTaken);
        if (LicenseKeyValidator.isLicensed)
          return gkjycn.pqlepg(0) != 0;
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(lockObject);
      }
      // The validation message is thrown away here; EnsureLicensed is the caller that surfaces it.
      string message;
      return LicenseKeyValidator.ValidateLicense(product, LicenseKeyValidator.FindLicenseKey(product), out message);
    }

    /// <summary>
    /// The checks run in a fixed order: missing key, cached validation, format, trial environment,
    /// key server, online, then signed key. The first check that reports a stop ends the chain, and
    /// its message goes back to the caller. Only a key that gets past every check reaches the end,
    /// which records the result in isLicensed.
    /// </summary>
    public static bool ValidateLicense(
      gkjxqv product,
      string key,
      out string message)
    {
      if (LicenseKeyValidator.LicensingBlocked)
      {
        message = gkjycm.pqlepd(134576);
        return gkjycn.pqlepg(1) != 0;
      }
      // This comes first, so the checks after it run only on a key that string.IsNullOrEmpty has
      // already classified.
      if (LicenseKeyValidator.CheckKeyMissing(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      // The cached result is consulted before any format, server or online check.
      if (LicenseKeyValidator.CheckCachedValidation(product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (LicenseKeyValidator.CheckKeyFormat(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (LicenseKeyValidator.CheckTrialKeyEnvironment(key, out message))
        return gkjycn.pqlepg(1) != 0;
      if (LicenseKeyValidator.CheckKeyServer(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (LicenseKeyValidator.CheckOnlineValidation(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (LicenseKeyValidator.CheckSignedKey(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      // Storing the result lets later IsLicensed calls answer from the flag without finding and
      // validating the key again.
      LicenseKeyValidator.isLicensed = gkjycn.pqlepg(0) != 0;
      return gkjycn.pqlepg(0) != 0;
    }

    /// <summary>
    /// Tries three spellings of the setting name in turn: as given, lower-cased with invariant
    /// culture, then with one character code replaced by another. A null or whitespace result moves
    /// on to the next spelling. Any exception is logged and yields null.
    /// </summary>
    public static string ReadSetting(
      string name,
      Assembly assembly)
    {
      try
      {
        gkjxqx settings = new gkjxqx();
        string value = settings.evqegf(name, assembly);
        if (string.IsNullOrWhiteSpace(value))
        {
          // The third lookup's result is returned as it comes, even if it is blank.
          value = settings.evqegf(name.ToLowerInvariant(), assembly);
          if (string.IsNullOrWhiteSpace(value))
            value = settings.evqegf(name.Replace((char) gkjycn.pqlepg(88), (char) gkjycn.pqlepg(48)), assembly);
        }
        return value;
      }
      catch (Exception ex)
      {
        IronSoftware.Logger.Log(gkjycm.pqlepd(134683), ex, (ConsoleColor) gkjycn.pqlepg(19));
      }
      return (string) null;
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool IsDevelopmentEnvironment() => LicenseKeyValidator.DevelopmentEnvironmentDetected();

    /// <summary>
    /// When licensing is blocked, the detector gkjyav.ytxxqj is not called at all.
    /// </summary>
    public static bool DevelopmentEnvironmentDetected()
    {
      return !LicenseKeyValidator.LicensingBlocked ? gkjyav.ytxxqj() : gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// A blank key argument is replaced by FindLicenseKey's result. A failed validation throws with
    /// its message, and a null message becomes an empty string.
    /// </summary>
    public static void EnsureLicensed(
      gkjxqv product,
      string key = null)
    {
      if (LicenseKeyValidator.LicensingBlocked)
        throw new LicensingException(product);
      string keyToCheck = string.IsNullOrWhiteSpace(key) ? LicenseKeyValidator.FindLicenseKey(product) : key;
      string message;
      if (LicenseKeyValidator.ValidateLicense(product, keyToCheck, out message))
        return;
      string exceptionMessage = message;
      if (exceptionMessage == null)
        exceptionMessage = "";
      throw new LicensingException(exceptionMessage);
    }

    /// <summary>
    /// A blank key gives null without parsing, and any exception from gkjyat.qwpcmp also gives null
    /// instead of being thrown.
    /// </summary>
    public static DateTime? GetLicenseExpiry(string key)
    {
      if (string.IsNullOrWhiteSpace(key))
        return new DateTime?();
      try
      {
        return gkjyat.qwpcmp(key);
      }
      catch
      {
        return new DateTime?();
      }
    }

    /// <summary>
    /// The order is: the LicenseKey property, trimmed; the cache; a setting named from the product
    /// identifier plus a fixed suffix; then a fixed setting name. A key found in settings goes into
    /// both the cache and LicenseKey, so the next call returns from the first branch. When nothing
    /// is found, the first call returns null, but the empty cache entry stays, so the second call
    /// returns an empty string.
    /// </summary>
    public static string FindLicenseKey(gkjxqv product)
    {
      string configuredKey = LicenseKeyValidator.LicenseKey;
      if (configuredKey == null)
        configuredKey = "";
      // Trimming means a key made only of whitespace counts as no key.
      string key = configuredKey.Trim();
      if (key != null && key != "")
      {
        IronSoftware.Logger.Log(gkjycm.pqlepd(134702), (ConsoleColor) gkjycn.pqlepg(8));
        return key;
      }
      if (LicenseKeyValidator.keyCache.ContainsKey(product.rrdssk))
        return LicenseKeyValidator.keyCache[product.rrdssk];
      // The placeholder goes in before the settings are read, so a failed lookup is not repeated
      // on later calls.
      LicenseKeyValidator.keyCache.Add(product.rrdssk, "");
      string settingName = product.rrdssk + gkjycm.pqlepd(134888);
      key = LicenseKeyValidator.ReadSetting(settingName, product.rrdssi);
      if (key != null && key != "")
      {
        LicenseKeyValidator.keyCache[product.rrdssk] = key;
        // Setting the property goes through its setter, so isLicensed is reset when the key
        // differs from the stored one.
        LicenseKeyValidator.LicenseKey = key;
        IronSoftware.Logger.Log(gkjycm.pqlepd(134810), (ConsoleColor) gkjycn.pqlepg(8));
        return key;
      }
      settingName = gkjycm.pqlepd(134832);
      key = LicenseKeyValidator.ReadSetting(settingName, product.rrdssi);
      if (key != null && key != "")
      {
        LicenseKeyValidator.keyCache[product.rrdssk] = key;
        LicenseKeyValidator.LicenseKey = key;
        IronSoftware.Logger.Log(gkjycm.pqlepd(134990), (ConsoleColor) gkjycn.pqlepg(8));
        return key;
      }
      return (string) null;
    }

    /// <summary>
    /// Loads a trial record keyed by the product identifier and by gkjyam.txvrlr(). If there is no
    /// record, or the record has no end date, it sets the end date to now plus trialDays, saves
    /// with mylqli and returns early. Otherwise it compares the whole UTC days left against a
    /// threshold.
    /// </summary>
    public static bool IsTrialEndingSoon(
      gkjxqv product,
      int trialDays)
    {
      gkjyaj trialRecord = gkjybv<gkjyaj>.mylqlg(product.rrdssk ?? "", gkjyam.txvrlr());
      if (trialRecord == null)
      {
        trialRecord = new gkjyaj();
        trialRecord.hxekjb = gkjyam.txvrlr();
        trialRecord.cdbotp = product.rrdssk;
        trialRecord.hxekjc = new DateTime?(DateTime.UtcNow.AddDays((double) trialDays));
        trialRecord.mylqli();
        return gkjycn.pqlepg(1) != 0;
      }
      DateTime? trialEnd = trialRecord.hxekjc;
      if (!trialEnd.HasValue)
      {
        trialRecord.hxekjc = new DateTime?(DateTime.UtcNow.AddDays((double) trialDays));
        trialRecord.mylqli();
        return gkjycn.pqlepg(1) != 0;
      }
      // Both sides use .Date, so the time of day is ignored. An end late in the day five calendar
      // days ahead gives TotalDays of exactly 5.
      TimeSpan timeSpan = trialEnd.Value.Date - DateTime.UtcNow.Date;
      return (!(timeSpan.TotalDays <= gkjycn.pqlepj(8)) ? 1 : 0) == gkjycn.pqlepg(1);
    }

    /// <summary>
    /// A blank key or any parsing exception gives null.
    /// </summary>
    public static string ParseLicenseKey(string key)
    {
      if (string.IsNullOrWhiteSpace(key))
        return (string) null;
      try
      {
        return gkjyat.qwpcmm(key);
      }
      catch
      {
        return (string) null;
      }
    }

    /// <summary>
    /// Runs four checks in order, and the first failure returns with a message. The usage and limit
    /// checks return no message of their own, so fixed messages are filled in for them. Success
    /// clears the message.
    /// </summary>
    internal static bool CheckKeyConstraints(
      string key,
      gkjxqv product,
      out string message)
    {
      if (!LicenseKeyValidator.PassesPrimaryCheck(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (!LicenseKeyValidator.PassesSecondaryCheck(key, product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (!LicenseKeyValidator.PassesUsageCheck(key, product))
      {
        message = gkjycm.pqlepd(135167);
        return gkjycn.pqlepg(1) != 0;
      }
      if (!LicenseKeyValidator.PassesLimitCheck(key, product))
      {
        message = gkjycm.pqlepd(135061);
        return gkjycn.pqlepg(1) != 0;
      }
      message = (string) null;
      return gkjycn.pqlepg(0) != 0;
    }

    /// <summary>
    /// Parses the key once and reuses one checker for all four checks. The last two failures get a
    /// message built from the product and a fixed detail.
    /// </summary>
    internal static bool CheckKeyStatus(
      string key,
      gkjxqv product,
      out string message)
    {
      gkjyat parsedKey = new gkjyat(key, product);
      gkjxrc keyChecker = new gkjxrc(parsedKey);
      if (!keyChecker.uixuld(product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (!keyChecker.uixulf(product, out message))
        return gkjycn.pqlepg(1) != 0;
      if (!keyChecker.uixulh())
      {
        string detail = gkjycm.pqlepd(133195);
        message = gkjyan.yiqlns(product, detail);
        return gkjycn.pqlepg(1) != 0;
      }
      if (!keyChecker.uixulj())
      {
        string detail = gkjycm.pqlepd(133141);
        message = gkjyan.yiqlns(product, detail);
        return gkjycn.pqlepg(1) != 0;
      }
      message = (string) null;
      return gkjycn.pqlepg(0) != 0;
    }

    /// <summary>
    /// Takes the product from the key itself: it splits the key on a separator character, wraps one
    /// segment in gkjyas, then runs CheckKeyStatus.
    /// </summary>
    internal static bool CheckRawKey(string key)
    {
      bool isEmpty = string.IsNullOrEmpty(key) ? gkjycn.pqlepg(0) != 0 : gkjycn.pqlepg(1) != 0;
      if (isEmpty)
        return gkjycn.pqlepg(1) != 0;
      string rawKey = key;
      char[] separators = new char[gkjycn.pqlepg(0)];
      separators[gkjycn.pqlepg(1)] = (char) gkjycn.pqlepg(88);
      string productKey = rawKey.Split(separators)[gkjycn.pqlepg(1)];
      gkjxqv product = (gkjxqv) new gkjyas(productKey);
      string message;
      return LicenseKeyValidator.CheckKeyStatus(key, product, out message);
    }

    /// <summary>
    /// A failed status gives a result carrying the flag and message. Otherwise the key is parsed
    /// again to fill dcftwt from qwpcmq.
    /// </summary>
    internal static gkjyay GetValidationResult(
      string key,
      gkjxqv product,
      out string message)
    {
      if (!LicenseKeyValidator.CheckKeyStatus(key, product, out message))
        return new gkjyay()
        {
          dcftws = new bool?(gkjycn.pqlepg(1) != 0),
          dcftwr = message
        };
      gkjyat parsedKey = new gkjyat(key, product);
      return new gkjyay()
      {
        dcftws = new bool?(gkjycn.pqlepg(0) != 0),
        dcftwt = parsedKey.qwpcmq()
      };
    }

    /// <summary>
    /// Each Passes* helper builds a new parsed key and checker, so CheckKeyConstraints parses the
    /// same key four times.
    /// </summary>
    internal static bool PassesPrimaryCheck(
      string key,
      gkjxqv product,
      out string message)
    {
      if (!new gkjxrc(new gkjyat(key, product)).uixulc(product, out message))
        return gkjycn.pqlepg(1) != 0;
      message = (string) null;
      return gkjycn.pqlepg(0) != 0;
    }

    internal static bool PassesSecondaryCheck(
      string key,
      gkjxqv product,
      out string message)
    {
      if (!new gkjxrc(new gkjyat(key, product)).uixule(product, out message))
        return gkjycn.pqlepg(1) != 0;
      message = (string) null;
      return gkjycn.pqlepg(0) != 0;
    }

    /// <summary>
    /// The product's rrdssj value and the product itself both go to the checker.
    /// </summary>
    internal static bool PassesUsageCheck(
      string key,
      gkjxqv product)
    {
      return new gkjxrc(new gkjyat(key, product)).uixulg(product.rrdssj, product);
    }

    internal static bool PassesLimitCheck(
      string key,
      gkjxqv product)
    {
      return new gkjxrc(new gkjyat(key, product)).uixuli(product.rrdssj, product);
    }

    /// <summary>
    /// ReportUsage and ReportActivation make the same call with the same arguments.
    /// </summary>
    internal static void ReportUsage(string key, gkjxqv product)
    {
      gkjyab.idwhwi(key, product);
    }

    internal static void ReportActivation(string key, gkjxqv product)
    {
      gkjyab.idwhwi(key, product);
    }

    private static bool CheckKeyMissing(
      string key,
      gkjxqv product,
      out string message)
    {
      bool isMissing = string.IsNullOrEmpty(key) ? gkjycn.pqlepg(0) != 0 : gkjycn.pqlepg(1) != 0;
      if (isMissing)
      {
        message = gkjyan.yiqlnr(product);
        return gkjycn.pqlepg(0) != 0;
      }
      message = (string) null;
      return gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// The message comes straight from gkjyac.bpknfj, and the returned flag is that call's result
    /// matched against a constant.
    /// </summary>
    private static bool CheckCachedValidation(
      gkjxqv product,
      out string message)
    {
      return (gkjyac.bpknfj(product, out message) ? 1 : 0) == gkjycn.pqlepg(1);
    }

    /// <summary>
    /// Message starts as null, so the catch can tell whether the call had already set one. A
    /// rejection or a LicensingException with no message gets one from BuildErrorMessage, and in
    /// the exception case the exception text becomes the detail. Other exception types propagate.
    /// </summary>
    private static bool CheckOnlineValidation(
      string key,
      gkjxqv product,
      out string message)
    {
      message = (string) null;
      try
      {
        if (!gkjyac.bpknfk(key, product, out message))
        {
          if (string.IsNullOrEmpty(message))
            message = LicenseKeyValidator.BuildErrorMessage(product);
          return gkjycn.pqlepg(0) != 0;
        }
      }
      catch (LicensingException ex)
      {
        if (string.IsNullOrEmpty(message))
          message = LicenseKeyValidator.BuildErrorMessage(product, ex.Message);
        return gkjycn.pqlepg(0) != 0;
      }
      return gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// Stops only when gkjyat.qwpcmn(key) is true and no development environment is detected. The
    /// detection flag is passed into the message builder.
    /// </summary>
    private static bool CheckTrialKeyEnvironment(string key, out string message)
    {
      bool developmentEnvironment = LicenseKeyValidator.DevelopmentEnvironmentDetected();
      if (!(!gkjyat.qwpcmn(key) || developmentEnvironment))
      {
        message = gkjyan.yiqlnw((bool?) developmentEnvironment);
        return gkjycn.pqlepg(0) != 0;
      }
      message = (string) null;
      return gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// Inverts the result of gkjyad.pbytnn through the constant pair; the message comes from that
    /// call unchanged.
    /// </summary>
    private static bool CheckKeyFormat(
      string key,
      gkjxqv product,
      out string message)
    {
      return gkjyad.pbytnn(key, product, out message) ? gkjycn.pqlepg(0) != 0 : gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// The second verifier is skipped when the first one fails. The message fallback works the same
    /// way as in CheckOnlineValidation.
    /// </summary>
    private static bool CheckSignedKey(
      string key,
      gkjxqv product,
      out string message)
    {
      message = (string) null;
      try
      {
        if (!gkjxrd.pibeji(key, product, out message) || !gkjxza.hwisyk(key, product))
        {
          if (string.IsNullOrEmpty(message))
            message = LicenseKeyValidator.BuildErrorMessage(product);
          return gkjycn.pqlepg(0) != 0;
        }
      }
      catch (LicensingException ex)
      {
        if (string.IsNullOrEmpty(message))
          message = LicenseKeyValidator.BuildErrorMessage(product, ex.Message);
        return gkjycn.pqlepg(0) != 0;
      }
      return gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// gkjxsw.tfvcbl returns nothing, so only a LicensingException counts as a stop, and its
    /// message is passed on unchanged. Other exceptions propagate.
    /// </summary>
    private static bool CheckKeyServer(string key, gkjxqv product, out string message)
    {
      try
      {
        gkjxsw.tfvcbl(key, product);
      }
      catch (LicensingException ex)
      {
        message = ex.Message;
        return gkjycn.pqlepg(0) != 0;
      }
      message = (string) null;
      return gkjycn.pqlepg(1) != 0;
    }

    /// <summary>
    /// A blank detail adds nothing; otherwise the detail is wrapped between two fixed strings
    /// before being merged with the product message.
    /// </summary>
    private static string BuildErrorMessage(gkjxqv product, string detail = "")
    {
      string formattedDetail = string.IsNullOrWhiteSpace(detail) ? "" : gkjycm.pqlepd(133364) + detail + gkjycm.pqlepd(133346);
      return gkjyan.yiqlns(product, formattedDetail);
    }

    /// <summary>
    /// licenseKey starts null, so the first FindLicenseKey call goes on to the cache and settings.
    /// </summary>
    static LicenseKeyValidator()
    {
      LicenseKeyValidator.keyCache = new Dictionary<string, string>();
      LicenseKeyValidator.isLicensed = gkjycn.pqlepg(1) != 0;
      LicenseKeyValidator.licenseKey = (string) null;
      LicenseKeyValidator.syncRoot = new object();
      LicenseKeyValidator.licensingBlocked = gkjycn.pqlepg(1) != 0;
    }
  }
}
