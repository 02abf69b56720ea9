/*
 * Holds four integer settings and builds them from a source object, filling defaults for zero
 * values.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmlaxu
	{
		public int dvljbk { get; set; }

		public int dvljbl { get; set; }

		public int dvljbm { get; set; }

		public int dvljbn { get; set; }

		/// <summary>
		/// dvljbn is copied unchanged. The other three fall back to fixed defaults when the source
		/// value is zero.
		/// </summary>
		public static tmlaxu kvbwly(tmlavd.evqbwi source)
		{
			return new tmlaxu
			{
				dvljbn = source.odgtxv,
				dvljbm = ((source.odgtxu == 0) ? tmless.cilcdv(2) : source.odgtxu),
				dvljbl = ((source.odgtxt == 0) ? tmless.cilcdv(2) : source.odgtxt),
				dvljbk = ((source.odgtxs == 0) ? tmless.cilcdv(7) : source.odgtxs)
			};
		}
	}
}
