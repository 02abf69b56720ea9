/*
 * Schema object on ofosqn that maps field names to ofosvo definitions.
 */
namespace IronPdf.Extensions
{
	internal class CollectionSchema : ofosqn
	{
		public CollectionSchema()
			: base(ofosrk.rxxlgl)
		{
		}

		public void AddField(string name, ofosvo field)
		{
			wtierq(new ofosrk(name), field);
		}
	}
}
