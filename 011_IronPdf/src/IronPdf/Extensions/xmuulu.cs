/*
 * Encodes an xmuukf followed by an xmuuko as a two-element xmuulr sequence.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuulu : xmuuiz
	{
		public override xmuuje yhshif()
		{
			return new xmuulr(new xmuuiz[]
			{
				first,
				second
			});
		}

		private readonly xmuukf first;

		private readonly xmuuko second;
	}
}
