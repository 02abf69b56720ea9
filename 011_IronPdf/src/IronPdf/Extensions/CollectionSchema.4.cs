/*
 * Maps field names to CollectionField objects, and CollectionItem resolves its field types through
 * this map.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class CollectionSchema : esytoq
	{
		public CollectionSchema()
			: base(esytpn.qmicnt)
		{
		}

		public void AddField(string name, CollectionField field)
		{
			qabicz(new esytpn(name), field);
		}
	}
}
