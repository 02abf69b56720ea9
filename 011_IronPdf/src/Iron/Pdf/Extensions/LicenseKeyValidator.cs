/*
 * Checks a license record against a signed license and a decoded generation date, and returns true
 * or an error message for a given functionality. The constructor fixes three values that every
 * later check reads: the Babel.Licensing result for dinoup, the generation date from dinour, and
 * the expected ID from the last segment of dinoun. Validate and ValidateWithType run a
 * release-date gate and then a chain of core checks that stops at the first failure. The signature
 * methods compare fsoxiy hashes of concatenated LicenseInfo fields with values stored in the
 * record.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using IronSoftware.Exceptions;

#nullable disable
namespace Iron.Pdf.Extensions;

internal class LicenseKeyValidator
{
    /// <summary>
    /// Result of GetLicense. Its Id, Type and ExpireDate feed the ID, type and expiry checks.
    /// </summary>
    private readonly Babel.Licensing.bpe _license;

    /// <summary>
    /// Decoded from dinour. The release-date, issue-date and expiry checks and
    /// BuildAssemblySignature all measure against it.
    /// </summary>
    private readonly DateTime _generationDate;

    /// <summary>
    /// Compared with the license Id. It also goes into the salt and picks an element in
    /// BuildAssemblySignature.
    /// </summary>
    private readonly int _expectedLicenseId;

    public fsoxjd LicenseInfo;

    public LicenseKeyValidator(fsoxjd licenseInfo)
    {
        LicenseInfo = licenseInfo;
        // If fsoxij.kfwohf rejects dinoul, construction throws with its message, or with a fixed
        // fallback when that message is null.
        if (!fsoxij.kfwohf(LicenseInfo.dinoul, out var text))
        {
            throw new LicensingException(text ?? fsoxnl.jgnkqo(149448));
        }

        // GetLicense and ParseGenerationDate both throw LicensingException on failure, so a
        // constructed instance always holds both fields.
        _license = GetLicense();
        _generationDate = ParseGenerationDate(LicenseInfo.dinour);
        string text2 = LicenseInfo.dinoun.Split((char)fsoxnm.jgnkqr(95)).Last();
        // The regex searches only the last separator segment of dinoun. When nothing matches,
        // Match.Value is empty and int.Parse throws.
        _expectedLicenseId = int.Parse(Regex.Match(text2, fsoxnl.jgnkqo(149433)).Value);
    }

    /// <summary>
    /// Skips the release-date gate when dinouw is set, then runs ValidateCore. Any exception from
    /// the checks, such as int.Parse on a non-numeric license Id, is caught and becomes false.
    /// </summary>
    public bool Validate(fsowzc functionality, out string errorMessage)
    {
        try
        {
            if (!LicenseInfo.dinouw && !ValidateReleaseDate(LicenseInfo.dinoul.ysylwu.Date, functionality, out errorMessage))
            {
                return false;
            }

            if (!ValidateCore(functionality, out errorMessage))
            {
                return false;
            }
        }
        catch (Exception ex)
        {
            string msg;
            // For messages that contain a marker, the returned text names the product and shows
            // only the masked tail of dinout. The raw exception text goes only to the log.
            if (ex.Message.Contains(fsoxnl.jgnkqo(149427)))
            {
                string text = MaskKey(LicenseInfo.dinout);
                msg = LicenseInfo.dinoul.ysylwv + fsoxnl.jgnkqo(149380) + LicenseInfo.dinoul.ysylwv + fsoxnl.jgnkqo(153697) + text + fsoxnl.jgnkqo(153692) +
                      LicenseInfo.dinoul.ysylwx + fsoxnl.jgnkqo(153642);
                IronSoftware.Logger.Log(fsoxnl.jgnkqo(153805) + ex.Message + fsoxnl.jgnkqo(153787), ConsoleColor.DarkYellow);
            }
            else
            {
                msg = fsoxnl.jgnkqo(153785) + ex.Message + fsoxnl.jgnkqo(153787);
                IronSoftware.Logger.Log(msg, ConsoleColor.DarkYellow);
            }

            errorMessage = fsoxix.xnexkt(functionality, msg);
            return false;
        }

        errorMessage = null;
        return true;
    }

    /// <summary>
    /// Checks the ID, then the issue date, then the expiry. Expiry runs only when dinouv is set.
    /// The first failure decides the message.
    /// </summary>
    public bool ValidateCore(fsowzc functionality, out string errorMessage)
    {
        if (!ValidateLicenseId(functionality, out errorMessage))
        {
            return false;
        }

        if (!ValidateIssueDate(functionality, out errorMessage))
        {
            return false;
        }

        if (LicenseInfo.dinouv && !ValidateExpiryDate(functionality, out errorMessage))
        {
            return false;
        }

        errorMessage = null;
        return true;
    }

    /// <summary>
    /// Same shape as Validate but uses ValidateWithTypeCore. It catches only Babel.Licensing.biq,
    /// so any other exception reaches the caller.
    /// </summary>
    public bool ValidateWithType(fsowzc functionality, out string errorMessage)
    {
        try
        {
            if (!LicenseInfo.dinouw && !ValidateReleaseDate(LicenseInfo.dinoul.ysylwu.Date, functionality, out errorMessage))
            {
                return false;
            }

            if (!ValidateWithTypeCore(functionality, out errorMessage))
            {
                return false;
            }
        }
        catch (Babel.Licensing.biq ex)
        {
            ex.GetType();
            string msg;
            if (ex.Message.Contains(fsoxnl.jgnkqo(153957)))
            {
                // The marked case formats the issue date dinouu into the message.
                msg = fsoxnl.jgnkqo(153979) + LicenseInfo.dinoul.ysylwv + fsoxnl.jgnkqo(153934) + string.Format(fsoxnl.jgnkqo(153937), LicenseInfo.dinouu) +
                      fsoxnl.jgnkqo(153888) + LicenseInfo.dinoul.ysylwx + fsoxnl.jgnkqo(153911);
            }
            else
            {
                msg = fsoxnl.jgnkqo(154099);
                IronSoftware.Logger.Log(msg, ConsoleColor.DarkYellow);
            }

            errorMessage = fsoxix.xnexkt(functionality, msg);
            return false;
        }

        errorMessage = null;
        return true;
    }

    /// <summary>
    /// Like ValidateCore, with the license-type check added after the ID check.
    /// </summary>
    public bool ValidateWithTypeCore(fsowzc functionality, out string errorMessage)
    {
        if (!ValidateLicenseId(functionality, out errorMessage))
        {
            return false;
        }

        if (!ValidateLicenseType(functionality, out errorMessage))
        {
            return false;
        }

        if (!ValidateIssueDate(functionality, out errorMessage))
        {
            return false;
        }

        if (LicenseInfo.dinouv && !ValidateExpiryDate(functionality, out errorMessage))
        {
            return false;
        }

        errorMessage = null;
        return true;
    }

    /// <summary>
    /// When dinouw is not set, a date on or after the generation day returns false without any
    /// signature check.
    /// </summary>
    public bool IsSignatureValid(DateTime date, fsowzc functionality)
    {
        if (!LicenseInfo.dinouw)
        {
            if (ValidateReleaseDate(date, functionality, out var _))
            {
                return IsSignatureValid();
            }

            return false;
        }

        return IsSignatureValid();
    }

    /// <summary>
    /// The checksum is tested first, so the salted signature hash is computed only when the
    /// checksum matches.
    /// </summary>
    public bool IsSignatureValid()
    {
        if (KeyChecksumMatches())
        {
            return LicenseSignatureMatches();
        }

        return false;
    }

    /// <summary>
    /// Returns false both when the release-date gate fails and when the signature is unchanged.
    /// </summary>
    public bool IsAssemblySignatureChanged(DateTime date, fsowzc functionality)
    {
        if (!LicenseInfo.dinouw)
        {
            if (ValidateReleaseDate(date, functionality, out var _))
            {
                return IsAssemblySignatureChanged();
            }

            return false;
        }

        return IsAssemblySignatureChanged();
    }

    /// <summary>
    /// A mismatched key checksum yields false, not "changed".
    /// </summary>
    public bool IsAssemblySignatureChanged()
    {
        if (KeyChecksumMatches())
        {
            return AssemblySignatureDiffers();
        }

        return false;
    }

    private bool AssemblySignatureDiffers()
    {
        // Every field that BuildAssemblySignature reads affects this comparison with dinouo.
        return LicenseInfo.dinouo != fsoxiy.occmto(BuildAssemblySignature());
    }

    private bool LicenseSignatureMatches()
    {
        // Fields are joined in a fixed order with one separator, except for a different string
        // after the reversed key. dinout contributes every segment but its first, which
        // KeyChecksumMatches compares instead.
        string text = LicenseInfo.dinoum + fsoxnl.jgnkqo(154018) + LicenseInfo.dinoun + fsoxnl.jgnkqo(154018) + LicenseInfo.dinouo + fsoxnl.jgnkqo(154018) +
                      ReverseKey() + fsoxnl.jgnkqo(154046) + LicenseInfo.dinour + fsoxnl.jgnkqo(154018) + LicenseInfo.dinous + fsoxnl.jgnkqo(154018) +
                      SkipFirstSegment(LicenseInfo.dinout, (char)fsoxnm.jgnkqr(95));
        string salt = fsoxiy.occmtq(_expectedLicenseId.ToString(fsoxnl.jgnkqo(154034)), fsoxij.jdaagn[LicenseInfo.dinoum]);
        // The stored dinouq must equal the hash of the text with the salt appended.
        bool flag = LicenseInfo.dinouq == fsoxiy.occmto(text + salt);
        return flag;
    }

    private bool ValidateLicenseType(fsowzc functionality, out string errorMessage)
    {
        // Derives a type from the assembly signature hash and the dinoum table entry, and requires
        // it to equal the type in the validated license.
        if (fsoxiy.occmtr(fsoxiy.occmto(BuildAssemblySignature()), fsoxij.jdaagn[LicenseInfo.dinoum]) != _license.Type)
        {
            string msg = fsoxnl.jgnkqo(153998);
            errorMessage = fsoxix.xnexkt(functionality, msg);
            return false;
        }

        errorMessage = null;
        return true;
    }

    private bool KeyChecksumMatches()
    {
        // Hashes the fields, including dinouq and the reversed key, with the dinoum table entry.
        // The result must equal the first separator segment of dinout.
        return fsoxiy.occmts(LicenseInfo.dinoum + fsoxnl.jgnkqo(154239) + LicenseInfo.dinoun + fsoxnl.jgnkqo(154239) + LicenseInfo.dinouo + fsoxnl.jgnkqo(154239) + ReverseKey() +
                             fsoxnl.jgnkqo(154239) + LicenseInfo.dinouq + fsoxnl.jgnkqo(154239) + LicenseInfo.dinour + fsoxnl.jgnkqo(154239) + LicenseInfo.dinous, fsoxij.jdaagn[LicenseInfo.dinoum]) ==
               LicenseInfo.dinout.Split((char)fsoxnm.jgnkqr(95))[fsoxnm.jgnkqr(0)];
    }

    private bool ValidateExpiryDate(fsowzc functionality, out string errorMessage)
    {
        // A license without ExpireDate fails this check.
        DateTime? dateTime = _license.ExpireDate;
        if (!dateTime.HasValue)
        {
            string msg = fsoxnl.jgnkqo(154237);
            errorMessage = fsoxix.xnexkt(functionality, msg);
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        dateTime = _license.ExpireDate;
        // Math.Abs makes the window two-sided. For example, generation on the 10th and expiry on
        // the 4th gives -6 days, which is tested as 6 against fsoxnm.jgnkqu(7).
        if (Math.Abs((dateTime - _generationDate).Value.TotalDays) > fsoxnm.jgnkqu(7))
        {
            string msg2 = fsoxnl.jgnkqo(154195);
            errorMessage = fsoxix.xnexkt(functionality, msg2);
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        // Lastly, dinout must pass fsoxjf.fqtuvs with a fixed string under invariant comparison.
        if (!fsoxjf.fqtuvs(LicenseInfo.dinout, fsoxnl.jgnkqo(154116), StringComparison.InvariantCulture))
        {
            string msg3 = fsoxnl.jgnkqo(154142);
            errorMessage = fsoxix.xnexkt(functionality, msg3);
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = null;
        return true;
    }

    private bool ValidateIssueDate(fsowzc functionality, out string errorMessage)
    {
        // Same two-sided window as the expiry check, applied to the non-nullable issue date
        // dinouu.
        if (Math.Abs((LicenseInfo.dinouu - _generationDate).TotalDays) > fsoxnm.jgnkqu(7))
        {
            string msg = fsoxnl.jgnkqo(154356);
            errorMessage = fsoxix.xnexkt(functionality, msg);
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = null;
        return true;
    }

    private bool ValidateLicenseId(fsowzc functionality, out string errorMessage)
    {
        // A non-numeric Id throws here. Validate catches that, but ValidateWithType catches only
        // Babel.Licensing.biq.
        int num = int.Parse(_license.Id);
        if (num != _expectedLicenseId)
        {
            string msg = fsoxnl.jgnkqo(154277);
            errorMessage = fsoxix.xnexkt(functionality, msg);
            IronSoftware.Logger.Log(errorMessage, ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = null;
        return true;
    }

    private bool ValidateReleaseDate(DateTime date, fsowzc functionality, out string errorMessage)
    {
        // Only calendar dates are compared. Any time on the generation day already fails, so the
        // date passed in must be strictly earlier.
        if (date.Date >= _generationDate.Date)
        {
            string msg = LicenseInfo.dinoul.ysylwv + fsoxnl.jgnkqo(154267) + string.Format(fsoxnl.jgnkqo(154488), LicenseInfo.dinouj, _generationDate) + fsoxnl.jgnkqo(154409) +
                         LicenseInfo.dinoul.ysylwv + fsoxnl.jgnkqo(154592) + LicenseInfo.dinoul.ysylxa + fsoxnl.jgnkqo(154574);
            errorMessage = fsoxix.xnexkt(functionality, msg);
            // Only fixed text is logged. The detailed message returns through errorMessage.
            IronSoftware.Logger.Log(fsoxnl.jgnkqo(154518), ConsoleColor.DarkYellow);
            return false;
        }

        errorMessage = null;
        return true;
    }

    private Babel.Licensing.bpe GetLicense()
    {
        try
        {
            Babel.Licensing.bpd obj = CreateValidator();
            Babel.Licensing.bpe result = obj.Validate(LicenseInfo.dinoup, null, null);
            return result;
        }
        catch (Exception ex)
        {
            // Logs the validator's message with dinouj, then rethrows as LicensingException, which
            // makes the constructor fail.
            string text = fsoxnl.jgnkqo(154700) + ex.Message + fsoxnl.jgnkqo(154711) + fsoxjf.fqtuvz(LicenseInfo.dinouj) + fsoxnl.jgnkqo(154636);
            IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
            throw new LicensingException(text);
        }
    }

    private Babel.Licensing.bpd CreateValidator()
    {
        // dinoum selects the public key from fsoxij.jdaago, so it must also select the matching
        // entry in fsoxij.jdaagn.
        return new Babel.Licensing.bpd
        {
            PublicKey = fsoxij.jdaago[LicenseInfo.dinoum]
        };
    }

    private static string MaskKey(string key)
    {
        string[] array = key.Split((char)fsoxnm.jgnkqr(95));
        // Reversing, taking, then reversing again keeps the last segments in their original order.
        // A key with fewer segments is kept whole.
        return string.Join(fsoxnl.jgnkqo(154626), array.Reverse().Take(fsoxnm.jgnkqr(4)).Reverse().ToArray());
    }

    private static DateTime ParseGenerationDate(string encodedDate)
    {
        try
        {
            // The amount stripped from the front depends on whether the text starts with
            // fsoxjd.iyffpr. The rest is decoded by fsoxiu.ltofhu.
            string s = (encodedDate.StartsWith(fsoxjd.iyffpr, StringComparison.InvariantCulture)
                ? encodedDate.Substring(fsoxnm.jgnkqr(5))
                : encodedDate.Substring(fsoxnm.jgnkqr(1)));
            // BitConverter reads the first eight decoded bytes as a day count. Any fraction of a
            // day adds a time of day to the fixed base date.
            double days = BitConverter.ToDouble(fsoxiu.ltofhu(s), 0);
            return DateTime.ParseExact(fsoxnl.jgnkqo(154654), fsoxnl.jgnkqo(154860), CultureInfo.InvariantCulture).AddDays(days);
        }
        catch (Exception ex)
        {
            string text = fsoxnl.jgnkqo(154849) + ex.Message + fsoxnl.jgnkqo(154865) + encodedDate + fsoxnl.jgnkqo(154785);
            IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
            throw new LicensingException(text);
        }
    }

    private string BuildAssemblySignature()
    {
        // The expected ID, taken modulo a constant, picks an element of the dinoum table entry.
        // The ID, dinoun, dinous, dinour and the formatted generation date follow.
        return string.Format(fsoxnl.jgnkqo(154812), fsoxij.jdaagn[LicenseInfo.dinoum][_expectedLicenseId % fsoxnm.jgnkqr(21)]) + string.Format(fsoxnl.jgnkqo(154801), _expectedLicenseId) + fsoxnl.jgnkqo(154762) +
               LicenseInfo.dinoun + fsoxnl.jgnkqo(154762) + LicenseInfo.dinous + fsoxnl.jgnkqo(154762) + LicenseInfo.dinour + fsoxnl.jgnkqo(154762) +
               _generationDate.ToString(fsoxnl.jgnkqo(154783), CultureInfo.InvariantCulture);
    }

    private static string SkipFirstSegment(string source, char separatorChar)
    {
        string separator = string.Format(fsoxnl.jgnkqo(154985), separatorChar);
        // Splits on the separator, drops the first segment and rejoins the rest. A source with no
        // separator gives an empty string.
        return string.Join(separator, source.Split(separatorChar).Skip(fsoxnm.jgnkqr(1)).ToArray());
    }

    private string ReverseKey()
    {
        // Both the checksum text and the signature text use this reversed key.
        return new string(LicenseInfo.dinoup.Reverse().ToArray());
    }
}
