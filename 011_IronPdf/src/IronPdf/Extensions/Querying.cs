/*
 * Two path filters scan beneath each incoming token and yield the values of properties whose names
 * match. They step from token to token with the inherited GetNextScanValue and stop when it
 * returns null. ScanFilter matches one name; with a null name it instead yields the start token
 * and every non-property token reached. ScanMultipleFilter matches any name in a list.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ScanFilter : PathFilter
    {
        public string Name { get; set; }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            foreach (Token start in current)
            {
                // With no name, the start token itself is part of the result, ahead of the tokens
                // reached from it.
                if (Name == null)
                    yield return start;

                Token value = start;
                while (true)
                {
                    ContainerToken container = value as ContainerToken;
                    value = GetNextScanValue(start, container, value);
                    if (value == null)
                        break;

                    PropertyToken property = value as PropertyToken;
                    if (property != null)
                    {
                        // A matching property contributes its value rather than the property
                        // token.
                        if (property.Name == Name)
                            yield return property.Value;
                    }
                    else if (Name == null)
                        yield return value;
                }
            }
        }
    }

    internal class ScanMultipleFilter : PathFilter
    {
        public List<string> Names { get; set; }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            foreach (Token start in current)
            {
                // Unlike ScanFilter, the start token is never yielded here; only matched property
                // values are.
                Token value = start;
                while (true)
                {
                    ContainerToken container = value as ContainerToken;
                    value = GetNextScanValue(start, container, value);
                    if (value == null)
                        break;

                    PropertyToken property = value as PropertyToken;
                    if (property != null)
                    {
                        // Each listed name is compared separately, so a name listed twice yields
                        // the same value twice.
                        foreach (string name in Names)
                        {
                            if (property.Name == name)
                                yield return property.Value;
                        }
                    }
                }
            }
        }
    }
}
