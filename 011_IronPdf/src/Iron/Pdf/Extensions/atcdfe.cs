/*
 * Checks a license held in an atcdoy object in layers. The constructor validates the raw key with
 * a Babel.Licensing validator, decodes a key date from movgxk and parses a key id from movgxg, and
 * every later check reads these three cached values. flxbhk and flxbhm require the movgxe.skuxtr
 * date to fall before the key date unless movgxp is set, then run the rule chains flxbhl or flxbhn
 * and turn failures into context-specific messages. flxbho and flxbhq apply the same date gate to
 * a caller-supplied date, then compare a signature with either a salted checksum or a hash that
 * must differ from movgxh.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Babel.Licensing;

namespace Iron.Pdf.Extensions;

internal class atcdfe
{
    /// <summary>
    /// Babel license returned by ValidateLicense; its Id, Type and ExpireDate are compared with
    /// values taken from the key itself.
    /// </summary>
    private readonly bom licenseInfo;

    /// <summary>
    /// Decoded from movgxk; the anchor for the before-date gate, the drift and expiry comparisons,
    /// and the tail of BuildLicenseData.
    /// </summary>
    private readonly DateTime keyDate;

    /// <summary>
    /// Parsed from the last segment of movgxg; must equal licenseInfo.Id, and also feeds the
    /// checksum salt and BuildLicenseData.
    /// </summary>
    private readonly int keyId;

    public atcdoy vbjxqe;

    public atcdfe(atcdoy license)
    {
        vbjxqe = license;
        // Runs before any field is set, so a rejected movgxe stops construction with the reported
        // error, or with a fixed message when that error is null.
        if (!atcdoe.nswlxg(vbjxqe.movgxe, out var error))
        {
            throw new IronSoftware.Exceptions.LicensingException(error ?? atcdtg.fcrhrx(189666));
        }

        // All three fields are filled here, before any public method can run; ValidateLicense and
        // DecodeDate throw LicensingException on failure.
        licenseInfo = ValidateLicense();
        keyDate = DecodeDate(vbjxqe.movgxk);
        var data = vbjxqe.movgxg;
        char[] separator = new char[atcdth.fcrhsa(1)];
        separator[atcdth.fcrhsa(0)] = (char)atcdth.fcrhsa(101);
        // Last() takes the final segment, so when there is no separator the whole string is used.
        var input = data.Split(separator).Last();
        // If the pattern does not match, Value is empty and int.Parse throws FormatException out
        // of the constructor.
        keyId = int.Parse(Regex.Match(input, atcdtg.fcrhrx(190260)).Value);
    }

    /// <summary>
    /// Stops at the first check that returns false. Every exception, including FormatException from
    /// CheckKeyId, is caught; those whose text contains a marker string get a message built from
    /// the tail of movgxm, and the rest echo the exception text.
    /// </summary>
    public bool flxbhk(atcdex context, out string message)
    {
        try
        {
            if (!vbjxqe.movgxp)
            {
                if (!CheckBeforeKeyDate(vbjxqe.movgxe.skuxtr.Date, context, out message))
                {
                    return atcdth.fcrhsa(0) != 0;
                }
            }

            if (!flxbhl(context, out message))
            {
                return atcdth.fcrhsa(0) != 0;
            }
        }
        catch (Exception ex)
        {
            string error;
            if (ex.Message.Contains(atcdtg.fcrhrx(190249)))
            {
                var keyTail = TailSegments(vbjxqe.movgxm);
                error = vbjxqe.movgxe.skuxts + atcdtg.fcrhrx(190243) + vbjxqe.movgxe.skuxts + atcdtg.fcrhrx(190330) +
                        keyTail + atcdtg.fcrhrx(190285) + vbjxqe.movgxe.skuxtu + atcdtg.fcrhrx(190399);
                IronSoftware.Logger.Log(atcdtg.fcrhrx(190420) + ex.Message + atcdtg.fcrhrx(189995), (ConsoleColor)atcdth.fcrhsa(12));
            }
            else
            {
                error = atcdtg.fcrhrx(189974) + ex.Message + atcdtg.fcrhrx(189995);
                IronSoftware.Logger.Log(error, (ConsoleColor)atcdth.fcrhsa(12));
            }

            message = atcdos.hjscax(context, error);
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    /// <summary>
    /// Checks the key id, then date drift, then expiry only when movgxo is set; the first failing
    /// check's message is passed out unchanged.
    /// </summary>
    public bool flxbhl(atcdex context, out string message)
    {
        if (!CheckKeyId(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        if (!CheckDateDrift(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        if (vbjxqe.movgxo && !CheckExpiry(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    /// <summary>
    /// Same flow as flxbhk but it runs flxbhn and catches only bhz, so any other exception, such as
    /// FormatException from CheckKeyId, leaves this method.
    /// </summary>
    public bool flxbhm(atcdex context, out string message)
    {
        try
        {
            if (!vbjxqe.movgxp)
            {
                if (!CheckBeforeKeyDate(vbjxqe.movgxe.skuxtr.Date, context, out message))
                {
                    return atcdth.fcrhsa(0) != 0;
                }
            }

            if (!flxbhn(context, out message))
            {
                return atcdth.fcrhsa(0) != 0;
            }
        }
        catch (bhz ex)
        {
            string error;
            if (ex.Message.Contains(atcdtg.fcrhrx(190053)))
            {
                error = atcdtg.fcrhrx(190030) + vbjxqe.movgxe.skuxts + atcdtg.fcrhrx(190020) + string.Format(atcdtg.fcrhrx(190121), vbjxqe.movgxn) +
                        atcdtg.fcrhrx(190114) + vbjxqe.movgxe.skuxtu + atcdtg.fcrhrx(190084);
            }
            else
            {
                error = atcdtg.fcrhrx(190148);
                IronSoftware.Logger.Log(error, (ConsoleColor)atcdth.fcrhsa(12));
            }

            message = atcdos.hjscax(context, error);
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    /// <summary>
    /// Like flxbhl with CheckLicenseType after the key-id check, so a type mismatch is reported
    /// before drift or expiry.
    /// </summary>
    public bool flxbhn(atcdex context, out string message)
    {
        if (!CheckKeyId(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        if (!CheckLicenseType(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        if (!CheckDateDrift(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        if (vbjxqe.movgxo && !CheckExpiry(context, out message))
        {
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    /// <summary>
    /// The gate's message is discarded, so callers learn only pass or fail; with movgxp set the
    /// date is ignored.
    /// </summary>
    public bool flxbho(DateTime date, atcdex context)
    {
        if (!vbjxqe.movgxp)
        {
            if (CheckBeforeKeyDate(date, context, out _))
            {
                return flxbhp();
            }

            return atcdth.fcrhsa(0) != 0;
        }

        return flxbhp();
    }

    /// <summary>
    /// The checksum is computed only after the signature matches.
    /// </summary>
    public bool flxbhp()
    {
        if (VerifySignature())
        {
            return VerifyChecksum();
        }

        return atcdth.fcrhsa(0) != 0;
    }

    public bool flxbhq(DateTime date, atcdex context)
    {
        if (!vbjxqe.movgxp)
        {
            if (CheckBeforeKeyDate(date, context, out _))
            {
                return flxbhr();
            }

            return atcdth.fcrhsa(0) != 0;
        }

        return flxbhr();
    }

    /// <summary>
    /// Passes only when the signature matches and movgxh is not equal to the hash of
    /// BuildLicenseData.
    /// </summary>
    public bool flxbhr()
    {
        if (VerifySignature())
        {
            return HasDifferentHash();
        }

        return atcdth.fcrhsa(0) != 0;
    }

    private bool HasDifferentHash()
    {
        var data = BuildLicenseData();
        var hash = atcdot.hhevyq(data);
        return vbjxqe.movgxh != hash;
    }

    private bool VerifyChecksum()
    {
        // Field order and separators must match whatever produced movgxj; the separator after the
        // reversed key differs from the others, and all movgxm segments after the first are
        // included.
        var data = vbjxqe.movgxf + atcdtg.fcrhrx(188680) + vbjxqe.movgxg + atcdtg.fcrhrx(188680) + vbjxqe.movgxh +
                   atcdtg.fcrhrx(188680) + ReversedKey() + atcdtg.fcrhrx(188785) + vbjxqe.movgxk + atcdtg.fcrhrx(188680) +
                   vbjxqe.movgxl + atcdtg.fcrhrx(188680) + JoinAfterFirst(vbjxqe.movgxm, (char)atcdth.fcrhsa(101));
        // The salt depends on keyId and the movgxf table entry, so identical fields under another
        // key id give a different hash.
        var salt = atcdot.hhevys(keyId.ToString(atcdtg.fcrhrx(188766)), atcdoe.nkqmpt[vbjxqe.movgxf]);
        var hash = atcdot.hhevyq(data + salt);
        var result = vbjxqe.movgxj == hash;
        return result;
    }

    private bool CheckLicenseType(atcdex context, out string message)
    {
        var data = BuildLicenseData();
        var hash = atcdot.hhevyq(data);
        // Derived from the same hash that HasDifferentHash computes, then compared with the type
        // the Babel validator read from movgxi.
        var licenseType = atcdot.hhevyt(hash, atcdoe.nkqmpt[vbjxqe.movgxf]);
        if (licenseType != licenseInfo.Type)
        {
            var error = atcdtg.fcrhrx(188762);
            message = atcdos.hjscax(context, error);
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    private bool VerifySignature()
    {
        // movgxj is included, so the checksum field is itself covered by the signature; movgxm is
        // left out because it carries the signature.
        var data = vbjxqe.movgxf + atcdtg.fcrhrx(188831) + vbjxqe.movgxg + atcdtg.fcrhrx(188831) + vbjxqe.movgxh +
                   atcdtg.fcrhrx(188831) + ReversedKey() + atcdtg.fcrhrx(188831) + vbjxqe.movgxj + atcdtg.fcrhrx(188831) +
                   vbjxqe.movgxk + atcdtg.fcrhrx(188831) + vbjxqe.movgxl;
        var signature = atcdot.hhevyu(data, atcdoe.nkqmpt[vbjxqe.movgxf]);
        char[] separator = new char[atcdth.fcrhsa(1)];
        separator[atcdth.fcrhsa(0)] = (char)atcdth.fcrhsa(101);
        // The first segment of movgxm is the signature; VerifyChecksum and TailSegments read the
        // remaining segments.
        return signature == vbjxqe.movgxm.Split(separator)[atcdth.fcrhsa(0)];
    }

    /// <summary>
    /// Fails when there is no expiry, when the expiry is more than atcdth.fcrhsd(7) days from
    /// keyDate in either direction, or when movgxm fails the atcdpa.cgbrdt test.
    /// </summary>
    private bool CheckExpiry(atcdex context, out string message)
    {
        if (!licenseInfo.ExpireDate.HasValue)
        {
            message = atcdos.hjscax(context, atcdtg.fcrhrx(188827));
            IronSoftware.Logger.Log(message, (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        // ExpireDate has a value after the check above, so difference.Value cannot throw.
        var difference = licenseInfo.ExpireDate - keyDate;
        if (Math.Abs(difference.Value.TotalDays) > atcdth.fcrhsd(7))
        {
            var error = atcdtg.fcrhrx(188893);
            message = atcdos.hjscax(context, error);
            IronSoftware.Logger.Log(message, (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        if (!atcdpa.cgbrdt(vbjxqe.movgxm, atcdtg.fcrhrx(188471), (StringComparison)atcdth.fcrhsa(5)))
        {
            var error = atcdtg.fcrhrx(188446);
            message = atcdos.hjscax(context, error);
            IronSoftware.Logger.Log(message, (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    private bool CheckDateDrift(atcdex context, out string message)
    {
        // Measured in fractional days: movgxn 36 hours after keyDate gives 1.5, and 36 hours
        // before gives the same after Math.Abs.
        if (Math.Abs((vbjxqe.movgxn - keyDate).TotalDays) > atcdth.fcrhsd(7))
        {
            var error = atcdtg.fcrhrx(188528);
            message = atcdos.hjscax(context, error);
            IronSoftware.Logger.Log(message, (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    private bool CheckKeyId(atcdex context, out string message)
    {
        // A non-numeric Id throws FormatException; flxbhk turns it into a message, but flxbhm lets
        // it escape.
        var id = int.Parse(licenseInfo.Id);
        if (id != keyId)
        {
            var error = atcdtg.fcrhrx(188597);
            message = atcdos.hjscax(context, error);
            IronSoftware.Logger.Log(message, (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    /// <summary>
    /// Compares calendar days only, so a date on keyDate's day fails even at an earlier hour, while
    /// the day before passes. The detailed text goes to the caller and the log gets a fixed string.
    /// </summary>
    private bool CheckBeforeKeyDate(DateTime date, atcdex context, out string message)
    {
        if (date.Date >= keyDate.Date)
        {
            var error = vbjxqe.movgxe.skuxts + atcdtg.fcrhrx(188667) + string.Format(atcdtg.fcrhrx(188618), vbjxqe.movgxc, keyDate) +
                        atcdtg.fcrhrx(189194) + vbjxqe.movgxe.skuxts + atcdtg.fcrhrx(189254) + vbjxqe.movgxe.skuxtx +
                        atcdtg.fcrhrx(189347);
            message = atcdos.hjscax(context, error);
            IronSoftware.Logger.Log(atcdtg.fcrhrx(189388), (ConsoleColor)atcdth.fcrhsa(12));
            return atcdth.fcrhsa(0) != 0;
        }

        message = null;
        return atcdth.fcrhsa(1) != 0;
    }

    private bom ValidateLicense()
    {
        try
        {
            var validator = CreateValidator();
            var result = validator.Validate(vbjxqe.movgxi, null, null);
            return result;
        }
        catch (Exception ex)
        {
            // The error is logged and thrown and carries both the exception text and atcdpa.cgbrea
            // of movgxc.
            var error = atcdtg.fcrhrx(188947) + ex.Message + atcdtg.fcrhrx(189042) + atcdpa.cgbrea(vbjxqe.movgxc) +
                        atcdtg.fcrhrx(188999);
            IronSoftware.Logger.Log(error, (ConsoleColor)atcdth.fcrhsa(12));
            throw new IronSoftware.Exceptions.LicensingException(error);
        }
    }

    private bol CreateValidator()
    {
        // movgxf indexes both nkqmpu here and nkqmpt in the other checks.
        var validator = new bol
        {
            PublicKey = atcdoe.nkqmpu[vbjxqe.movgxf]
        };
        var result = validator;
        return result;
    }

    private static string TailSegments(string key)
    {
        var value = key;
        char[] separator = new char[atcdth.fcrhsa(1)];
        separator[atcdth.fcrhsa(0)] = (char)atcdth.fcrhsa(101);
        // Reverse, Take, Reverse keeps the last segments in their original order; keeping three of
        // A, B, C, D, E yields C, D, E, and a shorter key is kept whole.
        var segments = value.Split(separator).Reverse().Take(atcdth.fcrhsa(4)).Reverse()
            .ToArray();
        var joiner = atcdtg.fcrhrx(189103);
        return string.Join(joiner, segments);
    }

    private static DateTime DecodeDate(string encoded)
    {
        try
        {
            // A value starting with atcdoy.dhrwjq drops atcdth.fcrhsa(5) characters, and any other
            // value drops atcdth.fcrhsa(1).
            var payload = encoded.StartsWith(atcdoy.dhrwjq, (StringComparison)atcdth.fcrhsa(5))
                ? encoded.Substring(atcdth.fcrhsa(5))
                : encoded.Substring(atcdth.fcrhsa(1));
            // Eight bytes are read as a possibly fractional day count and added to a fixed base
            // date parsed in the invariant culture.
            var d = BitConverter.ToDouble(atcdop.akimew(payload), atcdth.fcrhsa(0));
            var t = DateTime.ParseExact(atcdtg.fcrhrx(189082), atcdtg.fcrhrx(189065), CultureInfo.InvariantCulture);
            var dateTime = t.AddDays(d);
            return dateTime;
        }
        catch (Exception ex)
        {
            // Any failure, including null or too few bytes, is logged with the encoded value and
            // rethrown.
            var error = atcdtg.fcrhrx(189167) + ex.Message + atcdtg.fcrhrx(189151) + encoded + atcdtg.fcrhrx(195875);
            IronSoftware.Logger.Log(error, (ConsoleColor)atcdth.fcrhsa(12));
            throw new IronSoftware.Exceptions.LicensingException(error);
        }
    }

    private string BuildLicenseData()
    {
        // Picks one character of the movgxf table entry by keyId modulo atcdth.fcrhsa(21), then
        // appends keyId, movgxg, movgxl, movgxk and keyDate; both hash checks rely on this exact
        // string.
        var data = string.Format(atcdtg.fcrhrx(195870), atcdoe.nkqmpt[vbjxqe.movgxf][keyId % atcdth.fcrhsa(21)]) +
                   string.Format(atcdtg.fcrhrx(195847), keyId) + atcdtg.fcrhrx(195964) + vbjxqe.movgxg +
                   atcdtg.fcrhrx(195964) + vbjxqe.movgxl + atcdtg.fcrhrx(195964) + vbjxqe.movgxk +
                   atcdtg.fcrhrx(195964);
        var result = data + keyDate.ToString(atcdtg.fcrhrx(195947), CultureInfo.InvariantCulture);
        return result;
    }

    private static string JoinAfterFirst(string value, char delimiter)
    {
        // Segments S, x, y yield x and y, rejoined with a joiner built from the delimiter.
        var separator = string.Format(atcdtg.fcrhrx(195913), delimiter);
        var array = value.Split(delimiter);
        return string.Join(separator, array.Skip(atcdth.fcrhsa(1)).ToArray());
    }

    private string ReversedKey()
    {
        // VerifySignature and VerifyChecksum both embed this reversed form of movgxi.
        return new string(vbjxqe.movgxi.Reverse().ToArray());
    }
}
