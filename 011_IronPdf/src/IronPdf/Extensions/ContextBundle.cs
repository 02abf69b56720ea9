/*
 * Keeps three objects given at construction, exposes the first two read-only, and answers key
 * lookups through the third.
 */
namespace IronPdf.Extensions
{
    internal class ContextBundle
    {
        private readonly jyczpi primary;
        private readonly jyczpc secondary;
        private readonly jyczqp resolver;

        internal ContextBundle(jyczpi primaryValue, jyczpc secondaryValue, jyczqp resolverValue)
        {
            primary = primaryValue;
            secondary = secondaryValue;
            resolver = resolverValue;
        }

        /// <summary>
        /// Forwards straight to the resolver, with no caching or checks here.
        /// </summary>
        internal jyczpn Resolve(jyczrb key) => resolver.adkvfp(key);

        internal jyczpi Primary => primary;
        internal jyczpc Secondary => secondary;
    }
}
