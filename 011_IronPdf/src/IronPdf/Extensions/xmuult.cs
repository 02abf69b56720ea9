/*
 * Returns its one stored xmuuko directly, with no sequence around it.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuult : xmuuiz
	{
		public override xmuuje yhshif()
		{
			return value;
		}

		private readonly xmuuko value;
	}
}
