/*
 * Assembles licensing request URLs by concatenating literal text from muqfgu.ijbjdp with fields of
 * a muqete settings object or with plain arguments. Settings fields pass through AppendSuffix or
 * TrimTrailingSeparator first, so a missing or doubled ending is normalized before it lands in the
 * path. Methods with an optional query add it behind a separator literal only when it is
 * non-empty, so null and empty queries produce the same URL.
 */
namespace Iron.Pdf.Extensions;

using System;

using System.Web;

/// <summary>
/// Construction of remote licensing request URLs
/// </summary>
internal static class LicenseEndpoints
{
    public static string BuildStatusUrl(muqete settings)
    {
        return muqfgu.ijbjdp(156424) +
               settings.sfnveb +
               muqfgu.ijbjdp(156439) +
               AppendSuffix(settings.sfnved) +
               muqfgu.ijbjdp(156224) +
               AppendSuffix(settings.sfnvee);
    }

    public static string BuildVerificationUrl(muqete settings, string query = null)
    {
        // Unlike the other builders, this one upper-cases sfnveb, which throws
        // NullReferenceException when that field is null. It also normalizes sfnvek by dropping a
        // trailing separator instead of appending a suffix.
        var url = muqfgu.ijbjdp(156168) +
                     settings.sfnveb.ToUpper() +
                     muqfgu.ijbjdp(156003) +
                     TrimTrailingSeparator(settings.sfnvek) +
                     muqfgu.ijbjdp(156094);
        if (!string.IsNullOrEmpty(query))
        {
            url += muqfgu.ijbjdp(155762) + query;
        }
        return url;
    }

    public static string BuildTrialUrl(muqete settings, string query = null)
    {
        var url = muqfgu.ijbjdp(155764) +
                     settings.sfnveb +
                     muqfgu.ijbjdp(155782) +
                     AppendSuffix(settings.sfnved) +
                     muqfgu.ijbjdp(139149);
        if (!string.IsNullOrEmpty(query))
        {
            url += muqfgu.ijbjdp(138779) + query;
        }
        return url;
    }

    public static string BuildUsageUrl(muqete settings, string query = null)
    {
        var url = settings.sfnveb + muqfgu.ijbjdp(138792) +
                     AppendSuffix(settings.sfnved);
        if (!string.IsNullOrEmpty(query))
        {
            url += muqfgu.ijbjdp(138671) + query;
        }
        return url;
    }

    /// <summary>
    /// The number is inserted through a format string without a provider, so its rendering follows
    /// that format and the current culture.
    /// </summary>
    public static string BuildPackageUrl(string name, int number, string key, string query = null)
    {
        var url = muqfgu.ijbjdp(138662) +
                     name +
                     muqfgu.ijbjdp(138330) +
                     string.Format(muqfgu.ijbjdp(138348), number) +
                     muqfgu.ijbjdp(138359) +
                     key +
                     muqfgu.ijbjdp(138456);
        if (!string.IsNullOrEmpty(query))
        {
            url += muqfgu.ijbjdp(138003) + query;
        }

        return url;
    }

    public static string GetFlagSegment(bool? flag = null)
    {
        // Only whether a value is present matters: false and true select the same segment, and
        // only null selects the other.
        return flag.HasValue ? muqfgu.ijbjdp(138239) : muqfgu.ijbjdp(138031);
    }

    public static string BuildTokenUrl(string resource, string owner)
    {
        return muqfgu.ijbjdp(137773) +
               owner +
               muqfgu.ijbjdp(137527) +
               resource +
               muqfgu.ijbjdp(137668);
    }

    public static string BuildVersionUrl(int first, int second) =>  muqfgu.ijbjdp(137721) + string.Format(muqfgu.ijbjdp(137631), first, second) +
                                                     muqfgu.ijbjdp(137286);
    private static string TrimEnvironmentSuffix(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }

        string result = value;
        // The first two endings are tested with else-if, so at most one of them is removed. A
        // third ending is then checked on the already shortened string.
        if (result.EndsWith(muqfgu.ijbjdp(136720)))
            result = result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(9));
        else if (result.EndsWith(muqfgu.ijbjdp(136747)))
            result = result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(2));
        if (result.EndsWith(muqfgu.ijbjdp(136749)))
            result = result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
        return result;
    }

    private static string TrimTrailingSeparator(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }

        // At most one trailing separator is removed, so a value ending in two of them keeps one.
        if (value.EndsWith(muqfgu.ijbjdp(136739)))
            value = value.Substring(muqfgv.ijbjds(1), value.Length - muqfgv.ijbjds(0));
        return value;
    }

    /// <summary>
    /// Appends the separator and suffix when the value lacks the suffix
    /// </summary>
    private static string AppendSuffix(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }

        // Nothing is added when the suffix text already appears anywhere in the value, not only at
        // its end. Otherwise the separator is added only if it is missing, so it is never doubled.
        if (!value.Contains(muqfgu.ijbjdp(136737)))
        {
            if (!value.EndsWith(muqfgu.ijbjdp(136906)))
                value += muqfgu.ijbjdp(136906);
            value += muqfgu.ijbjdp(136737);
        }

        return value;
    }
}
