/*
 * Defines a sealed internal extension that hands the base class a new ExtensionImplementation for
 * each instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultExtension : ExtensionBase
    {
        public DefaultExtension() : base(new ExtensionImplementation())
        {
        }
    }
}
