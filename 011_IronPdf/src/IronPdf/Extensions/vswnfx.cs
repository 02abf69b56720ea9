/*
 * Pairs a vswnzk content object with a digest provider, which is null when the one-argument
 * constructor is used. qverpu turns each entry of the content's bugqmi array into a vswnfz, in the
 * same order, and every vswnfz shares that provider.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswnfx
	{
		private readonly vswnep digestProvider;

		private readonly vswnzk content;

		public vswnfx(vswnzk content)
			: this(content, null)
		{
		}

		public vswnfx(vswnzk content, vswnep digestProvider)
		{
			this.content = content;
			this.digestProvider = digestProvider;
		}

		public vswnzk qverpt()
		{
			return this.content;
		}

		public vswnfz[] qverpu()
		{
			vswnzp[] statuses = this.content.bugqmi();
			vswnfz[] result = new vswnfz[statuses.Length];
			int index = vswqqf.ymnhmm(0);
			// Exits on equality rather than less-than; index starts at zero and grows by one, so
			// it still stops at Length.
			while (index != result.Length)
			{
				result[index] = new vswnfz(this.digestProvider, statuses[index]);
				index += vswqqf.ymnhmm(1);
			}
			return result;
		}
	}
}
