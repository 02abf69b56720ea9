/*
 * Holds a seyucm, a seyucg and a seyudt that are set at construction and never replaced. Resolve
 * passes each key straight to the seyudt's jwjnum, and the other two are only exposed through
 * properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class ResourceBundle
    {
        private readonly seyucm primary;

        private readonly seyucg secondary;

        private readonly seyudt resolver;

        internal ResourceBundle(seyucm primary, seyucg secondary, seyudt resolver)
        {
            this.primary = primary;
            this.secondary = secondary;
            this.resolver = resolver;
        }

        internal seyucr Resolve(seyuef key)
        {
            // Nothing is cached here, so each call reaches the resolver again.
            return resolver.jwjnum(key);
        }

        internal seyucm Primary
        {
            get
            {
                return primary;
            }
        }

        internal seyucg Secondary
        {
            get
            {
                return secondary;
            }
        }
    }
}
