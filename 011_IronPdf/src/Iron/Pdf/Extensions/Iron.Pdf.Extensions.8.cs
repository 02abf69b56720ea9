/*
 * Decides whether a license key is valid for a product and remembers a successful result. A chain
 * of nine step classes ends in LicenseManager.PassesEditionCheck. Each of the first eight steps
 * reduces a numeric seed and may return early with a fixed flag; otherwise it hands the changed
 * seed to the next step. LicenseManager finds a key from its LicenseKey property, a per-product
 * cache or configuration values. It runs that key through an ordered series of gates and stores
 * success in the static isValidated flag, which IsLicensed reads under a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseCheckStep1
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			// The seed is first reduced modulo a looked-up value, so every later comparison in
			// this step works on the remainder rather than the caller's full 64-bit value.
			seed %= (ulong)(long)vmgely.dkqlko(1247);
			// Only seeds below a second looked-up bound reach the early-exit test; larger seeds go
			// straight on to the next step unchanged apart from the modulo.
			if ((decimal)seed < new decimal(vmgely.dkqlko(108)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(166) < (ulong)(long)vmgely.dkqlko(115))
				{
					// The XOR happens only when the remainder test passes, so the next step may
					// receive either the reduced seed or its XORed form.
					seed ^= (ulong)vmgely.dkqlko(1248);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1249)).ToString(vmgelx.dkqlkl(167954));
				// The formatted remainder plus a suffix string is counted character by character;
				// when the count is under a looked-up threshold, the chain stops here with a fixed
				// flag and no later step runs.
				if (string.Concat(text, vmgelx.dkqlkl(167963)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Passes the possibly reduced and XORed seed, the untouched key and the product on
			// down the chain.
			return LicenseCheckStep2.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep2
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			// Same shape as the first step, but with its own divisors, bound, XOR value and format
			// strings, so the seed keeps shrinking and scrambling as it moves down the chain.
			seed %= (ulong)(long)vmgely.dkqlko(1250);
			if ((decimal)seed < new decimal(vmgely.dkqlko(82)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(249) < (ulong)(long)vmgely.dkqlko(264))
				{
					seed ^= (ulong)vmgely.dkqlko(1251);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1252)).ToString(vmgelx.dkqlkl(167984));
				if (string.Concat(text, vmgelx.dkqlkl(167993)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Forwards to the third step; any early return above ends the whole chain with that
			// flag.
			return LicenseCheckStep3.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep3
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1253);
			if ((decimal)seed < new decimal(vmgely.dkqlko(140)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(64) < (ulong)(long)vmgely.dkqlko(248))
				{
					seed ^= (ulong)vmgely.dkqlko(1254);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1255)).ToString(vmgelx.dkqlkl(171988));
				if (string.Concat(text, vmgelx.dkqlkl(171984)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Continues the chain with the seed as changed by this step's modulo and optional XOR.
			return LicenseCheckStep4.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep4
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1256);
			if ((decimal)seed < new decimal(vmgely.dkqlko(79)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(141) < (ulong)(long)vmgely.dkqlko(171))
				{
					seed ^= (ulong)vmgely.dkqlko(1257);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1258)).ToString(vmgelx.dkqlkl(172009));
				if (string.Concat(text, vmgelx.dkqlkl(172021)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Continues the chain; this step differs from the others only in the looked-up
			// constants it uses.
			return LicenseCheckStep5.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep5
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1259);
			if ((decimal)seed < new decimal(vmgely.dkqlko(49)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(104) < (ulong)(long)vmgely.dkqlko(132))
				{
					seed ^= (ulong)vmgely.dkqlko(1260);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1261)).ToString(vmgelx.dkqlkl(171918));
				if (string.Concat(text, vmgelx.dkqlkl(171914)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Continues the chain toward the last numeric step.
			return LicenseCheckStep6.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep6
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1262);
			if ((decimal)seed < new decimal(vmgely.dkqlko(116)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(372) < (ulong)(long)vmgely.dkqlko(253))
				{
					seed ^= (ulong)vmgely.dkqlko(1263);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1264)).ToString(vmgelx.dkqlkl(171940));
				if (string.Concat(text, vmgelx.dkqlkl(171949)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Continues the chain; the step7 seed is whatever remains after six modulo reductions
			// and optional XORs.
			return LicenseCheckStep7.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep7
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1265);
			if ((decimal)seed < new decimal(vmgely.dkqlko(124)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(136) < (ulong)(long)vmgely.dkqlko(249))
				{
					seed ^= (ulong)vmgely.dkqlko(1266);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1267)).ToString(vmgelx.dkqlkl(171967));
				if (string.Concat(text, vmgelx.dkqlkl(171842)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Hands off to the last numeric step before the seed-dependent time check.
			return LicenseCheckStep8.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep8
	{
		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			seed %= (ulong)(long)vmgely.dkqlko(1268);
			if ((decimal)seed < new decimal(vmgely.dkqlko(122)))
			{
				if (seed % (ulong)(long)vmgely.dkqlko(226) < (ulong)(long)vmgely.dkqlko(241))
				{
					seed ^= (ulong)vmgely.dkqlko(1269);
				}
				string text = (seed % (ulong)(long)vmgely.dkqlko(1270)).ToString(vmgelx.dkqlkl(171868));
				if (string.Concat(text, vmgelx.dkqlkl(171867)).ToArray().Count() < vmgely.dkqlko(4))
				{
					return vmgely.dkqlko(1) != 0;
				}
			}
			// Enters the final step, which adds a time component before deciding.
			return LicenseCheckStep9.Run(seed, key, product);
		}
	}
	internal static class LicenseCheckStep9
	{
		/// <summary>
		/// Shared across all calls. It is only ever assigned while it is false, so once it becomes
		/// true it stays true for the life of the process.
		/// </summary>
		internal static bool matched;

		internal static bool Run(ulong seed, string key, vmgeaj product)
		{
			// DateTime.Now.Millisecond is 0 to 999, so the same incoming seed can yield up to 1000
			// different values depending on when the call runs.
			seed += (ulong)DateTime.Now.Millisecond;
			string str = string.Concat(new string[]
			{
				seed.ToString(),
				string.Format(vmgelx.dkqlkl(171889), key, seed.GetHashCode())
			});
			if (!matched)
			{
				// Compares the seed concatenated with a formatted key-and-hash string against the
				// seed formatted alone; the result is latched into matched.
				matched = (str == seed.ToString(vmgelx.dkqlkl(171787)));
			}
			if (matched)
			{
				string str2 = string.Format(vmgelx.dkqlkl(171797), seed.GetHashCode());
				// The substring result is discarded, so this line has no effect on the return
				// value.
				str2.Substring(vmgely.dkqlko(1), str2.Length - vmgely.dkqlko(0));
				return vmgely.dkqlko(0) != 0;
			}
			// When matched is still false, the decision falls through to the edition check on the
			// key and product.
			return LicenseManager.PassesEditionCheck(key, product);
		}
	}
	internal static class LicenseManager
	{
		/// <summary>
		/// Maps a product identifier (product.tkcpew) to the key found for it. An empty string is
		/// stored before any lookup, so a product is searched in configuration at most once.
		/// </summary>
		private static readonly Dictionary<string, string> licenseKeyCache;

		/// <summary>
		/// Set when IsValidLicense passes every gate; reset by the LicenseKey setter whenever the
		/// key actually changes, and given its start value in the static constructor.
		/// </summary>
		private static bool isValidated;

		private static readonly object syncRoot;

		private static string licenseKey;

		private static bool simulateUnlicensed;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static bool SimulateUnlicensed
		{
			get
			{
				return simulateUnlicensed;
			}
			set
			{
				simulateUnlicensed = value;
			}
		}

		/// <summary>
		/// Assigning a different key resets isValidated so the next IsLicensed call revalidates;
		/// assigning the same value keeps the cached result.
		/// </summary>
		public static string LicenseKey
		{
			get
			{
				return licenseKey;
			}
			set
			{
				if (licenseKey != value)
				{
					isValidated = vmgely.dkqlko(1) != 0;
					licenseKey = value;
				}
			}
		}

		/// <summary>
		/// SimulateUnlicensed short-circuits with a fixed flag. The lock guards only the read of
		/// isValidated; key discovery and full validation run after the lock is released.
		/// </summary>
		public static bool IsLicensed(vmgeaj product)
		{
			if (SimulateUnlicensed)
			{
				return vmgely.dkqlko(1) != 0;
			}
			object obj = syncRoot;
			bool lockTaken = vmgely.dkqlko(1) != 0;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				if (isValidated)
				{
					return vmgely.dkqlko(0) != 0;
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
			string text;
			return IsValidLicense(product, FindLicenseKey(product), out text);
		}

		/// <summary>
		/// Gates run in a fixed order: key presence, product, key rules, environment, guard,
		/// verification, usage. The first gate that fails fills message and returns. Only a key
		/// that passes all of them sets isValidated.
		/// </summary>
		public static bool IsValidLicense(vmgeaj product, string key, out string message)
		{
			if (SimulateUnlicensed)
			{
				message = vmgelx.dkqlkl(171608);
				return vmgely.dkqlko(1) != 0;
			}
			if (IsKeyMissing(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsProductCheck(product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsKeyRules(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsEnvironmentCheck(key, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsKeyGuard(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsKeyVerification(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (FailsUsageCheck(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			isValidated = vmgely.dkqlko(0) != 0;
			return vmgely.dkqlko(0) != 0;
		}

		/// <summary>
		/// Tries the name as given, then its lowercase form, then the name with one character
		/// replaced. A null or whitespace result falls through to the next form, but the third
		/// result is returned as-is. Any exception is logged and turns into null.
		/// </summary>
		public static string ReadConfigValue(string name, Assembly assembly)
		{
			try
			{
				vmgeal reader = new vmgeal();
				string text = reader.ulitem(name, assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = reader.ulitem(name.ToLowerInvariant(), assembly);
				if (!string.IsNullOrWhiteSpace(text))
				{
					return text;
				}
				text = reader.ulitem(name.Replace((char)vmgely.dkqlko(59), (char)vmgely.dkqlko(146)), assembly);
				return text;
			}
			catch (Exception ex)
			{
				IronSoftware.Logger.Log(vmgelx.dkqlkl(171478), ex, (ConsoleColor)vmgely.dkqlko(8));
				return null;
			}
		}

		[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
		public static bool IsDevelopmentEnvironment()
		{
			return DevelopmentEnvironmentDetected();
		}

		/// <summary>
		/// With SimulateUnlicensed off, the answer comes from vmgeki.srxuqs; with it on, a fixed
		/// flag is returned without asking.
		/// </summary>
		public static bool DevelopmentEnvironmentDetected()
		{
			if (!SimulateUnlicensed)
			{
				return vmgeki.srxuqs();
			}
			return vmgely.dkqlko(1) != 0;
		}

		/// <summary>
		/// A blank key argument means the key is discovered with FindLicenseKey. SimulateUnlicensed
		/// throws before any lookup. A failed check throws with the gate's message, with null
		/// turned into an empty string.
		/// </summary>
		public static void ValidateLicenseOrThrow(vmgeaj product, string key = null)
		{
			if (SimulateUnlicensed)
			{
				throw new LicensingException(product);
			}
			string licenseKeyToCheck;
			if (string.IsNullOrWhiteSpace(key))
			{
				licenseKeyToCheck = FindLicenseKey(product);
			}
			else
			{
				licenseKeyToCheck = key;
			}
			string text;
			if (!IsValidLicense(product, licenseKeyToCheck, out text))
			{
				text = (text ?? "");
				throw new LicensingException(text);
			}
		}

		/// <summary>
		/// Blank keys and any exception from parsing both give null, so callers cannot tell a
		/// missing key from a key that fails to parse.
		/// </summary>
		public static DateTime? GetExpiryDate(string key)
		{
			if (string.IsNullOrWhiteSpace(key))
			{
				return null;
			}
			DateTime? result;
			try
			{
				result = vmgekg.xochoq(key);
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Lookup order: the LicenseKey property (trimmed), then the cache, then a product-specific
		/// config name (identifier plus suffix), then a shared config name. A key found in config
		/// is also assigned to LicenseKey, which resets isValidated when it differs.
		/// </summary>
		public static string FindLicenseKey(vmgeaj product)
		{
			string text = (LicenseKey ?? "").Trim();
			if (text != null && text != "")
			{
				IronSoftware.Logger.Log(vmgelx.dkqlkl(171357), (ConsoleColor)vmgely.dkqlko(7));
				return text;
			}
			// Because of the placeholder added below, a product whose first search found nothing
			// gets null on that call but an empty string from the cache on every later call.
			if (licenseKeyCache.ContainsKey(product.tkcpew))
			{
				return licenseKeyCache[product.tkcpew];
			}
			licenseKeyCache.Add(product.tkcpew, "");
			string configKey = product.tkcpew + vmgelx.dkqlkl(171141);
			text = ReadConfigValue(configKey, product.tkcpeu);
			if (text != null && text != "")
			{
				licenseKeyCache[product.tkcpew] = text;
				LicenseKey = text;
				IronSoftware.Logger.Log(vmgelx.dkqlkl(171034), (ConsoleColor)vmgely.dkqlko(7));
				return text;
			}
			configKey = vmgelx.dkqlkl(170756);
			text = ReadConfigValue(configKey, product.tkcpeu);
			if (text != null && text != "")
			{
				licenseKeyCache[product.tkcpew] = text;
				LicenseKey = text;
				IronSoftware.Logger.Log(vmgelx.dkqlkl(170385), (ConsoleColor)vmgely.dkqlko(7));
				return text;
			}
			return null;
		}

		/// <summary>
		/// Four checks run in order, and the first failure sets message. The product and edition
		/// checks supply their own messages because their helpers do not return one.
		/// </summary>
		internal static bool PassesKeyChecks(string key, vmgeaj product, out string message)
		{
			if (!PassesKeyCheck(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (!PassesKeyDetailsCheck(key, product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (!PassesProductCheck(key, product))
			{
				message = vmgelx.dkqlkl(173846);
				return vmgely.dkqlko(1) != 0;
			}
			if (!PassesEditionCheck(key, product))
			{
				message = vmgelx.dkqlkl(173781);
				return vmgely.dkqlko(1) != 0;
			}
			message = null;
			return vmgely.dkqlko(0) != 0;
		}

		/// <summary>
		/// Builds one parsed key and one validator and runs four validator checks in sequence. The
		/// last two failures are wrapped by vmgeka.njvukp with a product-specific detail string.
		/// </summary>
		internal static bool IsKeyValidForProduct(string key, vmgeaj product, out string message)
		{
			vmgekg licenseData = new vmgekg(key, product);
			vmgeaq validator = new vmgeaq(licenseData);
			if (!validator.oiqxrx(product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (!validator.oiqxrz(product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			if (!validator.oiqxsb())
			{
				string detail = vmgelx.dkqlkl(173823);
				message = vmgeka.njvukp(product, detail);
				return vmgely.dkqlko(1) != 0;
			}
			if (!validator.oiqxsd())
			{
				string detail2 = vmgelx.dkqlkl(173739);
				message = vmgeka.njvukp(product, detail2);
				return vmgely.dkqlko(1) != 0;
			}
			message = null;
			return vmgely.dkqlko(0) != 0;
		}

		/// <summary>
		/// Branches on whether the key is null or empty. Otherwise it splits the key on one
		/// separator character, builds a vmgekf product from one segment and validates the whole
		/// key against that product.
		/// </summary>
		internal static bool IsKeyValid(string key)
		{
			bool isMissing;
			if (key != null && key != "")
			{
				isMissing = (byte)vmgely.dkqlko(1) != 0;
			}
			else
			{
				isMissing = (byte)vmgely.dkqlko(0) != 0;
			}
			if (isMissing)
			{
				return vmgely.dkqlko(1) != 0;
			}
			char[] separators = new char[vmgely.dkqlko(0)];
			separators[vmgely.dkqlko(1)] = (char)vmgely.dkqlko(59);
			string text = key.Split(separators)[vmgely.dkqlko(1)];
			vmgeaj product = new vmgekf(text);
			string message;
			return IsKeyValidForProduct(key, product, out message);
		}

		/// <summary>
		/// On failure the result carries the flag and message; on success the key is parsed again
		/// to fill saolnp from xochor.
		/// </summary>
		internal static vmgekl GetLicenseInfo(string key, vmgeaj product, out string message)
		{
			if (!IsKeyValidForProduct(key, product, out message))
			{
				return new vmgekl
				{
					saolno = new bool?(vmgely.dkqlko(1) != 0),
					saolnn = message
				};
			}
			vmgekg licenseData = new vmgekg(key, product);
			return new vmgekl
			{
				saolno = new bool?(vmgely.dkqlko(0) != 0),
				saolnp = licenseData.xochor()
			};
		}

		/// <summary>
		/// Each of these single-check helpers parses the key into a new vmgekg and vmgeaq rather
		/// than sharing one, so repeated checks repeat the parsing.
		/// </summary>
		internal static bool PassesKeyCheck(string key, vmgeaj product, out string message)
		{
			vmgekg licenseData = new vmgekg(key, product);
			vmgeaq validator = new vmgeaq(licenseData);
			if (!validator.oiqxrw(product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			message = null;
			return vmgely.dkqlko(0) != 0;
		}

		internal static bool PassesKeyDetailsCheck(string key, vmgeaj product, out string message)
		{
			vmgekg licenseData = new vmgekg(key, product);
			vmgeaq validator = new vmgeaq(licenseData);
			if (!validator.oiqxry(product, out message))
			{
				return vmgely.dkqlko(1) != 0;
			}
			message = null;
			return vmgely.dkqlko(0) != 0;
		}

		internal static bool PassesProductCheck(string key, vmgeaj product)
		{
			vmgekg licenseData = new vmgekg(key, product);
			vmgeaq validator = new vmgeaq(licenseData);
			// Passes product.tkcpev together with the product itself to the validator.
			return validator.oiqxsa(product.tkcpev, product);
		}

		internal static bool PassesEditionCheck(string key, vmgeaj product)
		{
			vmgekg licenseData = new vmgekg(key, product);
			vmgeaq validator = new vmgeaq(licenseData);
			return validator.oiqxsc(product.tkcpev, product);
		}

		/// <summary>
		/// ApplyLicenseKey and SetLicenseKey both delegate to vmgejp.xemmdr with the same arguments
		/// and behave the same.
		/// </summary>
		internal static void ApplyLicenseKey(string key, vmgeaj product)
		{
			vmgejp.xemmdr(key, product);
		}

		internal static void SetLicenseKey(string key, vmgeaj product)
		{
			vmgejp.xemmdr(key, product);
		}

		/// <summary>
		/// Branches on whether the key is null or empty. One branch fills message from
		/// vmgeka.njvuko for the product; the other clears it.
		/// </summary>
		private static bool IsKeyMissing(string key, vmgeaj product, out string message)
		{
			bool isMissing;
			if (key != null && key != "")
			{
				isMissing = (byte)vmgely.dkqlko(1) != 0;
			}
			else
			{
				isMissing = (byte)vmgely.dkqlko(0) != 0;
			}
			if (isMissing)
			{
				message = vmgeka.njvuko(product);
				return vmgely.dkqlko(0) != 0;
			}
			message = null;
			return vmgely.dkqlko(1) != 0;
		}

		private static bool FailsProductCheck(vmgeaj product, out string message)
		{
			// Converts the helper's bool to 0 or 1 and compares it with a looked-up value to
			// produce the result.
			return (vmgejq.lexxhg(product, out message) ? 1 : 0) == vmgely.dkqlko(1);
		}

		/// <summary>
		/// Only LicensingException is caught; any other exception escapes to the caller of
		/// IsValidLicense. A message already set by the helper is kept in both failure paths.
		/// </summary>
		private static bool FailsKeyVerification(string key, vmgeaj product, out string message)
		{
			message = null;
			try
			{
				if (!vmgejq.lexxhh(key, product, out message))
				{
					if (message == null)
					{
						message = BuildErrorMessage(product, "");
					}
					return vmgely.dkqlko(0) != 0;
				}
			}
			catch (LicensingException ex)
			{
				if (message == null)
				{
					message = BuildErrorMessage(product, ex.Message);
				}
				return vmgely.dkqlko(0) != 0;
			}
			return vmgely.dkqlko(1) != 0;
		}

		/// <summary>
		/// Applies only when vmgekg.xochoo reports the key and no development environment is
		/// detected; then message comes from vmgeka.njvukt.
		/// </summary>
		private static bool FailsEnvironmentCheck(string key, out string message)
		{
			if (vmgekg.xochoo(key) && !DevelopmentEnvironmentDetected())
			{
				message = vmgeka.njvukt();
				return vmgely.dkqlko(0) != 0;
			}
			message = null;
			return vmgely.dkqlko(1) != 0;
		}

		private static bool FailsKeyRules(string key, vmgeaj product, out string message)
		{
			if (vmgejr.uqvxhg(key, product, out message))
			{
				return vmgely.dkqlko(0) != 0;
			}
			return vmgely.dkqlko(1) != 0;
		}

		/// <summary>
		/// The two checks are joined with ||, so vmgeio.yylkbr runs only when vmgear.nclvkw
		/// succeeds. The fallback message is built only when neither helper supplied one.
		/// </summary>
		private static bool FailsUsageCheck(string key, vmgeaj product, out string message)
		{
			message = null;
			try
			{
				if (!vmgear.nclvkw(key, product, out message) || !vmgeio.yylkbr(key, product))
				{
					if (message == null)
					{
						message = BuildErrorMessage(product, "");
					}
					return vmgely.dkqlko(0) != 0;
				}
			}
			catch (LicensingException ex)
			{
				if (message == null)
				{
					message = BuildErrorMessage(product, ex.Message);
				}
				return vmgely.dkqlko(0) != 0;
			}
			return vmgely.dkqlko(1) != 0;
		}

		/// <summary>
		/// Success is signalled by vmgeck.gcvjyc returning normally; a LicensingException supplies
		/// the failure message directly. Other exception types propagate.
		/// </summary>
		private static bool FailsKeyGuard(string key, vmgeaj product, out string message)
		{
			try
			{
				vmgeck.gcvjyc(key, product);
			}
			catch (LicensingException ex)
			{
				message = ex.Message;
				return vmgely.dkqlko(0) != 0;
			}
			message = null;
			return vmgely.dkqlko(1) != 0;
		}

		/// <summary>
		/// A null, empty or whitespace detail is dropped entirely. Otherwise the detail is placed
		/// between two fixed strings before vmgeka.njvukp builds the product message.
		/// </summary>
		private static string BuildErrorMessage(vmgeaj product, string detail = "")
		{
			string wrappedDetail = (!string.IsNullOrWhiteSpace(detail)) ? (vmgelx.dkqlkl(173684) + detail + vmgelx.dkqlkl(173688)) : "";
			return vmgeka.njvukp(product, wrappedDetail);
		}

		/// <summary>
		/// Runs once before first use and gives the cache, the lock object and the flags their
		/// starting values; licenseKey starts as null, so FindLicenseKey falls through to the cache
		/// and config until a key is assigned.
		/// </summary>
		static LicenseManager()
		{
			licenseKeyCache = new Dictionary<string, string>();
			syncRoot = new object();
			isValidated = vmgely.dkqlko(1) != 0;
			simulateUnlicensed = vmgely.dkqlko(1) != 0;
			licenseKey = null;
		}
	}
}
