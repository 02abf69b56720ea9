/*
 * Writes a fixed byte block, built once by the static constructor, to a stream between the two
 * byte arrays shared by the base type. The overridden yslbbf writes nothing.
 */
using System.IO;


namespace IronPdf.Extensions
{
	internal class dttkiz : dttkhu, dttkhv, dttkhk, dttkhj
	{
		private static readonly byte[] content;

		public dttkiz(dttkhx owner)
			: base(owner)
		{
		}

		public override void yslbbf(Stream stream)
		{
		}

		public void tubjbn(Stream stream)
		{
			stream.Write(dttkhu.pelrmz, dttmln.egwpxv(0), dttkhu.pelrmz.Length);
			stream.Write(content, dttmln.egwpxv(0), content.Length);
			stream.Write(dttkhu.pelrna, dttmln.egwpxv(0), dttkhu.pelrna.Length);
		}

		static dttkiz()
		{
			content = dttjxy.dbrtki(dttmlo.bbcvlm("\0䬰㸲俴", 57467));
		}
	}
}
