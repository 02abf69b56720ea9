/*
 * Encodes head first, then optionalTagged wrapped in an xmuulb with 0, then tagged wrapped in an
 * xmuulb with 3, as one xmuulr sequence.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuulw : xmuuiz
	{
		public override xmuuje yhshif()
		{
			xmuuja vector = new xmuuja(new xmuuiz[]
			{
				head
			});
			// When optionalTagged is null the sequence holds two elements, otherwise three.
			if (optionalTagged != null)
			{
				vector.fhffbt(new xmuuiz[]
				{
					new xmuulb(0, optionalTagged)
				});
			}
			vector.fhffbt(new xmuuiz[]
			{
				new xmuulb(3, tagged)
			});
			return new xmuulr(vector);
		}

		private xmuulv head;

		private xmuujf optionalTagged;

		private xmuujf tagged;
	}
}
