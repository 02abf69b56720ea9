/*
 * Joins each part's non-blank wwpvuj in order, each preceded by a separator, then appends a
 * non-blank indent after another separator; otherwise the result can be empty.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class fsoxnf
    {
        public static string yncdpw(IEnumerable<fsoxne> parts, string indent)
        {
            var combined = string.Empty;

            foreach (var part in parts)
            {
                if (!string.IsNullOrWhiteSpace(part.wwpvuj))
                {
                    combined += fsoxnl.jgnkqo(226107) + part.wwpvuj;
                }
            }

            if (!string.IsNullOrWhiteSpace(indent))
            {
                combined = combined + fsoxnl.jgnkqo(226058) + indent;
            }

            return combined;
        }
    }
}
