/*
 * Decides whether a product is licensed by finding a key and running it through an ordered chain
 * of checks. IsLicensed returns at once when an earlier full validation passed. Otherwise it
 * resolves a key through GetLicenseKey and hands it to IsValidLicense. GetLicenseKey tries the
 * assigned LicenseKey first, then a per-product license file, then a shared one. IsValidLicense
 * stops at the first failing check, takes that check's message, and sets the shared validated flag
 * only when every check passes. Assigning a different LicenseKey clears the flag, so the next call
 * validates again.
 */
using System;
using System.Collections.Generic;
using IronSoftware.Exceptions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	#region Util

	internal static class LicenseHelper
	{
		#region Fields

		/// <summary>
		/// Keyed by product.ytmlvh. An empty string is stored before the file search, so a product
		/// whose files held no key is not searched again; later calls get "" back instead of null.
		/// </summary>
		private static readonly Dictionary<string, string> cachedKeys = new Dictionary<string, string>();
		/// <summary>
		/// Static and not tied to any product. Once any product passes IsValidLicense, IsLicensed
		/// returns true for every product until LicenseKey changes.
		/// </summary>
		private static bool licenseValidated = false;
		private static readonly object syncRoot = new object();
		private static string licenseKey = null;

		#endregion

		#region Properties

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static bool ForceUnlicensed { get; set; } = false;

		/// <summary>
		/// Gets or sets the license key on IronPDF.
		/// </summary>
		public static string LicenseKey
		{
			get => licenseKey;
			set
			{
				// Assigning the same value keeps the earlier validation. Only a real change forces
				// the chain to run again.
				if (licenseKey != value)
				{
					licenseValidated = false;
					licenseKey = value;
				}
			}
		}

		#endregion

		#region Licensing
		/// <summary>
		/// Checks the license key exists and is valid. Once a check has passed, it is not repeated until the key changes.
		/// </summary>
		public static bool IsLicensed(wtagep product)
		{
			// ForceUnlicensed wins over any cached success.
			if (ForceUnlicensed)
				return false;

			lock (syncRoot)
			{
				if (licenseValidated)
					return true;
			}
			// GetLicenseKey may assign LicenseKey from a file, which clears the flag.
			// IsValidLicense then sets it again if the key passes.
			return IsValidLicense(product, GetLicenseKey(product), out _);
		}

		/// <summary>
		/// Checks a license key exists and is valid.
		/// </summary>
		/// <param name="product"></param>
		/// <param name="key"></param>
		/// <param name="message"></param>
		public static bool IsValidLicense(wtagep product, string key, out string message)
		{
			if (ForceUnlicensed)
			{
				message = wtagqe.oivqyb(177130);
				return false;
			}

			// Each check fills message. The first one that fails decides the message the caller
			// sees, and the checks after it never run.
			if (IsKeyMissing(key, product, out message))
				return false;

			if (FailsProductCheck(product, out message))
				return false;

			if (FailsEnvironmentCheck(key, product, out message))
				return false;

			if (IsDevelopmentKeyInProduction(key, out message))
				return false;

			if (FailsValidator(key, product, out message))
				return false;

			if (FailsKeyCheck(key, product, out message))
				return false;

			if (FailsSignatureCheck(key, product, out message))
				return false;

			// Reached only when all seven checks pass.
			licenseValidated = true;
			return true;
		}
		#endregion

		#region Key In file
		/// <summary>
		/// Searches for a license file with the given name which contains a license key.
		/// </summary>
		public static string FindLicenseKeyInFile(string fileName, System.Reflection.Assembly assembly)
		{
			var licenceFile = "";
			try
			{
				var lib = new wtager();

				// The loop body runs once. Each lookup returns as soon as it gives non-blank text.
				while (-106 < -38)
				{
					licenceFile = lib.luqhjy(fileName, assembly);

					if (!string.IsNullOrWhiteSpace(licenceFile))
						return licenceFile;

					licenceFile = lib.luqhjy(fileName.ToLowerInvariant(), assembly);

					if (!string.IsNullOrWhiteSpace(licenceFile))
						return licenceFile;

					// The third try replaces every uppercase 'L' in the name with the Greek letter
					// iota. Its result is returned even when blank.
					licenceFile = lib.luqhjy(fileName.Replace((char)'L', (char)'ι'), assembly);

					break;
				}

				return licenceFile;
			}
			catch (Exception exception)
			{
				// Any failure during lookup is logged and turns into a null result.
				IronSoftware.Logger.Log(wtagqe.oivqyb(177245), exception, System.ConsoleColor.Red);
			}
			return null;
		}
		#endregion

		#region Development Mode

		[System.Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
		public static bool IsDebugMode() => DevelopmentEnvironmentDetected();

		/// <summary>
		/// Returns whether the current code is running in a development environment.
		/// </summary>
		public static bool DevelopmentEnvironmentDetected()
		{
			// Under ForceUnlicensed this reports a non-development environment, so development
			// keys are rejected by IsDevelopmentKeyInProduction.
			if (ForceUnlicensed == false)
			{
				return wtagop.hwpmvt();
			}

			return false;
		}
		#endregion

		#region Exceptions
		/// <summary>
		/// Unlike IsLicensed, this ignores the cached flag and runs the full chain every time.
		/// </summary>
		public static void ThrowIfNotLicensed(wtagep product, string key = null)
		{
			if (ForceUnlicensed)
				throw new LicensingException(product);

			// A non-blank key passed in takes the place of key resolution.
			var licenseKey = string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key;

			if (!IsValidLicense(product, licenseKey, out var LicensingExceptionMessage))
			{
				// A null message becomes an empty exception message.
				throw new LicensingException(LicensingExceptionMessage ?? "");
			}
		}
		#endregion

		#region Date Encryption

		/// <summary>
		/// Blank keys, and keys whose date cannot be read, give null instead of throwing.
		/// </summary>
		public static DateTime? GetLicenseDate(string key)
		{
			if (string.IsNullOrWhiteSpace(key))
				return null;

			try
			{
				return wtagon.anyomw(key);
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region Key Validation
		/// <summary>
		/// Gets the currently configured license key.
		/// </summary>
		public static string GetLicenseKey(wtagep product)
		{
			string guid = null;
			var clientKey = LicenseKey;
			// The assigned key is trimmed, so a key of only whitespace counts as unset. The
			// trimmed copy is returned but not stored back.
			if (clientKey != null)
			{
				clientKey = clientKey.Trim();
				if (clientKey != "")
				{
					IronSoftware.Logger.Log(wtagqe.oivqyb(177249), System.ConsoleColor.DarkCyan);
					return clientKey;
				}
			}

			// A cached "" marks an earlier failed search and is returned as "", not null.
			if (cachedKeys.ContainsKey(product.ytmlvh))
				return cachedKeys[product.ytmlvh];

			// The placeholder goes in before the search, so a failed search is not repeated. The
			// ContainsKey test above keeps Add from meeting a duplicate.
			cachedKeys.Add(product.ytmlvh, "");
			{
				guid = product.ytmlvh + wtagqe.oivqyb(177332);

				clientKey = FindLicenseKeyInFile(guid, product.ytmlvf);
				if (clientKey != null)
				{
					if (clientKey != "")
					{
						cachedKeys[product.ytmlvh] = clientKey;
						// Storing the found key in LicenseKey means later calls take the first
						// branch.
						LicenseKey = clientKey;
						IronSoftware.Logger.Log(wtagqe.oivqyb(177314), System.ConsoleColor.DarkCyan);
						return clientKey;
					}
				}
			}

			// A fallback file name that does not depend on the product, searched in the same
			// assembly.
			guid = wtagqe.oivqyb(177389);
			clientKey = FindLicenseKeyInFile(guid, product.ytmlvf);

			if (clientKey != null)
			{
				if (clientKey != "")
				{
					cachedKeys[product.ytmlvh] = clientKey;
					LicenseKey = clientKey;
					IronSoftware.Logger.Log(wtagqe.oivqyb(177434), System.ConsoleColor.DarkCyan);
					return clientKey;
				}
			}

			// Null is returned only on the first failed search for a product.
			return null;
		}
		#endregion

		#region StoredLicenseDates
		/// <summary>
		/// On the first call for a product, a record expiring `days` from now is saved and false is
		/// returned. A stored record with no expiry is handled the same way.
		/// </summary>
		public static bool IsStoredDateDue(wtagep product, int days)
		{
			string identifier = product.ytmlvh ?? "";

			wtagod storedDate = wtagpn<wtagod>.pbxnwl(identifier, wtagog.euqytt());

			if (storedDate == null)
			{
				storedDate = new wtagod
				{
					mqvydx = wtagog.euqytt(),
					mqvydy = DateTime.UtcNow.AddDays(days),
					xjfpnp = product.ytmlvh
				};
				storedDate.pbxnwn();
				return false;
			}
			else
			{
				DateTime? storedDateExpiration = storedDate.mqvydy;
				if (storedDateExpiration == null)
				{
					storedDate.mqvydy = DateTime.UtcNow.AddDays(days);
					storedDate.pbxnwn();
					return false;
				}

				DateTime licenseDate = storedDateExpiration.Value;
				// Only calendar dates are compared. An expiry at 23:00 three days ahead, checked
				// at 01:00 today, gives exactly 3. An expiry already past gives a negative number.
				var licenseDateDifferenceDays = (licenseDate.Date - DateTime.UtcNow.Date).TotalDays;

				return licenseDateDifferenceDays <= wtagqf.oivqyh(8);
			}
		}
		#endregion

		#region Validation Logic
		/// <summary>
		/// Blank keys, and keys that fail to decode, give null.
		/// </summary>
		public static string DecodeLicenseKey(string key)
		{
			if (string.IsNullOrWhiteSpace(key))
				return null;

			try
			{
				return wtagon.anyomt(key);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Edition and version checks give no message of their own, so a fixed message is set when
		/// either fails. Each check parses the key again into its own objects.
		/// </summary>
		internal static bool PassesKeyChecks(string key, wtagep product, out string message)
		{
			if (!PassesProductCheck(key, product, out message))
				return false;

			if (!PassesTierCheck(key, product, out message))
				return false;

			if (!PassesEditionCheck(key, product))
			{
				message = wtagqe.oivqyb(177493);
				return false;
			}

			if (!PassesVersionCheck(key, product))
			{
				message = wtagqe.oivqyb(177504);
				return false;
			}

			message = null;
			return true;
		}

		internal static bool IsKeyValidForProduct(string key, wtagep product, out string message)
		{
			var licenseReasonOutOfDate = "";
			var license = new wtagon(key, product);
			var licenseDetails = new wtagew(license);

			if (!licenseDetails.fphsqj(product, out message))
				return false;

			if (!licenseDetails.fphsql(product, out message))
				return false;

			// The last two checks wrap a fixed reason in the product-specific message from
			// wtagoh.yqhmlh.
			if (!licenseDetails.fphsqn())
			{
				licenseReasonOutOfDate = wtagqe.oivqyb(177581);
				message = wtagoh.yqhmlh(product, licenseReasonOutOfDate);
				return false;
			}
			if (!licenseDetails.fphsqp())
			{
				message = wtagqe.oivqyb(177654);
				message = wtagoh.yqhmlh(product, message);
				return false;
			}

			message = null;
			return true;
		}

		internal static bool IsKeyValid(string key)
		{
			if (key == null || key == "")
				return false;

			// The product id is the text before the first 'L'. "ABCLxyz" gives "ABC", and a key
			// with no 'L' uses the whole key.
			var productFromLicense = key.Split((char)'L')[0];
			var product = new wtagom(productFromLicense);

			return IsKeyValidForProduct(key, product, out _);
		}

		#endregion
		#region Troubleshooting licensing
		/// <summary>
		/// On success the out message is null, and the result carries the license details from
		/// anyomx.
		/// </summary>
		internal static wtagos TroubleshootKey(string key, wtagep product, out string message)
		{
			if (!IsKeyValidForProduct(key, product, out message))
				return new wtagos
				{
					mgvukc = false,
					mgvukb = message
				};

			var license = new wtagon(key, product);

			return new wtagos
			{
				mgvukc = true,
				mgvukd = license.anyomx()
			};
		}
		#endregion
		#region Reason
		internal static bool PassesProductCheck(string key, wtagep product, out string message)
		{
			var license = new wtagon(key, product);
			var licenseDetails = new wtagew(license);

			if (!licenseDetails.fphsqi(product, out message))
				return false;

			message = null;
			return true;
		}

		internal static bool PassesTierCheck(string key, wtagep product, out string message)
		{
			var license = new wtagon(key, product);
			var licenseDetails = new wtagew(license);

			if (!licenseDetails.fphsqk(product, out message))
				return false;

			message = null;
			return true;
		}

		internal static bool PassesEditionCheck(string key, wtagep product)
		{
			var license = new wtagon(key, product);
			var licenseDetails = new wtagew(license);

			return licenseDetails.fphsqm(product.ytmlvg, product);
		}

		internal static bool PassesVersionCheck(string key, wtagep product)
		{
			var license = new wtagon(key, product);
			var licenseDetails = new wtagew(license);

			return licenseDetails.fphsqo(product.ytmlvg, product);
		}
		#endregion

		#region Configure Licensing (Local Use Only)
		/// <summary>
		/// Makes the same call as ApplyLicenseKey.
		/// </summary>
		internal static void SetLicenseKey(string key, wtagep product)
		{
			wtagnv.brpjeo(key, product);
		}

		internal static void ApplyLicenseKey(string key, wtagep product)
		{
			wtagnv.brpjeo(key, product);
		}
		#endregion

		#region Validate Prive Methods

		private static bool IsKeyMissing(string key, wtagep product, out string message)
		{
			// Only null and "" count as missing. A key of only whitespace goes on to the later
			// checks.
			if ((key == "") || (key == null))
			{
				message = wtagoh.yqhmlg(product);
				return true;
			}
			else
			{
				message = null;
				return false;
			}
		}

		private static bool FailsProductCheck(wtagep product, out string message) => !wtagnw.ligcsr(product, out message);

		/// <summary>
		/// A LicensingException counts as failure. A message set before the throw is kept;
		/// otherwise one is built from the exception text. Other exceptions propagate.
		/// </summary>
		private static bool FailsKeyCheck(string key, wtagep product, out string message)
		{
			message = null;
			try
			{
				if (!wtagnw.ligcss(key, product, out message))
				{
					if (string.IsNullOrEmpty(message))
						message = BuildInvalidKeyMessage(product);
					return true;
				}
			}
			catch (LicensingException ex)
			{
				if (string.IsNullOrEmpty(message))
					message = BuildInvalidKeyMessage(product, ex.Message);
				return true;
			}

			return false;
		}

		private static bool IsDevelopmentKeyInProduction(string key, out string message)
		{
			var isDevEnvironment = DevelopmentEnvironmentDetected();

			// A development key is rejected outside a development environment. The argument passed
			// to yqhmll is therefore always false.
			if (wtagon.anyomu(key) && !isDevEnvironment)
			{
				message = wtagoh.yqhmll(isDevEnvironment);
				return true;
			}

			message = null;
			return false;
		}

		private static bool FailsEnvironmentCheck(string key, wtagep product, out string message)
		{
			// Here a true result from ubhokv means the check failed.
			if (wtagnx.ubhokv(key, product, out message))
				return true;

			return false;
		}

		private static bool FailsSignatureCheck(string key, wtagep product, out string message)
		{
			message = null;
			try
			{
				// Short-circuit: elkpxp runs only when tjegoe passes.
				if (!wtagex.tjegoe(key, product, out message) || !wtagmu.elkpxp(key, product))
				{
					if (string.IsNullOrEmpty(message))
						message = BuildInvalidKeyMessage(product);
					return true;
				}
			}
			catch (LicensingException ex)
			{
				if (string.IsNullOrEmpty(message))
					message = BuildInvalidKeyMessage(product, ex.Message);
				return true;
			}

			return false;
		}

		private static bool FailsValidator(string key, wtagep product, out string message)
		{
			try
			{
				// This validator reports failure only by throwing LicensingException. Its text
				// becomes the message, and other exceptions propagate.
				wtaggq.upxwxq(key, product);
			}
			catch (LicensingException ex)
			{
				message = ex.Message;
				return true;
			}

			message = null;
			return false;
		}

		private static string BuildInvalidKeyMessage(wtagep product, string details = "")
		{
			// Blank details give an empty string. Details "x" give the first fixed text, then "x",
			// then the second fixed text, before wrapping.
			var message = string.IsNullOrWhiteSpace(details) ? "" : wtagqe.oivqyb(177707) + details + wtagqe.oivqyb(177742);
			return wtagoh.yqhmlh(product, message);

		}
		#endregion
	}

	#endregion
}
