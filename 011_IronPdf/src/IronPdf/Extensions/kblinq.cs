/*
 * Bundles a source, settings and resolver that are fixed at construction, and sends keyed lookups
 * straight to the resolver.
 */
namespace IronPdf.Extensions
{
    using static kblhih;

    internal class kblinq
    {
        private readonly kbliqo source;
        private readonly kbliqi settings;
        private readonly kblirv resolver;

        internal kblinq(kbliqo source, kbliqi settings, kblirv resolver)
        {
            this.source = source;
            this.resolver = resolver;
            this.settings = settings;
        }

        /// <summary>
        /// Passes the key to resolver.xfghbj with no caching or checks, so the result depends
        /// entirely on the resolver given to the constructor.
        /// </summary>
        internal kbliqt jarbob(kblish key) => 
            this.resolver.xfghbj(key);

        internal kbliqo bxldgs =>
            this.source;

        internal kbliqi Settings =>
            this.settings;
    }
}
