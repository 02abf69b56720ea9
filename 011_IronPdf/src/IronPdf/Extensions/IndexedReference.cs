/*
 * Keeps a fixed wwbkgv and wwbkgp pair together with a wwbkic, and passes every Resolve lookup to
 * that wwbkic's ukdvwg.
 */
namespace IronPdf.Extensions
{
    internal class IndexedReference
    {
        /// <summary>
        /// Arguments are stored as given, with no null checks.
        /// </summary>
        internal IndexedReference(wwbkgv primary, wwbkgp secondary, wwbkic resolver)
        {
            this.primary = primary;
            this.secondary = secondary;
            this.resolver = resolver;
        }

        internal wwbkha Resolve(wwbkio key) => resolver.ukdvwg(key);

        internal wwbkgv Primary => primary;

        internal wwbkgp Secondary => secondary;

        private readonly wwbkgv primary;

        private readonly wwbkgp secondary;

        private readonly wwbkic resolver;
    }
}
