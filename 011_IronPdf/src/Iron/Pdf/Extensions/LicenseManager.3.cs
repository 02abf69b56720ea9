/*
 * Decides whether a product is licensed and offers helpers to read, inspect and check license
 * keys. The key comes from the LicenseKey property or, failing that, from metadata on the
 * product's assembly, and keys found there are cached per product name. ValidateLicense runs a
 * fixed chain of checks, any of which can stop it with a message, and records each outcome per key
 * and product in ValidationResults. A full pass also sets the shared isValidated flag, which lets
 * IsLicensed return without checking again. Assigning a different LicenseKey resets both the flag
 * and the result cache, so the next call validates afresh.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions;

internal static class LicenseManager
{
  /// <summary>
  /// Keyed by product.tbjmkx. An empty-string entry records that GetLicenseKey found no key in
  /// metadata for that product.
  /// </summary>
  private static readonly ConcurrentDictionary<string, string> CachedLicenseKeys = new ConcurrentDictionary<string, string>();

  /// <summary>
  /// Holds one result per (key, product) pair. Only a stored true lets ValidateLicense skip its
  /// checks, so a cached failure never prevents a recheck.
  /// </summary>
  private static readonly ConcurrentDictionary<(string, ndbqjb), bool> ValidationResults = new ConcurrentDictionary<(string, ndbqjb), bool>();

  /// <summary>
  /// Read under SyncRoot in IsLicensed. Written by the LicenseKey setter and by ValidateLicense
  /// once every check has passed.
  /// </summary>
  private static bool isValidated = ndbqwu.hdqihk(1) != 0;

  private static readonly object SyncRoot = new object();

  private static string currentLicenseKey = null;

  /// <summary>
  /// When set, IsLicensed, ValidateLicense and DevelopmentEnvironmentDetected return early with
  /// fixed values, and EnsureLicensed throws before looking at any key.
  /// </summary>
  private static bool suppressLicensing = ndbqwu.hdqihk(1) != 0;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static bool SuppressLicensing
  {
    get
    {
      return suppressLicensing;
    }
    set
    {
      suppressLicensing = value;
    }
  }

  public static string LicenseKey
  {
    get
    {
      return currentLicenseKey;
    }
    set
    {
      // Runs on every assignment, even when the new value equals the current one.
      ndbqsu.chliro();
      // Uses ordinal string equality, so reassigning the same key keeps cached results. Any other
      // value, including one differing only in case or null, clears ValidationResults.
      if (!(currentLicenseKey == value)) { currentLicenseKey = value; isValidated = ndbqwu.hdqihk(1) != 0; ValidationResults.Clear(); }
    }
  }

  public static bool IsLicensed(ndbqjb product, bool firstEncounter = false)
  {
    // Returns before the lock is taken.
    if (SuppressLicensing) { return ndbqwu.hdqihk(1) != 0; }
    object obj = SyncRoot;
    bool lockTaken = ndbqwu.hdqihk(1) != 0;

    try
    {
      // Passing lockTaken by ref lets the finally block release the monitor only if it was
      // actually acquired.
      Monitor.Enter(obj, ref lockTaken);
      if (isValidated) { return ndbqwu.hdqihk(0) != 0; }
    }
    finally
    {
      if (lockTaken) { Monitor.Exit(obj); }
    }

    // GetLicenseKey may itself assign LicenseKey, which can clear ValidationResults before
    // validation starts.
    return ValidateLicense(product, GetLicenseKey(product), out string _, firstEncounter);
  }

  public static bool ValidateLicense(ndbqjb product, string licenseKey, out string message, bool firstEncounter = false)
  {
    // The suppressed path sets a fixed message and skips the key entirely.
    if (SuppressLicensing) { message = ndbqwt.hdqihh(138655); return ndbqwu.hdqihk(1) != 0; }
    if (HasNoKey(licenseKey, product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    // Only a cached success returns here; a cached failure runs every check again.
    if (ValidationResults.TryGetValue((licenseKey, product), out var value) && value) { return ndbqwu.hdqihk(0) != 0; }

    // The checks run in order: primary rule, usage, deployment, verification, restriction, host.
    // Each failure overwrites the cache entry for the pair with the same value it returns, and
    // leaves that check's text in message.
    if (FailsPrimaryRule(product, out message))
    {
      ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (FailsUsageCheck(licenseKey, product, out message))
    {
      ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (FailsDeploymentCheck(licenseKey, out message))
    {
      ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (FailsVerification(licenseKey, product, out message))
    {
      // A verification failure is tolerated only when firstEncounter is set and the message starts
      // with a fixed prefix. In that case it is logged and the remaining checks still run instead
      // of returning.
      if (firstEncounter && message != null && message.StartsWith(ndbqwt.hdqihh(138337)))
      {
        Logger.Log($"{ndbqwt.hdqihh(138367)}{product.tbjmkx}{ndbqwt.hdqihh(138266)}", (ConsoleColor)ndbqwu.hdqihk(9));
      }
      else
      {
        ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
        return ndbqwu.hdqihk(1) != 0;
      }
    }

    if (FailsRestrictionCheck(licenseKey, product, out message))
    {
      ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (FailsHostCheck(licenseKey, product, out message))
    {
      ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(1) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(1) != 0);
      return ndbqwu.hdqihk(1) != 0;
    }

    // Reached only after every check has passed. Sets the shared flag and caches the success for
    // this pair.
    isValidated = ndbqwu.hdqihk(0) != 0; ValidationResults.AddOrUpdate((licenseKey, product), ndbqwu.hdqihk(0) != 0, (ValueTuple<string, ndbqjb> _, bool _) => ndbqwu.hdqihk(0) != 0); return ndbqwu.hdqihk(0) != 0;
  }

  /// <summary>
  /// Looks up the key as given, then lower-cased, then with one character replaced by another. The
  /// third lookup's result is returned even if blank. The loop body runs exactly once, and any
  /// exception is logged and turns into null.
  /// </summary>
  public static string GetAssemblyMetadata(string key, Assembly assembly)
  {
    string text = default(string);
    try
    {
      ndbqjd reader = new ndbqjd();
      while (true)
      {
        text = reader.fflhuu(key, assembly);
        if (!string.IsNullOrWhiteSpace(text)) { return text; }
        text = reader.fflhuu(key.ToLowerInvariant(), assembly);
        if (!string.IsNullOrWhiteSpace(text)) { return text; }
        text = reader.fflhuu(key.Replace((char)ndbqwu.hdqihk(82), (char)ndbqwu.hdqihk(156)), assembly);
        break;
      }

      return text;
    }
    catch (Exception ex)
    {
      Logger.Log(ndbqwt.hdqihh(138420), ex, (ConsoleColor)ndbqwu.hdqihk(38));
      return null;
    }
  }

  [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
  public static bool IsDevelopmentEnvironment()
  {
    return DevelopmentEnvironmentDetected();
  }

  public static bool DevelopmentEnvironmentDetected()
  {
    // When licensing is suppressed, ndbqtd.cfrepz is never consulted.
    if (!SuppressLicensing) { return ndbqtd.cfrepz(); }
    return ndbqwu.hdqihk(1) != 0;
  }

  public static void EnsureLicensed(ndbqjb product, string licenseKey = null)
  {
    if (SuppressLicensing) { throw new LicensingException(product); }
    // A null or whitespace argument falls back to GetLicenseKey. A failed validation throws with
    // its message, or with an empty string if the message is null.
    string key = ((!string.IsNullOrWhiteSpace(licenseKey)) ? licenseKey : GetLicenseKey(product));
    if (!ValidateLicense(product, key, out var message, ndbqwu.hdqihk(1) != 0)) { throw new LicensingException(message ?? ""); }
  }

  public static DateTime? GetExpiryDate(string licenseKey)
  {
    if (string.IsNullOrWhiteSpace(licenseKey)) { return null; }
    // Any exception while parsing the key yields null rather than propagating.
    try { return ndbqtb.cpsffv(licenseKey); }
    catch { return null; }
  }

  /// <summary>
  /// Lookup order is the trimmed LicenseKey, then the per-product cache, then metadata under the
  /// product name plus a suffix, then metadata under a fixed name. Example: a first call with no
  /// key anywhere caches "" and returns null. A second call for the same product finds the cached
  /// "" and returns "". HasNoKey treats null and "" the same way.
  /// </summary>
  public static string GetLicenseKey(ndbqjb product)
  {
    string key = (LicenseKey ?? "").Trim();
    if (key != null && !(key == ""))
    {
      Logger.Log(ndbqwt.hdqihh(135941), (ConsoleColor)ndbqwu.hdqihk(9));
      return key;
    }
    if (CachedLicenseKeys.TryGetValue(product.tbjmkx, out var value)) { return value; }
    string metadataKey = product.tbjmkx + ndbqwt.hdqihh(136109);
    key = GetAssemblyMetadata(metadataKey, product.tbjmkv);
    if (key != null && !(key == ""))
    {
      CachedLicenseKeys.AddOrUpdate(product.tbjmkx, key, (string _, string _) => key);
      Logger.Log(ndbqwt.hdqihh(136115), (ConsoleColor)ndbqwu.hdqihk(9));
      // Assigning the property makes later calls take the first branch. If the key differs from
      // the current one, it also clears ValidationResults.
      LicenseKey = key;
      return key;
    }
    metadataKey = ndbqwt.hdqihh(135692);
    key = GetAssemblyMetadata(metadataKey, product.tbjmkv);
    if (key != null && !(key == ""))
    {
      CachedLicenseKeys.AddOrUpdate(product.tbjmkx, key, (string _, string _) => key);
      Logger.Log(ndbqwt.hdqihh(135707), (ConsoleColor)ndbqwu.hdqihk(9));
      LicenseKey = key;
      return key;
    }
    // TryAdd keeps any entry another thread stored in the meantime.
    CachedLicenseKeys.TryAdd(product.tbjmkx, "");
    return null;
  }

  public static bool CheckTrialPeriod(ndbqjb product, int trialDays)
  {
    // Looks up a stored record by product name and the value from ndbqsu.chlirl(). With no record,
    // or a record lacking an end date, the end is set trialDays from now in UTC and saved through
    // qchfiy.
    ndbqsr record = ndbquh<ndbqsr>.qchfiw(product.tbjmkx ?? "", ndbqsu.chlirl());
    if (record == null)
    {
      record = new ndbqsr();
      record.ndithn = product.tbjmkx;
      record.eecauq = DateTime.UtcNow.AddDays(trialDays);
      record.qchfiy();
      record.eecaup = ndbqsu.chlirl();
      return ndbqwu.hdqihk(1) != 0;
    }
    DateTime? trialEnd = record.eecauq;
    if (trialEnd == null)
    {
      record.eecauq = DateTime.UtcNow.AddDays(trialDays);
      record.qchfiy();
      return ndbqwu.hdqihk(1) != 0;
    }
    DateTime? storedTrialEnd = record.eecauq;
    DateTime valueOrDefault = storedTrialEnd.GetValueOrDefault();
    DateTime date = valueOrDefault.Date;
    valueOrDefault = DateTime.UtcNow;
    // Only the calendar dates are compared. Example: an end stored ten days ahead at 23:00 UTC,
    // checked at 01:00 UTC, gives a difference of exactly 10 days whatever the hour.
    TimeSpan timeSpan = date - valueOrDefault.Date;
    return (!(timeSpan.TotalDays <= ndbqwu.hdqihn(0)) ? 1 : 0) == ndbqwu.hdqihk(1);
  }

  public static string? GetKeyInfo(string licenseKey)
  {
    if (string.IsNullOrWhiteSpace(licenseKey)) { return null; }
    // Blank keys and any parsing exception both yield null.
    try { return ndbqtb.cpsffs(licenseKey); }
    catch { return null; }
  }

  /// <summary>
  /// Each of the four checks builds its own parser and validator, and the first failure stops the
  /// chain. Date and trial failures use fixed texts rather than validator messages.
  /// </summary>
  internal static bool CheckKey(string licenseKey, ndbqjb product, out string? message)
  {
    if (!PassesPrimaryCheck(licenseKey, product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    if (!PassesSecondaryCheck(licenseKey, product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    if (!PassesDateCheck(licenseKey, product))
    {
      message = ndbqwt.hdqihh(135886);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (!PassesTrialCheck(licenseKey, product))
    {
      message = ndbqwt.hdqihh(135810);
      return ndbqwu.hdqihk(1) != 0;
    }

    message = null;
    return ndbqwu.hdqihk(0) != 0;
  }

  /// <summary>
  /// One parsed key and one validator are shared by all four checks. The last two wrap fixed texts
  /// with the product through ndbqsv.puonbf.
  /// </summary>
  internal static bool CheckKeyStatus(string licenseKey, ndbqjb product, out string? message)
  {
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    ndbqji validator = new ndbqji(keyInfo);
    if (!validator.pmlvpt(product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    if (!validator.pmlvpv(product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    if (!validator.pmlvpx())
    {
      string text = ndbqwt.hdqihh(135574);
      message = ndbqsv.puonbf(product, text);
      return ndbqwu.hdqihk(1) != 0;
    }

    if (!validator.pmlvpz())
    {
      string text2 = ndbqwt.hdqihh(135232);
      message = ndbqsv.puonbf(product, text2);
      return ndbqwu.hdqihk(1) != 0;
    }

    message = null;
    return ndbqwu.hdqihk(0) != 0;
  }

  internal static bool IsKeyValid(string? licenseKey)
  {
    bool isBlank = ndbqwu.hdqihk(0) != 0;
    if (licenseKey != null && licenseKey != "") { isBlank = ndbqwu.hdqihk(1) != 0; }
    if (isBlank) { return ndbqwu.hdqihk(1) != 0; }
    char[] separators = new char[ndbqwu.hdqihk(0)];
    separators[ndbqwu.hdqihk(1)] = (char)ndbqwu.hdqihk(82);
    // The product code is the segment at a fixed index after splitting the key on a single
    // character. It is wrapped in ndbqta and checked with CheckKeyStatus.
    string productCode = licenseKey!.Split(separators)[ndbqwu.hdqihk(1)];
    ndbqta product = new ndbqta(productCode);
    return CheckKeyStatus(licenseKey, product, out string _);
  }

  internal static ndbqtg GetKeyDetails(string licenseKey, ndbqjb product, out string? message)
  {
    // On failure the result carries the status message. On success the key is parsed again to fill
    // pnpens from cpsffw.
    if (!CheckKeyStatus(licenseKey, product, out message)) { return new ndbqtg
    {
      pnpenr = ndbqwu.hdqihk(1) != 0,
      pnpenq = message
    }; }
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    return new ndbqtg
    {
      pnpenr = ndbqwu.hdqihk(0) != 0,
      pnpens = keyInfo.cpsffw()
    };
  }

  /// <summary>
  /// These four helpers each parse the key afresh. The date and trial variants also pass
  /// product.tbjmkw to the validator.
  /// </summary>
  internal static bool PassesPrimaryCheck(string licenseKey, ndbqjb product, out string? message)
  {
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    ndbqji validator = new ndbqji(keyInfo);
    if (!validator.pmlvps(product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    message = null;
    return ndbqwu.hdqihk(0) != 0;
  }

  internal static bool PassesSecondaryCheck(string licenseKey, ndbqjb product, out string? message)
  {
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    ndbqji validator = new ndbqji(keyInfo);
    if (!validator.pmlvpu(product, out message)) { return ndbqwu.hdqihk(1) != 0; }
    message = null;
    return ndbqwu.hdqihk(0) != 0;
  }

  internal static bool PassesDateCheck(string licenseKey, ndbqjb product)
  {
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    ndbqji validator = new ndbqji(keyInfo);
    return validator.pmlvpw(product.tbjmkw, product);
  }

  internal static bool PassesTrialCheck(string licenseKey, ndbqjb product)
  {
    ndbqtb keyInfo = new ndbqtb(licenseKey, product);
    ndbqji validator = new ndbqji(keyInfo);
    return validator.pmlvpy(product.tbjmkw, product);
  }

  /// <summary>
  /// ReportKey and ReportKeyUsage make the identical call.
  /// </summary>
  internal static void ReportKey(string licenseKey, ndbqjb product)
  {
    ndbqsh.mbwewx(licenseKey, product);
  }

  internal static void ReportKeyUsage(string licenseKey, ndbqjb product)
  {
    ndbqsh.mbwewx(licenseKey, product);
  }

  /// <summary>
  /// Null and "" take the same path, while a whitespace-only key counts as present here.
  /// </summary>
  private static bool HasNoKey(string? licenseKey, ndbqjb product, out string message)
  {
    bool isMissing = ndbqwu.hdqihk(0) != 0;
    if (licenseKey != null && licenseKey != "") { isMissing = ndbqwu.hdqihk(1) != 0; }
    if (isMissing)
    {
      message = ndbqsv.puonbe(product);
      return ndbqwu.hdqihk(0) != 0;
    }

    message = null;
    return ndbqwu.hdqihk(1) != 0;
  }

  private static bool FailsPrimaryRule(ndbqjb product, out string? message)
  {
    // Converts the ndbqsi.rvihdo result to an int before comparing it with the ndbqwu value.
    return (ndbqsi.rvihdo(product, out message) ? 1 : 0) == ndbqwu.hdqihk(1);
  }

  /// <summary>
  /// A LicensingException from rvihdp counts as a failure rather than propagating. Text the callee
  /// already placed in message is kept; otherwise the text is built from the exception message.
  /// </summary>
  private static bool FailsRestrictionCheck(string? licenseKey, ndbqjb product, out string? message)
  {
    message = null;
    try
    {
      if (!ndbqsi.rvihdp(licenseKey, product, out message))
      {
        if (string.IsNullOrEmpty(message)) { message = BuildRestrictionMessage(product, ""); }
        return ndbqwu.hdqihk(0) != 0;
      }
    }
    catch (LicensingException ex)
    {
      if (string.IsNullOrEmpty(message)) { message = BuildRestrictionMessage(product, ex.Message); }
      return ndbqwu.hdqihk(0) != 0;
    }

    return ndbqwu.hdqihk(1) != 0;
  }

  private static bool FailsDeploymentCheck(string licenseKey, out string? message)
  {
    bool flag = ndbqtd.cfreqa();
    // Fails only when cpsfft accepts the key and ndbqtd.cfreqa is false. The message is built from
    // that flag.
    if (ndbqtb.cpsfft(licenseKey) && !flag)
    {
      message = ndbqsv.puonbj(flag);
      return ndbqwu.hdqihk(0) != 0;
    }

    message = null;
    return ndbqwu.hdqihk(1) != 0;
  }

  private static bool FailsUsageCheck(string? licenseKey, ndbqjb product, out string? message)
  {
    if (ndbqsj.hlldjv(licenseKey, product, out message)) { return ndbqwu.hdqihk(0) != 0; }
    return ndbqwu.hdqihk(1) != 0;
  }

  private static bool FailsHostCheck(string? licenseKey, ndbqjb product, out string? message)
  {
    message = null;
    try
    {
      // Because of short-circuit evaluation, ndbqrg.mimher runs only when hebugw succeeds. Either
      // one failing, or a LicensingException, produces a restriction message.
      if (!ndbqjj.hebugw(licenseKey, product, out message) || !ndbqrg.mimher(licenseKey, product))
      {
        if (string.IsNullOrEmpty(message)) { message = BuildRestrictionMessage(product, ""); }
        return ndbqwu.hdqihk(0) != 0;
      }
    }
    catch (LicensingException ex)
    {
      if (string.IsNullOrEmpty(message)) { message = BuildRestrictionMessage(product, ex.Message); }
      return ndbqwu.hdqihk(0) != 0;
    }

    return ndbqwu.hdqihk(1) != 0;
  }

  private static bool FailsVerification(string licenseKey, ndbqjb product, out string? message)
  {
    // ayyrby reports failure only by throwing LicensingException. That exception's text becomes
    // the message ValidateLicense tests for its prefix. Other exception types propagate to the
    // caller.
    try { ndbqlc.ayyrby(licenseKey, product); }
    catch (LicensingException ex)
    {
      message = ex.Message;
      return ndbqwu.hdqihk(0) != 0;
    }

    message = null;
    return ndbqwu.hdqihk(1) != 0;
  }

  private static string BuildRestrictionMessage(ndbqjb product, string detail = "")
  {
    // A blank detail produces empty text. Otherwise the detail is wrapped between two fixed
    // strings before ndbqsv.puonbf combines it with the product.
    string text = (string.IsNullOrWhiteSpace(detail) ? "" : (ndbqwt.hdqihh(135388) + detail + ndbqwt.hdqihh(135308)));
    return ndbqsv.puonbf(product, text);
  }
}
