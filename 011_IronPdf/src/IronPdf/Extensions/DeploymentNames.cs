/*
 * Turns an identifier into a folder name by running it through eight case-insensitive
 * substitutions in a fixed order, each done by ReplaceAll, which rebuilds a string with every
 * non-overlapping match swapped for a replacement.
 */
#nullable enable
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class DeploymentNames
    {
        internal static string ToFolderName(string id)
        {
            // Order matters: each step sees the output of the steps before it, so one step's
            // replacement text can be matched again by a later pattern.
            id = ReplaceAll(id, jydelf.pobmof(9868), jydelf.pobmof(9861))!;
            id = ReplaceAll(id, jydelf.pobmof(9942), jydelf.pobmof(9768))!;
            id = ReplaceAll(id, jydelf.pobmof(9886), jydelf.pobmof(9880))!;
            id = ReplaceAll(id, jydelf.pobmof(9914), jydelf.pobmof(9907))!;
            id = ReplaceAll(id, jydelf.pobmof(9896), jydelf.pobmof(9889))!;
            id = ReplaceAll(id, jydelf.pobmof(9975), jydelf.pobmof(9930))!;
            // These two patterns share one replacement value.
            id = ReplaceAll(id, jydelf.pobmof(9922), jydelf.pobmof(9954))!;
            id = ReplaceAll(id, jydelf.pobmof(9966), jydelf.pobmof(9954))!;
            string result = id;
            return result;
        }

        internal static string? ReplaceAll(string input, string oldValue, string newValue)
        {
            if (input == null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            int start = 0;
            // An empty search value starts at -1, so the input is copied unchanged; otherwise
            // IndexOf would match at the same spot forever.
            int index = oldValue == string.Empty ? -1 : input.IndexOf(oldValue, StringComparison.InvariantCultureIgnoreCase);
            while (index != -1)
            {
                builder.Append(input.Substring(start, index - start));
                builder.Append(newValue);
                // Searching resumes past the match, so matches never overlap; e.g. "aXbxc" with
                // "x"→"-" gives "a", "-", "b", "-", then the tail "c", or "a-b-c".
                index += oldValue.Length;
                start = index;
                index = input.IndexOf(oldValue, index, StringComparison.InvariantCultureIgnoreCase);
            }
            builder.Append(input.Substring(start));
            return builder.ToString();
        }
    }
}
