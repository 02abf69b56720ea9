/*
 * Sealed ComponentBase subclass that declares no members beyond its constructor.
 */
namespace IronPdf.Extensions
{
    sealed class DefaultComponent: ComponentBase
    {
        /// <summary>
        /// Each instance creates its own new ComponentImplementation and passes it to the base
        /// constructor.
        /// </summary>
        public DefaultComponent() : base(new ComponentImplementation())
        {
        }
    }
}
