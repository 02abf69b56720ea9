/*
 * Declares a sealed holder whose only state is the ofotwb field Item.
 */
namespace IronPdf.Extensions
{
    internal sealed class GraphicsPathItem
    {
        internal ofotwb Item;

        public GraphicsPathItem()
        {
        }
    }
}
