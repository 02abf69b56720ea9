/*
 * Parses a licence key string into named fields and derived flags. The constructor rejects a null
 * or empty key, then runs Validate, which normalizes the key, checks its leading prefix and
 * requires at least nine separator-delimited fields. It then reads three fields from the front and
 * four from the end, and joins and reverses whatever lies between them as the payload. ParseDate
 * turns the last field into ExpiryDate and throws LicensingException when it fails. TryParse wraps
 * the constructor and returns null instead of throwing, while the static readers take single
 * fields from a raw key without the prefix check.
 */
using IronSoftware.Exceptions;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions;

internal class LicenseKeyInfo
{
	private static readonly string EditionMarker = ffqpte.aciswh(168348);

	public static readonly string SecondaryTypePrefix = ffqpte.aciswh(168398);

	public static readonly string TertiaryTypePrefix = ffqpte.aciswh(168397);

	public static readonly string PrimaryTypePrefix = ffqpte.aciswh(168395);

	private readonly string rawKey;

	private readonly ffqihp product;

	private readonly string firstField;

	private readonly string secondField;

	private readonly string thirdField;

	private readonly string payload;

	private readonly string fourthFromLastField;

	private readonly string licenseType;

	private readonly string typeDetail;

	private readonly string expiryText;

	private readonly DateTime expiryDate;

	public string RawKey => rawKey;

	public ffqihp Product => product;

	public string FirstField => firstField;

	public string SecondField => secondField;

	public string ThirdField => thirdField;

	public string Payload => payload;

	public string FourthFromLastField => fourthFromLastField;

	public string LicenseType => licenseType;

	public string TypeDetail => typeDetail;

	public string ExpiryText => expiryText;

	public DateTime ExpiryDate => expiryDate;

	public bool IsPrimaryType => LicenseType.StartsWith(PrimaryTypePrefix, StringComparison.InvariantCulture);

	public bool IsSecondaryType => LicenseType.StartsWith(SecondaryTypePrefix, StringComparison.InvariantCulture);

	public bool IsTertiaryType => LicenseType.StartsWith(TertiaryTypePrefix, StringComparison.InvariantCulture);

	/// <summary>
	/// Gives 0 for any type that is not secondary; otherwise it gives the number parsed from
	/// TypeDetail, or -1 when the pattern does not match.
	/// </summary>
	public int Quantity
	{
		get
		{
			if (!IsSecondaryType)
			{
				return 0;
			}
			return ParseNumber(TypeDetail);
		}
	}

	/// <summary>
	/// Primary and secondary types always allow this; any other type allows it only when TypeDetail
	/// lacks EditionMarker. AllowsFeatureB applies the same rule.
	/// </summary>
	public bool AllowsFeatureA
	{
		get
		{
			if (!IsPrimaryType && !IsSecondaryType)
			{
				return !TypeDetail.Contains(EditionMarker);
			}
			return true;
		}
	}

	public bool AllowsFeatureB
	{
		get
		{
			if (!IsPrimaryType && !IsSecondaryType)
			{
				return !TypeDetail.Contains(EditionMarker);
			}
			return true;
		}
	}

	/// <summary>
	/// Gives true whenever TypeDetail contains EditionMarker. Without the marker it gives true only
	/// for types that are neither primary nor secondary, so such types are always allowed. Example:
	/// a primary key without the marker gets AllowsFeatureA true but AllowsFeatureC false.
	/// </summary>
	public bool AllowsFeatureC
	{
		get
		{
			if (!TypeDetail.Contains(EditionMarker))
			{
				if (!IsPrimaryType)
				{
					return !IsSecondaryType;
				}
				return false;
			}
			return true;
		}
	}

