/*
 * Declares a sealed holder whose only state is the ofotwb field Item.
 */
namespace IronPdf.Extensions
{
	internal sealed class GraphicsPathEntry
	{
		internal IronPdf.Extensions.ofotwb Item;

		public GraphicsPathEntry()
		{
		}
	}
}
