/*
 * Checks a parsed license record against a signed license validated by a license manager, and
 * against the record's own fields. The constructor first checks the record with ampmxx.qbibjc. It
 * then validates the raw text iafiey with a key chosen by iafiev, decodes the expiry date from
 * iafifa, and parses a numeric id from iafiew. Every later check reuses these three readonly
 * results. siqgim and siqgio run an optional expiry check and then a chain of comparisons, turning
 * a failure or a caught exception into a product-specific message. siqgiq and siqgis pair the
 * expiry check with checksum tests and return only a bool.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal class ampmox
{
	/// <summary>
	/// Its Id, Type and ExpireDate are compared with values decoded from the record.
	/// </summary>
	private readonly cdd validatedLicense;

	private readonly DateTime expiryDate;

	private readonly int licenseId;

	public ampmyq dbpfsh;

	/// <summary>
	/// All three readonly fields must be set here because every check reads them. Any failure
	/// throws LicensingException, so no partly built instance is returned.
	/// </summary>
	public ampmox(ampmyq licenseData)
	{
		dbpfsh = licenseData;
		if (!ampmxx.qbibjc(dbpfsh.iafieu, out string msg))
		{
			// When qbibjc gives no message, a fixed fallback text is used instead of null.
			throw new LicensingException(msg ?? ampncj.eoxorx(137475));
		}
		validatedLicense = ValidateLicense();
		expiryDate = DecodeExpiryDate(dbpfsh.iafifa);
		string s = dbpfsh.iafiew;
		char[] separators = new char[1] { (char)ampnck.eoxosa(78) };
		// Only the last segment after the separator is searched with the regex. If nothing
		// matches, int.Parse throws on the empty value and the constructor fails.
		int num = int.Parse(Regex.Match(s.Split(separators).Last(), ampncj.eoxorx(137531)).Value);
		licenseId = num;
	}

	/// <summary>
	/// Returns true only when the expiry check passes (it is skipped if iafiff is set) and siqgin
	/// passes. Any exception becomes a false result with a message.
	/// </summary>
	public bool siqgim(ampmoq product, out string message)
	{
		try
		{
			if (!dbpfsh.iafiff && !CheckNotExpired(dbpfsh.iafieu.yymnwc.Date, product, out message))
			{
				return false;
			}
			if (!siqgin(product, out message))
			{
				return false;
			}
		}
		catch (Exception ex)
		{
			string text;
			// An exception whose message contains a fixed marker gets a longer text built from
			// record fields and the last three key segments. Any other exception just wraps its
			// message.
			if (ex.Message.Contains(ampncj.eoxorx(137535)))
			{
				string keyTail = GetKeyTail(dbpfsh.iafifc);
				text = dbpfsh.iafieu.yymnwd + ampncj.eoxorx(137527) + dbpfsh.iafieu.yymnwd + ampncj.eoxorx(137558) + keyTail + ampncj.eoxorx(137588) + dbpfsh.iafieu.yymnwf + ampncj.eoxorx(137348);
				IronSoftware.Logger.Log(ampncj.eoxorx(137448) + ex.Message + ampncj.eoxorx(137221), ConsoleColor.DarkYellow);
			}
			else
			{
				text = ampncj.eoxorx(137223) + ex.Message + ampncj.eoxorx(137221);
				IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
			}
			message = ampmyk.pponoc(product, text);
			return false;
		}
		message = null;
		return true;
	}

	/// <summary>
	/// Runs the id check, the declared-expiry check and, when iafife is set, the date check. It
	/// stops at the first failure and passes that check's message back.
	/// </summary>
	public bool siqgin(ampmoq product, out string message)
	{
		if (!CheckLicenseId(product, out message))
		{
			return false;
		}
		if (!CheckDeclaredExpiry(product, out message))
		{
			return false;
		}
		if (dbpfsh.iafife && !CheckExpiryDates(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	/// <summary>
	/// Follows siqgim but calls siqgip, which adds the license-type check. It catches only bwr, so
	/// other exception types reach the caller.
	/// </summary>
	public bool siqgio(ampmoq product, out string message)
	{
		try
		{
			if (!dbpfsh.iafiff && !CheckNotExpired(dbpfsh.iafieu.yymnwc.Date, product, out message))
			{
				return false;
			}
			if (!siqgip(product, out message))
			{
				return false;
			}
		}
		catch (bwr ex)
		{
			string text;
			if (ex.Message.Contains(ampncj.eoxorx(137264)))
			{
				text = ampncj.eoxorx(137288) + dbpfsh.iafieu.yymnwd + ampncj.eoxorx(137294) + string.Format(ampncj.eoxorx(137323), dbpfsh.iafifd) + ampncj.eoxorx(137314) + dbpfsh.iafieu.yymnwf + ampncj.eoxorx(137339);
			}
			else
			{
				text = ampncj.eoxorx(137145);
				IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
			}
			message = ampmyk.pponoc(product, text);
			return false;
		}
		message = null;
		return true;
	}

	public bool siqgip(ampmoq product, out string message)
	{
		if (!CheckLicenseId(product, out message))
		{
			return false;
		}
		if (!CheckLicenseType(product, out message))
		{
			return false;
		}
		if (!CheckDeclaredExpiry(product, out message))
		{
			return false;
		}
		if (dbpfsh.iafife && !CheckExpiryDates(product, out message))
		{
			return false;
		}
		message = null;
		return true;
	}

	/// <summary>
	/// The expiry check uses the caller's date, not the record's date. Its message is discarded
	/// because only a bool is returned.
	/// </summary>
	public bool siqgiq(DateTime date, ampmoq product)
	{
		if (!dbpfsh.iafiff)
		{
			if (CheckNotExpired(date, product, out var _))
			{
				return siqgir();
			}
			return false;
		}
		return siqgir();
	}

	/// <summary>
	/// The signature is compared only when the checksum matches.
	/// </summary>
	public bool siqgir()
	{
		if (IsChecksumValid())
		{
			return IsSignatureValid();
		}
		return false;
	}

	public bool siqgis(DateTime date, ampmoq product)
	{
		if (!dbpfsh.iafiff)
		{
			if (CheckNotExpired(date, product, out var _))
			{
				return siqgit();
			}
			return false;
		}
		return siqgit();
	}

	/// <summary>
	/// Returns true when the checksum matches and the hash of the rebuilt key differs from iafiex.
	/// </summary>
	public bool siqgit()
	{
		if (IsChecksumValid())
		{
			return IsKeyHashMismatch();
		}
		return false;
	}

	private bool IsKeyHashMismatch()
	{
		string rawLicenseKey = BuildRawLicenseKey();
		string text = ampmyl.juaflh(rawLicenseKey);
		return dbpfsh.iafiex != text;
	}

	private bool IsSignatureValid()
	{
		// The fields are joined in a fixed order, with the raw text reversed and the key segments
		// after the first appended. Changing any part or its order changes the hash compared with
		// iafiez.
		string text = dbpfsh.iafiev + ampncj.eoxorx(137169) + dbpfsh.iafiew + ampncj.eoxorx(137169) + dbpfsh.iafiex + ampncj.eoxorx(137169) + ReverseLicenseText() + ampncj.eoxorx(137171) + dbpfsh.iafifa + ampncj.eoxorx(137169) + dbpfsh.iafifb + ampncj.eoxorx(137169) + JoinSkippingFirst(dbpfsh.iafifc, (char)ampnck.eoxosa(78));
		// A value derived from licenseId and the key-table entry for iafiev is appended before
		// hashing.
		string b = ampmyl.juaflj(licenseId.ToString(ampncj.eoxorx(137175)), ampmxx.mqxexw[dbpfsh.iafiev]);
		string b2 = ampmyl.juaflh(text + b);
		return dbpfsh.iafiez == b2;
	}

	private bool CheckLicenseType(ampmoq product, out string message)
	{
		string rawLicenseKey = BuildRawLicenseKey();
		string text = ampmyl.juaflh(rawLicenseKey);
		// The hash of the rebuilt key, transformed with the key-table entry, must equal the Type
		// reported by the validated license.
		if (ampmyl.juaflk(text, ampmxx.mqxexw[dbpfsh.iafiev]) != validatedLicense.Type)
		{
			string text2 = ampncj.eoxorx(137193);
			message = ampmyk.pponoc(product, text2);
			return false;
		}
		message = null;
		return true;
	}

	private bool IsChecksumValid()
	{
		// Includes the stored signature iafiez. The transformed result must equal the first
		// separator-delimited segment of iafifc.
		string b = dbpfsh.iafiev + ampncj.eoxorx(136961) + dbpfsh.iafiew + ampncj.eoxorx(136961) + dbpfsh.iafiex + ampncj.eoxorx(136961) + ReverseLicenseText() + ampncj.eoxorx(136961) + dbpfsh.iafiez + ampncj.eoxorx(136961) + dbpfsh.iafifa + ampncj.eoxorx(136961) + dbpfsh.iafifb;
		string b2 = ampmyl.juafll(b, ampmxx.mqxexw[dbpfsh.iafiev]);
		char[] separators = new char[1] { (char)ampnck.eoxosa(78) };
		return b2 == dbpfsh.iafifc.Split(separators)[0];
	}

	private bool CheckExpiryDates(ampmoq product, out string message)
	{
		// A validated license with no expire date fails outright; the comparison is not skipped.
		if (!validatedLicense.ExpireDate.HasValue)
		{
			string e = ampncj.eoxorx(136963);
			message = ampmyk.pponoc(product, e);
			IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		// The two dates may differ by up to a day tolerance taken from ampnck, in either
		// direction. Any larger gap fails.
		if (Math.Abs((validatedLicense.ExpireDate - expiryDate).Value.TotalDays) > ampnck.eoxosd(8))
		{
			string e2 = ampncj.eoxorx(137019);
			message = ampmyk.pponoc(product, e2);
			IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		// Last test: iafifc must satisfy ampmys.fxelku against a fixed string, using invariant
		// comparison.
		if (!ampmys.fxelku(dbpfsh.iafifc, ampncj.eoxorx(137043), StringComparison.InvariantCulture))
		{
			string e3 = ampncj.eoxorx(137065);
			message = ampmyk.pponoc(product, e3);
			IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		return true;
	}

	private bool CheckDeclaredExpiry(ampmoq product, out string message)
	{
		// The declared expiry iafifd and the decoded expiryDate must agree within the same day
		// tolerance.
		if (Math.Abs((dbpfsh.iafifd - expiryDate).TotalDays) > ampnck.eoxosd(8))
		{
			string e = ampncj.eoxorx(136833);
			message = ampmyk.pponoc(product, e);
			IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		return true;
	}

	private bool CheckLicenseId(ampmoq product, out string message)
	{
		// int.Parse throws on a non-numeric Id. Inside siqgim that exception becomes a false
		// result with a message.
		if (int.Parse(validatedLicense.Id) != licenseId)
		{
			string e = ampncj.eoxorx(136889);
			message = ampmyk.pponoc(product, e);
			IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		return true;
	}

	private bool CheckNotExpired(DateTime date, ampmoq product, out string message)
	{
		// Only calendar dates are compared, so a date equal to the expiry day already fails.
		if (date.Date >= expiryDate.Date)
		{
			string msg = dbpfsh.iafieu.yymnwd + ampncj.eoxorx(136913) + string.Format(ampncj.eoxorx(136957), dbpfsh.iafiet, expiryDate) + ampncj.eoxorx(136744) + dbpfsh.iafieu.yymnwd + ampncj.eoxorx(136810) + dbpfsh.iafieu.yymnwi + ampncj.eoxorx(136826);
			message = ampmyk.pponoc(product, msg);
			IronSoftware.Logger.Log(ampncj.eoxorx(136653), ConsoleColor.DarkYellow);
			return false;
		}
		message = null;
		return true;
	}

	private cdd ValidateLicense()
	{
		try
		{
			cdc licenseManager = CreateLicenseManager();
			// A validation exception is logged and rethrown as LicensingException, which stops the
			// constructor.
			cdd result = licenseManager.Validate(dbpfsh.iafiey, null, null);
			return result;
		}
		catch (Exception ex)
		{
			string text = ampncj.eoxorx(136677) + ex.Message + ampncj.eoxorx(136691) + dbpfsh.iafiet + ampncj.eoxorx(136490);
			IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
			throw new LicensingException(text);
		}
	}

	private cdc CreateLicenseManager()
	{
		return new cdc
		{
			PublicKey = ampmxx.mqxexx[dbpfsh.iafiev]
		};
	}

	private static string GetKeyTail(string licenseKey)
	{
		char[] separators = new char[1] { (char)ampnck.eoxosa(78) };
		// For a key with segments s1 to s5 this keeps s3, s4 and s5 in their original order. A key
		// with fewer than three segments keeps all of them.
		string[] value = licenseKey.Split(separators).Reverse().Take(3)
			.Reverse()
			.ToArray();
		return string.Join(ampncj.eoxorx(136495), value);
	}

	private static DateTime DecodeExpiryDate(string encodedDate)
	{
		try
		{
			// Drops a two-character prefix when the text starts with ampmyq.rhdjxz, otherwise one
			// character. The rest decodes to bytes, which are read as a double number of days
			// added to a fixed base date.
			string s = (encodedDate.StartsWith(ampmyq.rhdjxz, StringComparison.InvariantCulture) ? encodedDate.Substring(2) : encodedDate.Substring(1));
			double num = BitConverter.ToDouble(ampmyi.pctcoz(s), 0);
			DateTime result = DateTime.ParseExact(ampncj.eoxorx(136481), ampncj.eoxorx(136506), CultureInfo.InvariantCulture);
			result = result.AddDays(num);
			return result;
		}
		catch (Exception ex)
		{
			string text = ampncj.eoxorx(136503) + ex.Message + ampncj.eoxorx(136517) + encodedDate + ampncj.eoxorx(136572);
			IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
			throw new LicensingException(text);
		}
	}

	private string BuildRawLicenseKey()
	{
		// licenseId % 4 picks one character of the key-table entry, so ids 5 and 9 both pick index
		// 1.
		string[] array = new string[10]
		{
			string.Format(ampncj.eoxorx(136561), ampmxx.mqxexw[dbpfsh.iafiev][licenseId % 4]),
			string.Format(ampncj.eoxorx(136565), licenseId),
			ampncj.eoxorx(136328),
			dbpfsh.iafiew,
			ampncj.eoxorx(136328),
			dbpfsh.iafifb,
			ampncj.eoxorx(136328),
			dbpfsh.iafifa,
			ampncj.eoxorx(136328),
			expiryDate.ToString(ampncj.eoxorx(136330), CultureInfo.InvariantCulture)
		};
		return string.Concat(array);
	}

	private static string JoinSkippingFirst(string text, char separator)
	{
		// Drops the first segment and rejoins the rest with a formatted separator. Text without
		// the separator yields an empty string.
		return string.Join(string.Format(ampncj.eoxorx(136326), separator), text.Split(separator).Skip(1)
			.ToArray());
	}

	private string ReverseLicenseText()
	{
		return new string(dbpfsh.iafiey.Reverse().ToArray());
	}
}
