/*
 * Decides whether a licensed product may run by finding a license key and passing it through an
 * ordered chain of checks. The key is looked up in this order: the key set in code, a per-product
 * cache, then configuration settings. Outcomes of the chain are stored per (key, product) pair in
 * resultCache, which is cleared whenever LicenseKey changes. IsLicensed first reads a process-wide
 * valid flag under a lock, then resolves a key and runs IsValidLicense. The blocking flag is
 * checked first by the public entry points, so it overrides both caches.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class LicenseV2
{
	/// <summary>
	/// When set, every license check fails.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static bool LicensingBlocked
	{
		get
		{
			return licensingBlocked;
		}
		set
		{
			// Changing the flag clears no cache. The entry points read it before touching cached
			// state, so the change applies on the next call.
			licensingBlocked = value;
		}
	}

	/// <summary>
	/// The license key in use.
	/// </summary>
	public static string LicenseKey
	{
		get
		{
			return licenseKey;
		}
		set
		{
			// Initialization runs on every assignment, even when the value is unchanged.
			LicenseContext.Initialize();
			// Plain string equality is used, so a key that differs only in surrounding whitespace
			// counts as a new key and resets state.
			if (licenseKey != value)
			{
				// Resets the valid flag to the value the static constructor gives it, so a result
				// proven for the old key is not reused for the new one.
				isLicenseValid = ConstantTable.GetInt(0) != 0;
				licenseKey = value;
				// Clears entries for every key, not just the old one.
				resultCache.Clear();
			}
		}
	}

	/// <summary>
	/// Checks the License Key that is set or configured for the product.
	/// </summary>
	public static bool IsLicensed(LicensedProduct product, bool logWarnings = false)
	{
		if (LicensingBlocked)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		// The lock covers only the read of isLicenseValid. The full check below runs outside it,
		// so concurrent callers may each run IsValidLicense.
		object obj = licenseLock;
		bool lockTaken = ConstantTable.GetInt(0) != 0;
		try
		{
			Monitor.Enter(obj, ref lockTaken);
			// isLicenseValid is not per product. Once any product passes the whole chain,
			// IsLicensed returns here for every product without resolving a key.
			if (isLicenseValid)
			{
				return ConstantTable.GetInt(1) != 0;
			}
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(obj);
			}
		}
		string message;
		// ResolveLicenseKey may return null when nothing is configured; IsKeyMissing below handles
		// that case.
		return IsValidLicense(product, ResolveLicenseKey(product), out message, logWarnings);
	}

	/// <summary>
	/// Checks the License Key
	/// </summary>
	public static bool IsValidLicense(LicensedProduct product, string key, out string message, bool logWarnings = false)
	{
		if (LicensingBlocked)
		{
			message = StringTable.Get(156076);
			return ConstantTable.GetInt(0) != 0;
		}
		// Only null or empty counts as missing here. A whitespace-only key goes on to the later
		// checks.
		if (IsKeyMissing(key, product, out message))
		{
			return ConstantTable.GetInt(0) != 0;
		}
		bool cached;
		// Only a cached true skips the chain. Any other stored value falls through, so a key that
		// failed before is rechecked on every call.
		if (resultCache.TryGetValue(new ValueTuple<string, LicensedProduct>(key, product), out cached) && cached)
		{
			return ConstantTable.GetInt(1) != 0;
		}
		// Checks run in this order: product, deployment, platform, enforcement, key, terms. The
		// first one that fails supplies the out message.
		if (FailsProductCheck(product, out message))
		{
			// AddOrUpdate stores the same value whether adding or replacing, so an earlier cached
			// result for this pair is overwritten.
			resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
			return ConstantTable.GetInt(0) != 0;
		}
		if (FailsDeploymentCheck(key, product, out message))
		{
			resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
			return ConstantTable.GetInt(0) != 0;
		}
		if (FailsPlatformCheck(key, out message))
		{
			resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
			return ConstantTable.GetInt(0) != 0;
		}
		if (FailsEnforcement(key, product, out message))
		{
			// The enforcement failure is the only one that can let the chain continue. When
			// warnings are requested and the message has the table prefix, the method logs a
			// warning and goes on to the key check without caching. The later checks then
			// overwrite the message.
			if (logWarnings && message != null && message.StartsWith(StringTable.Get(156142)))
			{
				IronSoftware.Logger.Log(StringTable.Get(155703) + product.ProductName + StringTable.Get(155676), (ConsoleColor)ConstantTable.GetInt(10));
			}
			else
			{
				resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
				return ConstantTable.GetInt(0) != 0;
			}
		}
		if (FailsKeyCheck(key, product, out message))
		{
			resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
			return ConstantTable.GetInt(0) != 0;
		}
		if (FailsTermsCheck(key, product, out message))
		{
			resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(0) != 0, (k, v) => ConstantTable.GetInt(0) != 0);
			return ConstantTable.GetInt(0) != 0;
		}
		// Written without taking licenseLock. It sets the process-wide flag that IsLicensed reads.
		isLicenseValid = ConstantTable.GetInt(1) != 0;
		resultCache.AddOrUpdate(new ValueTuple<string, LicensedProduct>(key, product), ConstantTable.GetInt(1) != 0, (k, v) => ConstantTable.GetInt(1) != 0);
		return ConstantTable.GetInt(1) != 0;
	}

	/// <summary>
	/// Tries up to three spellings of the setting name: as given, lowercased, and with one table
	/// character replaced by another. The first two are accepted only when not blank. The third is
	/// returned as read, so it may be null or whitespace. Any exception, including one from a null
	/// name, is logged and gives null.
	/// </summary>
	public static string ReadConfiguredValue(string settingName, Assembly assembly)
	{
		try
		{
			ConfigurationReader reader = new ConfigurationReader();
			string text = reader.ReadSetting(settingName, assembly);
			if ((!string.IsNullOrWhiteSpace(text) ? 0 : 1) == 0)
			{
				return text;
			}
			text = reader.ReadSetting(settingName.ToLowerInvariant(), assembly);
			if ((!string.IsNullOrWhiteSpace(text) ? 0 : 1) == 0)
			{
				return text;
			}
			return reader.ReadSetting(settingName.Replace((char)ConstantTable.GetInt(93), (char)ConstantTable.GetInt(105)), assembly);
		}
		catch (Exception ex)
		{
			IronSoftware.Logger.Log(StringTable.Get(155894), ex, (ConsoleColor)ConstantTable.GetInt(19));
		}
		return null;
	}

	[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
	public static bool IsDevelopmentEnvironment()
	{
		return DevelopmentEnvironmentDetected();
	}

	/// <summary>
	/// Environment detection is consulted only while licensing is not blocked.
	/// </summary>
	public static bool DevelopmentEnvironmentDetected()
	{
		if ((!LicensingBlocked ? 0 : 1) == 0)
		{
			return EnvironmentInfo.IsDevelopment();
		}
		return ConstantTable.GetInt(0) != 0;
	}

	/// <summary>
	/// A non-blank key argument takes precedence. A blank one falls back to ResolveLicenseKey.
	/// Validation runs with warnings off, so the enforcement warning path that lets the chain
	/// continue is not taken, and any failure throws with its message, or an empty one when the
	/// message is null.
	/// </summary>
	public static void EnsureLicensed(LicensedProduct product, string key = null)
	{
		if (LicensingBlocked)
		{
			throw new LicensingException(product);
		}
		string text = (!string.IsNullOrWhiteSpace(key) ? 0 : 1) == 0 ? key : ResolveLicenseKey(product);
		string text2;
		if ((!IsValidLicense(product, text, out text2, ConstantTable.GetInt(0) != 0) ? 0 : 1) == 0)
		{
			string text3 = text2;
			if ((text3 == null ? 0 : 1) == 0)
			{
				text3 = "";
			}
			throw new LicensingException(text3);
		}
	}

	/// <summary>
	/// Null is returned both for a blank key and for any exception while reading the expiry, so the
	/// caller cannot tell the two cases apart.
	/// </summary>
	public static DateTime? GetExpiryDate(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return LicenseKeyInfo.GetExpiryDate(key);
		}
		catch
		{
		}
		return null;
	}

	/// <summary>
	/// Finds and caches the License Key
	/// </summary>
	public static string ResolveLicenseKey(LicensedProduct product)
	{
		// A key set in code wins for every product. It is trimmed before use, but LicenseKey
		// itself keeps the untrimmed text.
		string text = LicenseKey;
		if ((text == null ? 0 : 1) == 0)
		{
			text = "";
		}
		string resolvedKey = text.Trim();
		if (resolvedKey != null && resolvedKey != "")
		{
			IronSoftware.Logger.Log(StringTable.Get(156475), (ConsoleColor)ConstantTable.GetInt(10));
			return resolvedKey;
		}
		string cachedKey;
		// The cache can hold the empty string stored at the end of this method. In that case later
		// calls return "" instead of null and skip reading configuration again, because this class
		// never clears licenseKeyCache.
		if (licenseKeyCache.TryGetValue(product.ProductName, out cachedKey))
		{
			return cachedKey;
		}
		string settingName = product.ProductName + StringTable.Get(156484);
		resolvedKey = ReadConfiguredValue(settingName, product.ProductAssembly);
		if (resolvedKey != null && resolvedKey != "")
		{
			licenseKeyCache.AddOrUpdate(product.ProductName, resolvedKey, (k, v) => resolvedKey);
			// Assigning through the setter clears resultCache and resets the valid flag. After
			// that, every later call returns at the code-set branch above, so a key found for one
			// product becomes the key for all products.
			LicenseKey = resolvedKey;
			IronSoftware.Logger.Log(StringTable.Get(156604), (ConsoleColor)ConstantTable.GetInt(10));
			return resolvedKey;
		}
		// If no product-specific setting is found, a general setting name from the table is tried
		// with the same product assembly.
		settingName = StringTable.Get(156554);
		resolvedKey = ReadConfiguredValue(settingName, product.ProductAssembly);
		if (resolvedKey != null && resolvedKey != "")
		{
			licenseKeyCache.AddOrUpdate(product.ProductName, resolvedKey, (k, v) => resolvedKey);
			LicenseKey = resolvedKey;
			IronSoftware.Logger.Log(StringTable.Get(156642), (ConsoleColor)ConstantTable.GetInt(10));
			return resolvedKey;
		}
		// TryAdd stores an empty marker for the product, but this first call still returns null.
		licenseKeyCache.TryAdd(product.ProductName, "");
		return null;
	}

	/// <summary>
	/// The trial record is keyed by product name and machine id. A missing record, or one with no
	/// expiry, is given an expiry of the requested number of days from now in UTC, is saved, and
	/// counts as not ended. Otherwise the whole-day gap between the expiry date and today's UTC
	/// date is compared with a table threshold.
	/// </summary>
	public static bool HasGracePeriodEnded(LicensedProduct product, int days)
	{
		string text = product.ProductName;
		if ((text == null ? 0 : 1) == 0)
		{
			text = "";
		}
		TrialRecord record = RecordStore<TrialRecord>.Load(text, LicenseContext.GetMachineId());
		if ((record == null ? 0 : 1) == 0)
		{
			record = new TrialRecord();
			record.MachineId = LicenseContext.GetMachineId();
			// The original ProductName is stored here, even when the lookup above used "" in place
			// of null.
			record.ProductName = product.ProductName;
			record.ExpiresOn = new DateTime?(DateTime.UtcNow.AddDays(days));
			record.Save();
			return ConstantTable.GetInt(0) != 0;
		}
		DateTime? expiresOn;
		DateTime date;
		TimeSpan timeSpan;
		if (!record.ExpiresOn.HasValue)
		{
			record.ExpiresOn = new DateTime?(DateTime.UtcNow.AddDays(days));
			record.Save();
			return ConstantTable.GetInt(0) != 0;
		}
		expiresOn = record.ExpiresOn;
		date = expiresOn.Value;
		timeSpan = date.Date - DateTime.UtcNow.Date;
		return (!(timeSpan.TotalDays <= ConstantTable.GetDouble(0)) ? 1 : 0) == ConstantTable.GetInt(0);
	}

	/// <summary>
	/// Works the same way as GetExpiryDate: a blank key or any exception gives null.
	/// </summary>
	public static string GetKeyFingerprint(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return LicenseKeyInfo.ComputeFingerprint(key);
		}
		catch
		{
		}
		return null;
	}

	/// <summary>
	/// Each stage builds its own LicenseKeyInfo and inspector from the key. The first two stages
	/// take their failure message from the inspector; the last two use fixed table messages.
	/// </summary>
	internal static bool PassesTierChecks(string key, LicensedProduct product, out string message)
	{
		if ((!PassesEditionCheck(key, product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!PassesTierCheck(key, product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!IsEditionRestricted(key, product) ? 0 : 1) == 0)
		{
			message = StringTable.Get(156199);
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!IsTierRestricted(key, product) ? 0 : 1) == 0)
		{
			message = StringTable.Get(156282);
			return ConstantTable.GetInt(0) != 0;
		}
		message = null;
		return ConstantTable.GetInt(1) != 0;
	}

	/// <summary>
	/// One inspector is reused for all four stages. Product and version failures take the
	/// inspector's message. Format and signature failures wrap table text with
	/// LicenseMessages.Format.
	/// </summary>
	internal static bool PassesKeyChecks(string key, LicensedProduct product, out string message)
	{
		string text;
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		LicenseInspector inspector = new LicenseInspector(keyInfo);
		if ((!inspector.CheckProduct(product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!inspector.CheckVersion(product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!inspector.IsFormatValid() ? 0 : 1) == 0)
		{
			text = StringTable.Get(156234);
			message = LicenseMessages.Format(product, text);
			return ConstantTable.GetInt(0) != 0;
		}
		if ((!inspector.IsSignatureValid() ? 0 : 1) == 0)
		{
			string text2 = StringTable.Get(156406);
			message = LicenseMessages.Format(product, text2);
			return ConstantTable.GetInt(0) != 0;
		}
		message = null;
		return ConstantTable.GetInt(1) != 0;
	}

	internal static bool IsValidKeyString(string key)
	{
		bool isMissing = string.IsNullOrEmpty(key);
		if (isMissing)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		// The product name is taken from a segment of the key split on a table character, so the
		// key is checked against the product it names rather than one given by a caller.
		string productName = key.Split((char)ConstantTable.GetInt(93))[ConstantTable.GetInt(0)];
		LicensedProduct product = new KeyProduct(productName);
		string message;
		return PassesKeyChecks(key, product, out message);
	}

	/// <summary>
	/// On success Message is not assigned and Details comes from a fresh LicenseKeyInfo. On failure
	/// only the message is carried.
	/// </summary>
	internal static LicenseCheckResult ValidateKey(string key, LicensedProduct product, out string message)
	{
		if ((!PassesKeyChecks(key, product, out message) ? 0 : 1) == 0)
		{
			return new LicenseCheckResult
			{
				IsValid = ConstantTable.GetInt(0) != 0,
				Message = message
			};
		}
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		return new LicenseCheckResult
		{
			IsValid = ConstantTable.GetInt(1) != 0,
			Details = keyInfo.GetDetails()
		};
	}

	internal static bool PassesEditionCheck(string key, LicensedProduct product, out string message)
	{
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		LicenseInspector inspector = new LicenseInspector(keyInfo);
		if ((!inspector.CheckEdition(product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		message = null;
		return ConstantTable.GetInt(1) != 0;
	}

	internal static bool PassesTierCheck(string key, LicensedProduct product, out string message)
	{
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		LicenseInspector inspector = new LicenseInspector(keyInfo);
		if ((!inspector.CheckTier(product, out message) ? 0 : 1) == 0)
		{
			return ConstantTable.GetInt(0) != 0;
		}
		message = null;
		return ConstantTable.GetInt(1) != 0;
	}

	internal static bool IsEditionRestricted(string key, LicensedProduct product)
	{
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		LicenseInspector inspector = new LicenseInspector(keyInfo);
		return inspector.IsEditionRestricted(product.ProductId, product);
	}

	internal static bool IsTierRestricted(string key, LicensedProduct product)
	{
		LicenseKeyInfo keyInfo = new LicenseKeyInfo(key, product);
		LicenseInspector inspector = new LicenseInspector(keyInfo);
		return inspector.IsTierRestricted(product.ProductId, product);
	}

	/// <summary>
	/// ReportExpiredKey below makes the same LicenseReporter.Report call with the same arguments.
	/// </summary>
	internal static void ReportMissingKey(string key, LicensedProduct product)
	{
		LicenseReporter.Report(key, product);
	}

	internal static void ReportExpiredKey(string key, LicensedProduct product)
	{
		LicenseReporter.Report(key, product);
	}

	/// <summary>
	/// Checks whether no license key is given.
	/// </summary>
	private static bool IsKeyMissing(string key, LicensedProduct product, out string message)
	{
		if (string.IsNullOrEmpty(key))
		{
			message = LicenseMessages.MissingKey(product);
			return ConstantTable.GetInt(1) != 0;
		}
		message = null;
		return ConstantTable.GetInt(0) != 0;
	}

	private static bool FailsProductCheck(LicensedProduct product, out string message)
	{
		// The message comes straight from LicenseStatusCheck.CheckProduct, which takes no key.
		return (LicenseStatusCheck.CheckProduct(product, out message) ? 1 : 0) == ConstantTable.GetInt(0);
	}

	private static bool FailsKeyCheck(string key, LicensedProduct product, out string message)
	{
		// The message is set to null before the try, so a message CheckKey wrote before failing or
		// throwing is kept. A generic message is built only when none was set.
		message = null;
		try
		{
			if ((!LicenseStatusCheck.CheckKey(key, product, out message) ? 0 : 1) == 0)
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildErrorMessage(product, "");
				}
				return ConstantTable.GetInt(1) != 0;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildErrorMessage(product, ex.Message);
			}
			return ConstantTable.GetInt(1) != 0;
		}
		return ConstantTable.GetInt(0) != 0;
	}

	private static bool FailsPlatformCheck(string key, out string message)
	{
		// Platform detection runs for every key, but only a key carrying a platform restriction
		// can fail this check.
		bool flag = EnvironmentInfo.IsLicensedPlatform();
		if (LicenseKeyInfo.HasPlatformRestriction(key))
		{
			if ((!flag ? 0 : 1) == 0)
			{
				message = LicenseMessages.PlatformMismatch(new bool?(flag));
				return ConstantTable.GetInt(1) != 0;
			}
		}
		message = null;
		return ConstantTable.GetInt(0) != 0;
	}

	private static bool FailsDeploymentCheck(string key, LicensedProduct product, out string message)
	{
		if (DeploymentCheck.Fails(key, product, out message))
		{
			return ConstantTable.GetInt(1) != 0;
		}
		return ConstantTable.GetInt(0) != 0;
	}

	private static bool FailsTermsCheck(string key, LicensedProduct product, out string message)
	{
		message = null;
		try
		{
			// ScopeCheck runs only when TermsCheck passes. Because ScopeCheck gives no message, a
			// scope failure always gets the generic message from BuildErrorMessage.
			if (!TermsCheck.Passes(key, product, out message) || (!ScopeCheck.Passes(key, product) ? 0 : 1) == 0)
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildErrorMessage(product, "");
				}
				return ConstantTable.GetInt(1) != 0;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildErrorMessage(product, ex.Message);
			}
			return ConstantTable.GetInt(1) != 0;
		}
		return ConstantTable.GetInt(0) != 0;
	}

	private static bool FailsEnforcement(string key, LicensedProduct product, out string message)
	{
		try
		{
			// Verify signals failure by throwing LicensingException, whose text is used unchanged.
			// Other exception types are not caught here.
			LicenseEnforcer.Verify(key, product);
		}
		catch (LicensingException ex)
		{
			message = ex.Message;
			return ConstantTable.GetInt(1) != 0;
		}
		message = null;
		return ConstantTable.GetInt(0) != 0;
	}

	/// <summary>
	/// Generate Error Messages for use in LicensingExceptions
	/// </summary>
	private static string BuildErrorMessage(LicensedProduct product, string reason = "")
	{
		string detail;
		// A non-blank reason is wrapped between two table strings. A blank reason gives an empty
		// detail, so the message has only the product formatting.
		if ((!string.IsNullOrWhiteSpace(reason) ? 0 : 1) == 0)
		{
			detail = StringTable.Get(159022) + reason + StringTable.Get(158994);
		}
		else
		{
			detail = "";
		}
		return LicenseMessages.Format(product, detail);
	}

	/// <summary>
	/// Both flags start from the same table value. The key starts as null, so ResolveLicenseKey
	/// falls through to the cache and configuration until a key is set.
	/// </summary>
	static LicenseV2()
	{
		licenseKeyCache = new ConcurrentDictionary<string, string>();
		resultCache = new ConcurrentDictionary<ValueTuple<string, LicensedProduct>, bool>();
		isLicenseValid = ConstantTable.GetInt(0) != 0;
		licenseLock = new object();
		licenseKey = null;
		licensingBlocked = ConstantTable.GetInt(0) != 0;
	}

	/// <summary>
	/// The license key set in code.
	/// </summary>
	private static string licenseKey;

	/// <summary>
	/// Flag to determine whether our license is valid
	/// </summary>
	private static bool isLicenseValid;

	/// <summary>
	/// A lock to ensure other threads see the proper value for isLicenseValid
	/// </summary>
	private static readonly object licenseLock;

	/// <summary>
	/// A cache of license keys per product.
	/// </summary>
	private static readonly ConcurrentDictionary<string, string> licenseKeyCache;

	/// <summary>
	/// A cache of key results
	/// </summary>
	private static readonly ConcurrentDictionary<ValueTuple<string, LicensedProduct>, bool> resultCache;

	private static bool licensingBlocked;
}
