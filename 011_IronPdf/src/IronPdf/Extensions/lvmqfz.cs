/*
 * Checks a product license key made of separator-joined parts against a chain of checksums, then
 * applies the key's limit part. The checksum helpers each fold a string's characters into a 64-bit
 * unsigned accumulator and turn it into fixed-length text. In vvlure, each later stage's signature
 * is built from the earlier stage's signature. The public vvluqx overloads pass a product list and
 * key through several forwarding methods down to ValidateWithStamp. GetBuildDate reads a build
 * timestamp from an assembly's informational version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal static partial class lvmqfz
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string ComputeChecksum(string value)
		{
			// Each character's code is added and then the total is multiplied, so the result
			// depends on character order. Overflow wraps silently because C# arithmetic is
			// unchecked by default.
			ulong hash = (ulong)lvmxrj.aybu(0);
			for (int index = lvmxrj.dykfqh(0); index < value.Length; index += lvmxrj.dykfqh(1))
			{
				hash += value[index];
				hash *= (ulong)lvmxrj.aybu(1);
			}
			// A suffix is appended before Substring so that a short number string still reaches
			// the fixed output length.
			return (hash.ToString() + lvmxri.dykfqh(43990)).Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(30));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string ComputeShortChecksum(string value)
		{
			ulong hash = (ulong)lvmxrj.aybu(2);
			for (int index = lvmxrj.dykfqh(0); index < value.Length; index += lvmxrj.dykfqh(1))
			{
				// This variant multiplies before adding, unlike ComputeChecksum, so equal inputs
				// give different hashes.
				hash *= (ulong)lvmxrj.aybu(3);
				hash += value[index];
			}
			return (hash.ToString(lvmxri.dykfqh(43950)) + lvmxri.dykfqh(43944)).Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(2));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static string ComputeLongChecksum(string value)
		{
			ulong hash = (ulong)lvmxrj.aybu(4);
			for (int index = lvmxrj.dykfqh(0); index < value.Length; index += lvmxrj.dykfqh(1))
			{
				hash += value[index];
				hash *= (ulong)lvmxrj.aybu(5);
			}
			return (hash.ToString(lvmxri.dykfqh(43939)) + lvmxri.dykfqh(43965)).Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(13));
		}

		private static string ComputeReversedChecksum(string value)
		{
			ulong hash = (ulong)lvmxrj.aybu(6);
			for (int index = lvmxrj.dykfqh(0); index < value.Length; index += lvmxrj.dykfqh(1))
			{
				// Characters are read from last to first.
				hash += value[value.Length - lvmxrj.dykfqh(1) - index];
				hash *= (ulong)lvmxrj.aybu(7);
			}
			return (hash.ToString(lvmxri.dykfqh(43958)) + lvmxri.dykfqh(43952)).Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(30));
		}

		/// <summary>
		/// The separator is wrapped in a one-element array for string.Split, which keeps empty
		/// entries.
		/// </summary>
		internal static string[] vvluqx(string value, char separator = '-')
		{
			char[] separators = new char[lvmxrj.dykfqh(1)];
			separators[lvmxrj.dykfqh(0)] = separator;
			return value.Split(separators);
		}

		internal static bool vvluqx(string[] products, string licenseKey)
		{
			ulong seed = (ulong)lvmxrj.aybu(2);
			seed %= (ulong)(long)lvmxrj.dykfqh(62);
			return ValidateWithSeed(seed, products, licenseKey);
		}

		private static bool ValidateWithSeed(ulong seed, string[] products, string licenseKey)
		{
			return ValidateWithMarker(products.ToList().ToArray(), licenseKey);
		}

		private static bool ValidateWithMarker(string[] products, string licenseKey)
		{
			// The marker is built from the first product twice, so an empty products array throws
			// here.
			string marker = products[lvmxrj.dykfqh(0)] + lvmxri.dykfqh(43918) + products[lvmxrj.dykfqh(0)];
			return vvluqx(licenseKey, products, marker);
		}

		internal static bool vvluqx(string licenseKey, string[] products, string marker)
		{
			// A non-empty marker sends the whole product list on; otherwise only the first product
			// is checked.
			if (marker.Length > lvmxrj.dykfqh(0))
				return vvluqx((IEnumerable<string>)products.ToList(), licenseKey);
			string[] first = new string[lvmxrj.dykfqh(1)];
			first[lvmxrj.dykfqh(0)] = products[lvmxrj.dykfqh(0)];
			return vvluqx((IEnumerable<string>)first, licenseKey);
		}

		internal static bool vvluqx(IEnumerable<string> products, string licenseKey)
		{
			return ValidateProducts(products.ToArray(), licenseKey);
		}

		private static bool ValidateProducts(string[] products, string licenseKey)
		{
			return ValidateProductsForward(products, licenseKey);
		}

		private static bool ValidateProductsForward(string[] products, string licenseKey)
		{
			return ValidateProductsNext(products, licenseKey);
		}

		private static bool ValidateProductsNext(string[] products, string licenseKey)
		{
			return ValidateWithStamp(products, licenseKey);
		}

		private static bool ValidateWithStamp(string[] products, string licenseKey)
		{
			string stamp = products[lvmxrj.dykfqh(0)] + lvmxri.dykfqh(44150) + licenseKey;
			stamp += lvmxri.dykfqh(44157);
			// baseStamp keeps the stamp before the counter and current millisecond are appended.
			// Both forms go to the overload below.
			string baseStamp = stamp;
			ulong counter = (ulong)lvmxrj.aybu(2);
			counter %= (ulong)(long)lvmxrj.dykfqh(63);
			stamp = stamp + counter.ToString() + DateTime.Now.Millisecond.ToString();
			return vvluqx(stamp, products.ToList(), licenseKey, baseStamp);
		}

		private static bool vvlure(string[] products, string licenseKey)
		{
			// A blank or whitespace key is rejected before any parsing.
			if (string.IsNullOrWhiteSpace(licenseKey))
				return lvmxrj.dykfqh(0) != 0;
			string[] parts = vvluqx(licenseKey, (char)lvmxrj.dykfqh(64));
			// The key must split into an exact number of parts, so later part indexes stay in
			// range.
			if (parts.Length != lvmxrj.dykfqh(2))
				return lvmxrj.dykfqh(0) != 0;
			string tail = parts[lvmxrj.dykfqh(31)];
			string limit = parts[lvmxrj.dykfqh(30)];
			string product = parts[lvmxrj.dykfqh(0)];
			string edition = parts[lvmxrj.dykfqh(1)];

			// Product, limit, edition and tail are joined with fixed fillers into one string for
			// the first checksum.
			string[] fields = new string[lvmxrj.dykfqh(31)];
			fields[lvmxrj.dykfqh(0)] = product;
			fields[lvmxrj.dykfqh(1)] = lvmxri.dykfqh(44147);
			fields[lvmxrj.dykfqh(7)] = limit;
			fields[lvmxrj.dykfqh(18)] = lvmxri.dykfqh(44147);
			fields[lvmxrj.dykfqh(8)] = edition;
			fields[lvmxrj.dykfqh(32)] = lvmxri.dykfqh(44147);
			fields[lvmxrj.dykfqh(30)] = tail;
			string signature = ComputeChecksum(string.Concat(fields));
			if (parts[lvmxrj.dykfqh(7)] != signature)
				return lvmxrj.dykfqh(0) != 0;

			// Each stage appends a new checksum to the running signature with a separator. The key
			// part is then compared with one split piece of that signature, so the stages must run
			// in this order.
			signature = signature + lvmxri.dykfqh(44109) + ComputeReversedChecksum(signature);
			if (parts[lvmxrj.dykfqh(18)] != vvluqx(signature, (char)lvmxrj.dykfqh(64))[lvmxrj.dykfqh(1)])
				return lvmxrj.dykfqh(0) != 0;

			signature = signature + lvmxri.dykfqh(44109) + ComputeLongChecksum(signature + edition);
			if (parts[lvmxrj.dykfqh(8)] != vvluqx(signature, (char)lvmxrj.dykfqh(64))[lvmxrj.dykfqh(7)])
				return lvmxrj.dykfqh(0) != 0;

			// The edition comparison decides whether the limit text or the current signature is
			// mixed into the last checksum.
			string mixed = string.Compare(edition, lvmxri.dykfqh(44111)) != -1 ? limit : signature;
			signature = signature + lvmxri.dykfqh(44109) + ComputeShortChecksum(product + ComputeChecksum(signature + edition + mixed));
			if (parts[lvmxrj.dykfqh(32)] != vvluqx(signature, (char)lvmxrj.dykfqh(64))[lvmxrj.dykfqh(18)])
				return lvmxrj.dykfqh(0) != 0;

			if (limit.StartsWith(lvmxri.dykfqh(44105)))
			{
				limit = limit.Substring(lvmxrj.dykfqh(18));
				// After the prefix, the limit text is reversed and parsed as an integer in a fixed
				// base. That integer is used as DateTime ticks. Passing the expiry throws, and
				// does not return false.
				DateTime expiry = new DateTime(Convert.ToInt64(new string(limit.Reverse().ToArray()), lvmxrj.dykfqh(35)));
				if (DateTime.Now > expiry)
					throw new Exception(lvmxri.dykfqh(44101) + expiry.ToString() + lvmxri.dykfqh(44066));
				return products.Contains(product);
			}

			if (limit.StartsWith(lvmxri.dykfqh(44208)))
			{
				limit = limit.Substring(lvmxrj.dykfqh(18));
				DateTime supportedUntil = new DateTime(Convert.ToInt64(new string(limit.Reverse().ToArray()), lvmxrj.dykfqh(35)));
				DateTime buildDate = DateTime.MinValue;
				try
				{
					// If reading the build date fails, buildDate stays DateTime.MinValue.
					// GetBuildDate's default is the same value, and neither is ever greater than
					// supportedUntil, so missing build information never triggers this exception.
					buildDate = GetBuildDate(Installation.pavcwq());
				}
				catch (Exception)
				{
				}
				if (buildDate > supportedUntil)
				{
					string message = string.Format(lvmxri.dykfqh(44172), supportedUntil, Installation.pavcwq().GetName().Version.ToString(), buildDate);
					throw new Exception(message);
				}
				return products.Contains(product);
			}

			// A limit without any of the known prefixes throws, and does not return false.
			if (!limit.StartsWith(lvmxri.dykfqh(44620)))
				throw new Exception(lvmxri.dykfqh(44616));
			return products.Contains(product);
		}

		private static DateTime GetBuildDate(Assembly assembly)
		{
			AssemblyInformationalVersionAttribute attribute = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
			if (attribute?.InformationalVersion == null)
				return default(DateTime);
			string version = attribute.InformationalVersion;
			// The marker is searched with a fixed StringComparison. Index 0 and not found both
			// fall back to the default date.
			int index = version.IndexOf(lvmxri.dykfqh(44896), (StringComparison)lvmxrj.dykfqh(8));
			if (!(index > lvmxrj.dykfqh(0)))
				return default(DateTime);
			version = version.Substring(index + lvmxri.dykfqh(44896).Length);
			DateTime parsed;
			// The text after the marker must match the exact format under the invariant culture.
			// It is treated as UTC and converted to local time.
			if (!DateTime.TryParseExact(version, lvmxri.dykfqh(44921), CultureInfo.InvariantCulture, (DateTimeStyles)lvmxrj.dykfqh(0), out parsed))
				return default(DateTime);
			return TimeZoneInfo.ConvertTimeFromUtc(parsed, TimeZoneInfo.Local);
		}
	}
}
