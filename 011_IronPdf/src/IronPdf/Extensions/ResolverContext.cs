/*
 * Bundles a primary and a secondary object with a resolver, exposing the first two read-only and
 * forwarding key lookups.
 */
namespace IronPdf.Extensions
{
    internal class ResolverContext
    {
        private readonly lvmtfm primary;
        private readonly lvmtfg secondary;
        private readonly lvmtgt resolver;

        internal ResolverContext(lvmtfm primary, lvmtfg secondary, lvmtgt resolver)
        {
            this.primary = primary;
            this.secondary = secondary;
            this.resolver = resolver;
        }

        internal lvmtfm Primary => this.primary;

        internal lvmtfg Secondary => this.secondary;

        /// <summary>
        /// Adds no caching or checks; returns whatever resolver.gmdgrc yields for the key.
        /// </summary>
        internal lvmtfr Resolve(lvmthf key) => this.resolver.gmdgrc(key);
    }
}
