/*
 * Holds three services fixed at construction, exposing the first two as read-only properties and
 * forwarding key lookups to the third.
 */
namespace IronPdf.Extensions
{
    internal sealed class RenderingServices {
        private readonly tmkzwz primary;

        private readonly tmkzwt secondary;

        private readonly tmkzyg resolver;

        internal RenderingServices(tmkzwz primaryService, tmkzwt secondaryService, tmkzyg resolverService) {
            primary = primaryService;
            secondary = secondaryService;
            resolver = resolverService;
        }

        /// <summary>
        /// Passes the key straight to the resolver's tgehfj and returns its result unchanged.
        /// </summary>
        internal tmkzxe Resolve(tmkzys key) {
            return resolver.tgehfj(key);
        }

        internal tmkzwz Primary {
            get { return primary; }
        }

        internal tmkzwt Secondary {
            get { return secondary; }
        }
    }
}
