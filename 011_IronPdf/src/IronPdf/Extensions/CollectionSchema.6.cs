/*
 * Adds each CollectionField under a tommqx built from its name.
 */
namespace IronPdf.Extensions
{
	internal sealed class CollectionSchema : tommqa
	{
		public CollectionSchema()
			: base(tommqx.jkcnbz)
		{
		}

		public void AddField(string name, CollectionField field)
		{
			ecwuue(new tommqx(name), field);
		}
	}
}
