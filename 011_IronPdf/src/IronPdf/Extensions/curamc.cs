/*
 * Bundles a curapa, a curaou and a curaqh supplied once at construction and never replaced
 * afterwards. scrxkl hands each key straight to the curaqh's iefixf and returns its result
 * unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class curamc
    {
        private readonly curapa primary;
        private readonly curaou secondary;
        private readonly curaqh resolver;

        internal curamc(curapa primaryValue, curaou secondaryValue, curaqh resolverValue)
        {
            primary = primaryValue;
            resolver = resolverValue;
            secondary = secondaryValue;
        }

        internal curapf scrxkl(curaqt key)
        {
            return resolver.iefixf(key);
        }

        internal curapa jhheat
        {
            get { return primary; }
        }

        internal curaou jhheau
        {
            get { return secondary; }
        }
    }
}
