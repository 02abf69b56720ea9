/*
 * Validates a license key against a list of accepted key ids. The public overloads funnel into
 * tdhvjw, which splits the key on a separator character and re-derives each check segment with the
 * private multiply-add string hashes. It then applies a date rule chosen by the prefix of the
 * expiry segment. Finally it accepts only if the key's id is among the supplied keys. Lookup
 * values come from ofoxdg and ofoxdf and are used as they stand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

#pragma warning disable
namespace IronPdf.Extensions
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static partial class ofoprx
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string tdhvjp(string text)
		{
			// Polynomial rolling hash: each character is added, then the sum is multiplied. ulong
			// arithmetic wraps silently on overflow, so long inputs never throw here.
			ulong hash = (ulong)ofoxdg.aycr(0);
			for (int index = ofoxdg.ryfcoj(0); index < text.Length; index += ofoxdg.ryfcoj(1))
			{
				hash += text[index];
				hash *= (ulong)ofoxdg.aycr(1);
			}
			// The suffix is appended before Substring so a short decimal hash still has enough
			// characters to cut the fixed length from.
			return (hash.ToString() + ofoxdf.ryfcoj(13149)).Substring(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(30));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string tdhvjq(string text)
		{
			ulong hash = (ulong)ofoxdg.aycr(2);
			for (int index = ofoxdg.ryfcoj(0); index < text.Length; index += ofoxdg.ryfcoj(1))
			{
				hash += text[index];
				hash *= (ulong)ofoxdg.aycr(3);
			}
			// Same hash scheme with different seeds and a format string, cut to its own fixed
			// length.
			return (hash.ToString(ofoxdf.ryfcoj(13141)) + ofoxdf.ryfcoj(13139)).Substring(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(2));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string tdhvjr(string text)
		{
			ulong hash = (ulong)ofoxdg.aycr(4);
			for (int index = ofoxdg.ryfcoj(0); index < text.Length; index += ofoxdg.ryfcoj(1))
			{
				hash += text[index];
				hash *= (ulong)ofoxdg.aycr(5);
			}
			return (hash.ToString(ofoxdf.ryfcoj(12970)) + ofoxdf.ryfcoj(12968)).Substring(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(13));
		}

		private static string tdhvjs(string text)
		{
			ulong hash = (ulong)ofoxdg.aycr(6);
			for (int index = ofoxdg.ryfcoj(0); index < text.Length; index += ofoxdg.ryfcoj(1))
			{
				// Unlike the other hashes, this one walks the text from the last character to the
				// first, so reversed inputs hash differently.
				hash += text[text.Length - ofoxdg.ryfcoj(1) - index];
				hash *= (ulong)ofoxdg.aycr(7);
			}
			return (hash.ToString(ofoxdf.ryfcoj(12989)) + ofoxdf.ryfcoj(12987)).Substring(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(30));
		}

		internal static string[] tdhvjp(string text, char separator = '-')
		{
			string[] parts;
			// Empty segments are kept, so consecutive separators still count toward the part total
			// checked later.
			parts = text.Split(separator);
			return parts;
		}

		internal static bool tdhvjp(string[] keys, string licenseKey)
		{
			ulong seed = (ulong)ofoxdg.aycr(2);
			seed %= (ulong)ofoxdg.ryfcoj(47);
			bool result = tdhvjp(seed, keys, licenseKey);
			return result;
		}

		internal static bool tdhvjp(string licenseKey, string[] keys, string mode)
		{
			bool result;
			if (mode.Length > ofoxdg.ryfcoj(0))
			{
				// A non-empty mode checks the key against every accepted id; an empty mode uses
				// only the first, and keys[0] throws on an empty array.
				result = tdhvjp((IEnumerable<string>)keys.ToList(), licenseKey);
			}
			else
			{
				result = tdhvjp((IEnumerable<string>)new string[] { keys[0] }, licenseKey);
			}
			return result;
		}

		internal static bool tdhvjp(IEnumerable<string> keys, string licenseKey)
		{
			bool result = tdhvjr(keys.ToArray(), licenseKey);
			return result;
		}

		private static bool tdhvju(string[] keys, string licenseKey)
		{
			string text = keys[ofoxdg.ryfcoj(0)] + ofoxdf.ryfcoj(13053) + licenseKey;
			text += ofoxdf.ryfcoj(13032);
			string prefix = text;
			ulong seed = (ulong)ofoxdg.aycr(2);
			seed %= (ulong)ofoxdg.ryfcoj(48);
			text = text + seed.ToString() + DateTime.Now.Millisecond.ToString();
			bool result = tdhvjp(text, keys.ToList(), licenseKey, prefix);
			return result;
		}

		private static bool tdhvjp(string text, List<string> keys, string licenseKey, string prefix)
		{
			bool result = tdhvjv(keys.ToArray(), licenseKey);
			return result;
		}

		private static bool tdhvjv(string[] keys, string licenseKey)
		{
			bool result = tdhvjw(keys, licenseKey);
			return result;
		}

		private static bool tdhvjw(string[] keys, string licenseKey)
		{
			if (string.IsNullOrWhiteSpace(licenseKey))
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			// A null, empty or whitespace key is turned away before splitting, so Split never sees
			// null.
			string[] parts = tdhvjp(licenseKey, (char)ofoxdg.ryfcoj(49));
			if (parts.Length != ofoxdg.ryfcoj(2))
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			string checksum = parts[ofoxdg.ryfcoj(31)];
			string expiry = parts[ofoxdg.ryfcoj(30)];
			string keyId = parts[ofoxdg.ryfcoj(0)];
			string edition = parts[ofoxdg.ryfcoj(1)];

			// Key segments are placed into a sparse array in a fixed order. string.Concat treats
			// the unset slots as empty, so the hash input is only the filled slots joined by
			// separators.
			string[] pieces = new string[ofoxdg.ryfcoj(31)];
			pieces[ofoxdg.ryfcoj(0)] = keyId;
			pieces[ofoxdg.ryfcoj(1)] = ofoxdf.ryfcoj(13050);
			pieces[ofoxdg.ryfcoj(7)] = expiry;
			pieces[ofoxdg.ryfcoj(18)] = ofoxdf.ryfcoj(13050);
			pieces[ofoxdg.ryfcoj(8)] = edition;
			pieces[ofoxdg.ryfcoj(32)] = ofoxdf.ryfcoj(13050);
			pieces[ofoxdg.ryfcoj(30)] = checksum;
			string signature = tdhvjp(string.Concat(pieces));
			if (parts[ofoxdg.ryfcoj(7)] != signature)
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			// Each later stage appends a separator and a new hash to the running signature, then
			// compares one split segment to the matching key part. Every check therefore depends
			// on all earlier segments being correct.
			signature = string.Concat(signature, ofoxdf.ryfcoj(13048), tdhvjs(signature));
			if (parts[ofoxdg.ryfcoj(18)] != tdhvjp(signature, (char)ofoxdg.ryfcoj(49))[ofoxdg.ryfcoj(1)])
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			signature = string.Concat(signature, ofoxdf.ryfcoj(13048), tdhvjr(string.Concat(signature, edition)));
			if (parts[ofoxdg.ryfcoj(8)] != tdhvjp(signature, (char)ofoxdg.ryfcoj(49))[ofoxdg.ryfcoj(7)])
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			// string.Compare here is culture-sensitive. The edition's ordering against a fixed
			// string decides whether the expiry segment or the running signature feeds the final
			// hash.
			string tailSource = string.Compare(edition, ofoxdf.ryfcoj(13046)) != -1 ? expiry : signature;
			signature = string.Concat(signature, ofoxdf.ryfcoj(13048), tdhvjq(string.Concat(keyId, tdhvjp(string.Concat(signature, edition, tailSource)))));
			if (parts[ofoxdg.ryfcoj(32)] != tdhvjp(signature, (char)ofoxdg.ryfcoj(49))[ofoxdg.ryfcoj(18)])
			{
				return ofoxdg.ryfcoj(0) != 0;
			}

			if (expiry.StartsWith(ofoxdf.ryfcoj(13044)))
			{
				expiry = expiry.Substring(ofoxdg.ryfcoj(18));
				// After the prefix is removed, the remainder is reversed and parsed as an integer
				// in a fixed base. That integer is used as DateTime ticks, and a past date throws
				// rather than returning false.
				DateTime expiryDate = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), ofoxdg.ryfcoj(35)));
				bool expired = DateTime.Now > expiryDate;
				if (expired)
				{
					throw new Exception(string.Concat(ofoxdf.ryfcoj(13040), expiryDate.ToString(), ofoxdf.ryfcoj(12841)));
				}
			}
			else if (expiry.StartsWith(ofoxdf.ryfcoj(15803)))
			{
				expiry = expiry.Substring(ofoxdg.ryfcoj(18));
				DateTime buildLimit = new DateTime(Convert.ToInt64(new string(expiry.Reverse().ToArray()), ofoxdg.ryfcoj(35)));
				DateTime buildDate = DateTime.MinValue;
				try
				{
					// If the build date cannot be read, it stays DateTime.MinValue, which is never
					// later than the limit, so this check passes.
					buildDate = tdhvjp(Installation.kusxeu());
				}
				catch (Exception)
				{
				}
				bool tooNew = buildDate > buildLimit;
				if (tooNew)
				{
					string message = string.Format(ofoxdf.ryfcoj(15799), buildLimit, Installation.kusxeu().GetName().Version.ToString(), buildDate);
					throw new Exception(message);
				}
			}
			else if (!expiry.StartsWith(ofoxdf.ryfcoj(15607)))
			{
				// An expiry segment with none of the three recognised prefixes is an error, not a
				// plain rejection.
				throw new Exception(ofoxdf.ryfcoj(15603));
			}

			// All hash and date checks passing is not enough: the key id must also appear in the
			// supplied list.
			return keys.Contains(keyId);
		}

		private static DateTime tdhvjp(Assembly assembly)
		{
			AssemblyInformationalVersionAttribute attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
			bool hasVersion = attribute?.InformationalVersion != null;
			if (hasVersion)
			{
				string version = attribute.InformationalVersion;
				// The build timestamp is taken from the text after a marker in the informational
				// version string.
				int markerIndex = version.IndexOf(ofoxdf.ryfcoj(16363), (StringComparison)ofoxdg.ryfcoj(8));
				if (markerIndex > ofoxdg.ryfcoj(0))
				{
					version = version.Substring(markerIndex + ofoxdf.ryfcoj(16363).Length);
					DateTime parsed;
					bool isParsed = DateTime.TryParseExact(version, ofoxdf.ryfcoj(16356), CultureInfo.InvariantCulture, (DateTimeStyles)ofoxdg.ryfcoj(0), out parsed);
					if (isParsed)
					{
						// The parsed value is treated as UTC and converted to local time, so it
						// matches the DateTime.Now comparisons above.
						return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
					}
				}
			}
			return default(DateTime);
		}
	}
}
