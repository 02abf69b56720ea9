/*
 * Decides whether a product may run licensed by resolving a license key and pushing it through an
 * ordered chain of checks. The key comes from the LicenseKey property first, then from per-product
 * and general configuration settings, with lookups cached per product name in LicenseKeyCache.
 * IsValidLicense runs missing-key, product, revocation, environment, parsing, key-type and
 * signature checks in that order and records outcomes per key and product in ValidationCache. A
 * full pass sets the process-wide licensed flag that IsLicensed short-circuits on, and assigning a
 * different LicenseKey clears both that flag and the validation cache. Separate internal helpers
 * check a parsed key's product, platform, version and deployment scope and build the messages.
 */
using IronSoftware;
using IronSoftware.Drawing;
using IronSoftware.Exceptions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class LicenseManager
{
	/// <summary>
	/// Maps a product name to the key found in configuration; an empty string records that nothing
	/// was found, so later lookups skip rereading configuration.
	/// </summary>
	private static readonly ConcurrentDictionary<string, string> LicenseKeyCache = new ConcurrentDictionary<string, string>();

	/// <summary>
	/// Keyed by the (key, product) pair; only a cached true short-circuits validation, so a cached
	/// false still lets the checks run again.
	/// </summary>
	private static readonly ConcurrentDictionary<(string, ProductInfo), bool> ValidationCache = new ConcurrentDictionary<(string, ProductInfo), bool>();

	/// <summary>
	/// Once true, IsLicensed returns true for every product, not just the one that passed, until
	/// LicenseKey is changed.
	/// </summary>
	private static bool licensed = false;

	private static readonly object SyncRoot = new object();

	private static string currentLicenseKey = null;

	/// <summary>
	/// When true, IsLicensed, IsValidLicense and DevelopmentEnvironmentDetected return false and
	/// EnsureLicensed throws.
	/// </summary>
	private static bool forceUnlicensed = false;

	internal const string LicenseValidationError = "Error 0x01 while validating license key";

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
			// Runs on every assignment, even when the value is unchanged.
			LicenseContext.EnsureInitialized();
			// Only a different value resets state; reassigning the same key keeps the licensed
			// flag and cached results.
			if (currentLicenseKey != value)
			{
				licensed = false;
				currentLicenseKey = value;
				ValidationCache.Clear();
			}
		}
	}

	/// <summary>
	/// Fast path: any earlier successful validation answers true without resolving or checking a
	/// key.
	/// </summary>
	public static bool IsLicensed(ProductInfo product, bool allowWarnings = false)
	{
		if (ForceUnlicensed)
		{
			return false;
		}
		object obj = SyncRoot;
		lock (obj)
		{
			if (licensed)
			{
				return true;
			}
		}
		// The failure message is discarded; callers needing it should use IsValidLicense or
		// EnsureLicensed.
		return IsValidLicense(product, ResolveLicenseKey(product), out var _, allowWarnings);
	}

	/// <summary>
	/// Checks run in a fixed order and the first failure wins; every failure after the missing-key
	/// check stores false for this (key, product) pair.
	/// </summary>
	public static bool IsValidLicense(ProductInfo product, string licenseKey, out string message, bool allowWarnings = false)
	{
		if (ForceUnlicensed)
		{
			message = StringTable.Get(196577);
			return false;
		}
		// A missing key returns before any cache access, so empty keys are never cached.
		if (IsKeyMissing(licenseKey, product, out message))
		{
			return false;
		}
		if (ValidationCache.TryGetValue((licenseKey, product), out var value))
		{
			if (value)
			{
				return true;
			}
		}
		// Classified once and reused by the product, key-type and signature checks.
		LicenseKeyKind keyKind = LicenseKeyClassifier.Classify(licenseKey);
		if (FailsProductCheck(product, keyKind, out message))
		{
			ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
			return false;
		}
		if (IsRevoked(licenseKey, product, out message))
		{
			ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
			return false;
		}
		if (FailsEnvironmentCheck(licenseKey, out message))
		{
			ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
			return false;
		}
		if (FailsKeyParsing(licenseKey, product, out message))
		{
			// A parsing failure is tolerated only when warnings are allowed and the message starts
			// with a specific prefix; the warning is logged and the remaining checks still run.
			if (allowWarnings && message != null && message.StartsWith(StringTable.Get(196391)))
			{
				Logger.Log(StringTable.Get(196352) + product.Name + StringTable.Get(196436), ConsoleColor.DarkYellow);
			}
			else
			{
				ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
				return false;
			}
		}
		if (FailsKeyTypeCheck(licenseKey, product, keyKind, out message))
		{
			ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
			return false;
		}
		if (FailsSignatureCheck(licenseKey, product, keyKind, out message))
		{
			ValidationCache.AddOrUpdate((licenseKey, product), false, (_, _) => false);
			return false;
		}
		// Set before the cache write, which makes IsLicensed succeed for all products from here
		// on.
		licensed = true;
		ValidationCache.AddOrUpdate((licenseKey, product), true, (_, _) => true);
		return true;
	}

	/// <summary>
	/// Tries three spellings of the setting: as given, lower-cased, then with underscores turned
	/// into hyphens, so "A_B" is looked up as "A_B", "a_b" and "A-B". The first two must be
	/// non-blank to be returned; the third is returned as is, blank or null included. Any exception
	/// is logged and yields null.
	/// </summary>
	public static string ReadConfiguredKey(string settingName, Assembly assembly)
	{
		ConfigurationReader reader = null;
		string licenseKey;
		try
		{
			reader = new ConfigurationReader();
			licenseKey = reader.GetValue(settingName, assembly);
			if (!string.IsNullOrWhiteSpace(licenseKey))
			{
				return licenseKey;
			}
			licenseKey = reader.GetValue(settingName.ToLowerInvariant(), assembly);
			if (!string.IsNullOrWhiteSpace(licenseKey))
			{
				return licenseKey;
			}
			licenseKey = reader.GetValue(settingName.Replace('_', '-'), assembly);
			return licenseKey;
		}
		catch (Exception ex)
		{
			Logger.Log(StringTable.Get(131583), ex, ConsoleColor.DarkRed);
		}
		return null;
	}

	[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
	public static bool IsDevelopmentEnvironment()
	{
		return DevelopmentEnvironmentDetected();
	}

	/// <summary>
	/// Always false while ForceUnlicensed is set, whatever the environment.
	/// </summary>
	public static bool DevelopmentEnvironmentDetected()
	{
		if (!ForceUnlicensed)
		{
			return EnvironmentDetector.IsDevelopmentEnvironment();
		}
		return false;
	}

	public static void EnsureLicensed(ProductInfo product, string licenseKey = null)
	{
		if (ForceUnlicensed)
		{
			throw new LicensingException(product);
		}
		// A blank explicit key counts as none and falls back to resolution.
		string keyToCheck = (string.IsNullOrWhiteSpace(licenseKey) ? ResolveLicenseKey(product) : licenseKey);
		if (IsValidLicense(product, keyToCheck, out var message, allowWarnings: false))
		{
			return;
		}
		// A null message becomes an empty string so the exception always gets text.
		string text = message;
		if (text == null)
		{
			text = "";
		}
		throw new LicensingException(text);
	}

	/// <summary>
	/// Returns null for a blank key or when reading the date throws.
	/// </summary>
	public static DateTime? GetExpiryDate(string licenseKey)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			return null;
		}
		DateTime? result;
		try
		{
			result = LicenseKeyData.GetExpiryDate(licenseKey);
		}
		catch
		{
			DateTime? dateTime = null;
			result = dateTime;
		}
		return result;
	}

	/// <summary>
	/// Lookup order: the LicenseKey property, the per-product cache, a product-specific setting
	/// (product name plus a suffix), then a general setting. A configured key is cached and also
	/// assigned to LicenseKey, which clears ValidationCache and the licensed flag when it differs
	/// and makes later calls for any product take the first branch.
	/// </summary>
	public static string ResolveLicenseKey(ProductInfo product)
	{
		// Trimming means a whitespace-only property counts as absent; the trimmed value is
		// returned while LicenseKey keeps the untrimmed one.
		string licenseKey = (LicenseKey ?? "").Trim();
		if (licenseKey != null && licenseKey != "")
		{
			Logger.Log(StringTable.Get(131367), ConsoleColor.DarkYellow);
			return licenseKey;
		}
		// A cached empty string is returned as "" rather than null; IsKeyMissing treats both as
		// missing.
		if (LicenseKeyCache.TryGetValue(product.Name, out var value))
		{
			return value;
		}
		string text = string.Concat(product.Name, StringTable.Get(131440));
		licenseKey = ReadConfiguredKey(text, product.Assembly);
		if (licenseKey != null && licenseKey != "")
		{
			LicenseKeyCache.AddOrUpdate(product.Name, licenseKey, (string _, string _) => licenseKey);
			LicenseKey = licenseKey;
			Logger.Log(StringTable.Get(131436), ConsoleColor.DarkYellow);
			return licenseKey;
		}
		text = StringTable.Get(131770);
		licenseKey = ReadConfiguredKey(text, product.Assembly);
		if (licenseKey != null && licenseKey != "")
		{
			LicenseKeyCache.AddOrUpdate(product.Name, licenseKey, (string _, string _) => licenseKey);
			LicenseKey = licenseKey;
			Logger.Log(StringTable.Get(131759), ConsoleColor.DarkYellow);
			return licenseKey;
		}
		// Negative entry: configuration is not reread for this product name on later calls.
		LicenseKeyCache.TryAdd(product.Name, "");
		return null;
	}

	/// <summary>
	/// The first call for a product and installation saves a record ending graceDays from now and
	/// returns false, as does a record with no end date. After that only calendar dates in UTC are
	/// compared: with graceDays 3 started on day 10, the end is day 13, so day 12 gives 1 (not
	/// over) and day 13 gives 0 (over).
	/// </summary>
	public static bool IsGracePeriodOver(ProductInfo product, int graceDays)
	{
		string text = product.Name;
		if (text == null)
		{
			text = "";
		}
		UsageRecord record = LocalStore<UsageRecord>.Load(text, LicenseContext.GetInstallationId());
		if ((object)record == null)
		{
			record = new UsageRecord
			{
				ProductName = product.Name,
				InstallationId = LicenseContext.GetInstallationId(),
				GraceEndsUtc = DateTime.UtcNow.AddDays(graceDays)
			};
			record.Save();
			return false;
		}
		DateTime? graceEnds = record.GraceEndsUtc;
		if (!graceEnds.HasValue)
		{
			record.GraceEndsUtc = DateTime.UtcNow.AddDays(graceDays);
			record.Save();
			return false;
		}
		graceEnds = record.GraceEndsUtc;
		DateTime valueOrDefault = graceEnds.GetValueOrDefault();
		return (valueOrDefault.Date - DateTime.UtcNow.Date).TotalDays <= 0.0;
	}

	/// <summary>
	/// Returns null for a blank key or when describing the key throws.
	/// </summary>
	public static string DescribeKey(string licenseKey)
	{
		if (string.IsNullOrWhiteSpace(licenseKey))
		{
			return null;
		}
		try
		{
			return LicenseKeyData.Describe(licenseKey);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Runs product, platform, version and deployment checks in order and stops at the first
	/// failure. Each helper builds its own LicenseKeyData, so the key is parsed up to four times;
	/// version and deployment checks yield no message, so fixed texts are used.
	/// </summary>
	internal static bool CheckKeyRestrictions(string licenseKey, ProductInfo product, out string message)
	{
		if (!PassesProductCheck(licenseKey, product, out message))
		{
			return false;
		}
		if (!PassesPlatformCheck(licenseKey, product, out message))
		{
			return false;
		}
		if (!PassesVersionCheck(licenseKey, product))
		{
			message = StringTable.Get(131638);
			return false;
		}
		if (!PassesDeploymentCheck(licenseKey, product))
		{
			message = StringTable.Get(131695);
			return false;
		}
		message = null;
		return true;
	}

	internal static bool IsKeyUsable(string licenseKey, ProductInfo product, out string message)
	{
		string helpLink;
		return IsKeyUsable(licenseKey, product, out message, out helpLink);
	}

	/// <summary>
	/// Keys of kind HasKeys_but_has_no_value only get the tier check and skip all scope checks.
	/// Otherwise one parsed key and checker serve all four checks, and helpLink stays null.
	/// </summary>
	internal static bool IsKeyUsable(string licenseKey, ProductInfo product, out string message, out string helpLink)
	{
		helpLink = null;
		LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
		if (keyData.KeyType == KeyTypes.HasKeys_but_has_no_value)
		{
			return CheckKeyTier(keyData, product, out message, out helpLink);
		}
		LicenseKeyChecker checker = new LicenseKeyChecker(keyData);
		if (!checker.CheckProductScope(product, out message))
		{
			return false;
		}
		if (!checker.CheckPlatformScope(product, out message))
		{
			return false;
		}
		if (!checker.IsVersionCovered())
		{
			string key = StringTable.Get(132017);
			message = LicenseMessages.InvalidKey(product, key);
			return false;
		}
		if (!checker.IsDeploymentCovered())
		{
			string key2 = StringTable.Get(132083);
			message = LicenseMessages.InvalidKey(product, key2);
			return false;
		}
		message = null;
		return true;
	}

	/// <summary>
	/// On an invalid tier, the help link and reason come from the tier, and the reason is also
	/// logged.
	/// </summary>
	private static bool CheckKeyTier(LicenseKeyData keyData, ProductInfo product, out string message, out string helpLink)
	{
		if (!keyData.IsTierValid(out var tier))
		{
			(string, string) linkAndReason = GetHelpLinkAndReason(tier);
			helpLink = linkAndReason.Item1;
			message = linkAndReason.Item2;
			Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		helpLink = null;
		return true;
	}

	/// <summary>
	/// Rejects null, empty and trial keys; the product is taken from the text before the first
	/// underscore, so "ABC_rest" is checked against "ABC" and a key without underscores against
	/// itself.
	/// </summary>
	internal static bool IsKeyValid(string licenseKey)
	{
		if ((object)licenseKey == null || licenseKey == "")
		{
			return false;
		}
		if (LicenseKeyClassifier.Classify(licenseKey) == LicenseKeyKind.Trial)
		{
			return false;
		}
		return IsKeyUsable(licenseKey, new ProductDescriptor(licenseKey.Split(new char[1] { '_' })[0]), out var _);
	}

	/// <summary>
	/// On success the key is parsed again to build the details; on failure the message and help
	/// link are carried in the result instead.
	/// </summary>
	internal static LicenseValidationResult GetValidationResult(string licenseKey, ProductInfo product, out string message)
	{
		if (!IsKeyUsable(licenseKey, product, out message, out var helpLink))
		{
			return new LicenseValidationResult
			{
				IsValid = false,
				Message = message,
				HelpLink = helpLink
			};
		}
		return new LicenseValidationResult
		{
			IsValid = true,
			Details = new LicenseKeyData(licenseKey, product).ToDetails()
		};
	}

	internal static bool PassesProductCheck(string licenseKey, ProductInfo product, out string message)
	{
		LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
		if (!new LicenseKeyChecker(keyData).CheckProduct(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool PassesPlatformCheck(string licenseKey, ProductInfo product, out string message)
	{
		LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
		if (!new LicenseKeyChecker(keyData).CheckPlatform(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	internal static bool PassesVersionCheck(string licenseKey, ProductInfo product)
	{
		LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
		return new LicenseKeyChecker(keyData).IsVersionAllowed(product.Version, product);
	}

	internal static bool PassesDeploymentCheck(string licenseKey, ProductInfo product)
	{
		LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
		return new LicenseKeyChecker(keyData).IsDeploymentAllowed(product.Version, product);
	}

	internal static void RegisterUsage(string licenseKey, ProductInfo product)
	{
		UsageReporter.Report(licenseKey, product);
	}

	/// <summary>
	/// Forwards to the same reporter as RegisterUsage.
	/// </summary>
	internal static void ReportUsage(string licenseKey, ProductInfo product)
	{
		UsageReporter.Report(licenseKey, product);
	}

	private static bool IsKeyMissing(string licenseKey, ProductInfo product, out string message)
	{
		if ((object)licenseKey == null || licenseKey == "")
		{
			message = LicenseMessages.MissingKey(product);
			return true;
		}
		message = null;
		return false;
	}

	private static bool FailsProductCheck(ProductInfo product, LicenseKeyKind keyKind, out string message)
	{
		// Inverts the verifier's answer so the pipeline reads as "fails".
		return !ProductVerifier.IsProductAccepted(product, keyKind, out message);
	}

	/// <summary>
	/// A LicensingException counts as failure rather than propagating; a message set by the
	/// verifier is kept, otherwise one is built from the exception text. Other exception types
	/// propagate.
	/// </summary>
	private static bool FailsKeyTypeCheck(string licenseKey, ProductInfo product, LicenseKeyKind keyKind, out string message)
	{
		message = null;
		try
		{
			if (!ProductVerifier.IsKeyTypeAccepted(licenseKey, product, keyKind, out message))
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildInvalidKeyMessage(product, "", keyKind);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildInvalidKeyMessage(product, ex.Message, keyKind);
			}
			return true;
		}
		return false;
	}

	private static bool FailsEnvironmentCheck(string licenseKey, out string message)
	{
		// Only applies when the key demands an environment check; keys without that requirement
		// pass on any environment.
		bool supported = EnvironmentDetector.IsSupportedEnvironment();
		if (LicenseKeyData.RequiresEnvironmentCheck(licenseKey) && !supported)
		{
			message = LicenseMessages.EnvironmentNotAllowed(supported);
			return true;
		}
		message = null;
		return false;
	}

	private static bool IsRevoked(string licenseKey, ProductInfo product, out string message)
	{
		if (RevocationList.IsRevoked(licenseKey, product, out message))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Trial keys skip signature verification and go to the tier and expiry checks. Other keys must
	/// pass both the signature and the integrity check; integrity is only evaluated once the
	/// signature passes.
	/// </summary>
	private static bool FailsSignatureCheck(string licenseKey, ProductInfo product, LicenseKeyKind keyKind, out string message)
	{
		message = null;
		if (keyKind == LicenseKeyKind.Trial)
		{
			return FailsTrialCheck(licenseKey, product, out message);
		}
		try
		{
			if (!SignatureVerifier.Verify(licenseKey, product, out message) || !KeyIntegrity.Check(licenseKey, product))
			{
				if (string.IsNullOrEmpty(message))
				{
					message = BuildInvalidKeyMessage(product, "", LicenseKeyKind.Standard);
				}
				return true;
			}
		}
		catch (LicensingException ex)
		{
			if (string.IsNullOrEmpty(message))
			{
				message = BuildInvalidKeyMessage(product, ex.Message, LicenseKeyKind.Standard);
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// An invalid tier gives a tier message; a valid tier falls through to the expiry check. A
	/// LicensingException while parsing becomes a trial invalid-key message.
	/// </summary>
	internal static bool FailsTrialCheck(string licenseKey, ProductInfo product, out string message)
	{
		bool result = default(bool);
		message = null;
		try
		{
			LicenseKeyData keyData = new LicenseKeyData(licenseKey, product);
			if (!keyData.IsTierValid(out var tier))
			{
				message = GetTierMessage(product, tier);
				result = true;
			}
			else
			{
				result = IsExpired(keyData, product, out message);
			}
		}
		catch (LicensingException ex)
		{
			message = BuildInvalidKeyMessage(product, ex.Message, LicenseKeyKind.Trial);
			return true;
		}
		return result;
	}

	/// <summary>
	/// Lite maps to one link and reason pair; every other tier, None included, maps to the other
	/// pair.
	/// </summary>
	internal static (string, string) GetHelpLinkAndReason(LicenseTier tier)
	{
		if (tier != LicenseTier.Lite)
		{
			return (StringTable.Get(131901), StringTable.Get(131894));
		}
		return (StringTable.Get(131854), StringTable.Get(131843));
	}

	private static string GetReason(LicenseTier tier)
	{
		return GetHelpLinkAndReason(tier).Item2;
	}

	/// <summary>
	/// Reverses GetHelpLinkAndReason: the Lite link gives Lite and the shared non-Lite link is
	/// reported as Trial; any other link leaves None and returns false.
	/// </summary>
	internal static bool TryParseHelpLink(string helpLink, out LicenseTier tier)
	{
		tier = LicenseTier.None;
		if (helpLink == GetHelpLinkAndReason(LicenseTier.Lite).Item1)
		{
			tier = LicenseTier.Lite;
			return true;
		}
		if (helpLink == GetHelpLinkAndReason(LicenseTier.Trial).Item1)
		{
			tier = LicenseTier.Trial;
			return true;
		}
		return false;
	}

	/// <summary>
	/// None yields the generic invalid-key message, Lite a detailed trial-kind message with the
	/// logged reason, and any other tier the tier message.
	/// </summary>
	internal static string GetTierMessage(ProductInfo product, LicenseTier tier)
	{
		if (tier == LicenseTier.None)
		{
			return BuildInvalidKeyMessage(product, "", LicenseKeyKind.Standard);
		}
		string reason;
		if (tier == LicenseTier.Lite)
		{
			string text = GetReason(tier);
			Logger.Log(text, ConsoleColor.DarkYellow);
			string prefix = StringTable.Get(131931);
			return LicenseMessages.InvalidKeyDetails(product, LicenseKeyKind.Trial, prefix + StringTable.Get(132167) + text, StringTable.Get(132538));
		}
		reason = GetReason(tier);
		Logger.Log(reason, ConsoleColor.DarkYellow);
		return LicenseMessages.TierMessage(product, reason);
	}

	/// <summary>
	/// Expiry is judged against the product's version. Subscription keys get text pointing to the
	/// renewal URL, other keys text pointing to the licensing URL, each with the formatted expiry
	/// date; the result is always built as a trial-kind message.
	/// </summary>
	internal static bool IsExpired(LicenseKeyData keyData, ProductInfo product, out string message)
	{
		message = null;
		if (!keyData.IsExpiredFor(product.Version))
		{
			return false;
		}
		string text = (keyData.IsSubscription ? (product.Name + StringTable.Get(132779) + keyData.Edition + StringTable.Get(132597) + string.Format(StringTable.Get(132756), keyData.ExpiryDate) + StringTable.Get(132858) + product.RenewalUrl + StringTable.Get(132852)) : (product.Name + StringTable.Get(132509) + keyData.Edition + StringTable.Get(132597) + string.Format(StringTable.Get(132583), keyData.ExpiryDate) + StringTable.Get(132415) + product.Name + StringTable.Get(132362) + product.LicensingUrl + StringTable.Get(132474)));
		Logger.Log(StringTable.Get(132650), ConsoleColor.DarkYellow);
		message = LicenseMessages.InvalidKeyDetails(product, LicenseKeyKind.Trial, text, null);
		return true;
	}

	/// <summary>
	/// Only LicensingException is turned into a failure; its message becomes the reason that
	/// IsValidLicense may treat as a warning.
	/// </summary>
	private static bool FailsKeyParsing(string licenseKey, ProductInfo product, out string message)
	{
		try
		{
			LicenseKeyParser.Validate(licenseKey, product);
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
	/// A non-blank detail is wrapped between two table strings; when the raw detail equals one
	/// specific table string the expired-key message is used instead of the invalid-key one.
	/// </summary>
	private static string BuildInvalidKeyMessage(ProductInfo product, string detail = "", LicenseKeyKind keyKind = LicenseKeyKind.Standard)
	{
		string formattedDetail = ((!string.IsNullOrWhiteSpace(detail)) ? (StringTable.Get(132610) + detail + StringTable.Get(132728)) : "");
		if (detail == StringTable.Get(132735))
		{
			return LicenseMessages.ExpiredKey(product, formattedDetail);
		}
		return LicenseMessages.InvalidKeyDetails(product, keyKind, formattedDetail, null);
	}
}
