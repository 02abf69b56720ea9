/*
 * Decides whether a product may run by validating a license key through an ordered chain of
 * checks, and caches each outcome per (key, product) pair. Keys come first from the LicenseKey
 * property, then from per-product configuration values. ConfiguredKeys remembers what the
 * configuration lookup found. ValidateLicenseKey stops at the first failing check and records
 * false for the pair; on success it sets the shared licensed flag and records true. Assigning a
 * different LicenseKey clears both the flag and the cache, so the next check validates again. The
 * serial-key and deployment helpers build status objects and error text for the other kinds of
 * key.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal static class LicenseManager
{
	/// <summary>
	/// Maps a product's ysylwv name to the key found in configuration. An empty string records a
	/// lookup that found nothing, so later GetLicenseKey calls return "" from here without reading
	/// configuration again.
	/// </summary>
	private static readonly ConcurrentDictionary<string, string> ConfiguredKeys;

	/// <summary>
	/// Only a cached true lets ValidateLicenseKey skip its checks. A cached false is overwritten
	/// but never read as a shortcut, so a failed pair is fully checked again on the next call.
	/// </summary>
	private static readonly ConcurrentDictionary<(string productOrSecurityKey, fsowzc productType), bool> ValidationResults;

	/// <summary>
	/// One flag shared by all products. It is set by any successful ValidateLicenseKey call and
	/// reset only when LicenseKey changes value.
	/// </summary>
	private static bool licensed;

	private static readonly object SyncRoot;

	private static string licenseKey;

	internal const string LicenseValidationError = "Error 0x01 while validating license key";

	/// <summary>
	/// When true, IsLicensed returns false, ValidateLicenseKey reports "License Expired",
	/// EnsureLicensed throws, and DevelopmentEnvironmentDetected returns false.
	/// </summary>
	private static bool licensingDisabled;

	/// <summary>
	/// TryParseDeployment leaves this value in place when no label matches.
	/// </summary>
	private const fsoxjs DeploymentUnknown = (fsoxjs)0;

	private const fsoxjs DeploymentStandard = (fsoxjs)1;

	private const fsoxjs DeploymentCloud = (fsoxjs)2;

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static bool LicensingDisabled
	{
		get
		{
			return licensingDisabled;
		}
		set
		{
			licensingDisabled = value;
		}
	}

	public static string LicenseKey
	{
		get
		{
			return licenseKey;
		}
		set
		{
			// This call runs before the comparison, so it happens on every assignment, including
			// one that repeats the current key.
			fsoxiw.luxxhh();
			// Only a changed value resets state. GetLicenseKey also assigns here when it finds a
			// configured key, which clears the cache if that key differs.
			if (licenseKey != value)
			{
				licensed = false;
				licenseKey = value;
				ValidationResults.Clear();
			}
		}
	}

	public static bool IsLicensed(fsowzc product, bool allowExpiredKey = false)
	{
		if (LicensingDisabled)
		{
			return false;
		}
		lock (SyncRoot)
		{
			// Once any validation has succeeded, every product is reported licensed without
			// resolving a key.
			if (licensed)
			{
				return true;
			}
		}
		string message;
		// The failure message is discarded; callers that need it use ValidateLicenseKey or
		// EnsureLicensed.
		return ValidateLicenseKey(product, GetLicenseKey(product), out message, allowExpiredKey);
	}

	public static bool ValidateLicenseKey(fsowzc product, string key, out string message, bool allowExpiredKey = false)
	{
		if (LicensingDisabled)
		{
			message = "License Expired";
			return false;
		}
		if (IsKeyMissing(key, product, out message))
		{
			return false;
		}
		if (ValidationResults.TryGetValue((key, product), out var value))
		{
			if (value)
			{
				return true;
			}
		}
		// The key type is computed once and passed to the format, key and server checks. The
		// server check sends keys of type petnqo down the serial-key path.
		fsoxjq keyType = fsoxjr.txsmef(key);
		if (HasKeyFormatError(product, keyType, out message))
		{
			ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
			return false;
		}
		if (HasRevocationError(key, product, out message))
		{
			ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
			return false;
		}
		if (HasEnvironmentError(key, out message))
		{
			ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
			return false;
		}
		if (HasExpiryError(key, product, out message))
		{
			// An expired key is tolerated only when the caller allows it and the message has this
			// exact prefix. Any other expiry message, or a null one, fails and is cached as false.
			// A tolerated key is logged and still has to pass the key and server checks.
			if (allowExpiredKey && message != null && message.StartsWith("License Key Expired on"))
			{
				Logger.Log("License Key Expired For " + product.ysylwv + " - 2026.10.0", ConsoleColor.DarkYellow);
			}
			else
			{
				ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
				return false;
			}
		}
		if (HasKeyCheckError(key, product, keyType, out message))
		{
			ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
			return false;
		}
		if (HasServerCheckError(key, product, keyType, out message))
		{
			ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => false), addValue: false);
			return false;
		}
		licensed = true;
		ValidationResults.AddOrUpdate((key, product), updateValueFactory: (((string, fsowzc) a, bool b) => true), addValue: true);
		return true;
	}

	/// <summary>
	/// Tries three spellings of the name in turn, moving on whenever a result is null or
	/// whitespace. For "Foo_License" it tries "Foo_License", then "foo_license", then "Foo
	/// License". The third result is returned as is, even if blank. Any exception is logged and
	/// gives null.
	/// </summary>
	public static string GetConfigurationValue(string name, Assembly assembly)
	{
		try
		{
			fsowze reader = new fsowze();
			string value = reader.bqrdcw(name, assembly);
			if (!string.IsNullOrWhiteSpace(value))
			{
				return value;
			}
			value = reader.bqrdcw(name.ToLowerInvariant(), assembly);
			if (!string.IsNullOrWhiteSpace(value))
			{
				return value;
			}
			value = reader.bqrdcw(name.Replace('_', ' '), assembly);
			return value;
		}
		catch (Exception ex)
		{
			Logger.Log("Error in GetKeyValueInternal : ", ex, ConsoleColor.DarkRed);
		}
		return null;
	}

	[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
	public static bool IsDevelopmentEnvironment()
	{
		return DevelopmentEnvironmentDetected();
	}

	public static bool DevelopmentEnvironmentDetected()
	{
		if (!LicensingDisabled)
		{
			return fsoxjf.fqtuvm();
		}
		return false;
	}

	/// <summary>
	/// An explicit non-blank key takes the place of the resolved one. allowExpiredKey is not
	/// passed, so an expired key throws here. A null message becomes an empty exception text.
	/// </summary>
	public static void EnsureLicensed(fsowzc product, string key = null)
	{
		if (LicensingDisabled)
		{
			throw new LicensingException(product);
		}
		string text = (string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key);
		if (!ValidateLicenseKey(product, text, out var message))
		{
			throw new LicensingException(message ?? "");
		}
	}

	/// <summary>
	/// Returns null for a blank key and for any exception thrown while reading the date.
	/// </summary>
	public static DateTime? GetExpiryDate(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return fsoxjd.takufn(key);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Resolution order is the trimmed LicenseKey property, the ConfiguredKeys cache, the
	/// configuration name built from the product, and then the fixed name "IronPdf.License". A
	/// whitespace-only LicenseKey trims to "" and falls through to configuration.
	/// </summary>
	public static string GetLicenseKey(fsowzc product)
	{
		string key = (LicenseKey ?? "").Trim();
		if (key != null && key != "")
		{
			Logger.Log("Using License Key to unlock IronPdf", ConsoleColor.DarkYellow);
			return key;
		}
		// A cached "" from an earlier failed lookup is returned as is. ValidateLicenseKey then
		// treats it as a missing key.
		if (ConfiguredKeys.TryGetValue(product.ysylwv, out var value))
		{
			return value;
		}
		string text = product.ysylwv + "_License";
		key = GetConfigurationValue(text, product.ysylwt);
		if (key != null && key != "")
		{
			ConfiguredKeys.AddOrUpdate(product.ysylwv, key, (string a, string b) => key);
			// Promoting the configured key to LicenseKey means later calls for any product take
			// the first branch and use this key.
			LicenseKey = key;
			Logger.Log("Using License Key from Configuration to unlock IronPdf", ConsoleColor.DarkYellow);
			return key;
		}
		text = "IronPdf.License";
		key = GetConfigurationValue(text, product.ysylwt);
		if (key != null && key != "")
		{
			ConfiguredKeys.AddOrUpdate(product.ysylwv, key, (string a, string b) => key);
			LicenseKey = key;
			Logger.Log("Using License Key from Configuration to unlock IronPdf", ConsoleColor.DarkYellow);
			return key;
		}
		// TryAdd keeps an existing entry, so this records "" only when nothing is stored for the
		// product.
		ConfiguredKeys.TryAdd(product.ysylwv, "");
		return null;
	}

	/// <summary>
	/// Looks up a record by product name and luxxhe(). A missing record, or one whose acguak date
	/// is unset, gets an end date of now plus trialDays and a call to hlmkgn, and the method
	/// returns false. Otherwise only calendar days are compared. With trialDays 14 set on day D,
	/// the trial counts as over from day D+14 onward, because the difference is then 0 or less.
	/// </summary>
	public static bool IsTrialPeriodOver(fsowzc product, int trialDays)
	{
		fsoxis record = fsoxkr<fsoxis>.hlmkgl(product.ysylwv ?? "", fsoxiw.luxxhe());
		if (record == null)
		{
			record = new fsoxis();
			record.acguaj = fsoxiw.luxxhe();
			record.fpkgih = product.ysylwv;
			record.acguak = DateTime.UtcNow.AddDays(trialDays);
			record.hlmkgn();
			return false;
		}
		if (!record.acguak.HasValue)
		{
			record.acguak = DateTime.UtcNow.AddDays(trialDays);
			record.hlmkgn();
			return false;
		}
		DateTime value = record.acguak.Value;
		return (value.Date - DateTime.UtcNow.Date).TotalDays <= 0.0;
	}

	/// <summary>
	/// Returns null for a blank key or for any exception.
	/// </summary>
	public static string GetLicenseDetails(string key)
	{
		if (string.IsNullOrWhiteSpace(key))
		{
			return null;
		}
		try
		{
			return fsoxjd.takufj(key);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Runs four checks in order and returns the message of the first that fails. Each check parses
	/// its own fsoxjd from the key.
	/// </summary>
	internal static bool CheckUsageRestrictions(string key, fsowzc product, out string message)
	{
		if (!CheckPrimaryRestriction(key, product, out message))
		{
			return false;
		}
		if (!CheckSecondaryRestriction(key, product, out message))
		{
			return false;
		}
		if (!IsProductionUseAllowed(key, product))
		{
			message = "Production Environment detected. Your license is for Development environment";
			return false;
		}
		if (!IsServerCountAllowed(key, product))
		{
			message = "Multiple Servers detected. Your license is for a Single Server";
			return false;
		}
		message = null;
		return true;
	}

	internal static bool CheckSerialKey(string key, fsowzc product, out string message)
	{
		return CheckSerialKey(key, product, out message, out var _);
	}

	/// <summary>
	/// A key that parses as type petnqo gets only the deployment check. Any other key must pass
	/// four restriction checks. deployment is set only when the deployment check fails.
	/// </summary>
	internal static bool CheckSerialKey(string key, fsowzc product, out string message, out string deployment)
	{
		deployment = null;
		fsoxjd license = new fsoxjd(key, product);
		if (license.dinouk == fsoxjq.petnqo)
		{
			return CheckDeployment(license, product, out message, out deployment);
		}
		fsowzj restrictions = new fsowzj(license);
		if (!restrictions.smythe(product, out message))
		{
			return false;
		}
		if (!restrictions.smythg(product, out message))
		{
			return false;
		}
		if (!restrictions.smythi())
		{
			string text = "License" + " No Longer Valid (Serial Key Not Allowed).";
			message = fsoxix.xnexkt(product, text);
			return false;
		}
		if (!restrictions.smythk())
		{
			string text2 = "License" + " No Longer Valid (Serial Key Usage Exceeded).";
			message = fsoxix.xnexkt(product, text2);
			return false;
		}
		message = null;
		return true;
	}

	private static bool CheckDeployment(fsoxjd license, fsowzc product, out string message, out string deployment)
	{
		// On failure, the deployment label and message come from GetDeploymentInfo, and the
		// message is logged.
		if (!license.takuez(out var deploymentType, null))
		{
			(string, string) tuple = GetDeploymentInfo(deploymentType);
			deployment = tuple.Item1;
			message = tuple.Item2;
			Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		deployment = null;
		return true;
	}

	/// <summary>
	/// Empty keys and keys of type petnqo are rejected at once. The product is built from the text
	/// before the first underscore, so "ABC_123" is checked as product "ABC".
	/// </summary>
	internal static bool IsSerialKeyValid(string key)
	{
		if (key == null || key == "")
		{
			return false;
		}
		if (fsoxjr.txsmef(key) == fsoxjq.petnqo)
		{
			return false;
		}
		string text = key.Split('_')[0];
		return CheckSerialKey(key, new fsoxjc(text), out var _);
	}

	internal static fsoxji GetSerialKeyStatus(string key, fsowzc product, out string message)
	{
		if (!CheckSerialKey(key, product, out message, out var deployment))
		{
			return new fsoxji
			{
				nmgwij = false,
				nmgwih = message,
				nmgwii = deployment
			};
		}
		// The key is parsed a second time, only to read takufo for the success status.
		fsoxjd license = new fsoxjd(key, product);
		return new fsoxji
		{
			nmgwij = true,
			nmgwik = license.takufo()
		};
	}

	internal static bool CheckPrimaryRestriction(string key, fsowzc product, out string message)
	{
		fsowzj restrictions = new fsowzj(new fsoxjd(key, product));
		if (!restrictions.smythd(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool CheckSecondaryRestriction(string key, fsowzc product, out string message)
	{
		fsowzj restrictions = new fsowzj(new fsoxjd(key, product));
		if (!restrictions.smythf(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool IsProductionUseAllowed(string key, fsowzc product)
	{
		fsowzj restrictions = new fsowzj(new fsoxjd(key, product));
		return restrictions.smythh(product.ysylwu, product);
	}

	internal static bool IsServerCountAllowed(string key, fsowzc product)
	{
		fsowzj restrictions = new fsowzj(new fsoxjd(key, product));
		return restrictions.smythj(product.ysylwu, product);
	}

	internal static void ReportUsage(string key, fsowzc product)
	{
		fsoxii.fjblho(key, product);
	}

	internal static void TrackUsage(string key, fsowzc product)
	{
		fsoxii.fjblho(key, product);
	}

	/// <summary>
	/// Null and "" count as missing; a whitespace-only key goes on to the format check.
	/// </summary>
	private static bool IsKeyMissing(string key, fsowzc product, out string message)
	{
		if (key == null || key == "")
		{
			message = fsoxix.xnexks(product);
			return true;
		}
		message = null;
		return false;
	}

	private static bool HasKeyFormatError(fsowzc product, fsoxjq keyType, out string message)
	{
		return !fsoxij.kfwohg(product, keyType, out message);
	}

	/// <summary>
	/// A false result and a thrown LicensingException both count as errors. An empty message is
	/// replaced by one built from the exception text, or by one with no reason.
	/// </summary>
	private static bool HasKeyCheckError(string key, fsowzc product, fsoxjq keyType, out string message)
	{
		message = null;
		try
		{
			if (!fsoxij.kfwohh(key, product, keyType, out message))
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildErrorMessage(product, "", keyType);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildErrorMessage(product, ex.Message, keyType);
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Fails only when takufk accepts the key while fqtuvn returns false, so the message is always
	/// built from false.
	/// </summary>
	private static bool HasEnvironmentError(string key, out string message)
	{
		bool flag = fsoxjf.fqtuvn();
		if (fsoxjd.takufk(key) && !flag)
		{
			message = fsoxix.xnexla(flag);
			return true;
		}
		message = null;
		return false;
	}

	private static bool HasRevocationError(string key, fsowzc product, out string message)
	{
		if (fsoxik.avrdky(key, product, out message))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// For other key types, both qfmugm and aoxsbg must pass. Because || short-circuits, aoxsbg is
	/// not called when qfmugm fails.
	/// </summary>
	private static bool HasServerCheckError(string key, fsowzc product, fsoxjq keyType, out string message)
	{
		message = null;
		if (keyType == fsoxjq.petnqo)
		{
			return HasSerialKeyError(key, product, out message);
		}
		try
		{
			if (!fsowzk.qfmugm(key, product, out message) || !fsoxhh.aoxsbg(key, product))
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildErrorMessage(product, "", fsoxjq.petnqm);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildErrorMessage(product, ex.Message, fsoxjq.petnqm);
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// The deployment check comes first; only a key that passes it is checked for expiry.
	/// </summary>
	internal static bool HasSerialKeyError(string key, fsowzc product, out string message)
	{
		bool result = false;
		message = null;
		try
		{
			fsoxjd license = new fsoxjd(key, product);
			if (!license.takuez(out var deploymentType, null))
			{
				message = GetDeploymentErrorMessage(product, deploymentType);
				result = true;
			}
			else
			{
				result = HasExpired(license, product, out message);
			}
		}
		catch (LicensingException ex)
		{
			message = BuildErrorMessage(product, ex.Message, fsoxjq.petnqo);
			return true;
		}
		return result;
	}

	/// <summary>
	/// Cloud maps to ("Cloud", "OnPremises") and every other value to ("Unidentified", "Cloud"). So
	/// TryParseDeployment turns "Cloud" into DeploymentCloud and "Unidentified" into
	/// DeploymentStandard.
	/// </summary>
	internal static (string deploymentValue, string message) GetDeploymentInfo(fsoxjs deployment)
	{
		if (deployment != DeploymentCloud)
		{
			return ("Unidentified", "Cloud");
		}
		return ("Cloud", "OnPremises");
	}

	private static string GetDeploymentMessage(fsoxjs deployment)
	{
		return GetDeploymentInfo(deployment).message;
	}

	internal static bool TryParseDeployment(string value, out fsoxjs deployment)
	{
		deployment = DeploymentUnknown;
		if (value == GetDeploymentInfo(DeploymentCloud).deploymentValue)
		{
			deployment = DeploymentCloud;
			return true;
		}
		if (value == GetDeploymentInfo(DeploymentStandard).deploymentValue)
		{
			deployment = DeploymentStandard;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Unknown deployments get the generic error. Cloud gets the requirement text joined to the
	/// deployment message with " @ ". Any other value gets xnexkv with the deployment message. The
	/// last two also log that message.
	/// </summary>
	internal static string GetDeploymentErrorMessage(fsowzc product, fsoxjs deployment)
	{
		if (deployment == DeploymentUnknown)
		{
			return BuildErrorMessage(product, "", fsoxjq.petnqm);
		}
		if (deployment == DeploymentCloud)
		{
			string message = GetDeploymentMessage(deployment);
			Logger.Log(message, ConsoleColor.DarkYellow);
			string requirement = "You are on a Cloud deployment which requires a DesktopDeployment licence";
			return fsoxix.xnexku(product, fsoxjq.petnqo, requirement + " @ " + message, "Download any of our libraries as NuGet packages from https://ironpdf.com");
		}
		string text = GetDeploymentMessage(deployment);
		Logger.Log(text, ConsoleColor.DarkYellow);
		return fsoxix.xnexkv(product, text);
	}

	/// <summary>
	/// Returns false when takufp reports that the key has not expired. Otherwise dinouv selects the
	/// trial wording or the edition wording. The date is written as a two-digit day, the full month
	/// name and a four-digit year.
	/// </summary>
	internal static bool HasExpired(fsoxjd license, fsowzc product, out string message)
	{
		message = null;
		if (!license.takufp(product.ysylwu))
		{
			return false;
		}
		string text;
		if (!license.dinouv)
		{
			string[] parts = new string[10]
			{
				product.ysylwv,
				" Edition Trial License ",
				license.dinouj,
				" has Expired on ",
				string.Format("{0:dd MMMM yyyy}", license.dinouu),
				".\nTry purchasing a ",
				product.ysylwv,
				" license at ",
				product.ysylxa,
				", contact us there for an extension to your trial."
			};
			text = string.Concat(parts);
		}
		else
		{
			string[] parts = new string[8]
			{
				product.ysylwv,
				" License Edition ",
				license.dinouj,
				" has Expired on ",
				string.Format("{0:dd MMMM yyyy}", license.dinouu),
				". For the full terms of your license agreement, please see the file IronPdf.License.txt and Chrome_LICENSE.txt or visit ",
				product.ysylwx,
				"."
			};
			text = string.Concat(parts);
		}
		message = fsoxix.xnexku(product, fsoxjq.petnqo, text, null);
		Logger.Log("Expired License", ConsoleColor.DarkYellow);
		return true;
	}

	/// <summary>
	/// Any LicensingException from sxhhny becomes an expiry error carrying that exception's
	/// message.
	/// </summary>
	private static bool HasExpiryError(string key, fsowzc product, out string message)
	{
		try
		{
			fsoxbd.sxhhny(key, product);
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
	/// A non-blank reason gets a fixed explanation appended. An empty or blank reason adds no
	/// details. One exact expiry reason string is routed to xnexkw instead of xnexku.
	/// </summary>
	private static string BuildErrorMessage(fsowzc product, string reason = "", fsoxjq keyType = fsoxjq.petnqm)
	{
		string details = ((!string.IsNullOrWhiteSpace(reason)) ? (reason + " You can still use new IronPdf features like image rendering without a license, but Watermarks and Text Extraction will not work with a license issue. ") : "");
		if (reason == "License Key Expired on 0001-01-01")
		{
			return fsoxix.xnexkw(product, details);
		}
		return fsoxix.xnexku(product, keyType, details, null);
	}

	static LicenseManager()
	{
		ConfiguredKeys = new ConcurrentDictionary<string, string>();
		ValidationResults = new ConcurrentDictionary<(string, fsowzc), bool>();
		licensed = false;
		SyncRoot = new object();
		licenseKey = null;
		licensingDisabled = false;
	}
}
