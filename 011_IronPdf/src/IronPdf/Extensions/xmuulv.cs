/*
 * Encodes an xmuukr followed by an xmuujf as a two-element xmuulr sequence.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuulv : xmuuiz
	{
		public override xmuuje yhshif()
		{
			return new xmuulr(new xmuuiz[]
			{
				first,
				second
			});
		}

		private xmuukr first;

		private xmuujf second;
	}
}
