/*
 * Keeps a oqlgaq, a oqlgak and a oqlgbx, all fixed at construction, and exposes the first two
 * unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class RenderContext
    {
        private readonly oqlgaq primary;

        private readonly oqlgak secondary;

        private readonly oqlgbx resolver;

        internal RenderContext(oqlgaq primary, oqlgak secondary, oqlgbx resolver)
        {
            this.primary = primary;
            this.secondary = secondary;
            this.resolver = resolver;
        }

        /// <summary>
        /// Each call goes straight to the stored oqlgbx's hlhqmn, with no caching here.
        /// </summary>
        internal oqlgav Resolve(oqlgcj key) => this.resolver.hlhqmn(key);

        internal oqlgaq Primary
        {
            get
            {
                return this.primary;
            }
        }

        internal oqlgak Secondary
        {
            get
            {
                return this.secondary;
            }
        }
    }
}
