/*
 * Implements four path filters, each of which maps the current set of tokens to a new set so that
 * filters can be chained. The query filters test candidates with an expression that also receives
 * the root token. The root filter discards its input and restarts from the root. The scan filter
 * walks each input token step by step and yields the values of properties whose name matches. The
 * query and scan filters yield results lazily, while the root filter returns them all at once.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class QueryFilter : PathFilter
    {
        internal QueryExpression Expression;
        public QueryFilter(QueryExpression expression)
        {
            Expression = expression;
        }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            // Only the direct children of each current token are tested, not the tokens
            // themselves.
            foreach (Token token in current)
                foreach (Token child in (IEnumerable<Token>)token)
                {
                    if (!Expression.IsMatch(root, child)) continue;
                    yield return child;
                }
        }
    }

    internal sealed class QueryScanFilter : PathFilter
    {
        internal QueryExpression Expression;
        public QueryScanFilter(QueryExpression expression)
        {
            Expression = expression;
        }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            // A container is tested together with all of its descendants, while any other token is
            // tested on its own.
            foreach(Token token in current)
                if (token is ContainerToken container)
                    foreach(Token descendant in container.DescendantsAndSelf())
                    {
                        if (!Expression.IsMatch(root, descendant)) continue;
                        yield return descendant;
                    }
                else
                {
                    if (!Expression.IsMatch(root, token)) continue;
                    yield return token;
                }
        }
    }

    internal sealed class RootFilter : PathFilter
    {
        private RootFilter()
        {
        }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            // The incoming set is ignored, so the result is a one-element array holding the root.
            var result = new Token[1];
            result[0] = root;
            return result;
        }

        /// <summary>
        /// The constructor is private, so this shared instance is the only one.
        /// </summary>
        public static readonly RootFilter Instance = new RootFilter();
    }

    internal sealed class ScanFilter : PathFilter
    {
        internal string Name;

        public ScanFilter(string name)
        {
            Name = name;
        }

        public override IEnumerable<Token> ExecuteFilter(Token root, IEnumerable<Token> current, bool errorWhenNoMatch)
        {
            foreach(Token token in current)
            {
                // A null name first yields the start token itself, then every non-property value
                // reached by the walk.
                if (Name == null)
                    yield return token;

                Token value = token;
                while(true)
                {
                    ContainerToken container = value as ContainerToken;
                    // Advances the walk one step from value, and a null result ends the scan for
                    // this start token.
                    value = PathFilter.GetNextScanValue(token, container, value);
                    if (value == null)
                        break;

                    PropertyToken property = value as PropertyToken;
                    if (property != null)
                    {
                        // A matching property yields its value rather than the property token.
                        if (property.Name == Name)
                            yield return property.Value;
                    }
                    else if (Name == null)
                    {
                        yield return value;
                    }
                }
            }
        }
    }
}
