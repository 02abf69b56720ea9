namespace Iron.Pdf.Extensions;

using System.Diagnostics.CodeAnalysis;
using IronPdf.Editing;

internal static class jowwwh
{
    /// <summary>
    ///     Converts a VerticalAlignment enum member to a CSS compatible string value.
    /// </summary>
    /// <param name="alignment"> A valid enum value from Vertical alignment. </param>
    /// <returns> A css value for vertical alignment as stirng. </returns>
    internal static string ToCssValue(this VerticalAlignment alignment)
    {
        // Any value other than Top or Bottom falls through to the third string, so new enum
        // members silently get that value.
        return alignment switch { VerticalAlignment.Top => jowwwj.GetString(192494), VerticalAlignment.Bottom => jowwwj.GetString(192498), _ => jowwwj.GetString(192507) };
    }
}