	public LicenseKeyInfo(string key, ffqihp licensedProduct)
	{
		if (key == null || key == "")
		{
			string text = ffqpte.aciswh(92385);
			IronSoftware.Logger.Log(text, System.ConsoleColor.DarkYellow);
			throw new IronSoftware.Exceptions.LicensingException(text);
		}
		string text2 = Validate(key, licensedProduct);
		// Fields are counted from the end from here on, so the payload in the middle can span any
		// number of fields.
		string[] array = text2.Split((char)ffqptf.aciswk(126));
		rawKey = key;
		product = licensedProduct;
		firstField = array[0];
		secondField = array[1];
		thirdField = array[2];
		// Validate guarantees at least nine fields, so the payload holds at least two. With nine
		// fields, Skip(3).Take(2) takes fields 3 and 4, joins them, and reverses the whole
		// character sequence.
		payload = new string(string.Join(ffqpte.aciswh(92433), array.Skip(3).Take(array.Length - 7)).Reverse().ToArray());
		fourthFromLastField = array[array.Length - 4];
		licenseType = array[array.Length - 3];
		typeDetail = array[array.Length - 2];
		expiryText = array[array.Length - 1];
		expiryDate = ParseDate(ExpiryText);
	}

	/// <summary>
	/// Any exception, including LicensingException from validation or date parsing, is logged and
	/// becomes null, so callers must check the result.
	/// </summary>
	public static LicenseKeyInfo TryParse(string key, ffqihp licensedProduct)
	{
		try
		{
			return new LicenseKeyInfo(key, licensedProduct);
		}
		catch (System.Exception ex)
		{
			IronSoftware.Logger.Log(ffqpte.aciswh(92463) + ex.Message + ffqpte.aciswh(92515), System.ConsoleColor.DarkYellow);
		}
		return null;
	}

	/// <summary>
	/// Only normalizes the key and counts fields, without Validate's prefix check. It reads the
	/// same third-from-last field the constructor stores as LicenseType.
	/// </summary>
	public static bool HasSecondaryType(string key)
	{
		if (key == null || key == "")
		{
			return false;
		}
		key = Normalize(key);
		string[] array = key.Split((char)ffqptf.aciswk(126));
		if (array.Length < 9)
		{
			return false;
		}
		return array[array.Length - 3].StartsWith(SecondaryTypePrefix, StringComparison.InvariantCulture);
	}

	/// <summary>
	/// Unlike Quantity, this does not check the type. It gives 0 for an empty or short key and -1
	/// when the second-from-last field does not match the pattern.
	/// </summary>
	public static int GetQuantity(string key)
	{
		if (key == null || key == "")
		{
			return 0;
		}
		key = Normalize(key);
		string[] array = key.Split((char)ffqptf.aciswk(126));
		if (array.Length < 9)
		{
			return 0;
		}
		return ParseNumber(array[array.Length - 2]);
	}

	/// <summary>
	/// Gives null for an empty or short key, but still throws LicensingException when the last
	/// field fails ParseDate.
	/// </summary>
	public static DateTime? GetExpiryDate(string key)
	{
		if (key == null || key == "")
		{
			return null;
		}
		key = Normalize(key);
		string[] array = key.Split((char)ffqptf.aciswk(126));
		if (array.Length < 9)
		{
			return null;
		}
		return ParseDate(array[array.Length - 1]);
	}

	public string Describe()
	{
		// The final formatted value is 1 when the type is not secondary and ExpiryDate is earlier
		// than Product.wgovqi, and 0 otherwise.
		return ffqpte.aciswh(92513) + FirstField + ffqpte.aciswh(92575) + SecondField + ffqpte.aciswh(92581) + TypeDetail + ffqpte.aciswh(92630) + ExpiryDate.ToString(ffqpte.aciswh(93747), System.Globalization.CultureInfo.InvariantCulture) + ffqpte.aciswh(93847) + string.Format(ffqpte.aciswh(94040), (!IsSecondaryType && ExpiryDate < Product.wgovqi) ? 1 : 0);
	}

