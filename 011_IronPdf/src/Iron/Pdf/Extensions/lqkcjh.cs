/*
 * Concatenates the non-blank gfmmgm text of each script and then the HTML, with a fixed string
 * before each piece; blank pieces are left out.
 */
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal class lqkcjh
{
    public static string bfrawm(IEnumerable<lqkcjg> scripts, string html)
    {
        string result = string.Empty;

        foreach (var script in scripts)
        {
            // gfmmgm is read twice per script here; for lqkcjf, each read reloads its resources.
            if (string.IsNullOrWhiteSpace(script.gfmmgm) is false)
            {
                result += lqkcuv.hvjunt(22461) + script.gfmmgm;
            }
        }

        if (string.IsNullOrWhiteSpace(html) is false)
        {
            result += lqkcuv.hvjunt(22340) + html;
        }

        return result;
    }
}
