/*
 * Decides whether a product's license key passes a chain of checks, keeps the outcome in shared
 * static state, and finds the key from a configured value or from application settings. ulckcm is
 * the cheap entry point: it returns false while eymsud is set, returns true once an earlier run
 * has validated, and otherwise looks the key up with ulckct and runs ulckcn. ulckcn runs seven
 * checks in a fixed order, stops at the first failure and reports why through its out message.
 * Only a full pass sets licenseValidated. Assigning a different key to eymsue clears that flag, so
 * the next call validates again. ulckcr does the same validation but throws LicensingException
 * instead of returning false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class xyqogf
	{
		/// <summary>
		/// While true, every validation entry point here returns false or throws before the key is
		/// examined, and ulckcq reports false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool eymsud
		{
			get
			{
				return licensingBlocked;
			}
			set
			{
				licensingBlocked = value;
			}
		}

		public static string eymsue
		{
			get
			{
				return configuredLicenseKey;
			}
			set
			{
				// Only a changed value drops the cached success; assigning the same key again
				// keeps licenseValidated as it is.
				if (configuredLicenseKey != value)
				{
					licenseValidated = false;
					configuredLicenseKey = value;
				}
			}
		}

		/// <summary>
		/// Keyed by product.fcpxal. It holds an empty string as soon as a lookup starts, and that
		/// is replaced only when a key is found.
		/// </summary>
		private static readonly Dictionary<string, string> licenseKeyCache;

		/// <summary>
		/// Set only at the end of ulckcn after every check passes, and cleared by the eymsue
		/// setter.
		/// </summary>
		private static bool licenseValidated;

		private static readonly object syncRoot;

		private static string configuredLicenseKey;

		private static bool licensingBlocked;

		public static bool ulckcm(xyqnxb product)
		{
			if (eymsud)
			{
				return false;
			}
			// The lock covers only the read of licenseValidated. The key lookup and the checks
			// below run after it is released.
			object obj = syncRoot;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				if (licenseValidated)
				{
					return true;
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
			// The failure reason is discarded here; callers that need it use ulckcn or ulckcr.
			return ulckcn(product, ulckct(product), out message);
		}

		/// <summary>
		/// The checks run in this order and the first failure returns at once with its message.
		/// Because there is no early success path, a key becomes validated only after passing all
		/// seven.
		/// </summary>
		public static bool ulckcn(xyqnxb product, string licenseKey, out string message)
		{
			if (eymsud)
			{
				message = xyqoiq.lriucs(131944);
				return false;
			}
			if (IsKeyMissing(licenseKey, product, out message))
			{
				return false;
			}
			if (FailsProductCheck(product, out message))
			{
				return false;
			}
			if (FailsKeyFormatCheck(licenseKey, product, out message))
			{
				return false;
			}
			if (FailsEnvironmentCheck(licenseKey, out message))
			{
				return false;
			}
			if (FailsLicenseTypeCheck(licenseKey, product, out message))
			{
				return false;
			}
			if (FailsKeyValidation(licenseKey, product, out message))
			{
				return false;
			}
			if (FailsKeyVerification(licenseKey, product, out message))
			{
				return false;
			}
			licenseValidated = true;
			return true;
		}

		/// <summary>
		/// Tries three spellings of the setting name: exact, lower-invariant, then with '.'
		/// replaced by '_'. For example, "A.B" is tried as "A.B", "a.b" and then "A_B".
		/// Whitespace-only results fall through the first two tries, but the third result is
		/// returned as it is. Any exception is logged and gives null.
		/// </summary>
		public static string ulckco(string settingName, Assembly assembly)
		{
			string text = null;
			try
			{
				xyqnxd settingsReader = new xyqnxd();
				if (!string.IsNullOrWhiteSpace(text = settingsReader.irinyx(settingName, assembly)))
				{
					return text;
				}
				if (!string.IsNullOrWhiteSpace(text = settingsReader.irinyx(settingName.ToLowerInvariant(), assembly)))
				{
					return text;
				}
				text = settingsReader.irinyx(settingName.Replace('.', '_'), assembly);
				return text;
			}
			catch (Exception exception)
			{
				Logger.Log(xyqoiq.lriucs(131771), exception, ConsoleColor.Red);
			}
			return null;
		}

		[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
		public static bool ulckcp()
		{
			return ulckcq();
		}

		public static bool ulckcq()
		{
			if (!eymsud)
			{
				return xyqohb.ldhgoq();
			}
			return false;
		}

		/// <summary>
		/// A non-blank explicit key takes precedence over the lookup. On failure, a null message
		/// becomes an empty exception message.
		/// </summary>
		public static void ulckcr(xyqnxb product, string licenseKey = null)
		{
			if (eymsud)
			{
				throw new LicensingException(product);
			}
			string keyToCheck = ((!string.IsNullOrWhiteSpace(licenseKey)) ? licenseKey : ulckct(product));
			string message;
			if (!ulckcn(product, keyToCheck, out message))
			{
				throw new LicensingException(message ?? "");
			}
		}

		/// <summary>
		/// Blank or unparseable input gives null instead of an exception.
		/// </summary>
		public static DateTime? ulckcs(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return default(DateTime?);
			}
			try
			{
				return xyqogz.yhrwnm(value);
			}
			catch
			{
				return default(DateTime?);
			}
		}

		/// <summary>
		/// Looks in four places in turn: the configured eymsue value after trimming, the
		/// per-product cache, a setting named from product.fcpxal plus a suffix, and a shared
		/// setting name. A key found in settings is cached and also written to eymsue, so later
		/// calls for any product return it from the first branch.
		/// </summary>
		public static string ulckct(xyqnxb product)
		{
			string settingName = null;
			string trimmedKey = (eymsue ?? "").Trim();
			if (trimmedKey != null && trimmedKey != "")
			{
				Logger.Log(xyqoiq.lriucs(131621), ConsoleColor.DarkGray);
				return trimmedKey;
			}
			string foundKey;
			// Because of the placeholder added below, a product whose settings held nothing gets
			// null on the first call and "" on later calls, without the settings being read again.
			// IsKeyMissing rejects both values.
			if (licenseKeyCache.ContainsKey(product.fcpxal))
			{
				return licenseKeyCache[product.fcpxal];
			}
			licenseKeyCache.Add(product.fcpxal, "");
			settingName = product.fcpxal + xyqoiq.lriucs(131701);
			if ((foundKey = ulckco(settingName, product.fcpxaj)) != null && foundKey != "")
			{
				licenseKeyCache[product.fcpxal] = foundKey;
				eymsue = foundKey;
				Logger.Log(xyqoiq.lriucs(131457), ConsoleColor.DarkGray);
				return foundKey;
			}
			settingName = xyqoiq.lriucs(131571);
			if ((foundKey = ulckco(settingName, product.fcpxaj)) != null && foundKey != "")
			{
				licenseKeyCache[product.fcpxal] = foundKey;
				eymsue = foundKey;
				Logger.Log(xyqoiq.lriucs(131336), ConsoleColor.DarkGray);
				return foundKey;
			}
			return null;
		}

		/// <summary>
		/// The record is keyed by product name and xyqogs.rlfnhi(). The first call creates it with
		/// a date `days` ahead, saves it and returns false, and a record without a date is given
		/// one in the same way. After that, the result is true when the stored UTC date is at most
		/// 7 calendar days away, which includes past dates. For example, 5 days ahead gives true
		/// and 10 days ahead gives false.
		/// </summary>
		public static bool ulckcu(xyqnxb product, int days)
		{
			xyqogp record = xyqogp.gjcwbi(product.fcpxal ?? "", xyqogs.rlfnhi());
			if (record == null)
			{
				record = new xyqogp
				{
					qrtbsm = product.fcpxal,
					fcfxio = xyqogs.rlfnhi(),
					fcfxip = DateTime.UtcNow.AddDays(days)
				};
				record.gjcwbk();
				return false;
			}
			DateTime? fcfxip = record.fcfxip;
			if (!fcfxip.HasValue)
			{
				record.fcfxip = DateTime.UtcNow.AddDays(days);
				record.gjcwbk();
				return false;
			}
			fcfxip = record.fcfxip;
			DateTime value = fcfxip.Value;
			TimeSpan timeSpan = value.Date - DateTime.UtcNow.Date;
			return timeSpan.TotalDays <= 7.0;
		}

		/// <summary>
		/// Runs four validator steps in order. The last two return only a bool, so their failure
		/// messages come from fixed strings here.
		/// </summary>
		internal static bool ulckcv(string licenseKey, xyqnxb product, out string message)
		{
			if (!ulckcz(licenseKey, product, out message))
			{
				return false;
			}
			if (!ulckda(licenseKey, product, out message))
			{
				return false;
			}
			if (!ulckdb(licenseKey, product))
			{
				message = xyqoiq.lriucs(131126);
				return false;
			}
			if (!ulckdc(licenseKey, product))
			{
				message = xyqoiq.lriucs(135057);
				return false;
			}
			message = null;
			return true;
		}

		/// <summary>
		/// The first two validator steps supply their own message. Failures of the last two are
		/// wrapped with the product by xyqogt.qdkruc.
		/// </summary>
		internal static bool ulckcw(string licenseKey, xyqnxb product, out string message)
		{
			string msg = null;
			xyqogz keyInfo = new xyqogz(licenseKey, product);
			xyqnxi validator = new xyqnxi(keyInfo);
			if (!validator.pmowlv(product, out message))
			{
				return false;
			}
			if (!validator.pmowlx(product, out message))
			{
				return false;
			}
			if (!validator.pmowlz())
			{
				msg = xyqoiq.lriucs(135099);
				message = xyqogt.qdkruc(product, msg);
				return false;
			}
			if (!validator.pmowmb())
			{
				msg = xyqoiq.lriucs(134944);
				message = xyqogt.qdkruc(product, msg);
				return false;
			}
			message = null;
			return true;
		}

		/// <summary>
		/// The product code is the text before the first '.', so "ABC.rest" gives "ABC", and a key
		/// without a dot is used whole. A null or empty key returns false.
		/// </summary>
		internal static bool ulckcx(string licenseKey)
		{
			if (string.IsNullOrEmpty(licenseKey))
			{
				return false;
			}
			string productCode = licenseKey.Split(new char[1] { '.' })[0];
			xyqnxb product = new xyqogy(productCode);
			string message;
			return ulckcw(licenseKey, product, out message);
		}

		/// <summary>
		/// On success, a second xyqogz is built from the same key to fill tbbyml.
		/// </summary>
		internal static xyqohe ulckcy(string licenseKey, xyqnxb product, out string message)
		{
			if (!ulckcw(licenseKey, product, out message))
			{
				return new xyqohe
				{
					tbbymk = false,
					tbbymj = message
				};
			}
			return new xyqohe
			{
				tbbymk = true,
				tbbyml = new xyqogz(licenseKey, product).yhrwnn()
			};
		}

		/// <summary>
		/// Each of these helpers builds a fresh xyqogz and xyqnxi, so no validator state carries
		/// over between steps.
		/// </summary>
		internal static bool ulckcz(string licenseKey, xyqnxb product, out string message)
		{
			xyqogz keyInfo = new xyqogz(licenseKey, product);
			xyqnxi validator = new xyqnxi(keyInfo);
			if (!validator.pmowlu(product, out message))
			{
				return false;
			}
			message = null;
			return true;
		}

		internal static bool ulckda(string licenseKey, xyqnxb product, out string message)
		{
			xyqogz keyInfo = new xyqogz(licenseKey, product);
			xyqnxi validator = new xyqnxi(keyInfo);
			if (!validator.pmowlw(product, out message))
			{
				return false;
			}
			message = null;
			return true;
		}

		internal static bool ulckdb(string licenseKey, xyqnxb product)
		{
			return new xyqnxi(new xyqogz(licenseKey, product)).pmowly(product.fcpxak, product);
		}

		internal static bool ulckdc(string licenseKey, xyqnxb product)
		{
			return new xyqnxi(new xyqogz(licenseKey, product)).pmowma(product.fcpxak, product);
		}

		/// <summary>
		/// ulckdd and ulckde forward identically to xyqogh.ekbmjv.
		/// </summary>
		internal static void ulckdd(string licenseKey, xyqnxb product)
		{
			xyqogh.ekbmjv(licenseKey, product);
		}

		internal static void ulckde(string licenseKey, xyqnxb product)
		{
			xyqogh.ekbmjv(licenseKey, product);
		}

		private static bool IsKeyMissing(string licenseKey, xyqnxb product, out string message)
		{
			if (string.IsNullOrEmpty(licenseKey))
			{
				message = xyqogt.qdkrub(product);
				return true;
			}
			message = null;
			return false;
		}

		private static bool FailsProductCheck(xyqnxb product, out string message)
		{
			return !xyqogi.iootvx(product, out message);
		}

		/// <summary>
		/// A LicensingException counts as a failure rather than propagating. The callee's message
		/// is preferred; otherwise the exception text is wrapped into the standard invalid-key
		/// message.
		/// </summary>
		private static bool FailsKeyValidation(string licenseKey, xyqnxb product, out string message)
		{
			message = null;
			try
			{
				if (!xyqogi.iootvy(licenseKey, product, out message))
				{
					if (message == null)
					{
						message = BuildInvalidKeyMessage(product, "");
					}
					return true;
				}
			}
			catch (LicensingException ex)
			{
				if (message == null)
				{
					message = BuildInvalidKeyMessage(product, ex.Message);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fails only when xyqogz.yhrwnk flags the key and a development environment is detected at
		/// the same time.
		/// </summary>
		private static bool FailsEnvironmentCheck(string licenseKey, out string message)
		{
			bool flag = ulckcq();
			if (xyqogz.yhrwnk(licenseKey) && flag)
			{
				message = xyqogt.qdkrug(flag);
				return true;
			}
			message = null;
			return false;
		}

		/// <summary>
		/// Unlike the other checks, a true result from xyqogj.iphixm counts as a failure here.
		/// </summary>
		private static bool FailsKeyFormatCheck(string licenseKey, xyqnxb product, out string message)
		{
			if (!xyqogj.iphixm(licenseKey, product, out message))
			{
				return false;
			}
			return true;
		}

		private static bool FailsKeyVerification(string licenseKey, xyqnxb product, out string message)
		{
			message = null;
			try
			{
				// The || short-circuits, so xyqofg.jsoxuv runs only when xyqnxj.oityoh has passed.
				if (!xyqnxj.oityoh(licenseKey, product, out message) || !xyqofg.jsoxuv(licenseKey, product))
				{
					if (message == null)
					{
						message = BuildInvalidKeyMessage(product, "");
					}
					return true;
				}
			}
			catch (LicensingException ex)
			{
				if (message == null)
				{
					message = BuildInvalidKeyMessage(product, ex.Message);
				}
				return true;
			}
			return false;
		}

		private static bool FailsLicenseTypeCheck(string licenseKey, xyqnxb product, out string message)
		{
			// Only LicensingException is caught; other exceptions reach the caller of ulckcn.
			try
			{
				xyqnzc.xybdgf(licenseKey, product);
			}
			catch (LicensingException ex)
			{
				message = ex.Message;
				return true;
			}
			message = null;
			return false;
		}

		private static string BuildInvalidKeyMessage(xyqnxb product, string detail = "")
		{
			// A blank detail gives an empty message. Otherwise the detail sits between two fixed
			// strings before xyqogt.qdkruc adds the product.
			string msg = (string.IsNullOrWhiteSpace(detail) ? "" : (xyqoiq.lriucs(134682) + detail + xyqoiq.lriucs(134692)));
			return xyqogt.qdkruc(product, msg);
		}

		static xyqogf()
		{
			licenseKeyCache = new Dictionary<string, string>();
			syncRoot = new object();
			licensingBlocked = false;
			licenseValidated = false;
			configuredLicenseKey = null;
		}
	}
}
