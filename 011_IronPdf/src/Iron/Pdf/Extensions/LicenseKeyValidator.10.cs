/*
 * Checks a license key object against a signed license record and against date, id, type, hash and
 * signature rules. The constructor runs a preliminary check on one key field, loads the license
 * record through a Babel licensing validator, decodes keyDate from the key, and reads licenseId
 * from the last segment of Key.ifwqne; all later checks read these three readonly fields. Validate
 * and ValidateWithType apply an optional date gate, then their Core method, and turn exceptions
 * into messages. Each Core method runs its checks in a fixed order and stops at the first failure,
 * whose helper has already set and logged the message. IsSignatureValid and IsHashDifferent
 * combine the same date gate with the key-signature check before comparing hashes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions;

internal class LicenseKeyValidator
{
	/// <summary>
	/// License record returned by the Babel validator in LoadLicense; its Id, Type and ExpireDate
	/// are compared with values derived from the key.
	/// </summary>
	private readonly Babel.Licensing.bxf license;

	/// <summary>
	/// Decoded by ParseDate from Key.ifwqni; VerifyDate compares against it, and the issue and
	/// expiry checks allow only a bounded gap of days from it.
	/// </summary>
	private readonly DateTime keyDate;

	/// <summary>
	/// Digits matched by a regex in the last separator-delimited segment of Key.ifwqne; int.Parse
	/// throws on an empty match, so a key without them fails during construction.
	/// </summary>
	private readonly int licenseId;

	public lqkctu Key;

	public LicenseKeyValidator(lqkctu key)
	{
		Key = key;
		string failureMessage;
		// The preliminary check runs before anything is loaded; its failure message, or a fallback
		// text when it gives none, becomes a LicensingException, so no instance exists for a
		// rejected key.
		if (!lqkctg.bciwhf(Key.ifwqnc.wglfrn, out failureMessage))
		{
			throw new LicensingException(failureMessage ?? lqkcuv.hvjunt(104445));
		}
		// LoadLicense and ParseDate log and throw LicensingException themselves, so a malformed
		// key also aborts construction here.
		license = LoadLicense();
		keyDate = ParseDate(Key.ifwqni);
		licenseId = int.Parse(Regex.Match(Key.ifwqne.Split((char)lqkcuw.hvjunw(77))
			.Last(), lqkcuv.hvjunt(104339)).Value);
	}

	public bool Validate(out string message)
	{
		try
		{
			// The date gate is skipped when Key.ifwqnn is set; otherwise the date from
			// Key.ifwqnc.wglfrm must fall strictly before keyDate.
			if (!Key.ifwqnn && !VerifyDate(Key.ifwqnc.wglfrm.Date, out message))
			{
				return lqkcuw.hvjunw(1) != 0;
			}
			if (!ValidateCore(out message))
			{
				return lqkcuw.hvjunw(1) != 0;
			}
		}
		catch (Exception ex)
		{
			// Any exception from the checks, such as int.Parse in VerifyId, becomes a message; one
			// recognized text selects a longer message quoting the trailing segments of
			// Key.ifwqnk.
			if (ex.Message.Contains(lqkcuv.hvjunt(104367)))
			{
				string text = GetKeyTail(Key.ifwqnk);
				message = Key.ifwqnc.wglfrn + lqkcuv.hvjunt(104258) + Key.ifwqnc.wglfrn + lqkcuv.hvjunt(104289) + text + lqkcuv.hvjunt(104220) + Key.ifwqnc.wglfro + lqkcuv.hvjunt(104250);
				IronSoftware.Logger.Log(lqkcuv.hvjunt(104105) + ex.Message + lqkcuv.hvjunt(104030), (ConsoleColor)lqkcuw.hvjunw(8));
				return lqkcuw.hvjunw(1) != 0;
			}
			message = lqkcuv.hvjunt(104020) + ex.Message + lqkcuv.hvjunt(104030);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		// Reaching here means every check passed, so the message is cleared.
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Runs the id check, the issue-date check, and the expiry check only when Key.ifwqnm is set;
	/// the first failure's message is returned as is.
	/// </summary>
	public bool ValidateCore(out string message)
	{
		if (!VerifyId(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		if (!VerifyIssueDate(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		if (Key.ifwqnm && !VerifyExpiry(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	public bool ValidateWithType(out string message)
	{
		try
		{
			if (!Key.ifwqnn && !VerifyDate(Key.ifwqnc.wglfrm.Date, out message))
			{
				return lqkcuw.hvjunw(1) != 0;
			}
			if (!ValidateWithTypeCore(out message))
			{
				return lqkcuw.hvjunw(1) != 0;
			}
		}
		catch (Babel.Licensing.bqu ex)
		{
			if (ex.Message.Contains(lqkcuv.hvjunt(103945)))
			{
				message = lqkcuv.hvjunt(103961) + Key.ifwqnc.wglfrn + lqkcuv.hvjunt(103955) + string.Format(lqkcuv.hvjunt(103988), Key.ifwqnl) + lqkcuv.hvjunt(103883) + Key.ifwqnc.wglfro + lqkcuv.hvjunt(103898);
				return lqkcuw.hvjunw(1) != 0;
			}
			message = lqkcuv.hvjunt(103828);
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Same order as ValidateCore, with VerifyLicenseType inserted right after the id check.
	/// </summary>
	public bool ValidateWithTypeCore(out string message)
	{
		if (!VerifyId(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		if (!VerifyLicenseType(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		if (!VerifyIssueDate(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		if (Key.ifwqnm && !VerifyExpiry(out message))
		{
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// The date gate applies unless Key.ifwqnn is set; a date on or after keyDate returns the
	/// failure result without checking the signature.
	/// </summary>
	public bool IsSignatureValid(DateTime date)
	{
		if (!Key.ifwqnn)
		{
			if (VerifyDate(date, out var _))
			{
				return IsSignatureValid();
			}
			return lqkcuw.hvjunw(1) != 0;
		}
		return IsSignatureValid();
	}

	/// <summary>
	/// The hash comparison is reached only after the key signature matches.
	/// </summary>
	public bool IsSignatureValid()
	{
		if (VerifyKeySignature())
		{
			return VerifyHash();
		}
		return lqkcuw.hvjunw(1) != 0;
	}

	public bool IsHashDifferent(DateTime date)
	{
		if (!Key.ifwqnn)
		{
			if (VerifyDate(date, out var _))
			{
				return IsHashDifferent();
			}
			return lqkcuw.hvjunw(1) != 0;
		}
		return IsHashDifferent();
	}

	public bool IsHashDifferent()
	{
		if (VerifyKeySignature())
		{
			return HashDiffers();
		}
		return lqkcuw.hvjunw(1) != 0;
	}

	/// <summary>
	/// Recomputes the digest of BuildHashSource and reports whether Key.ifwqnf differs from it.
	/// </summary>
	private bool HashDiffers()
	{
		string s = BuildHashSource();
		string text = lqkctp.abafuj(s);
		return Key.ifwqnf != text;
	}

	/// <summary>
	/// Joins key fields, the reversed Key.ifwqng and the rejoined segments of Key.ifwqnk, appends a
	/// value derived from licenseId and the per-key table entry, hashes the result and compares it
	/// with Key.ifwqnh.
	/// </summary>
	private bool VerifyHash()
	{
		string text = Key.ifwqnd + lqkcuv.hvjunt(103748) + Key.ifwqne + lqkcuv.hvjunt(103748) + Key.ifwqnf + lqkcuv.hvjunt(103748) + ReversedKey() + lqkcuv.hvjunt(103762) + Key.ifwqni + lqkcuv.hvjunt(103748) + Key.ifwqnj + lqkcuv.hvjunt(103748) + JoinSegments(Key.ifwqnk, (char)lqkcuw.hvjunw(77));
		string text2 = lqkctp.abaful(licenseId.ToString(lqkcuv.hvjunt(103784)), lqkctg.qbrxle[Key.ifwqnd]);
		string text3 = lqkctp.abafuj(text + text2);
		return Key.ifwqnh == text3;
	}

	/// <summary>
	/// Transforms the BuildHashSource digest with the table entry selected by Key.ifwqnd and
	/// requires the result to equal the record's Type.
	/// </summary>
	private bool VerifyLicenseType(out string message)
	{
		string s = BuildHashSource();
		string a = lqkctp.abafuj(s);
		string a2 = lqkctp.abafum(a, lqkctg.qbrxle[Key.ifwqnd]);
		if (a2 != license.Type)
		{
			message = lqkcuv.hvjunt(103794);
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Joins seven key fields, transforms them with the table entry selected by Key.ifwqnd, and
	/// compares the result with one segment of Key.ifwqnk; a key with too few segments throws
	/// IndexOutOfRangeException.
	/// </summary>
	private bool VerifyKeySignature()
	{
		string text = Key.ifwqnd + lqkcuv.hvjunt(103718) + Key.ifwqne + lqkcuv.hvjunt(103718) + Key.ifwqnf + lqkcuv.hvjunt(103718) + ReversedKey() + lqkcuv.hvjunt(103718) + Key.ifwqnh + lqkcuv.hvjunt(103718) + Key.ifwqni + lqkcuv.hvjunt(103718) + Key.ifwqnj;
		string text2 = lqkctp.abafun(text, lqkctg.qbrxle[Key.ifwqnd]);
		return text2 == Key.ifwqnk.Split((char)lqkcuw.hvjunw(77))[lqkcuw.hvjunw(1)];
	}

	/// <summary>
	/// Three gates in order: the record must carry an expiry date, that date must lie within the
	/// allowed gap of keyDate on either side because of Math.Abs, and Key.ifwqnk must pass the
	/// lqkctw.fwdesf test.
	/// </summary>
	private bool VerifyExpiry(out string message)
	{
		if (!license.ExpireDate.HasValue)
		{
			message = lqkcuv.hvjunt(103743);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		if (Math.Abs((license.ExpireDate - keyDate).Value.TotalDays) > lqkcuw.hvjunz(14))
		{
			message = lqkcuv.hvjunt(103639);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		if (!lqkctw.fwdesf(Key.ifwqnk, lqkcuv.hvjunt(103567), (StringComparison)lqkcuw.hvjunw(4)))
		{
			message = lqkcuv.hvjunt(103552);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Math.Abs makes an issue date before or after keyDate equally acceptable while within the
	/// gap.
	/// </summary>
	private bool VerifyIssueDate(out string message)
	{
		if (Math.Abs((Key.ifwqnl - keyDate).TotalDays) > lqkcuw.hvjunz(14))
		{
			message = lqkcuv.hvjunt(103493);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	private bool VerifyId(out string message)
	{
		// int.Parse throws FormatException when the record's Id is not numeric.
		if (int.Parse(license.Id) != licenseId)
		{
			message = lqkcuv.hvjunt(103544);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Times of day are dropped, so only an earlier calendar day passes: with keyDate on the 10th,
	/// a date on the 9th passes and any time on the 10th fails.
	/// </summary>
	private bool VerifyDate(DateTime date, out string message)
	{
		if (date.Date >= keyDate.Date)
		{
			message = Key.ifwqnc.wglfrn + lqkcuv.hvjunt(103456) + string.Format(lqkcuv.hvjunt(105428), Key.ifwqnb, keyDate) + lqkcuv.hvjunt(105351) + Key.ifwqnc.wglfrn + lqkcuv.hvjunt(105298) + Key.ifwqnc.wglfrq + lqkcuv.hvjunt(105314);
			IronSoftware.Logger.Log(lqkcuv.hvjunt(105198), (ConsoleColor)lqkcuw.hvjunw(8));
			return lqkcuw.hvjunw(1) != 0;
		}
		message = null;
		return lqkcuw.hvjunw(0) != 0;
	}

	/// <summary>
	/// Any failure while validating Key.ifwqng is logged and rethrown as a LicensingException that
	/// names Key.ifwqnb.
	/// </summary>
	private Babel.Licensing.bxf LoadLicense()
	{
		try
		{
			Babel.Licensing.bxe validator = CreateValidator();
			return validator.Validate(Key.ifwqng, null, null);
		}
		catch (Exception ex)
		{
			string message = lqkcuv.hvjunt(105094) + ex.Message + lqkcuv.hvjunt(105105) + Key.ifwqnb + lqkcuv.hvjunt(105050);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			throw new LicensingException(message);
		}
	}

	private Babel.Licensing.bxe CreateValidator()
	{
		return new Babel.Licensing.bxe
		{
			PublicKey = lqkctg.qbrxlf[Key.ifwqnd]
		};
	}

	/// <summary>
	/// Reverse, Take and Reverse again keep the last few segments in their original order before
	/// joining them.
	/// </summary>
	private static string GetKeyTail(string key)
	{
		return string.Join(lqkcuv.hvjunt(105047), (from item in key.Split((char)lqkcuw.hvjunw(77)).Reverse()
			select item).Take(lqkcuw.hvjunw(5)).Reverse()
			.ToArray());
	}

	private static DateTime ParseDate(string value)
	{
		try
		{
			// The start offset depends on whether value begins with lqkctu.uwxpvw.
			string s = ((!value.StartsWith(lqkctu.uwxpvw, StringComparison.InvariantCulture)) ? value.Substring(lqkcuw.hvjunw(0)) : value.Substring(lqkcuw.hvjunw(4)));
			// The decoded bytes hold a double that is added as days to a fixed base date parsed
			// with the invariant culture; a fractional part sets the time of day.
			double num = BitConverter.ToDouble(lqkctn.vjrbqu(s), lqkcuw.hvjunw(1));
			DateTime obj = DateTime.ParseExact(lqkcuv.hvjunt(105068), lqkcuv.hvjunt(105073), CultureInfo.InvariantCulture);
			DateTime a = obj.AddDays(num);
			obj = a;
			return obj;
		}
		catch (Exception ex)
		{
			string message = lqkcuv.hvjunt(104966) + ex.Message + lqkcuv.hvjunt(105001) + value + lqkcuv.hvjunt(104896);
			IronSoftware.Logger.Log(message, (ConsoleColor)lqkcuw.hvjunw(8));
			throw new LicensingException(message);
		}
	}

	/// <summary>
	/// HashDiffers and VerifyLicenseType share this text, so any change to it alters both results;
	/// keyDate is formatted with the invariant culture so the digest does not depend on the machine
	/// culture.
	/// </summary>
	private string BuildHashSource()
	{
		return string.Format(lqkcuv.hvjunt(104943), lqkctg.qbrxle[Key.ifwqnd][licenseId % lqkcuw.hvjunw(19)]) + string.Format(lqkcuv.hvjunt(104933), licenseId) + lqkcuv.hvjunt(104928) + Key.ifwqne + lqkcuv.hvjunt(104928) + Key.ifwqnj + lqkcuv.hvjunt(104928) + Key.ifwqni + lqkcuv.hvjunt(104928) + keyDate.ToString(lqkcuv.hvjunt(104950), CultureInfo.InvariantCulture);
	}

	private static string JoinSegments(string value, char separator)
	{
		return string.Join(string.Format(lqkcuv.hvjunt(104861), separator), (from item in value.Split(separator)
			select item).Skip(lqkcuw.hvjunw(0)).ToArray());
	}

	private string ReversedKey()
	{
		// Reverses the characters of Key.ifwqng, for example "abc" becomes "cba".
		return new string((from item in Key.ifwqng
			select item).Reverse().ToArray());
	}
}
