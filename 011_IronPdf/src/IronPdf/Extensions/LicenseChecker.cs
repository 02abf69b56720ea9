/*
 * Decides whether a product may run licensed by resolving a license key and passing it through an
 * ordered chain of checks. GetLicenseKey tries the explicitly set LicenseKey, then a per-product
 * cache, then two configured-key lookups through FindConfiguredKey. IsValidLicense runs its checks
 * in a fixed order, stops at the first failure and caches each verdict per key and product pair.
 * IsLicensed and EnsureLicensed wrap this as a boolean and as a throwing call. The verified flag
 * and the verdict cache are reset only when LicenseKey changes to a different value, and
 * ForceUnlicensed turns most entry points into an unlicensed answer.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace IronPdf.Extensions;

internal static class LicenseChecker
{
	/// <summary>
	/// Keyed by product.opwimy. An empty string records a product whose configured lookups found
	/// nothing, so those lookups are not repeated.
	/// </summary>
	private static readonly ConcurrentDictionary<string, string> cachedLicenseKeys = new ConcurrentDictionary<string, string>();

	/// <summary>
	/// Verdicts keyed on the (key, product) pair, so the same key can pass for one product and fail
	/// for another.
	/// </summary>
	private static readonly ConcurrentDictionary<(string, qtnhgx), bool> validationResults = new ConcurrentDictionary<(string, qtnhgx), bool>();

	/// <summary>
	/// Set by any successful IsValidLicense call, for any product. After that, IsLicensed returns
	/// true for every product without running checks.
	/// </summary>
	private static bool licenseVerified = false;

	private static readonly object syncRoot = new object();

	private static string currentLicenseKey = null;

	private static bool forceUnlicensed = false;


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
			return currentLicenseKey;
		}
		set
		{
			// Assigning the same value keeps the caches. A different value, including null, clears
			// the verified flag and the verdicts so the next check runs again in full.
			if (currentLicenseKey != value)
			{
				currentLicenseKey = value;
				licenseVerified = false;
				validationResults.Clear();
			}
		}
	}


	public static bool IsLicensed(qtnhgx product)
	{
		if (ForceUnlicensed)
		{
			return false;
		}
		lock (syncRoot)
		{
			if (licenseVerified)
			{
				return true;
			}
		}
		// The failure message is discarded; use IsValidLicense or EnsureLicensed to get the
		// reason.
		string text;
		return IsValidLicense(product, GetLicenseKey(product), out text);
	}

	public static bool IsValidLicense(qtnhgx product, string key, out string message)
	{
		if (ForceUnlicensed)
		{
			message = qtnhtx.icurqx(166421);
			return false;
		}
		if (IsKeyMissing(key, product, out message))
		{
			return false;
		}
		// This lookup comes after the missing-key check, so blank keys are never cached. On a
		// cache hit the message keeps the null set by IsKeyMissing.
		if (validationResults.TryGetValue((key, product), out var value))
		{
			return value;
		}
		// Each failing check records false before returning, so a repeat call with the same pair
		// skips every later check.
		if (FailsProductCheck(product, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		if (IsKeyRejected(key, product, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		if (FailsEnvironmentCheck(key, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		if (FailsKeyFormatCheck(key, product, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		if (FailsKeyCheck(key, product, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		if (FailsAdditionalChecks(key, product, out message))
		{
			validationResults.AddOrUpdate((key, product), addValue: false, (entry, existing) => false);
			return false;
		}
		licenseVerified = true;
		validationResults.AddOrUpdate((key, product), addValue: true, (entry, existing) => true);
		return true;
	}

	/// <summary>
	/// Tries the name as given, then in lower case, then with hyphens replaced by underscores; for
	/// "A-B" that is "A-B", "a-b" and "A_B". The break makes the loop run once. The third result is
	/// returned as it is, even if it is blank.
	/// </summary>
	public static string FindConfiguredKey(string name, Assembly assembly)
	{
		string text = null;
		try
		{
			qtnhgz qtnhgz2 = new qtnhgz();
			while (text == null)
			{
				text = qtnhgz2.mcrxln(name, assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = qtnhgz2.mcrxln(name.ToLowerInvariant(), assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = qtnhgz2.mcrxln(name.Replace('-', '_'), assembly);
				break;
			}
			return text;
		}
		catch (Exception exception)
		{
			// A lookup exception is logged and the method returns null, so callers treat it like a
			// key that is not configured.
			Logger.Log(qtnhtx.icurqx(166911), exception);
		}
		return null;
	}

	[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
	public static bool IsDevelopmentEnvironment()
	{
		return DevelopmentEnvironmentDetected();
	}

	/// <summary>
	/// Reports false whenever ForceUnlicensed is set, whatever qtnhqx.olxudb returns.
	/// </summary>
	public static bool DevelopmentEnvironmentDetected()
	{
		if (!ForceUnlicensed)
		{
			return qtnhqx.olxudb();
		}
		return false;
	}

	public static void EnsureLicensed(qtnhgx product, string key = null)
	{
		if (ForceUnlicensed)
		{
			throw new LicensingException(product);
		}
		// An explicit key that is not blank takes precedence over the resolved one.
		string arg = (string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key);
		if (!IsValidLicense(product, arg, out var message))
		{
			string text = message;
			if (text == null)
			{
				// LicensingException is always given a non-null message, including after a cache
				// hit that leaves the message null.
				text = "";
			}
			throw new LicensingException(text);
		}
	}

	/// <summary>
	/// A blank key, or any exception from the parser, yields null instead of an error.
	/// </summary>
	public static DateTime? GetExpiryDate(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return qtnhqv.yfsovb(key);
		}
		catch
		{
			return null;
		}
	}

	public static string GetLicenseKey(qtnhgx product)
	{
		// Surrounding whitespace is removed, so a key made only of whitespace falls through to the
		// configured lookups.
		string licenseKey = (LicenseKey ?? "").Trim();
		if (licenseKey != null && licenseKey != "")
		{
			Logger.Log(qtnhtx.icurqx(166835), ConsoleColor.DarkGray);
			return licenseKey;
		}
		if (cachedLicenseKeys.TryGetValue(product.opwimy, out var value))
		{
			return value;
		}
		// The first lookup name is the product's opwimy value followed by a fixed suffix. The
		// second lookup uses one fixed name that is the same for every product.
		string text = product.opwimy + qtnhtx.icurqx(166754);
		licenseKey = FindConfiguredKey(text, product.opwimw);
		if (licenseKey != null && licenseKey != "")
		{
			cachedLicenseKeys.AddOrUpdate(product.opwimy, licenseKey, (name, existing) => licenseKey);
			// Storing the key through the setter clears the verdict cache. Later calls for any
			// product then return this key from the first branch.
			LicenseKey = licenseKey;
			Logger.Log(qtnhtx.icurqx(166774), ConsoleColor.DarkGray);
			return licenseKey;
		}
		text = qtnhtx.icurqx(166684);
		licenseKey = FindConfiguredKey(text, product.opwimw);
		if (licenseKey != null && licenseKey != "")
		{
			cachedLicenseKeys.AddOrUpdate(product.opwimy, licenseKey, (name, existing) => licenseKey);
			LicenseKey = licenseKey;
			Logger.Log(qtnhtx.icurqx(166711), ConsoleColor.DarkGray);
			return licenseKey;
		}
		// The first miss returns null and later misses return the cached empty string.
		// IsKeyMissing treats both as missing.
		cachedLicenseKeys.TryAdd(product.opwimy, "");
		return null;
	}

	/// <summary>
	/// Reads a stored record keyed by the product name and qtnhqo.ejrmhy(). If no record or no
	/// expiry exists, it writes an expiry of days from now, saves it and reports not expired.
	/// </summary>
	public static bool IsTrialExpired(qtnhgx product, int days)
	{
		qtnhql qtnhql2 = qtnhrx<qtnhql>.ythgvv(product.opwimy ?? "", qtnhqo.ejrmhy());
		if (qtnhql2 == null)
		{
			qtnhql2 = new qtnhql
			{
				nunkgf = product.opwimy,
				gpwlsg = qtnhqo.ejrmhy(),
				gpwlsh = DateTime.UtcNow.AddDays(days)
			};
			qtnhql2.ythgvx();
			return false;
		}
		DateTime? gpwlsh = qtnhql2.gpwlsh;
		DateTime dt;
		if (!gpwlsh.HasValue)
		{
			qtnhql2.gpwlsh = DateTime.UtcNow.AddDays(days);
			qtnhql2.ythgvx();
			return false;
		}
		gpwlsh = qtnhql2.gpwlsh;
		dt = gpwlsh.Value;
		// Only calendar dates in UTC are compared. An expiry two days ahead gives 2 and is not
		// expired; an expiry today gives 0 and counts as expired.
		TimeSpan timeSpan = dt.Date - DateTime.UtcNow.Date;
		return timeSpan.TotalDays <= 0.0;
	}

	public static string GetKeyInfo(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return qtnhqv.yfsouy(key);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Runs the rules in order and returns the first failure. Rules three and four give no message
	/// of their own, so fixed messages are used for them.
	/// </summary>
	internal static bool PassesAllKeyRules(string key, qtnhgx product, out string message)
	{
		if (!CheckKeyFirstRule(key, product, out message))
		{
			return false;
		}
		if (!CheckKeySecondRule(key, product, out message))
		{
			return false;
		}
		if (!CheckKeyThirdRule(key, product))
		{
			message = qtnhtx.icurqx(167876);
			return false;
		}
		if (!CheckKeyFourthRule(key, product))
		{
			message = qtnhtx.icurqx(167927);
			return false;
		}
		message = null;
		return true;
	}

	/// <summary>
	/// The last two checks return no message, so one is built from the product and a fixed string
	/// through qtnhqp.inlrqn.
	/// </summary>
	internal static bool ValidateKey(string key, qtnhgx product, out string message)
	{
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		qtnhhe qtnhhe = new qtnhhe(qtnhqv2);
		if (!qtnhhe.xhhcbx(product, out message))
		{
			return false;
		}
		if (!qtnhhe.xhhcbz(product, out message))
		{
			return false;
		}
		string text;
		if (!qtnhhe.xhhccb())
		{
			text = qtnhtx.icurqx(167837);
			message = qtnhqp.inlrqn(product, text);
			return false;
		}
		if (!qtnhhe.xhhccd())
		{
			text = qtnhtx.icurqx(167133);
			message = qtnhqp.inlrqn(product, text);
			return false;
		}
		message = null;
		return true;
	}

	internal static bool IsKeyValid(string key)
	{
		if (key == null || key == "")
		{
			return false;
		}
		// The product is taken from the text before the first hyphen: "ABC-123" gives "ABC". A key
		// with no hyphen uses the whole key.
		string text = key.Split('-')[0];
		qtnhgx product = new qtnhqu(text);
		return ValidateKey(key, product, out var _);
	}

	internal static qtnhra GetValidationResult(string key, qtnhgx product, out string message)
	{
		if (!ValidateKey(key, product, out message))
		{
			return new qtnhra
			{
				wslxsv = false,
				wslxsu = message
			};
		}
		// On success a fresh qtnhqv is built to fill wslxsw. A failed result carries only the
		// message.
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		return new qtnhra
		{
			wslxsv = true,
			wslxsw = qtnhqv2.yfsovc()
		};
	}

	/// <summary>
	/// Each rule method builds its own qtnhqv and qtnhhe, so no state is shared between rules.
	/// </summary>
	internal static bool CheckKeyFirstRule(string key, qtnhgx product, out string message)
	{
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		qtnhhe qtnhhe = new qtnhhe(qtnhqv2);
		if (!qtnhhe.xhhcbw(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool CheckKeySecondRule(string key, qtnhgx product, out string message)
	{
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		qtnhhe qtnhhe = new qtnhhe(qtnhqv2);
		if (!qtnhhe.xhhcby(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool CheckKeyThirdRule(string key, qtnhgx product)
	{
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		qtnhhe qtnhhe = new qtnhhe(qtnhqv2);
		return qtnhhe.xhhcca(product.opwimx, product);
	}

	internal static bool CheckKeyFourthRule(string key, qtnhgx product)
	{
		qtnhqv qtnhqv2 = new qtnhqv(key, product);
		qtnhhe qtnhhe = new qtnhhe(qtnhqv2);
		return qtnhhe.xhhccc(product.opwimx, product);
	}

	/// <summary>
	/// Both recording methods forward identically to qtnhqd.qdketw.
	/// </summary>
	internal static void RecordKeyUsage(string key, qtnhgx product)
	{
		qtnhqd.qdketw(key, product);
	}

	internal static void RecordKeyUsageForProduct(string key, qtnhgx product)
	{
		qtnhqd.qdketw(key, product);
	}

	private static bool IsKeyMissing(string key, qtnhgx product, out string message)
	{
		if (key == null || key == "")
		{
			message = qtnhqp.inlrqm(product);
			return true;
		}
		message = null;
		return false;
	}

	private static bool FailsProductCheck(qtnhgx product, out string message)
	{
		return !qtnhqe.cukhtl(product, out message);
	}

	private static bool FailsKeyCheck(string key, qtnhgx product, out string message)
	{
		message = null;
		try
		{
			if (!qtnhqe.cukhtm(key, product, out message))
			{
				if (string.IsNullOrEmpty(message))
				{
					// A failure that returns no message of its own gets a generic message for the
					// product.
					message = BuildInvalidKeyMessage(product);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			// A LicensingException counts as a failure, and its text is included in the generic
			// message. Other exception types propagate to the caller.
			if (string.IsNullOrEmpty(message))
			{
				message = BuildInvalidKeyMessage(product, ex.Message);
			}
			return true;
		}
		return false;
	}

	private static bool FailsEnvironmentCheck(string key, out string message)
	{
		// Fails only when qtnhqv.yfsouz accepts the key and this flag is false, so the message is
		// always built with false.
		bool flag = qtnhqx.olxudc();
		if (qtnhqv.yfsouz(key) && !flag)
		{
			message = qtnhqp.inlrqr(flag);
			return true;
		}
		message = null;
		return false;
	}

	private static bool IsKeyRejected(string key, qtnhgx product, out string message)
	{
		// The key counts as rejected when qtnhqf.ocamkm returns true. Its message is passed
		// through in both cases.
		if (!qtnhqf.ocamkm(key, product, out message))
		{
			return false;
		}
		return true;
	}

	private static bool FailsAdditionalChecks(string key, qtnhgx product, out string message)
	{
		message = null;
		try
		{
			if (!qtnhhf.pwxjut(key, product, out message) || !qtnhpc.kwhndb(key, product))
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildInvalidKeyMessage(product);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildInvalidKeyMessage(product, ex.Message);
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Passes unless qtnhiy.awruff throws LicensingException, whose text becomes the message. Other
	/// exception types propagate.
	/// </summary>
	private static bool FailsKeyFormatCheck(string key, qtnhgx product, out string message)
	{
		try
		{
			qtnhiy.awruff(key, product);
		}
		catch (LicensingException ex)
		{
			message = ex.Message;
			return true;
		}
		message = null;
		return false;
	}

	private static string BuildInvalidKeyMessage(qtnhgx product, string detail = "")
	{
		// A non-blank detail is placed between two fixed strings. A blank detail adds nothing to
		// the product message.
		string arg = ((!string.IsNullOrWhiteSpace(detail)) ? (qtnhtx.icurqx(164452) + detail + qtnhtx.icurqx(164471)) : "");
		return qtnhqp.inlrqn(product, arg);
	}
}