	/// <summary>
	/// Converts capture group 1 to an int with the invariant culture. int.Parse throws if that
	/// group is not a valid int, for example when it is out of range.
	/// </summary>
	private static int ParseNumber(string value)
	{
		string pattern = ffqpte.aciswh(94133);
		Match match = Regex.Match(value, pattern, (RegexOptions)ffqptf.aciswk(52));
		if (!match.Success)
		{
			return -1;
		}
		return int.Parse(match.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The expected prefix comes from the product's wgovqj, upper-cased, trimmed and with one
	/// replacement applied. With no product, it is the key's own first field, upper-cased. The key
	/// must also have at least nine fields, and the normalized key is returned so that the
	/// constructor splits the same text that was checked.
	/// </summary>
	private string Validate(string key, ffqihp licensedProduct)
	{
		string text = key;
		key = Normalize(key);
		string text2 = ((licensedProduct != null) ? licensedProduct.wgovqj.ToUpperInvariant().Trim().Replace(ffqpte.aciswh(93246), ffqpte.aciswh(93324)) : key.Split((char)ffqptf.aciswk(126)).First().ToUpperInvariant()
			.Trim());
		if (!key.StartsWith(text2, StringComparison.InvariantCulture) && !key.StartsWith(ffqpte.aciswh(93402), StringComparison.InvariantCulture))
		{
			string text3 = ffqpte.aciswh(93472);
			IronSoftware.Logger.Log(text3, System.ConsoleColor.DarkYellow);
			throw new IronSoftware.Exceptions.LicensingException(text3);
		}
		if (key.Split((char)ffqptf.aciswk(126)).Count() < 9)
		{
			IronSoftware.Logger.Log(ffqpte.aciswh(93528), System.ConsoleColor.DarkYellow);
			// The message carries only MaskKey of the caller's unnormalized key, never the full
			// key.
			throw new IronSoftware.Exceptions.LicensingException(ffqpte.aciswh(93632) + licensedProduct?.wgovqj + ffqpte.aciswh(93685) + MaskKey(text) + ffqpte.aciswh(168847));
		}
		return key;
	}

	/// <summary>
	/// Keeps the first four characters, so "ABCDEFG" becomes "ABCD****". A key of four characters
	/// or fewer is replaced entirely by "****".
	/// </summary>
	private static string MaskKey(string key)
	{
		if (string.IsNullOrEmpty(key) || key.Length <= 4)
		{
			return "****";
		}
		return key.Substring(0, 4) + "****";
	}

	/// <summary>
	/// Removes every regex match, then replaces only the first occurrence of a fixed string. The
	/// constructor path and the static readers all call this, so their field counts agree.
	/// </summary>
	private static string Normalize(string key)
	{
		string text = Regex.Replace(key, ffqpte.aciswh(168075), "");
		return LicensingHelpers.ReplaceFirst(text, ffqpte.aciswh(168136), ffqpte.aciswh(168134));
	}

	/// <summary>
	/// Keeps the last three separator pieces in their original order and rejoins them with s.
	/// Pieces x, a, b, c give a+s+b+s+c, and fewer than three pieces are all kept.
	/// </summary>
	private static string ExtractDatePart(string value)
	{
		string s = ffqpte.aciswh(168165);
		return string.Join(s, value.Split((char)ffqptf.aciswk(71)).Reverse().Take(3).Reverse()
			.ToArray());
	}

	/// <summary>
	/// Parsing uses an exact format with the invariant culture. Any failure is logged and rethrown
	/// as LicensingException naming the original field.
	/// </summary>
	private static DateTime ParseDate(string value)
	{
		try
		{
			return DateTime.ParseExact(ExtractDatePart(value), ffqpte.aciswh(168193), System.Globalization.CultureInfo.InvariantCulture);
		}
		catch (System.Exception ex)
		{
			string text = ffqpte.aciswh(168247) + ex.Message + ffqpte.aciswh(168265) + value + ffqpte.aciswh(168318);
			IronSoftware.Logger.Log(text, System.ConsoleColor.DarkYellow);
			throw new IronSoftware.Exceptions.LicensingException(text);
		}
	}
}
