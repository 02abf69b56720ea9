/*
 * Builds user-facing license texts by joining fixed fragments with a gkjxqv's label, details and
 * summary, or with two caller strings. Builders that take a note append it after a separator only
 * when the note is non-empty. Detail and summary texts pass through EnsureTerminated first.
 */
namespace Iron.Pdf.Extensions;

internal static class LicenseMessages
{
    public static string BuildLicenseMessage(gkjxqv info)
    {
        return string.Concat(gkjycm.pqlepd(136163), info.rrdssk, gkjycm.pqlepd(136070),
            EnsureTerminated(info.rrdssl), gkjycm.pqlepd(142531),
            EnsureTerminated(info.rrdssm));
    }
    public static string BuildModeMessage(gkjxqv info, string? note = null)
    {
        string message = gkjycm.pqlepd(142521) + info.rrdssk + gkjycm.pqlepd(142616) +
            EnsureTerminated(info.rrdssm);

        if (!string.IsNullOrEmpty(note))
            message += gkjycm.pqlepd(142747) + note;

        return message;
    }

    public static string BuildHtmlMessage(gkjxqv info, string? note = null)
    {
        string message = string.Concat(gkjycm.pqlepd(142782), info.rrdssk, gkjycm.pqlepd(143069),
            EnsureTerminated(info.rrdssl), gkjycm.pqlepd(142990));

        if (!string.IsNullOrEmpty(note))
            message += gkjycm.pqlepd(143115) + note;

        return message;
    }
    public static string BuildPlainMessage(gkjxqv info, string? note = null)
    {
        string message = info.rrdssk + gkjycm.pqlepd(143112) + EnsureTerminated(info.rrdssl) + gkjycm.pqlepd(141501);

        if (!string.IsNullOrEmpty(note))
            message += gkjycm.pqlepd(141591) + note;

        return message;
    }
    public static string BuildKeyMessage(string first, string second, string? note = null)
    {
        string message = string.Concat(gkjycm.pqlepd(141616), first, gkjycm.pqlepd(141760),
            second, gkjycm.pqlepd(141826));

        if (!string.IsNullOrEmpty(note))
            message += gkjycm.pqlepd(142006) + note;

        return message;
    }
    /// <summary>
    /// Only null selects the first text; true and false both give the second.
    /// </summary>
    public static string BuildStatusMessage(bool? state = null)
    {
        if (!state.HasValue) return gkjycm.pqlepd(141995);
        return gkjycm.pqlepd(142090);
    }
    public static string BuildPairMessage(string first, string second)
    {
        return string.Concat(gkjycm.pqlepd(140411), first, gkjycm.pqlepd(140469),
            second, gkjycm.pqlepd(140674));
    }
    /// <summary>
    /// Null or empty text becomes empty, so no terminator is added to nothing. Text that already
    /// contains the marker is returned unchanged, which makes repeated calls harmless. Otherwise
    /// the suffix is added if missing, followed by the marker.
    /// </summary>
    private static string EnsureTerminated(string text)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;
        if (!text.Contains(gkjycm.pqlepd(140710)))
        {
            if (!text.EndsWith(gkjycm.pqlepd(140809)))
                text += gkjycm.pqlepd(140809);
            text += gkjycm.pqlepd(140710);
        }

        return text;
    }
}
