/*
 * Hands its options unchanged to the base constructor and adds no behavior.
 */
namespace IronPdf.Extensions
{
    internal class ExtensionHandler : lvmqgy
    {
        public ExtensionHandler(lvmqfu options) : base(options)
        {
        }
    }
}
