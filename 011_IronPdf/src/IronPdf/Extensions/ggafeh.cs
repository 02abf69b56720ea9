/*
 * Groups a primary and a secondary object, fixed at construction, with a lookup, and resolves
 * ggafiy items by delegating to that lookup.
 */
using ggaptf = System.Text.Encoding;
using ggaptg = System.Text.EncodingInfo;

namespace IronPdf.Extensions
{
    internal class ggafeh
    {
        private readonly ggafhf primary;

        private readonly ggafgz secondary;

        private readonly ggafim lookup;

        internal ggafeh(ggafhf primary, ggafgz secondary, ggafim lookup)
        {
            this.primary = primary;
            this.secondary = secondary;
            this.lookup = lookup;
        }

        /// <summary>
        /// Passes the item straight to lookup.ukivbk with no caching or checks.
        /// </summary>
        internal ggafhk lkdwgv(ggafiy item)
        {
            return lookup.ukivbk(item);
        }

        internal ggafhf Primary => primary;

        internal ggafgz Secondary => secondary;
    }
}
