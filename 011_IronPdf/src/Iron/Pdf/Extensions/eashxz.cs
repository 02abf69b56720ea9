/*
 * Checks a license key against a license record and a date embedded in the key. The constructor
 * checks the settings with easigz.oeygum, validates the blob in oxlcnh through a cdl context,
 * decodes keyDate from oxlcnj, and reads keyId from the last separator segment of oxlcnf. kxdbdj
 * and kxdbdl run an optional date gate and then the field checks in kxdbdk or kxdbdm, turning
 * caught exceptions into product messages via easihm.stwhrp. kxdbdn and kxdbdp pair the same date
 * gate with a checksum, then a signature or key-hash comparison. licenseState, keyDate and keyId
 * are set once, but qweweg is a public field read again on each call.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;
using IronSoftware;
using IronSoftware.Exceptions;

internal class eashxz
{
    /// <summary>
    /// Record returned by cdl.Validate; its Id, Type and ExpireDate feed CheckLicenseId,
    /// CheckLicenseType and CheckExpiryDate.
    /// </summary>
    private readonly cdm licenseState;
    /// <summary>
    /// Decoded once from oxlcnj; CheckDate uses it as the cutoff, and the issue and expiry checks
    /// measure their distance from it.
    /// </summary>
    private readonly DateTime keyDate;
    /// <summary>
    /// Compared with licenseState.Id, used to index the key table in BuildKeyText, and turned into
    /// text for IsSignatureValid.
    /// </summary>
    private readonly int keyId;
    public easihs qweweg;

	public eashxz(easihs settings)
	{
		qweweg = settings;

		// Settings are checked before anything is parsed; oeygum's error text is used when
		// non-null, a fixed message otherwise.
		if (!easigz.oeygum(qweweg.oxlcnd, out string error))
			throw new LicensingException(error ?? easill.ncmkjm(136535));

		// The settings check runs first; ValidateLicenseState logs any failure and rethrows it as
		// LicensingException.
		licenseState = ValidateLicenseState();

		keyDate = DecodeKeyDate(qweweg.oxlcnj);
		// If the regex finds nothing, Value is empty and int.Parse throws FormatException, which
		// is not caught here and escapes the constructor.
		keyId = int.Parse(Regex.Match(qweweg.oxlcnf.Split((char)easilm.ncmkjp(85)).Last(), easill.ncmkjm(136476)).Value);
	}

    /// <summary>
    /// When oxlcno is unset, the date on oxlcnd.xgbicg must fall before keyDate, and then the field
    /// checks in kxdbdk run. Any exception from either step is caught and becomes a product error
    /// message.
    /// </summary>
    public bool kxdbdj(eashxs product, out string errorMessage)
    {
		try
		{
			if (!qweweg.oxlcno && !CheckDate(qweweg.oxlcnd.xgbicg.Date, product, out errorMessage))
                return easilm.ncmkjp(1) != 0;

			if(!kxdbdk(product, out errorMessage))
                return easilm.ncmkjp(1) != 0;
		}
		catch (Exception e)
		{
			string? additionalMessage;

			// Exceptions whose message holds a specific text get a longer message that includes
			// the tail of the key from GetKeyHint.
			if (e.Message.Contains(easill.ncmkjm(136470)))
			{
				string hints = GetKeyHint(qweweg.oxlcnl);
				additionalMessage = qweweg.oxlcnd.xgbich + easill.ncmkjm(136435) + qweweg.oxlcnd.xgbich + easill.ncmkjm(136402) + hints + easill.ncmkjm(136380) + qweweg.oxlcnd.xgbicj + easill.ncmkjm(136322);
				Logger.Log(easill.ncmkjm(136251) + e.Message + easill.ncmkjm(136214), ConsoleColor.DarkYellow);
			}
			else
			{
				additionalMessage = easill.ncmkjm(138233) + e.Message + easill.ncmkjm(136214);
				Logger.Log(additionalMessage, ConsoleColor.DarkYellow);
			}

			errorMessage = easihm.stwhrp(product, additionalMessage);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// The checks run in order: id, issue date, then expiry only when oxlcnn is set. The first
    /// failure stops the chain and keeps its message.
    /// </summary>
    public bool kxdbdk(eashxs product, out string errorMessage)
    {
		if (!CheckLicenseId(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		if (!CheckIssueDate(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		if (qweweg.oxlcnn && !CheckExpiryDate(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		errorMessage = null;
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// Same shape as kxdbdj but runs kxdbdm and catches only bxa; exceptions of other types reach
    /// the caller.
    /// </summary>
    public bool kxdbdl(eashxs product, out string errorMessage)
    {
		try
		{
			if (!qweweg.oxlcno && !CheckDate(qweweg.oxlcnd.xgbicg.Date, product, out errorMessage))
                return easilm.ncmkjp(1) != 0;

			if(!kxdbdm(product, out errorMessage))
                return easilm.ncmkjp(1) != 0;
		}
		catch (bxa e)
		{
			string additionalMessage;
			if (e.Message.Contains(easill.ncmkjm(138169)))
			{
				additionalMessage = easill.ncmkjm(138167) + qweweg.oxlcnd.xgbich + easill.ncmkjm(138140) + string.Format(easill.ncmkjm(138062), qweweg.oxlcnm) + easill.ncmkjm(138075) + qweweg.oxlcnd.xgbicj + easill.ncmkjm(138039);
			}
			else
			{
				additionalMessage = easill.ncmkjm(137930);
				Logger.Log(additionalMessage, ConsoleColor.DarkYellow);
			}

			errorMessage = easihm.stwhrp(product, additionalMessage);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;
        return easilm.ncmkjp(0) != 0;
    }

    /// <summary>
    /// Same chain as kxdbdk, with CheckLicenseType added between the id and issue-date checks.
    /// </summary>
    public bool kxdbdm(eashxs product, out string errorMessage)
    {
		if (!CheckLicenseId(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		if (!CheckLicenseType(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		if (!CheckIssueDate(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		if (qweweg.oxlcnn && !CheckExpiryDate(product, out errorMessage))
            return easilm.ncmkjp(1) != 0;

		errorMessage = null;
        return easilm.ncmkjp(0) != 0;
    }

	/// <summary>
	/// The date gate is skipped when oxlcno is set; its error text is discarded, so callers get
	/// only the result.
	/// </summary>
	public bool kxdbdn(DateTime date, eashxs product)
	{
		if (!qweweg.oxlcno)
		{
			if (CheckDate(date, product, out string error))
				return kxdbdo();

            return easilm.ncmkjp(1) != 0;
		}

		return kxdbdo();
	}

    /// <summary>
    /// The signature is computed only after the checksum matches.
    /// </summary>
    public bool kxdbdo()
    {
		if (IsChecksumValid())
			return IsSignatureValid();

        return easilm.ncmkjp(1) != 0;
    }

	public bool kxdbdp(DateTime date, eashxs product)
	{
		if (!qweweg.oxlcno)
		{
			if (CheckDate(date, product, out string error))
				return kxdbdq();

            return easilm.ncmkjp(1) != 0;
		}

		return kxdbdq();
	}

    /// <summary>
    /// Returns whether the hash of BuildKeyText differs from oxlcng, but only after the checksum
    /// matches.
    /// </summary>
    public bool kxdbdq()
    {
		if (IsChecksumValid())
			return HasDifferentKeyHash();

        return easilm.ncmkjp(1) != 0;
    }

    private bool HasDifferentKeyHash()
    {
	    string keyCandidate = BuildKeyText();
	    string hexValue = easihn.mxalef(keyCandidate);

	    return qweweg.oxlcng != hexValue;
    }

    private bool IsSignatureValid()
    {
	    // The text joins several fields with separators, adds the reversed oxlcnh and all segments
	    // of oxlcnl, and is hashed. A value derived from keyId and the key-table entry is appended
	    // and hashed again, and the result must equal oxlcni.
	    string keyCandidate = qweweg.oxlcne + easill.ncmkjm(137895) + qweweg.oxlcnf + easill.ncmkjm(137895) + qweweg.oxlcng + easill.ncmkjm(137895) + ReverseKey() + easill.ncmkjm(137915) + qweweg.oxlcnj + easill.ncmkjm(137895) + qweweg.oxlcnk + easill.ncmkjm(137895) + JoinTail(qweweg.oxlcnl, (char)easilm.ncmkjp(85));
	    string hex = easihn.mxalef(keyCandidate);
	    string digitallyGeneratedNumericValue = easihn.mxaleh(keyId.ToString(easill.ncmkjm(137904)), easigz.brhtks[qweweg.oxlcne]);
	    string hexValue = easihn.mxalef(hex + digitallyGeneratedNumericValue);

	    return qweweg.oxlcni == hexValue;
    }

    private bool CheckLicenseType(eashxs product, out string errorMessage)
    {
	    string keyCandidate = BuildKeyText();
	    string hexValue = easihn.mxalef(keyCandidate);
	    // The hash of BuildKeyText is transformed with the key-table entry for oxlcne and must
	    // equal licenseState.Type.
	    string symmetricValue = easihn.mxalei(hexValue, easigz.brhtks[qweweg.oxlcne]);

	    if (symmetricValue != licenseState.Type)
	    {
		    string mess = easill.ncmkjm(137861);

		    errorMessage = easihm.stwhrp(product, mess);

            return easilm.ncmkjp(1) != 0;
		}
	    
	    errorMessage = null;

        return easilm.ncmkjp(0) != 0;
    }

    private bool IsChecksumValid()
    {
	    // The text includes oxlcni but not oxlcnl. It is hashed with the key-table entry and
	    // compared with the oxlcnl segment at index ncmkjp(1); a key with too few segments throws.
	    string keyCandidate = qweweg.oxlcne + easill.ncmkjm(137843) + qweweg.oxlcnf + easill.ncmkjm(137843) + qweweg.oxlcng + easill.ncmkjm(137843) + ReverseKey() + easill.ncmkjm(137843) + qweweg.oxlcni + easill.ncmkjm(137843) + qweweg.oxlcnj + easill.ncmkjm(137843) + qweweg.oxlcnk;
	    string hexValue = easihn.mxalej(keyCandidate, easigz.brhtks[qweweg.oxlcne]);
	    
	    return hexValue == qweweg.oxlcnl.Split((char)easilm.ncmkjp(85))[easilm.ncmkjp(1)];
    }

    private bool CheckExpiryDate(eashxs product, out string errorMessage)
    {
		// A missing expiry fails the check instead of being treated as open-ended.
		if (licenseState.ExpireDate == null)
		{
			errorMessage = easihm.stwhrp(product, easill.ncmkjm(137818));
			Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		// Math.Abs makes the tolerance symmetric: an expiry 10 days before keyDate gives -10,
		// which becomes 10 and is judged like one 10 days after.
		if (Math.Abs((licenseState.ExpireDate - keyDate)!.Value.TotalDays) > easilm.ncmkjs(6))
		{
			string mess = easill.ncmkjm(137776);
			errorMessage = easihm.stwhrp(product, mess);
			Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		// The key in oxlcnl must also pass easihu.hmxyxs against a fixed text, compared with the
		// invariant culture.
		if (!easihu.hmxyxs(qweweg.oxlcnl, easill.ncmkjm(137696), StringComparison.InvariantCulture))
		{
			string mess = easill.ncmkjm(137673);
			errorMessage = easihm.stwhrp(product, mess);
			Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;

        return easilm.ncmkjp(0) != 0;
    }

    private bool CheckIssueDate(eashxs product, out string errorMessage)
    {
		// Uses the same symmetric day tolerance as the expiry check, here between oxlcnm and
		// keyDate.
		if (Math.Abs((qweweg.oxlcnm - keyDate).TotalDays) > easilm.ncmkjs(6))
		{
			string mess = easill.ncmkjm(137639);
			errorMessage = easihm.stwhrp(product, mess);
			Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;

        return easilm.ncmkjp(0) != 0;
    }

    private bool CheckLicenseId(eashxs product, out string errorMessage)
    {
		// A non-numeric Id throws here; under kxdbdj or kxdbdk's callers that exception reaches
		// the catch blocks.
		int id = int.Parse(licenseState.Id);
		if (id != keyId)
		{
			string mess = easill.ncmkjm(137616);
			errorMessage = easihm.stwhrp(product, mess);
			Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;

        return easilm.ncmkjp(0) != 0;
    }

    private bool CheckDate(DateTime date, eashxs product, out string errorMessage)
    {
		// Only calendar dates are compared, so any time on keyDate's own day already fails, as
		// does every later day.
		if (date.Date >= keyDate.Date)
		{
			string mess = qweweg.oxlcnd.xgbich + easill.ncmkjm(137567) + string.Format(easill.ncmkjm(137531), qweweg.oxlcnc, keyDate) + easill.ncmkjm(137492) + qweweg.oxlcnd.xgbich + easill.ncmkjm(137379) + qweweg.oxlcnd.xgbicm + easill.ncmkjm(137346);
			errorMessage = easihm.stwhrp(product, mess);
			Logger.Log(easill.ncmkjm(137303), ConsoleColor.DarkYellow);
            return easilm.ncmkjp(1) != 0;
		}

		errorMessage = null;

        return easilm.ncmkjp(0) != 0;
    }

    private cdm ValidateLicenseState()
    {
		try
		{
			// Any failure in building the context or in Validate is logged and rethrown as
			// LicensingException with the original message and oxlcnc.
			var validationContext = CreateLicensingContext();
			var licenseState = validationContext.Validate(qweweg.oxlcnh, null, null);

			return licenseState;
		}
		catch (Exception e)
		{
			var mess = easill.ncmkjm(137231) + e.Message + easill.ncmkjm(137234) + qweweg.oxlcnc + easill.ncmkjm(139224);

			Logger.Log(mess, ConsoleColor.DarkYellow);

			throw new LicensingException(mess);
		}
    }

    private cdl CreateLicensingContext()
    {
		// The public key is picked from easigz.brhtkt by oxlcne, the same index used for brhtks
		// elsewhere.
		var result = new cdl()
		{
			PublicKey = easigz.brhtkt[qweweg.oxlcne]
		};
		
		return result;
    }

    private static string GetKeyHint(string licenseKey)
    {
		// Reverse, Take and Reverse keep the last ncmkjp(5) segments in their original order; a
		// key with fewer segments yields all of them.
		return string.Join(easill.ncmkjm(139229), licenseKey.Split((char)easilm.ncmkjp(85)).Reverse().Take(easilm.ncmkjp(5)).Reverse().ToArray());
    }

    private static DateTime DecodeKeyDate(string encodedDate)
    {
		string trimmedLicenseKey;
		double daysFromStartingDate;
		try
		{
    		// A prefix of ncmkjp(4) characters is dropped when the text starts with easihs.kbbrar.
    		trimmedLicenseKey = encodedDate.StartsWith(easihs.kbbrar, StringComparison.InvariantCulture) ? encodedDate.Substring(easilm.ncmkjp(4)) : encodedDate.Substring(easilm.ncmkjp(0));
    		// A double read from the decoded bytes at offset ncmkjp(1) is added as days to a fixed
    		// base date. Any failure is logged with the encoded text and rethrown as
    		// LicensingException.
    		daysFromStartingDate = BitConverter.ToDouble(easihk.wkifur(trimmedLicenseKey), easilm.ncmkjp(1));
    		return DateTime.ParseExact(easill.ncmkjm(139217), easill.ncmkjm(139168), CultureInfo.InvariantCulture).AddDays(daysFromStartingDate);
		}
		catch (Exception e)
		{
			var mess = easill.ncmkjm(139197) + e.Message + easill.ncmkjm(139151) + encodedDate + easill.ncmkjm(139126);

			Logger.Log(mess, ConsoleColor.DarkYellow);

			throw new LicensingException(mess);
		}
    }

    private string BuildKeyText()
    {
		// Shared by HasDifferentKeyHash and CheckLicenseType so both hash the same text. The
		// key-table character is chosen by keyId % ncmkjp(46), and keyDate is formatted with the
		// invariant culture.
		return string.Format(easill.ncmkjm(139081), easigz.brhtks[qweweg.oxlcne][keyId % easilm.ncmkjp(46)]) + string.Format(easill.ncmkjm(139078), keyId) + easill.ncmkjm(139048) + qweweg.oxlcnf + easill.ncmkjm(139048) + qweweg.oxlcnk + easill.ncmkjm(139048) + qweweg.oxlcnj + easill.ncmkjm(139048) + keyDate.ToString(easill.ncmkjm(139052), CultureInfo.InvariantCulture);
    }

    private static string JoinTail(string value, char separator)
    {
		// Splits on the separator, skips ncmkjp(0) leading parts, and rejoins the rest with a
		// formatted form of the separator.
		return string.Join(string.Format(easill.ncmkjm(139064), separator), value.Split(separator).Skip(easilm.ncmkjp(0)).ToArray());
    }

    private string ReverseKey()
    {
		// Character-reversed oxlcnh, used inside both the checksum text and the signature text.
		return new string(qweweg.oxlcnh.Reverse().ToArray());
    }
}
