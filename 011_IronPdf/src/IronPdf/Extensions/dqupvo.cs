/*
 * Wraps Regex so that every pattern handed to a constructor first goes through hcoxkd, which
 * escapes it, applies two substring replacements and adds a fixed prefix and suffix. hcoxke is a
 * separate check for whether a text contains any character from a fixed set.
 */
namespace IronPdf.Extensions;

/// <summary>
/// Provides a regular expression implementation that wraps .NET's System.Text.RegularExpressions.Regex class.
/// </summary>
internal sealed class dqupvo : System.Text.RegularExpressions.Regex
{
    public static string hcoxkd(string pattern)
    {
        // Escape runs first so every regex metacharacter in the input becomes literal. The two
        // Replace calls then work on the escaped text, not on the raw input.
        return dquqez.aijqhi(dquyji.rdaihe(126098), dquyjj.rdaihh(1883)) + Escape(pattern).Replace(dquqez.aijqhi(dquyji.rdaihe(126095), dquyjj.rdaihh(1884)), dquqez.aijqhi(dquyji.rdaihe(126086), dquyjj.rdaihh(1885))).Replace(dquqez.aijqhi(dquyji.rdaihe(126137), dquyjj.rdaihh(244)), dquqez.aijqhi(dquyji.rdaihe(126128), dquyjj.rdaihh(1886))) + dquqez.aijqhi(dquyji.rdaihe(126132), dquyjj.rdaihh(1887));
    }

    public static bool hcoxke(string text)
    {
        // Returns true when at least one character of the fixed set appears; a null text throws.
        return text.IndexOfAny(dquqez.aijqhi(dquyji.rdaihe(126127), dquyjj.rdaihh(1888)).ToCharArray()) != -1;
    }

    /// <summary>
    /// The base Regex compiles the transformed pattern, never the caller's string as given.
    /// </summary>
    public dqupvo(string pattern) : base(pattern: hcoxkd(pattern)) { }

    public dqupvo(string pattern, System.Text.RegularExpressions.RegexOptions options) : base(pattern: hcoxkd(pattern), options: options) { }

}
