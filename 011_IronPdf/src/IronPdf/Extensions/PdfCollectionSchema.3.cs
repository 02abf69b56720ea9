/*
 * Collects PdfCollectionField entries keyed by their column name. PdfCollectionItem later looks
 * fields up by the same names.
 */
namespace IronPdf.Extensions
{
	internal class PdfCollectionSchema : jyczol
	{
		public PdfCollectionSchema()
			: base(jyczpi.ukimks)
		{
		}

		public void AddField(string name, PdfCollectionField field)
		{
			prdjat(new jyczpi(name), field);
		}
	}
}
