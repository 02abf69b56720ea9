/*
 * Checks a umbcqk key against a license that Babel.Licensing loads with a per-product public key.
 * The constructor must finish first: it runs the umbcpw.awxrfp check, loads the license, decodes
 * creationDate and parses licenseId, and it throws LicensingException or a parse exception if any
 * of these fail. Validate and ValidateWithType first apply an end-date cutoff unless Key.dwyigx is
 * set. They then run ordered checks on the id, an optional type, the issue date and an optional
 * expiry, and stop at the first failure, whose text is left in error. The Check* methods instead
 * recompute a checksum and a hash from the key fields.
 */
using Babel.Licensing;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Iron.Pdf.Extensions;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions;
internal class LicenseKeyValidator
{
    /// <summary>
    /// Result of LoadLicense; its Id, Type and ExpireDate feed ValidateId, ValidateType and
    /// ValidateExpiry.
    /// </summary>
    private readonly bxy license;
    /// <summary>
    /// Decoded from Key.dwyigs; it serves as the end-date cutoff and as the reference for the
    /// issue-date and expiry tolerances, and it is part of the type hash input.
    /// </summary>
    private readonly DateTime creationDate;
    /// <summary>
    /// Parsed from the last delimiter-separated segment of Key.dwyigo; it is used in the id check,
    /// the hash salt and the type-hash source.
    /// </summary>
    private readonly int licenseId;
    public umbcqk Key;
    public LicenseKeyValidator(umbcqk key)
    {
        Key = key;
        // The constructor stops here, before any license loading, when this check fails; a stored
        // text replaces a null message.
        if (!umbcpw.awxrfp(Key.dwyigm.xnlgss, out var message))
        {
            throw new LicensingException(message ?? umbcrl.tpghvu(91989));
        }
        // Key must be assigned first, because all three helpers read it; if the regex finds no
        // digits, the empty match makes int.Parse throw FormatException out of the constructor.
        license = LoadLicense();
        creationDate = DecodeCreationDate(Key.dwyigs);
        licenseId = int.Parse(Regex.Match(Key.dwyigo.Split(new[] { (char)umbcrm.tpghvx(58) }).Last(), umbcrl.tpghvu(91914)).Value);
    }
    /// <summary>
    /// The end-date check is skipped for keys with Key.dwyigx set, and ValidateCore runs only if
    /// the end-date check passes. This method catches every exception: messages that contain a
    /// marker text get an error naming the tail of Key.dwyigu, and any other exception gets a
    /// generic error.
    /// </summary>
    public bool Validate(out string error)
    {
        try
        {
            if (!Key.dwyigx && !ValidateEndDate(Key.dwyigm.xnlgsr.Date, out error))
            {
                return umbcrm.tpghvx(1) != 0;
            }
            if (!ValidateCore(out error))
            {
                return umbcrm.tpghvx(1) != 0;
            }
        }
        catch (Exception ex)
        {
            if (ex.Message.Contains(umbcrl.tpghvu(91927)))
            {
                // Only the trailing segments of Key.dwyigu go into the user-facing error;
                // GetKeyTail picks them.
                string tail = GetKeyTail(Key.dwyigu);
                error = Key.dwyigm.xnlgss + umbcrl.tpghvu(91942) + Key.dwyigm.xnlgss + umbcrl.tpghvu(91847) + tail + umbcrl.tpghvu(91879) + Key.dwyigm.xnlgst + umbcrl.tpghvu(91901);
                IronSoftware.Logger.Log(umbcrl.tpghvu(91742) + ex.Message + umbcrl.tpghvu(91666), ConsoleColor.DarkYellow);
                return umbcrm.tpghvx(1) != 0;
            }
            error = umbcrl.tpghvu(91673) + ex.Message + umbcrl.tpghvu(91666);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Runs the checks in order and returns at the first failure, so error describes only that
    /// failure; the expiry check applies only when Key.dwyigw is set.
    /// </summary>
    public bool ValidateCore(out string error)
    {
        if (!ValidateId(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        if (!ValidateIssueDate(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        if (Key.dwyigw && !ValidateExpiry(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Works like Validate but adds the type check. It catches only bro exceptions, so a
    /// FormatException from ValidateId, for example, reaches the caller.
    /// </summary>
    public bool ValidateWithType(out string error)
    {
        try
        {
            if (!Key.dwyigx && !ValidateEndDate(Key.dwyigm.xnlgsr.Date, out error))
            {
                return umbcrm.tpghvx(1) != 0;
            }
            if (!ValidateWithTypeCore(out error))
            {
                return umbcrm.tpghvx(1) != 0;
            }
        }
        catch (bro ex)
        {
            ex.GetType();
            if (ex.Message.Contains(umbcrl.tpghvu(91604)))
            {
                error = umbcrl.tpghvu(91618) + Key.dwyigm.xnlgss + umbcrl.tpghvu(91620) + string.Format(umbcrl.tpghvu(91525), Key.dwyigv) + umbcrl.tpghvu(91536) + Key.dwyigm.xnlgst + umbcrl.tpghvu(91558);
                return umbcrm.tpghvx(1) != 0;
            }
            error = umbcrl.tpghvu(91494);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Same sequence as ValidateCore, with ValidateType placed between the id and issue-date
    /// checks.
    /// </summary>
    public bool ValidateWithTypeCore(out string error)
    {
        if (!ValidateId(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        if (!ValidateType(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        if (!ValidateIssueDate(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        if (Key.dwyigw && !ValidateExpiry(out error))
        {
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Applies the end-date cutoff to a caller-supplied date, discards its error text, and only
    /// then checks the signature.
    /// </summary>
    public bool CheckSignatureForDate(DateTime date)
    {
        if (!Key.dwyigx)
        {
            if (ValidateEndDate(date, out _))
            {
                return CheckSignature();
            }
            return umbcrm.tpghvx(1) != 0;
        }
        return CheckSignature();
    }
    /// <summary>
    /// The hash is compared only after the checksum matches, so IsHashValid never runs for a key
    /// whose checksum segment differs.
    /// </summary>
    public bool CheckSignature()
    {
        if (IsChecksumValid())
        {
            return IsHashValid();
        }
        return umbcrm.tpghvx(1) != 0;
    }
    /// <summary>
    /// Same gating as CheckSignatureForDate, but it ends in CheckType.
    /// </summary>
    public bool CheckTypeForDate(DateTime date)
    {
        if (!Key.dwyigx)
        {
            if (ValidateEndDate(date, out _))
            {
                return CheckType();
            }
            return umbcrm.tpghvx(1) != 0;
        }
        return CheckType();
    }
    /// <summary>
    /// Once the checksum matches, the result is that of HasDifferentTypeHash, which is true when
    /// Key.dwyigp does not equal the type hash.
    /// </summary>
    public bool CheckType()
    {
        if (IsChecksumValid())
        {
            return HasDifferentTypeHash();
        }
        return umbcrm.tpghvx(1) != 0;
    }
    private bool HasDifferentTypeHash()
    {
        // Uses the same source as ValidateType, so a change to BuildTypeSource changes both
        // checks.
        string source = BuildTypeSource();
        string hash = umbcqf.vigilh(source);
        return Key.dwyigp != hash;
    }
    /// <summary>
    /// Hashes key fields joined with separators, including the reversed Key.dwyigq and Key.dwyigu
    /// re-joined by JoinParts. A salt built from licenseId and the key's product table entry is
    /// appended before hashing, and the result is compared with Key.dwyigr.
    /// </summary>
    private bool IsHashValid()
    {
        string value = Key.dwyign + umbcrl.tpghvu(91427) + Key.dwyigo + umbcrl.tpghvu(91427) + Key.dwyigp + umbcrl.tpghvu(91427) + ReverseKey() + umbcrl.tpghvu(91444) + Key.dwyigs + umbcrl.tpghvu(91427) + Key.dwyigt + umbcrl.tpghvu(91427) + JoinParts(Key.dwyigu, (char)umbcrm.tpghvx(58));
        string salt = umbcqf.vigilj(licenseId.ToString(umbcrl.tpghvu(91454)), umbcpw.pfcsyk[Key.dwyign]);
        string hash = umbcqf.vigilh(value + salt);
        return Key.dwyigr == hash;
    }
    /// <summary>
    /// Transforms the type hash with the product table entry and compares it with the Type field of
    /// the loaded license.
    /// </summary>
    private bool ValidateType(out string error)
    {
        string source = BuildTypeSource();
        string hash = umbcqf.vigilh(source);
        string value = umbcqf.vigilk(hash, umbcpw.pfcsyk[Key.dwyign]);
        if (value != license.Type)
        {
            error = umbcrl.tpghvu(91347);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Computes a value over the key fields, including Key.dwyigr, and compares it with one segment
    /// of Key.dwyigu; Split yields too few segments for that index when Key.dwyigu has too few
    /// delimiters, and the indexer then throws.
    /// </summary>
    private bool IsChecksumValid()
    {
        string value = Key.dwyign + umbcrl.tpghvu(91385) + Key.dwyigo + umbcrl.tpghvu(91385) + Key.dwyigp + umbcrl.tpghvu(91385) + ReverseKey() + umbcrl.tpghvu(91385) + Key.dwyigr + umbcrl.tpghvu(91385) + Key.dwyigs + umbcrl.tpghvu(91385) + Key.dwyigt;
        string checksum = umbcqf.vigill(value, umbcpw.pfcsyk[Key.dwyign]);
        return checksum == Key.dwyigu.Split(new[] { (char)umbcrm.tpghvx(58) })[umbcrm.tpghvx(1)];
    }
    /// <summary>
    /// Three checks in order: the license must have an ExpireDate, that date must lie within the
    /// day bound of creationDate, and Key.dwyigu must pass the umbcqm.koncio text check.
    /// </summary>
    private bool ValidateExpiry(out string error)
    {
        if (!license.ExpireDate.HasValue)
        {
            error = umbcrl.tpghvu(91282);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        // ExpireDate is known to have a value here, so timeSpan.Value cannot throw.
        TimeSpan? timeSpan = license.ExpireDate - creationDate;
        // Math.Abs makes the bound two-sided: with a bound of 10 days, an expiry 8 days before
        // creationDate passes and one 12 days after fails.
        if (Math.Abs(timeSpan.Value.TotalDays) > umbcrm.tpghwa(14))
        {
            error = umbcrl.tpghvu(91320);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        if (!umbcqm.koncio(Key.dwyigu, umbcrl.tpghvu(91254), StringComparison.InvariantCulture))
        {
            error = umbcrl.tpghvu(91262);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    private bool ValidateIssueDate(out string error)
    {
        // Same two-sided day tolerance as the expiry check, applied between Key.dwyigv and
        // creationDate.
        if (Math.Abs((Key.dwyigv - creationDate).TotalDays) > umbcrm.tpghwa(14))
        {
            error = umbcrl.tpghvu(91189);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    private bool ValidateId(out string error)
    {
        // A non-numeric license Id makes int.Parse throw here, and Validate turns that exception
        // into an error.
        int num = int.Parse(license.Id);
        if (num != licenseId)
        {
            error = umbcrl.tpghvu(91107);
            IronSoftware.Logger.Log(error, ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Compares calendar days only. A date on the same day as creationDate, at any hour, fails, and
    /// the day before passes, so creationDate acts as an exclusive cutoff.
    /// </summary>
    private bool ValidateEndDate(DateTime date, out string error)
    {
        if (date.Date >= creationDate.Date)
        {
            error = Key.dwyigm.xnlgss + umbcrl.tpghvu(91038) + string.Format(umbcrl.tpghvu(91064), Key.dwyigl, creationDate) + umbcrl.tpghvu(91000) + Key.dwyigm.xnlgss + umbcrl.tpghvu(90940) + Key.dwyigm.xnlgsv + umbcrl.tpghvu(90850);
            IronSoftware.Logger.Log(umbcrl.tpghvu(90801), ConsoleColor.DarkYellow);
            return umbcrm.tpghvx(1) != 0;
        }
        error = null;
        return umbcrm.tpghvx(0) != 0;
    }
    /// <summary>
    /// Any failure from the Babel validator is logged and rethrown as a LicensingException that
    /// names Key.dwyigl.
    /// </summary>
    private bxy LoadLicense()
    {
        try
        {
            bxx validator = CreateValidator();
            return validator.Validate(Key.dwyigq, null, null);
        }
        catch (Exception ex)
        {
            string message = umbcrl.tpghvu(90732) + ex.Message + umbcrl.tpghvu(90748) + Key.dwyigl + umbcrl.tpghvu(90686);
            IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
            throw new LicensingException(message);
        }
    }
    /// <summary>
    /// The public key is chosen by Key.dwyign, the same index that selects the umbcpw.pfcsyk entry
    /// used in the hash, checksum and type checks.
    /// </summary>
    private bxx CreateValidator()
    {
        return new bxx
        {
            PublicKey = umbcpw.pfcsyl[Key.dwyign]
        };
    }
    /// <summary>
    /// Splits on the delimiter and keeps the last umbcrm.tpghvx(4) segments in their original
    /// order. With segments s1 to s6 and a count of 3, the result is s4, s5 and s6 joined by the
    /// separator.
    /// </summary>
    private static string GetKeyTail(string key)
    {
        return string.Join(umbcrl.tpghvu(90577), key.Split(new[] { (char)umbcrm.tpghvx(58) }).Reverse().Take(umbcrm.tpghvx(4))
            .Reverse()
            .ToArray());
    }
    /// <summary>
    /// Drops a known prefix when it is present and converts the hex text to bytes. It reads a
    /// double at a fixed offset as a day count from a parsed epoch. BitConverter uses machine byte
    /// order, and any failure becomes a LicensingException that quotes the input.
    /// </summary>
    private static DateTime DecodeCreationDate(string encoded)
    {
        try
        {
            string hex = (encoded.StartsWith(umbcqk.mkijil, StringComparison.InvariantCulture) ? encoded.Substring(umbcrm.tpghvx(5)) : encoded.Substring(umbcrm.tpghvx(0)));
            double days = BitConverter.ToDouble(umbcqd.eerkxn(hex), umbcrm.tpghvx(1));
            DateTime epoch = DateTime.ParseExact(umbcrl.tpghvu(90602), umbcrl.tpghvu(90615), CultureInfo.InvariantCulture);
            DateTime date = epoch.AddDays(days);
            return date;
        }
        catch (Exception ex)
        {
            string message = umbcrl.tpghvu(90498) + ex.Message + umbcrl.tpghvu(90529) + encoded + umbcrl.tpghvu(90467);
            IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
            throw new LicensingException(message);
        }
    }
    /// <summary>
    /// Builds a source from one character of the product entry, picked by licenseId modulo
    /// umbcrm.tpghvx(8), plus the id, Key.dwyigo, Key.dwyigt, Key.dwyigs and creationDate in
    /// invariant culture.
    /// </summary>
    private string BuildTypeSource()
    {
        return string.Format(umbcrl.tpghvu(90491), umbcpw.pfcsyk[Key.dwyign][licenseId % umbcrm.tpghvx(8)]) + string.Format(umbcrl.tpghvu(90386), licenseId) + umbcrl.tpghvu(90391) + Key.dwyigo + umbcrl.tpghvu(90391) + Key.dwyigt + umbcrl.tpghvu(90391) + Key.dwyigs + umbcrl.tpghvu(90391) + creationDate.ToString(umbcrl.tpghvu(90395), CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Splits text on the delimiter and joins the parts back with a separator formatted from that
    /// delimiter.
    /// </summary>
    private static string JoinParts(string text, char delimiter)
    {
        string separator = string.Format(umbcrl.tpghvu(90424), delimiter);
        return string.Join(separator, text.Split(new[] { delimiter }).Skip(umbcrm.tpghvx(0))
            .ToArray());
    }
    /// <summary>
    /// Reverses the characters of Key.dwyigq, the same text that LoadLicense hands to the Babel
    /// validator.
    /// </summary>
    private string ReverseKey()
    {
        return new string(Key.dwyigq.Reverse().ToArray());
    }
}
