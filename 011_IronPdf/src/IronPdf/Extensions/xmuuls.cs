/*
 * Encodes three required xmuuko values and then up to two optional ones as a single xmuulr
 * sequence, keeping the field order.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuuls : xmuuiz
	{
		public override xmuuje yhshif()
		{
			xmuuja vector = new xmuuja(new xmuuiz[]
			{
				first,
				second,
				third
			});
			// A null optional is left out rather than written, so the sequence holds three, four
			// or five elements.
			if (optionalFourth != null)
			{
				vector.fhffbt(new xmuuiz[]
				{
					optionalFourth
				});
			}
			if (optionalFifth != null)
			{
				vector.fhffbt(new xmuuiz[]
				{
					optionalFifth
				});
			}
			return new xmuulr(vector);
		}

		private readonly xmuuko first;

		private readonly xmuuko second;

		private readonly xmuuko third;

		private readonly xmuuko optionalFourth;

		private readonly xmuulu optionalFifth;
	}
}
