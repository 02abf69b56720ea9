/*
 * Builds user-facing messages by concatenating fixed text fragments with values from a vivebo: its
 * name and the texts behind wtrbyn and wtrbyo. Several builders take an optional detail, which is
 * appended with its own lead-in only when non-empty. Every text taken from wtrbyn or wtrbyo passes
 * through mtsakv first.
 */
namespace Iron.Pdf.Extensions;

internal static class vivelg
{
    public static string mtsako(vivebo mndyvo)
    {
        string[] parts = [viveoi.abscde(140765), mndyvo.wtrbym, viveoi.abscde(140798), mtsakv(mndyvo.wtrbyn), viveoi.abscde(140509), mtsakv(mndyvo.wtrbyo)];
        return string.Concat(parts);
    }

    public static string mtsakp(vivebo mndyvo, string mndyvp = null)
    {
        string message = viveoi.abscde(141077) + mndyvo.wtrbym + viveoi.abscde(141212) + mtsakv(mndyvo.wtrbyo);
        if (!string.IsNullOrEmpty(mndyvp)) message = message + viveoi.abscde(140804) + mndyvp;
        return message;
    }

    public static string mtsakq(vivebo mndyvo, string mndyvp = null)
    {
        string[] parts = [viveoi.abscde(140809), mndyvo.wtrbym, viveoi.abscde(140987), mtsakv(mndyvo.wtrbyn), viveoi.abscde(141028)];
        string message = string.Concat(parts);
        if (!string.IsNullOrEmpty(mndyvp)) message = message + viveoi.abscde(137550) + mndyvp;
        return message;
    }

    public static string mtsakr(vivebo mndyvo, string mndyvp = null)
    {
        string message = mndyvo.wtrbym + viveoi.abscde(137587) + mtsakv(mndyvo.wtrbyn) + viveoi.abscde(137459);
        if (!string.IsNullOrEmpty(mndyvp)) message = message + viveoi.abscde(138069) + mndyvp;
        return message;
    }

    public static string mtsaks(string mndyvo, string mndyvp, string mndyvq = null)
    {
        string[] parts = [viveoi.abscde(138074), mndyvo, viveoi.abscde(138102), mndyvp, viveoi.abscde(137776)];
        string result = string.Concat(parts);
        if (!string.IsNullOrEmpty(mndyvq))
        {
            result = result + viveoi.abscde(137882) + mndyvq;
        }

        return result;
    }

    /// <summary>
    /// Only distinguishes null from non-null; true and false produce the same text.
    /// </summary>
    public static string mtsakt(bool? mndyvo = null)
    {
        if (!mndyvo.HasValue) return viveoi.abscde(137887);
        return viveoi.abscde(137927);
    }

    public static string mtsaku(string mndyvo, string mndyvp)
    {
        string[] parts = [viveoi.abscde(138606), mndyvo, viveoi.abscde(138298), mndyvp, viveoi.abscde(138493)];
        return string.Concat(parts);
    }

    /// <summary>
    /// Null or empty becomes empty. A value already containing the marker substring is returned
    /// unchanged. Otherwise a suffix is ensured at the end and the marker appended, so repeated
    /// calls never add it twice.
    /// </summary>
    private static string mtsakv(string mndyvo)
    {
        if (string.IsNullOrEmpty(mndyvo)) return string.Empty;
        if (!mndyvo.Contains(viveoi.abscde(139009)))
        {
            if (!mndyvo.EndsWith(viveoi.abscde(139060))) mndyvo += viveoi.abscde(139060);
            mndyvo += viveoi.abscde(139009);
        }

        return mndyvo;
    }
}
