/*
 * Parses a license key into separator-delimited parts and classifies it from them. The type comes
 * from one trailing part, the edition from another, and the expiry from a third that is parsed
 * with a fixed exact format. The constructor normalizes the key and runs ValidateKey, throwing
 * LicensingException when the early check, the product-prefix check or the part count fails.
 * TryParse turns any such failure into a logged null. The static key methods repeat the normalize,
 * split and count steps without building an instance, and return fixed fallbacks when those steps
 * fail.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal class LicenseKeyInfo
	{
		/// <summary>
		/// Edition markers, searched for case-insensitively inside the edition part by the
		/// HasEdition properties and the static key methods.
		/// </summary>
		private static readonly string editionMarkerA = rsqcth.oykqsf(152119);

		private static readonly string editionMarkerB = rsqcth.oykqsf(152278);

		private static readonly string editionMarkerC = rsqcth.oykqsf(152292);

		/// <summary>
		/// Type prefixes, matched case-insensitively against the start of the license-type part
		/// only.
		/// </summary>
		public static readonly string TypePrefixA = rsqcth.oykqsf(152318);

		public static readonly string TypePrefixB = rsqcth.oykqsf(152315);

		public static readonly string TypePrefixC = rsqcth.oykqsf(152197);

		/// <summary>
		/// Key exactly as passed in, before normalization; every other part field comes from the
		/// normalized form.
		/// </summary>
		private readonly string rawKey;

		private readonly rsqchq product;

		private readonly string productSegment;

		private readonly string secondSegment;

		private readonly string thirdSegment;

		private readonly string middleText;

		private readonly string reservedSegment;

		private readonly string licenseType;

		private readonly string edition;

		private readonly string expiryText;

		/// <summary>
		/// Parsed once in the constructor from expiryText, so a bad date fails construction rather
		/// than this property's reads.
		/// </summary>
		private readonly DateTime expiryDate;

		public string RawKey => rawKey;

		public rsqchq Product => product;

		public string ProductSegment => productSegment;

		public string SecondSegment => secondSegment;

		public string ThirdSegment => thirdSegment;

		public string MiddleText => middleText;

		public string ReservedSegment => reservedSegment;

		public string LicenseType => licenseType;

		public string Edition => edition;

		public string ExpiryText => expiryText;

		public DateTime ExpiryDate => expiryDate;

		public bool IsTypeC => LicenseType.StartsWith(TypePrefixC, StringComparison.InvariantCultureIgnoreCase);

		public bool IsTypeA => LicenseType.StartsWith(TypePrefixA, StringComparison.InvariantCultureIgnoreCase);

		public bool IsTypeB => LicenseType.StartsWith(TypePrefixB, StringComparison.InvariantCultureIgnoreCase);

		public bool HasEditionA => LicenseHelpers.ContainsText(Edition, editionMarkerA, StringComparison.InvariantCultureIgnoreCase);

		public bool HasEditionB => LicenseHelpers.ContainsText(Edition, editionMarkerB, StringComparison.InvariantCultureIgnoreCase);

		public bool HasEditionC => LicenseHelpers.ContainsText(Edition, editionMarkerC, StringComparison.InvariantCultureIgnoreCase);

		/// <summary>
		/// Only type-A keys read a number out of the edition text; other types get a fixed
		/// looked-up value. ParseVersion gives -1 when nothing matches.
		/// </summary>
		public int Version
		{
			get
			{
				if (IsTypeA)
				{
					return ParseVersion(Edition);
				}
				return rsqcti.oykqsi(1);
			}
		}

		/// <summary>
		/// Type-C and type-A keys get a fixed result. Other keys compare their edition-A flag, as 0
		/// or 1, with a looked-up value.
		/// </summary>
		public bool GrantsLevelOne
		{
			get
			{
				if (!IsTypeC && !IsTypeA)
				{
					return new int?(HasEditionA ? 1 : 0) == rsqcti.oykqsi(1);
				}
				return rsqcti.oykqsi(0) != 0;
			}
		}

		/// <summary>
		/// Same type gate as GrantsLevelOne. Past it, an edition-A key gets a fixed result, and any
		/// other key is decided by its edition-B flag.
		/// </summary>
		public bool GrantsLevelTwo
		{
			get
			{
				if (!IsTypeC && !IsTypeA)
				{
					if (!HasEditionA)
					{
						return new int?(HasEditionB ? 1 : 0) == rsqcti.oykqsi(1);
					}
					return rsqcti.oykqsi(1) != 0;
				}
				return rsqcti.oykqsi(0) != 0;
			}
		}

		/// <summary>
		/// Tests the edition-A flag before either type, so edition A decides ahead of type C and
		/// type A here, unlike the other levels.
		/// </summary>
		public bool GrantsLevelThree
		{
			get
			{
				if (!HasEditionA)
				{
					if (!IsTypeC)
					{
						return new int?(IsTypeA ? 1 : 0) == rsqcti.oykqsi(1);
					}
					return rsqcti.oykqsi(1) != 0;
				}
				return rsqcti.oykqsi(0) != 0;
			}
		}

		/// <summary>
		/// Any one of type C, type A or edition A leads to one fixed result. Only when none holds
		/// does the edition-B flag decide.
		/// </summary>
		public bool GrantsLevelFour
		{
			get
			{
				if (!IsTypeC && !IsTypeA && !HasEditionA)
				{
					return new int?(HasEditionB ? 1 : 0) == rsqcti.oykqsi(1);
				}
				return rsqcti.oykqsi(1) != 0;
			}
		}

		public LicenseKeyInfo(string key, rsqchq licensedProduct)
		{
			// A null key becomes "". A flag chosen by whether that text is empty then decides
			// whether to log and throw.
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				string text2 = rsqcth.oykqsf(153142);
				IronSoftware.Logger.Log(text2, ConsoleColor.Red);
				throw new LicensingException(text2);
			}
			// ValidateKey returns the normalized key, and that is what gets split. rawKey keeps
			// the unnormalized input.
			string text3 = ValidateKey(key, licensedProduct);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = text3.Split(separator);
			rawKey = key;
			product = licensedProduct;
			// Some parts are read from the front and the rest counted back from the end.
			// ValidateKey has already checked the minimum part count these indexes need.
			productSegment = array[rsqcti.oykqsi(1)];
			secondSegment = array[rsqcti.oykqsi(0)];
			thirdSegment = array[rsqcti.oykqsi(5)];
			// The middle parts are joined with a separator and then reversed character by
			// character. For example, parts "ab" and "cd" become "dc", the separator reversed,
			// then "ba".
			middleText = new string(string.Join(rsqcth.oykqsf(153321), array.Skip(rsqcti.oykqsi(4)).Take(array.Length - rsqcti.oykqsi(32)).ToArray()).Reverse().ToArray());
			reservedSegment = array[array.Length - rsqcti.oykqsi(8)];
			licenseType = array[array.Length - rsqcti.oykqsi(4)];
			edition = array[array.Length - rsqcti.oykqsi(5)];
			expiryText = array[array.Length - rsqcti.oykqsi(0)];
			// ParseExpiryDate throws LicensingException on an unparsable date, so construction
			// aborts.
			expiryDate = ParseExpiryDate(ExpiryText);
		}

		/// <summary>
		/// Any exception from construction is logged and turned into null, so callers must check
		/// for null.
		/// </summary>
		public static LicenseKeyInfo TryParse(string key, rsqchq licensedProduct)
		{
			try
			{
				return new LicenseKeyInfo(key, licensedProduct);
			}
			catch (Exception ex)
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(153323) + ex.Message + rsqcth.oykqsf(151878), ConsoleColor.Red);
				return null;
			}
		}

		/// <summary>
		/// Normalizes and splits like the constructor but skips ValidateKey's product check, so a
		/// key for another product can still match. Failed early checks or too few parts give a
		/// fixed looked-up result.
		/// </summary>
		public static bool IsTypeAKey(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return rsqcti.oykqsi(1) != 0;
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return rsqcti.oykqsi(1) != 0;
			}
			// Same offset from the end as LicenseType in the constructor, so the two stay in step
			// only if both offsets change together.
			string text2 = array[array.Length - rsqcti.oykqsi(4)];
			return text2.StartsWith(TypePrefixA, StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool HasEditionAKey(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return rsqcti.oykqsi(1) != 0;
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return rsqcti.oykqsi(1) != 0;
			}
			string text2 = array[array.Length - rsqcti.oykqsi(5)];
			return LicenseHelpers.ContainsText(text2, editionMarkerA, StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool IsKnownKey(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return rsqcti.oykqsi(1) != 0;
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return rsqcti.oykqsi(1) != 0;
			}
			string text2 = array[array.Length - rsqcti.oykqsi(4)];
			string text3 = array[array.Length - rsqcti.oykqsi(5)];
			// Any of the three edition markers, or the type-A prefix, leads to a fixed result.
			// Only when none is present does the type-C prefix decide.
			if (!LicenseHelpers.ContainsText(text3, editionMarkerA, StringComparison.InvariantCultureIgnoreCase) && !LicenseHelpers.ContainsText(text3, editionMarkerB, StringComparison.InvariantCultureIgnoreCase) && !LicenseHelpers.ContainsText(text3, editionMarkerC, StringComparison.InvariantCultureIgnoreCase) && !text2.StartsWith(TypePrefixA, StringComparison.InvariantCultureIgnoreCase))
			{
				return new int?(text2.StartsWith(TypePrefixC, StringComparison.InvariantCultureIgnoreCase) ? 1 : 0) == rsqcti.oykqsi(1);
			}
			return rsqcti.oykqsi(1) != 0;
		}

		/// <summary>
		/// Chooses a label by type prefix in the order C, A, B, and refines C and B by edition
		/// markers. Because edition A is tested before B, a B key with both markers gets the
		/// edition-A label. Returns null when the early checks fail or no prefix matches.
		/// </summary>
		public static string DescribeKey(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return null;
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return null;
			}
			string text2 = array[array.Length - rsqcti.oykqsi(4)];
			string text3 = array[array.Length - rsqcti.oykqsi(5)];
			if (text2.StartsWith(TypePrefixC, StringComparison.InvariantCultureIgnoreCase))
			{
				if (!LicenseHelpers.ContainsText(text3, editionMarkerC, StringComparison.InvariantCultureIgnoreCase))
				{
					return rsqcth.oykqsf(151895);
				}
				return rsqcth.oykqsf(151904);
			}
			if (text2.StartsWith(TypePrefixA, StringComparison.InvariantCultureIgnoreCase))
			{
				return rsqcth.oykqsf(151912);
			}
			if (text2.StartsWith(TypePrefixB, StringComparison.InvariantCultureIgnoreCase))
			{
				if (LicenseHelpers.ContainsText(text3, editionMarkerA, StringComparison.InvariantCultureIgnoreCase))
				{
					return rsqcth.oykqsf(151830);
				}
				if (LicenseHelpers.ContainsText(text3, editionMarkerB, StringComparison.InvariantCultureIgnoreCase))
				{
					return rsqcth.oykqsf(151835);
				}
				return rsqcth.oykqsf(151842);
			}
			return null;
		}

		public static bool HasEditionCKey(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return rsqcti.oykqsi(1) != 0;
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return rsqcti.oykqsi(1) != 0;
			}
			string text2 = array[array.Length - rsqcti.oykqsi(5)];
			return LicenseHelpers.ContainsText(text2, editionMarkerC, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Unlike the Version property, this parses the edition whatever the key's type.
		/// </summary>
		public static int GetKeyVersion(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return rsqcti.oykqsi(1);
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return rsqcti.oykqsi(1);
			}
			string editionText = array[array.Length - rsqcti.oykqsi(5)];
			return ParseVersion(editionText);
		}

		/// <summary>
		/// A null result comes only from the early checks; a malformed date still throws
		/// LicensingException from ParseExpiryDate.
		/// </summary>
		public static DateTime? GetKeyExpiry(string key)
		{
			string text = key ?? "";
			bool isEmpty;
			if (!(text == ""))
			{
				isEmpty = rsqcti.oykqsi(1) != 0;
			}
			else
			{
				isEmpty = rsqcti.oykqsi(0) != 0;
			}
			if (isEmpty)
			{
				return default(DateTime?);
			}
			key = NormalizeKey(key);
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			string[] array = key.Split(separator);
			if (array.Length < rsqcti.oykqsi(84))
			{
				return default(DateTime?);
			}
			string dateText = array[array.Length - rsqcti.oykqsi(0)];
			return ParseExpiryDate(dateText);
		}

		private static int ParseVersion(string value)
		{
			string pattern = rsqcth.oykqsf(152043);
			// Case-insensitive match. A match whose group text is not an integer would make
			// int.Parse throw.
			Match match = Regex.Match(value, pattern, RegexOptions.Singleline | RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				return -1;
			}
			return int.Parse(match.Groups[rsqcti.oykqsi(0)].Value, CultureInfo.InvariantCulture);
		}

		private string ValidateKey(string key, rsqchq licensedProduct)
		{
			string result = key;
			key = NormalizeKey(key);
			// With a product, the expected prefix is its name upper-cased, trimmed and with one
			// substring swapped. Without one, it is the key's own first part, upper-cased and
			// trimmed. A second fixed prefix is also accepted.
			string text = ((licensedProduct == null) ? key.Split((char)rsqcti.oykqsi(129)).First().ToUpperInvariant()
				.Trim() : licensedProduct.ypwvfx.ToUpperInvariant().Trim().Replace(rsqcth.oykqsf(152063), rsqcth.oykqsf(151963)));
			if (!key.StartsWith(text, StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith(rsqcth.oykqsf(151973), StringComparison.InvariantCultureIgnoreCase))
			{
				string text2 = rsqcth.oykqsf(151616);
				IronSoftware.Logger.Log(text2, ConsoleColor.Red);
				throw new LicensingException(text2);
			}
			char[] separator = new char[] { (char)rsqcti.oykqsi(129) };
			if (key.Split(separator).Count() < rsqcti.oykqsi(84))
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(151656), ConsoleColor.Red);
				// The message masks the key, showing only its last four characters.
				throw new LicensingException(string.Concat(new string[5]
				{
					rsqcth.oykqsf(151745),
					licensedProduct?.ypwvfx,
					rsqcth.oykqsf(151758),
					MaskKey(result),
					rsqcth.oykqsf(151793)
				}));
			}
			return key;
		}

		private static string MaskKey(string key)
		{
			// A 10-character key becomes six asterisks followed by its last four characters; four
			// or fewer characters are masked entirely.
			if (key.Length <= 4)
			{
				return new string('*', key.Length);
			}
			return new string('*', key.Length - 4) + key.Substring(key.Length - 4);
		}

		/// <summary>
		/// Removes everything the pattern matches, then replaces only the first occurrence of one
		/// fixed substring. Every parsing path calls this before splitting.
		/// </summary>
		private static string NormalizeKey(string key)
		{
			string text = Regex.Replace(key, rsqcth.oykqsf(152534), "");
			string text2 = rsqcth.oykqsf(152546);
			string newValue = rsqcth.oykqsf(152556);
			return LicenseHelpers.ReplaceFirst(text, text2, newValue);
		}

		private static string ExtractDateText(string value)
		{
			string text = rsqcth.oykqsf(152460);
			char[] separator = new char[] { (char)rsqcti.oykqsi(68) };
			// Keeps the last few pieces split on a separator, in their original order, and joins
			// them with a fixed string for ParseExact.
			return string.Join(text, value.Split(separator).Reverse()
				.Take(rsqcti.oykqsi(4))
				.Reverse()
				.ToArray());
		}

		private static DateTime ParseExpiryDate(string value)
		{
			try
			{
				string dateText = ExtractDateText(value);
				return DateTime.ParseExact(dateText, rsqcth.oykqsf(152476), CultureInfo.InvariantCulture);
			}
			catch (Exception ex)
			{
				string text = rsqcth.oykqsf(152133) + ex.Message + rsqcth.oykqsf(152139) + value + rsqcth.oykqsf(152106);
				IronSoftware.Logger.Log(text, ConsoleColor.Red);
				throw new LicensingException(text);
			}
		}
	}
}
