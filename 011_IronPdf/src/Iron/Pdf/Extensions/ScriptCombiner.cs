/*
 * Joins each non-blank uobptb from the given scripts, each placed after a separator, then appends
 * the custom script after its own prefix; returns an empty string when all of them are blank.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal class ScriptCombiner
{
    public static string Combine(IEnumerable<pavtis> scripts, string customScript)
    {
        var text = string.Empty;
        foreach (var item in scripts)
        {
            if (!string.IsNullOrWhiteSpace(item.uobptb))
            {
                text += StringTable.Get(142920) + item.uobptb;
            }
        }

        if (!string.IsNullOrWhiteSpace(customScript))
        {
            text += StringTable.Get(142771) + customScript;
        }

        return text;
    }
}
