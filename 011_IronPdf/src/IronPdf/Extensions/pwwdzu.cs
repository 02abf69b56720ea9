/*
 * Bundles a source, a mapping and a resolver, all fixed at construction. It exposes the first two
 * read-only and forwards key lookups to the resolver.
 */
namespace IronPdf.Extensions
{
    internal class pwwdzu
    {
        private readonly pwwecs source;

        private readonly pwwecm mapping;

        private readonly pwwedz resolver;

        internal pwwdzu(pwwecs source, pwwecm mapping, pwwedz resolver)
        {
            this.source = source;
            this.mapping = mapping;
            this.resolver = resolver;
        }

        internal pwwecx fklpux(pwweel key)
        {
            // Nothing is cached here, so each call goes straight to resolver.nhwmho.
            return resolver.nhwmho(key);
        }

        internal pwwecs srbqbl
        {
            get
            {
                return source;
            }
        }

        internal pwwecm Mapping
        {
            get
            {
                return mapping;
            }
        }
    }

}
