/*
 * Reads a license key string into one immutable set of fields, whatever the key's format.
 * fsoxjr.txsmef picks the path: one format is parsed by fsoxju and its members are copied in,
 * while any other key is normalized, split on spaces and read by position from the end of the
 * token list. The constructor fills every field once, and the computed properties then answer
 * questions about kind, features, version and expiry from those fields. The static helpers repeat
 * the same two-path logic directly on a raw key string, so callers can classify a key without
 * constructing an instance.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security.Cryptography;
using IronSoftware;
namespace Iron.Pdf.Extensions;


/// <summary>
/// Represents a utility class used for collecting data from a licensing key
/// </summary>
internal class LicenseKeyInfo
{
    /// <summary>
    /// Represents an error value for a license key.
    /// </summary>
    public const int ErrorValue = 12;
    /// <summary>
    /// Holds the fsoxju result only for keys in the parsed format; it stays null for
    /// space-separated keys, and TryValidate and LicensedVersion branch on that.
    /// </summary>
    private readonly fsoxju parsedKey;

    /// <summary>
    /// This value is used for match on-premise, trial and mobile keys
    /// </summary>
    private static readonly string OnPremiseMatch = fsoxnl.jgnkqo(192252);

    /// <summary>
    /// This value is used for match Deployment, Docker, Azure and AWS keys
    /// </summary>
    private static readonly string DeploymentMatch = fsoxnl.jgnkqo(192241);

    /// <summary>
    /// This value is used for match Developer, Lite, Plus, Professional keys
    /// </summary>
    private static readonly string DeveloperMatch = fsoxnl.jgnkqo(192205);

    /// <summary>
    /// This value is used for match only the suite key
    /// </summary>
    private static readonly string SuiteMatch = fsoxnl.jgnkqo(192223);

    /// <summary>
    /// This value is used for match only Single Project key
    /// </summary>
    private static readonly string SingleProjectMatch = fsoxnl.jgnkqo(192215);

    /// <summary>
    /// Matches Classic and New license keys, used for the Dynamic version property
    /// </summary>
    public static readonly string DynamicVersionMatch = fsoxnl.jgnkqo(192174);

    /// <summary>
    /// Matches legacy licenses and legacy trial keys
    /// </summary>
    public static readonly string LegacyMatch = fsoxnl.jgnkqo(192171);

    /// <summary>
    /// FREE trial key name
    /// </summary>
    public static readonly string TrialKeyName = fsoxnl.jgnkqo(192169);
    private readonly string key;
    private readonly fsoxjq format;
    private readonly fsowzc version;
    private readonly string product;
    private readonly string owner;
    private readonly string segment;
    private readonly string middleSegments;
    private readonly string extraSegment;
    private readonly string licenseKind;
    private readonly string features;
    private readonly string expiryText;
    private readonly DateTime expiryDate;

    public string Key => key;

    public fsoxjq Format => format;

    public fsowzc Version => version;

    public string Product => product;

    public string Owner => owner;

    public string Segment => segment;

    public string MiddleSegments => middleSegments;

    public string ExtraSegment => extraSegment;

    public string LicenseKind => licenseKind;

    public string Features => features;

    public string ExpiryText => expiryText;

    public DateTime ExpiryDate => expiryDate;

    /// <summary>
    /// LicenseKind holds one of the match strings on both paths, because GetKindName maps the
    /// parsed key kind onto them, so these StartsWith checks mean the same for either format.
    /// </summary>
    public bool IsTrial => LicenseKind.StartsWith(TrialKeyName, (StringComparison)fsoxnm.jgnkqr(4));

    public bool IsDynamicVersion => LicenseKind.StartsWith(DynamicVersionMatch, (StringComparison)fsoxnm.jgnkqr(4));

    public bool IsLegacy => LicenseKind.StartsWith(LegacyMatch, (StringComparison)fsoxnm.jgnkqr(4));

    /// <summary>
    /// HasFeature picks the matching method by format, so this and the other feature flags work for
    /// both key layouts.
    /// </summary>
    public bool IsOnPremise => HasFeature(OnPremiseMatch);

    public bool IsDeployment
    {
        get
        {
            // A key carrying the on-premise feature is treated as a deployment key even without
            // the deployment feature.
            if (!HasFeature(OnPremiseMatch))
            {
                return HasFeature(DeploymentMatch);
            }

            return fsoxnm.jgnkqr(1) != 0;
        }
    }

    /// <summary>
    /// The tier feature differs by format: DeveloperMatch for space-separated keys and
    /// SingleProjectMatch for parsed keys, as chosen in GetTierMatch.
    /// </summary>
    public bool HasTierFeature => HasFeature(GetTierMatch(Format));

    public bool IsSuite => HasFeature(SuiteMatch);

    public int LicensedVersion
    {
        get
        {
            // Only dynamic-version keys report a version; for space-separated keys parsedKey is
            // null, so ResolveVersion falls back to reading the number out of Features.
            if (!IsDynamicVersion)
            {
                return fsoxnm.jgnkqr(0);
            }

            return ResolveVersion(parsedKey, Features);
        }
    }

    public bool IsDevelopmentOnly
    {
        get
        {
            // Deployment keys take the fixed branch; for other keys the answer depends only on the
            // trial flag.
            if (!IsDeployment)
            {
                return (IsTrial ? 1 : 0) == fsoxnm.jgnkqr(0);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }
    }

    public bool IsTierlessDevelopment
    {
        get
        {
            // Both the deployment flag and the tier feature must be absent before the trial flag
            // is consulted.
            if (!IsDeployment && !HasTierFeature)
            {
                return (IsTrial ? 1 : 0) == fsoxnm.jgnkqr(0);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }
    }

    public bool AllowsDeployment
    {
        get
        {
            // The deployment flag wins outright; otherwise trial keys take a fixed result and
            // non-trial keys are decided by the dynamic-version flag.
            if (!IsDeployment)
            {
                if (!IsTrial)
                {
                    return (IsDynamicVersion ? 1 : 0) == fsoxnm.jgnkqr(0);
                }

                return fsoxnm.jgnkqr(0) != 0;
            }

            return fsoxnm.jgnkqr(1) != 0;
        }
    }

    public bool IsUnrestrictedPaid
    {
        get
        {
            // Trial and on-premise keys are excluded before the tier feature is looked at.
            if (!IsTrial && !IsOnPremise)
            {
                return (HasTierFeature ? 1 : 0) == fsoxnm.jgnkqr(0);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }
    }

    public LicenseKeyInfo(string licenseKey, fsowzc productVersion)
    {
        // Null and empty keys are rejected up front, after logging, so neither parsing path ever
        // sees them.
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            string message = fsoxnl.jgnkqo(190793);
            Logger.Log(message, (ConsoleColor)fsoxnm.jgnkqr(13));
            throw new IronSoftware.Exceptions.LicensingException(message);
        }

        key = licenseKey;
        version = productVersion;
        format = fsoxjr.txsmef(licenseKey);
        // This is the same format comparison TryParseKey uses, so instances and the static helpers
        // agree on which keys go through fsoxju.
        if ((int)Format == fsoxnm.jgnkqr(1))
        {
            parsedKey = ParseKey(licenseKey, productVersion);
            product = parsedKey.kykjuk;
            // Owner joins two parsed members around a separator string rather than coming from one
            // member.
            owner = parsedKey.kykjul + fsoxnl.jgnkqo(190730) + parsedKey.kykjum;
            features = parsedKey.kykjun;
            expiryText = parsedKey.kykjus;
            expiryDate = parsedKey.kykjup;
            licenseKind = GetKindName(parsedKey.kykjuo);
            // The three segment fields exist only in the space-separated layout and are left empty
            // here, not null, so callers can read them without null checks.
            segment = string.Empty;
            middleSegments = string.Empty;
            extraSegment = string.Empty;
            return;
        }

        // ValidateLegacyKey throws on a wrong prefix or too few tokens, so the indexing below can
        // assume enough tokens.
        string text = ValidateLegacyKey(licenseKey, productVersion);
        string[] array = text.Split(' ');
        product = array[fsoxnm.jgnkqr(0)];
        owner = array[fsoxnm.jgnkqr(1)];
        segment = array[fsoxnm.jgnkqr(5)];
        // Joins the tokens after a fixed number skipped from the front, limited by a count derived
        // from the array length, then reverses the characters of the joined string, not the order
        // of the tokens.
        middleSegments = new string(string.Join(fsoxnl.jgnkqo(190955), array.Skip(fsoxnm.jgnkqr(4)).Take(array.Length - fsoxnm.jgnkqr(34))).Reverse()
            .ToArray());
        extraSegment = array[array.Length - fsoxnm.jgnkqr(21)];
        // Kind, features and expiry are read at fixed offsets from the end of the array; the
        // static helpers below use the same offsets, so the layout must change in both places
        // together.
        licenseKind = array[array.Length - fsoxnm.jgnkqr(4)];
        features = array[array.Length - fsoxnm.jgnkqr(5)];
        expiryText = array[array.Length - fsoxnm.jgnkqr(1)];
        // Any failure to parse the expiry text surfaces as a LicensingException from
        // ParseExpiryDate.
        expiryDate = ParseExpiryDate(ExpiryText);
    }

    /// <summary>
    /// Swallows every exception the constructor can raise, including LicensingException, logs its
    /// message and returns null, so callers must check for null instead of catching.
    /// </summary>
    public static LicenseKeyInfo TryCreate(string licenseKey, fsowzc productVersion)
    {
        try
        {
            return new LicenseKeyInfo(licenseKey, productVersion);
        }
        catch (Exception ex)
        {
            Logger.Log(fsoxnl.jgnkqo(190915) + ex.Message + fsoxnl.jgnkqo(190849), (ConsoleColor)fsoxnm.jgnkqr(13));
        }

        return null;
    }

    public bool IsValid(fsoxko options = null)
    {
        return TryValidate(out var _, options);
    }

    internal bool TryValidate(out fsoxjs status, fsoxko options = null)
    {
        // status is assigned before any return so the out parameter is always set, even for keys
        // that have no parsed form.
        status = (fsoxjs)fsoxnm.jgnkqr(0);
        if (parsedKey == null)
        {
            // Space-separated keys have no fsoxju to validate against and take this fixed result.
            return fsoxnm.jgnkqr(0) != 0;
        }

        // When no options are given, fsoxko.fyhtcu is used.
        return parsedKey.cgxyep(options ?? fsoxko.fyhtcu, out status);
    }

    public static bool TryGetKeyHash(string licenseKey, out string hash)
    {
        // hash stays empty on every path that reports failure.
        hash = string.Empty;
        if (TryParseKey(licenseKey, out var parsed) && parsed != null)
        {
            using SHA256 sha = SHA256.Create();
            // The SHA-256 digest of the parsed key's bytes is converted by fsoxiv.fiqrwc and cut
            // to a fixed-length prefix.
            hash = fsoxiv.fiqrwc(sha.ComputeHash(parsed.cgxyel())).Substring(fsoxnm.jgnkqr(0), fsoxnm.jgnkqr(30));
            return fsoxnm.jgnkqr(1) != 0;
        }

        return fsoxnm.jgnkqr(0) != 0;
    }

    public static bool IsKeyValid(string licenseKey, fsoxko options = null)
    {
        if (TryParseKey(licenseKey, out var parsed) && parsed != null)
        {
            return parsed.cgxyeo(options ?? fsoxko.fyhtcu);
        }

        return fsoxnm.jgnkqr(0) != 0;
    }

    private static fsoxju ParseKey(string licenseKey, fsowzc productVersion)
    {
        // A key that passes the format test but fails fsoxju.cgxyem is logged and raised as a
        // LicensingException that quotes the product version and the key.
        if (!fsoxju.cgxyem(licenseKey, out var parsed))
        {
            string text = fsoxnl.jgnkqo(190879);
            Logger.Log(text, (ConsoleColor)fsoxnm.jgnkqr(13));
            throw new IronSoftware.Exceptions.LicensingException(string.Concat(fsoxnl.jgnkqo(191095), productVersion?.ysylwv, fsoxnl.jgnkqo(191088), licenseKey, fsoxnl.jgnkqo(191021)));
        }

        // The version check is skipped when productVersion is null, so such a key is accepted for
        // any version.
        if (productVersion != null && !parsed.cgxyeq(productVersion.ysylwv))
        {
            string text2 = fsoxnl.jgnkqo(191343);
            Logger.Log(text2, (ConsoleColor)fsoxnm.jgnkqr(13));
            throw new IronSoftware.Exceptions.LicensingException(text2);
        }

        return parsed;
    }

    private static bool TryParseKey(string licenseKey, out fsoxju parsed)
    {
        parsed = null;
        // The return value reflects only whether the format matched; the outcome of cgxyem is
        // ignored, so parsed can be null on the matched path and every caller checks it
        // separately.
        if ((int)fsoxjr.txsmef(licenseKey) != fsoxnm.jgnkqr(1))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        fsoxju.cgxyem(licenseKey, out parsed);
        return fsoxnm.jgnkqr(1) != 0;
    }

    /// <summary>
    /// Maps the three fsoxjt members onto the same prefix strings the space-separated layout
    /// stores, letting IsTrial, IsDynamicVersion and IsLegacy work unchanged; any other member
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    private static string GetKindName(fsoxjt kind)
    {
        string result;
        switch (kind)
        {
            default:
                throw new ArgumentOutOfRangeException(fsoxnl.jgnkqo(191303));
            case fsoxjt.ywoaxi:
                result = LegacyMatch;
                break;
            case fsoxjt.ywoaxj:
                result = DynamicVersionMatch;
                break;
            case fsoxjt.ywoaxk:
                result = TrialKeyName;
                break;
        }

        return result;
    }

    public static bool IsDynamicVersionKey(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        // Keys in the parsed format are answered from the parsed kind and never fall through to
        // the token path, even when parsing produced null.
        if (TryParseKey(licenseKey, out var parsed))
        {
            if (parsed == null)
            {
                return fsoxnm.jgnkqr(0) != 0;
            }

            return (int)parsed.kykjuo == fsoxnm.jgnkqr(1);
        }

        // The fallback mirrors the constructor: normalize, split on spaces, require the minimum
        // token count, then read the kind at its offset from the end.
        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        string value = array[array.Length - fsoxnm.jgnkqr(4)];
        return value.StartsWith(DynamicVersionMatch, (StringComparison)fsoxnm.jgnkqr(4));
    }

    public static bool IsDeploymentKey(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            if (parsed != null)
            {
                // As with IsDeployment, the on-premise feature alone is enough.
                if (!ContainsToken(parsed.kykjun, OnPremiseMatch))
                {
                    return ContainsToken(parsed.kykjun, DeploymentMatch);
                }

                return fsoxnm.jgnkqr(1) != 0;
            }

            return fsoxnm.jgnkqr(0) != 0;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        // The features token sits at the same end offset the constructor uses for Features.
        string text = array[array.Length - fsoxnm.jgnkqr(5)];
        if (!fsoxjf.fqtuvs(text, OnPremiseMatch, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            return fsoxjf.fqtuvs(text, DeploymentMatch, (StringComparison)fsoxnm.jgnkqr(4));
        }

        return fsoxnm.jgnkqr(1) != 0;
    }

    public static bool IsStandardKey(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            // Parsed keys with on-premise, single-project or suite features are excluded first,
            // and only then does the key kind decide.
            if (parsed != null && !ContainsToken(parsed.kykjun, OnPremiseMatch) && !ContainsToken(parsed.kykjun, SingleProjectMatch) && !ContainsToken(parsed.kykjun, SuiteMatch))
            {
                return ((int)parsed.kykjuo == fsoxnm.jgnkqr(5) ? 1 : 0) == fsoxnm.jgnkqr(0);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        string value = array[array.Length - fsoxnm.jgnkqr(4)];
        string text = array[array.Length - fsoxnm.jgnkqr(5)];
        // The token path checks DeveloperMatch where the parsed path checks SingleProjectMatch,
        // matching the per-format tier choice in GetTierMatch.
        if (!fsoxjf.fqtuvs(text, OnPremiseMatch, (StringComparison)fsoxnm.jgnkqr(4)) && !fsoxjf.fqtuvs(text, DeveloperMatch, (StringComparison)fsoxnm.jgnkqr(4)) && !fsoxjf.fqtuvs(text, SuiteMatch, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            return value.StartsWith(TrialKeyName, (StringComparison)fsoxnm.jgnkqr(4)) == (fsoxnm.jgnkqr(0) != 0);
        }

        return fsoxnm.jgnkqr(0) != 0;
    }

    public static bool IsTrialKey(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            // A parsed key must have the trial kind and lack the suite feature; a suite trial does
            // not count here.
            if (parsed != null && (int)parsed.kykjuo == fsoxnm.jgnkqr(5))
            {
                return ContainsToken(parsed.kykjun, SuiteMatch) == (fsoxnm.jgnkqr(0) != 0);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        string value = array[array.Length - fsoxnm.jgnkqr(4)];
        string text = array[array.Length - fsoxnm.jgnkqr(5)];
        if (value.StartsWith(TrialKeyName, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            return fsoxjf.fqtuvs(text, SuiteMatch, (StringComparison)fsoxnm.jgnkqr(4)) == (fsoxnm.jgnkqr(0) != 0);
        }

        return fsoxnm.jgnkqr(0) != 0;
    }

    public static string GetLicenseTypeName(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return null;
        }

        // Parsed keys are described by DescribeKey; a matched format whose parse yielded null
        // returns null, not a fallback name.
        if (TryParseKey(licenseKey, out var parsed))
        {
            if (parsed != null)
            {
                return DescribeKey(parsed);
            }

            return null;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return null;
        }

        string text = array[array.Length - fsoxnm.jgnkqr(4)];
        string text2 = array[array.Length - fsoxnm.jgnkqr(5)];
        // Prefixes are tested in order trial, dynamic version, legacy, so a kind matching more
        // than one prefix takes the first; a kind matching none returns null.
        if (text.StartsWith(TrialKeyName, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            if (!fsoxjf.fqtuvs(text2, SuiteMatch, (StringComparison)fsoxnm.jgnkqr(4)))
            {
                return fsoxnl.jgnkqo(191312);
            }

            return fsoxnl.jgnkqo(191272);
        }

        if (text.StartsWith(DynamicVersionMatch, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            return fsoxnl.jgnkqo(191289);
        }

        if (text.StartsWith(LegacyMatch, (StringComparison)fsoxnm.jgnkqr(4)))
        {
            // Among legacy keys, on-premise is checked before developer, so a key with both
            // features gets the on-premise name.
            if (fsoxjf.fqtuvs(text2, OnPremiseMatch, (StringComparison)fsoxnm.jgnkqr(4)))
            {
                return fsoxnl.jgnkqo(191242);
            }

            if (fsoxjf.fqtuvs(text2, DeveloperMatch, (StringComparison)fsoxnm.jgnkqr(4)))
            {
                return fsoxnl.jgnkqo(191260);
            }

            return fsoxnl.jgnkqo(191251);
        }

        return null;
    }

    public static bool IsSuiteKey(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            if (parsed != null)
            {
                return ContainsToken(parsed.kykjun, SuiteMatch);
            }

            return fsoxnm.jgnkqr(0) != 0;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        string text = array[array.Length - fsoxnm.jgnkqr(5)];
        return fsoxjf.fqtuvs(text, SuiteMatch, (StringComparison)fsoxnm.jgnkqr(4));
    }

    public static int GetLicensedVersion(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return fsoxnm.jgnkqr(0);
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            // When parsing yields null, parsed?.kykjun is null too, and ResolveVersion then
            // returns the default rather than parsing any text.
            return ResolveVersion(parsed, parsed?.kykjun);
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return fsoxnm.jgnkqr(0);
        }

        string text = array[array.Length - fsoxnm.jgnkqr(5)];
        return ParseVersionNumber(text);
    }

    private static int ResolveVersion(fsoxju parsed, string featureText)
    {
        // A null parsed key means the caller supplied feature text to scan, as LicensedVersion
        // does for space-separated keys.
        if (parsed == null)
        {
            if (featureText != null)
            {
                return ParseVersionNumber(featureText);
            }

            return fsoxnm.jgnkqr(0);
        }

        // kykjuq is nullable, so a parsed key without a version gives 0 through GetValueOrDefault.
        return parsed.kykjuq.GetValueOrDefault();
    }

    public static DateTime? GetExpiryDate(string licenseKey)
    {
        if (((licenseKey == null || licenseKey == "") ? ((byte)fsoxnm.jgnkqr(1)) : ((byte)fsoxnm.jgnkqr(0))) != 0)
        {
            return default(DateTime?);
        }

        if (TryParseKey(licenseKey, out var parsed))
        {
            // Yields null when parsing produced no key; the token path below throws instead if the
            // date text cannot be parsed.
            return parsed?.kykjup;
        }

        licenseKey = NormalizeKey(licenseKey);
        string[] array = licenseKey.Split(' ');
        if (array.Length < fsoxnm.jgnkqr(50))
        {
            return default(DateTime?);
        }

        string dateText = array[array.Length - fsoxnm.jgnkqr(1)];
        return ParseExpiryDate(dateText);
    }

    internal bool IsExpired(DateTime referenceDate)
    {
        // Only parsed-format keys can expire here; space-separated and dynamic-version keys take
        // the fixed branch.
        if ((int)Format != fsoxnm.jgnkqr(1) || IsDynamicVersion)
        {
            return fsoxnm.jgnkqr(0) != 0;
        }

        // Trial keys ignore referenceDate and compare against today's UTC date; both sides drop
        // the time of day, and the >= means the expiry day itself already counts as expired.
        DateTime d = (IsTrial ? DateTime.UtcNow.Date : referenceDate.Date);
        return d >= ExpiryDate.Date;
    }

    private static string DescribeKey(fsoxju parsed)
    {
        // The key kind is checked before any feature, so a trial or dynamic-version key gets its
        // name regardless of on-premise or single-project features.
        if ((int)parsed.kykjuo == fsoxnm.jgnkqr(5))
        {
            if (!ContainsToken(parsed.kykjun, SuiteMatch))
            {
                return fsoxnl.jgnkqo(191508);
            }

            return fsoxnl.jgnkqo(191722);
        }

        if ((int)parsed.kykjuo == fsoxnm.jgnkqr(1))
        {
            return fsoxnl.jgnkqo(191741);
        }

        if (ContainsToken(parsed.kykjun, OnPremiseMatch))
        {
            return fsoxnl.jgnkqo(191689);
        }

        if (!ContainsToken(parsed.kykjun, SingleProjectMatch))
        {
            return fsoxnl.jgnkqo(191703);
        }

        return fsoxnl.jgnkqo(191652);
    }

    private static string GetTierMatch(fsoxjq keyFormat)
    {
        if ((int)keyFormat != fsoxnm.jgnkqr(1))
        {
            return DeveloperMatch;
        }

        return SingleProjectMatch;
    }

    /// <summary>
    /// Parsed keys need a whole-token match, while space-separated keys use fsoxjf.fqtuvs on the
    /// raw feature text.
    /// </summary>
    private bool HasFeature(string feature)
    {
        if ((int)Format != fsoxnm.jgnkqr(1))
        {
            return fsoxjf.fqtuvs(Features, feature, (StringComparison)fsoxnm.jgnkqr(4));
        }

        return ContainsToken(Features, feature);
    }

    private static bool ContainsToken(string text, string token)
    {
        if (text != null)
        {
            // Text and token are both padded on each side with the same string before searching,
            // so the token is matched with that padding around it, which keeps it from matching
            // inside a longer token.
            return (fsoxnl.jgnkqo(191667) + text + fsoxnl.jgnkqo(191667)).IndexOf(fsoxnl.jgnkqo(191667) + token + fsoxnl.jgnkqo(191667), (StringComparison)fsoxnm.jgnkqr(4)) < fsoxnm.jgnkqr(0) == (fsoxnm.jgnkqr(0) != 0);
        }

        // A null feature list never contains a token.
        return fsoxnm.jgnkqr(0) != 0;
    }

    private static int ParseVersionNumber(string text)
    {
        string pattern = fsoxnl.jgnkqo(191624);
        Match match = Regex.Match(text, pattern, (RegexOptions)fsoxnm.jgnkqr(78));
        // NumberStyles.None rejects signs, spaces and group separators in the captured group; no
        // match or a failed parse yields the fallback value.
        if (!match.Success || !int.TryParse(match.Groups[fsoxnm.jgnkqr(1)].Value, NumberStyles.None, CultureInfo.InvariantCulture, out var result))
        {
            return fsoxnm.jgnkqr(0);
        }

        return result;
    }

    private string ValidateLegacyKey(string licenseKey, fsowzc productVersion)
    {
        string text = licenseKey;
        licenseKey = NormalizeKey(licenseKey);
        // The expected prefix comes from productVersion.ysylwv, uppercased, trimmed and with one
        // substring replaced; without a version it is taken from the key's own first token.
        string text2 = ((productVersion != null) ? productVersion.ysylwv.ToUpperInvariant().Trim().Replace(fsoxnl.jgnkqo(191642), fsoxnl.jgnkqo(191638)) : licenseKey.Split(' ').First().ToUpperInvariant()
            .Trim());
        // The key is also accepted if it starts with a second fixed prefix; otherwise the mismatch
        // is logged and thrown.
        if (!licenseKey.StartsWith(text2, (StringComparison)fsoxnm.jgnkqr(4)) && !licenseKey.StartsWith(fsoxnl.jgnkqo(191636), (StringComparison)fsoxnm.jgnkqr(4)))
        {
            string text3 = fsoxnl.jgnkqo(191850);
            Logger.Log(text3, (ConsoleColor)fsoxnm.jgnkqr(13));
            throw new IronSoftware.Exceptions.LicensingException(text3);
        }

        if (licenseKey.Split(' ').Count() < fsoxnm.jgnkqr(50))
        {
            Logger.Log(fsoxnl.jgnkqo(191810), (ConsoleColor)fsoxnm.jgnkqr(13));
            // The error message quotes the original key held in text, not the normalized one
            // returned below.
            throw new IronSoftware.Exceptions.LicensingException(string.Concat(fsoxnl.jgnkqo(191802), productVersion?.ysylwv, fsoxnl.jgnkqo(191795), text, fsoxnl.jgnkqo(191978)));
        }

        // Callers get the normalized key, so the constructor splits the cleaned text rather than
        // the input.
        return licenseKey;
    }

    private static string NormalizeKey(string licenseKey)
    {
        // Removes every match of a pattern, then fsoxjf.fqtuvp swaps one substring for another;
        // every token-path helper runs keys through this before splitting.
        string text = Regex.Replace(licenseKey, fsoxnl.jgnkqo(192044), "");
        return fsoxjf.fqtuvp(text, fsoxnl.jgnkqo(192040), fsoxnl.jgnkqo(192038));
    }

    private static string ExtractDatePart(string text)
    {
        string[] array = text.Split('_');
        // Reverse, Take, Reverse keeps the last few underscore-separated parts in their original
        // order, dropping whatever comes before them.
        return string.Join(fsoxnl.jgnkqo(192036), array.Reverse().Take(fsoxnm.jgnkqr(4)).Reverse()
            .ToArray());
    }

    private static DateTime ParseExpiryDate(string text)
    {
        try
        {
            string s = ExtractDatePart(text);
            // ParseExact with the invariant culture accepts only text in the exact format string,
            // independent of the machine's locale.
            DateTime result = DateTime.ParseExact(s, fsoxnl.jgnkqo(192034), CultureInfo.InvariantCulture);
            return result;
        }
        catch (Exception ex)
        {
            // Any parse failure is logged with the exception message and the offending text, then
            // rethrown as a LicensingException, so callers see a single exception type.
            string message = fsoxnl.jgnkqo(192054) + ex.Message + fsoxnl.jgnkqo(192008) + text + fsoxnl.jgnkqo(192255);
            Logger.Log(message, (ConsoleColor)fsoxnm.jgnkqr(13));
            throw new IronSoftware.Exceptions.LicensingException(message);
        }
    }
}
