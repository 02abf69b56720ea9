/*
 * Subclass of vswopr that adds only one static encoded byte array.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswosm : vswopr
	{
		private static readonly byte[] keywordBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 58169));

		public vswosm(vswosj document) : base(document)
		{
		}
	}
}
