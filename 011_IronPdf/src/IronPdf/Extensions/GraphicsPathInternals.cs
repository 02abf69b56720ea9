/*
 * Wraps the GraphicsPath passed at construction, holding no other state.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class GraphicsPathInternals
	{


		private GraphicsPath path;
		internal GraphicsPathInternals(IronPdf.Extensions.GraphicsPath owner) => path = owner;
	}
}
