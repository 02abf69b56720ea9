/*
 * Decides whether a product is licensed by finding a license key and passing it through format,
 * verification and context checks. GetLicenseKey takes the key from the LicenseKey property, then
 * from assembly attributes named after the bundle type, then from a global attribute name, and
 * caches the result per bundle type. Init uses that key, reports failures as an error string
 * rather than an exception, and records success in the shared IsUnlocked flag; ThrowIfUnlicensed
 * is the version that throws. Each Verify* helper builds its own LicenseKeyInfo and
 * LicensingKeyValidator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class Licensing
	{
		/// <summary>
		/// While true, Init and ThrowIfUnlicensed fail whatever the key is, and
		/// DevelopmentEnvironmentDetected reports false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool IsForcedDebugLicense
		{
			get
			{
				return Licensing.isForcedDebugLicense;
			}
			set
			{
				Licensing.isForcedDebugLicense = value;
			}
		}

		public static string LicenseKey
		{
			get
			{
				return Licensing.licenseKey;
			}
			set
			{
				// Clearing IsUnlocked means any assignment, even of the same key, makes the next
				// Init verify again.
				Licensing.IsUnlocked = false;
				Licensing.licenseKey = value;
			}
		}

		public static bool Init(LicenseContext licenseContext)
		{
			string text;
			return Licensing.Init(licenseContext, Licensing.GetLicenseKey(licenseContext), out text);
		}

		/// <summary>
		/// Returns false with a reason in error instead of throwing. The forced-debug check comes
		/// before IsUnlocked, so it overrides an earlier successful unlock.
		/// </summary>
		public static bool Init(LicenseContext licenseContext, string licenseKey, out string error)
		{
			error = null;
			if (Licensing.IsForcedDebugLicense)
			{
				error = LicensingConstants.UsingDebugLicense;
				return false;
			}
			// IsUnlocked is not tied to a context, so after any context unlocks, later calls
			// return true for every context and key until LicenseKey is assigned.
			if (Licensing.IsUnlocked)
			{
				return Licensing.IsUnlocked;
			}
			if (string.IsNullOrWhiteSpace(licenseKey))
			{
				error = LicensingConstants.UsingMissingLicenseKey;
				return false;
			}
			string text;
			if (licenseKey.TryGetKnownKeyMessage(out text))
			{
				error = string.Format(text, licenseContext.bundleType, licenseContext.productName);
				return false;
			}
			try
			{
				LicenseKeyFormatValidator.ValidateOrThrow(licenseKey, licenseContext);
			}
			catch (LicensingException ex)
			{
				error = ex.Message;
				return false;
			}
			bool flag;
			try
			{
				// Verify may fail without setting error; an expired-key message is then built from
				// the key, bundle type and detected version.
				flag = LicenseKeyVerifier.Verify(licenseKey, licenseContext, out error);
				if (!flag && string.IsNullOrEmpty(error))
				{
					error = string.Concat(new string[] { "[Expired License Key] ", licenseKey, " for ", licenseContext.bundleType, " Message: ", licenseContext.licenseDetectedVersion, LicensingConstants.ExpiredLicenseKeySuffix });
				}
				if (flag)
				{
					// A key that verifies must also pass the local offline context check, and
					// failing that still allows the bundle retry below.
					flag = LicensingHelpers.VerifyLocalOfflineLicenseKeyContext(licenseKey, licenseContext);
				}
				// When the product check fails and the upper-cased bundle type does not start with
				// the Iron bundle prefix, the key is retried against a bundle context. That lets a
				// bundle key unlock a single product. The recursive call overwrites error.
				if (!flag && !licenseContext.bundleType.ToUpperInvariant().StartsWith(Bundles.IRON_BUNDLE))
				{
					BundleLicenseContext bundleContext = new BundleLicenseContext(licenseContext);
					flag = Licensing.Init(bundleContext, licenseKey, out error);
				}
				Licensing.IsUnlocked = flag;
			}
			catch (Exception ex2)
			{
				flag = false;
				// Keeps any error the verifier already set and uses the exception message only
				// when none was produced; IsUnlocked is left as it was.
				if (string.IsNullOrWhiteSpace(error))
				{
					error = string.Concat(new string[] { "[Expired License Key] ", licenseKey, " for ", licenseContext.bundleType, " Message: ", ex2.Message, " GeneratedVersion=", licenseContext.licenseDetectedVersion, LicensingConstants.ExpiredLicenseKeySuffix });
				}
			}
			return flag;
		}

		/// <summary>
		/// Tries three spellings of the name in turn, returning the first non-blank hit: for A-B it
		/// tries A-B, then a-b, then A_B, where the underscore form keeps the original case.
		/// Exceptions are logged and give null.
		/// </summary>
		public static string FindLicenseKeyFromAssemblyAttributes(string itemName, Assembly assembly)
		{
			string text;
			try
			{
				AssemblyLicenseKeyReader reader = new AssemblyLicenseKeyReader();
				text = reader.FindLicenseKey(itemName, assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = reader.FindLicenseKey(itemName.ToLowerInvariant(), assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = reader.FindLicenseKey(itemName.Replace('-', '_'), assembly);
				return text;
			}
			catch (Exception ex)
			{
				Logger.Log(LicensingConstants.ErrorSearchForLicenseKeyInAssemblyAttributes, ex, ConsoleColor.DarkRed);
			}
			return null;
		}

		[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
		public static bool IsDevEnvironment()
		{
			return Licensing.DevelopmentEnvironmentDetected();
		}

		public static bool DevelopmentEnvironmentDetected()
		{
			if (!Licensing.IsForcedDebugLicense)
			{
				return Global.IsDevelopmentEnvironment();
			}
			return false;
		}

		/// <summary>
		/// A non-blank explicit key takes precedence over GetLicenseKey; otherwise this behaves
		/// like Init and throws a LicensingException that carries Init's error.
		/// </summary>
		public static void ThrowIfUnlicensed(LicenseContext licenseContext, string licenseKey = null)
		{
			if (Licensing.IsForcedDebugLicense)
			{
				throw new LicensingException(licenseContext);
			}
			string text = string.IsNullOrWhiteSpace(licenseKey) ? Licensing.GetLicenseKey(licenseContext) : licenseKey;
			string text2;
			if (!Licensing.Init(licenseContext, text, out text2))
			{
				throw new LicensingException(licenseContext, text2);
			}
		}

		/// <summary>
		/// Any exception while reading the expiry is swallowed, so null covers both a blank key and
		/// an unreadable one.
		/// </summary>
		public static DateTime? CalculateKeyExpiry(string licenseKey)
		{
			if (string.IsNullOrWhiteSpace(licenseKey))
			{
				return null;
			}
			DateTime? dateTime;
			try
			{
				dateTime = LicenseKeyInfo.GetExpiryDate(licenseKey);
			}
			catch
			{
				dateTime = null;
			}
			return dateTime;
		}

		/// <summary>
		/// An explicit LicenseKey always wins and is not cached. The CacheNotObtained placeholder
		/// is stored before the search, so a failed search returns null once, but later calls for
		/// that bundle type return the placeholder without searching. A found key is also copied
		/// into LicenseKey, which resets IsUnlocked.
		/// </summary>
		public static string GetLicenseKey(LicenseContext licenseContext)
		{
			string text = (Licensing.LicenseKey ?? "").Trim();
			if (!string.IsNullOrEmpty(text))
			{
				Logger.Log(LicensingConstants.LicenseOriginOptionProperty, ConsoleColor.DarkYellow);
				return text;
			}
			if (Licensing.cache.ContainsKey(licenseContext.bundleType))
			{
				return Licensing.cache[licenseContext.bundleType];
			}
			Licensing.cache.Add(licenseContext.bundleType, LicensingConstants.CacheNotObtained);
			string text2 = licenseContext.bundleType + LicensingConstants.LicenseKeySuffix;
			text = Licensing.FindLicenseKeyFromAssemblyAttributes(text2, licenseContext.assembly);
			if (!string.IsNullOrEmpty(text))
			{
				Licensing.cache[licenseContext.bundleType] = text;
				Licensing.LicenseKey = text;
				Logger.Log(LicensingConstants.LicenseOriginOptionAssemblyAttribute, ConsoleColor.DarkYellow);
				return text;
			}
			text2 = LicensingConstants.Key_GLOBAL;
			text = Licensing.FindLicenseKeyFromAssemblyAttributes(text2, licenseContext.assembly);
			if (!string.IsNullOrEmpty(text))
			{
				Licensing.cache[licenseContext.bundleType] = text;
				Licensing.LicenseKey = text;
				Logger.Log(LicensingConstants.LicenseOriginOptionDefault, ConsoleColor.DarkYellow);
				return text;
			}
			return null;
		}

		/// <summary>
		/// Runs the integrity, property, key-string and bundle-type checks in that order and stops
		/// at the first failure. The first two checks supply their own error; the last two use
		/// fixed messages.
		/// </summary>
		internal static bool VerifyKeyAndContext(string licenseKey, LicenseContext licenseContext, out string error)
		{
			if (!Licensing.VerifyLicenseKeyIntegrity(licenseKey, licenseContext, out error))
			{
				return false;
			}
			if (!Licensing.VerifyKeyAndContextProperties(licenseKey, licenseContext, out error))
			{
				return false;
			}
			if (!Licensing.VerifyKeyStrings(licenseKey, licenseContext))
			{
				error = LicensingConstants.ExpiredLicenseMessage;
				return false;
			}
			if (!Licensing.VerifyKeyBundleType(licenseKey, licenseContext))
			{
				error = LicensingConstants.IncorrectLicenseMessage;
				return false;
			}
			error = null;
			return true;
		}

		/// <summary>
		/// Checks, in order, that the key type is present, the hash is present, a lock code is
		/// found and the signature is valid. error is null only on success.
		/// </summary>
		internal static bool VerifyKeySignature(string licenseKey, LicenseContext licenseContext, out string error)
		{
			LicenseKeyInfo licenseKeyInfo = new LicenseKeyInfo(licenseKey, licenseContext);
			LicensingKeyValidator licensingKeyValidator = new LicensingKeyValidator(licenseKeyInfo);
			if (!licensingKeyValidator.VerifyLicenseKeyTypeExists(out error))
			{
				return false;
			}
			if (!licensingKeyValidator.VerifyLicenseKeyHashExists(out error))
			{
				return false;
			}
			if (!licensingKeyValidator.FindKeyLockCode())
			{
				error = LicensingConstants.IncorrectBundle;
				return false;
			}
			if (!licensingKeyValidator.IsSignatureValid())
			{
				error = LicensingConstants.InvalidSignature;
				return false;
			}
			error = null;
			return true;
		}

		/// <summary>
		/// The product context comes from the text before the first '-', so ABC-123 gives ABC, and
		/// a key with no '-' is used whole. Only the signature is checked, and its error is
		/// discarded.
		/// </summary>
		internal static bool VerifyKeyAndContext(string licenseKey)
		{
			if (string.IsNullOrEmpty(licenseKey))
			{
				return false;
			}
			string productPrefix = licenseKey.Split(new char[] { '-' })[0];
			LicenseContext licenseContext = new ProductLicenseContext(productPrefix);
			string text;
			return Licensing.VerifyKeySignature(licenseKey, licenseContext, out text);
		}

		/// <summary>
		/// On success, message holds the key's status message rather than an error.
		/// </summary>
		internal static bool VerifyKeyAndGetMessage(string licenseKey, LicenseContext licenseContext, out string message)
		{
			if (!Licensing.VerifyKeySignature(licenseKey, licenseContext, out message))
			{
				return false;
			}
			LicenseKeyInfo licenseKeyInfo = new LicenseKeyInfo(licenseKey, licenseContext);
			message = licenseKeyInfo.GetStatusMessage();
			return true;
		}

		internal static bool VerifyLicenseKeyIntegrity(string licenseKey, LicenseContext licenseContext, out string error)
		{
			LicenseKeyInfo licenseKeyInfo = new LicenseKeyInfo(licenseKey, licenseContext);
			LicensingKeyValidator licensingKeyValidator = new LicensingKeyValidator(licenseKeyInfo);
			if (!licensingKeyValidator.VerifyKeyIntegrity(out error))
			{
				return false;
			}
			error = null;
			return true;
		}

		internal static bool VerifyKeyAndContextProperties(string licenseKey, LicenseContext licenseContext, out string error)
		{
			LicenseKeyInfo licenseKeyInfo = new LicenseKeyInfo(licenseKey, licenseContext);
			LicensingKeyValidator licensingKeyValidator = new LicensingKeyValidator(licenseKeyInfo);
			if (!licensingKeyValidator.VerifyKeyProperties(out error))
			{
				return false;
			}
			error = null;
			return true;
		}

		internal static bool VerifyKeyStrings(string licenseKey, LicenseContext licenseContext)
		{
			LicensingKeyValidator licensingKeyValidator = new LicensingKeyValidator(new LicenseKeyInfo(licenseKey, licenseContext));
			return licensingKeyValidator.VerifyKeyStrings(licenseContext.productId);
		}

		internal static bool VerifyKeyBundleType(string licenseKey, LicenseContext licenseContext)
		{
			LicensingKeyValidator licensingKeyValidator = new LicensingKeyValidator(new LicenseKeyInfo(licenseKey, licenseContext));
			return licensingKeyValidator.VerifyKeyBundleType(licenseContext.productId);
		}

		/// <summary>
		/// If IsValidLicenseFormatOrThrow returns false instead of throwing, the context check is
		/// skipped and the method returns without an error.
		/// </summary>
		internal static void ValidateLicenseKeyFormatOrThrow(string licenseKey, LicenseContext licenseContext)
		{
			if (!LicenseKeyInfo.IsValidLicenseFormatOrThrow(licenseKey))
			{
				return;
			}
			ContextValidator.ValidateOrThrow(licenseKey, licenseContext);
		}

		internal static void ValidateLicenseKeyAndContextFormatOrThrow(string licenseKey, LicenseContext licenseContext)
		{
			if (!LicenseKeyInfo.IsValidLicenseFormatOrThrow(licenseKey))
			{
				return;
			}
			ContextValidator.ValidateOrThrow(licenseKey, licenseContext);
		}

		static Licensing()
		{
			Licensing.cache = new Dictionary<string, string>();
			Licensing.licenseKey = null;
			Licensing.IsUnlocked = false;
			Licensing.isForcedDebugLicense = false;
		}

		/// <summary>
		/// Maps each bundle type to its resolved key or the not-obtained placeholder for the life
		/// of the process.
		/// </summary>
		private static readonly Dictionary<string, string> cache;

		private static bool isForcedDebugLicense;

		private static string licenseKey;

		private static bool IsUnlocked;
	}
}
