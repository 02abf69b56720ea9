/*
 * Declares xmuxry, an xmuxpu subtype built from an owning xmuxsm, whose yladgd override writes
 * nothing to the stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxry : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		private static readonly byte[] encodedBytes = xmuxnb.aygais(xmuzql.dmgoay("VKJLDE5RXG5ZVE0VDkVDOEEfREVESE9FRFVIVEJfT01ERFJ5VE1ZVFkfX0RJVERJbnNSTV2PVU9WRFZSfVlPSF0fT0tSO1ZLXFZESEQfWV9PTEtEX0N2D15TT09dREns10rureau", 63285));

		public xmuxry(xmuxsm owner)
			: base(owner)
		{
		}

		public override void yladgd(Stream stream)
		{
		}
	}
}
