/*
 * Wraps a document through dqutgm and caches one encoded byte constant.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutjh : dqutgm
	{
		public dqutjh(dqutje document) : base(document)
		{
		}
		
		private static readonly byte[] markupBytes = dqutdt.lcnfjw(dquyji.rdaihe(515499));
	}
}
