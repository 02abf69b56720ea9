/*
 * Writes one fixed byte block between the shared tommjt.biebki and tommjt.biebkf markers; ypohiu
 * writes nothing, so all output comes from ypohiv.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ObjectIndexHeader : tommjt, tommjr, tommjq, tommht
	{
		public ObjectIndexHeader(tommml context)
			: base(context)
		{
		}
		public override void ypohiu(Stream bepy)
		{
		}
		public void ypohiv(Stream berb)
		{
			berb.Write(tommjt.biebki, 0, tommjt.biebki.Length);
			berb.Write(ObjectIndexHeader.headerBody, 0, ObjectIndexHeader.headerBody.Length);
			berb.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
		}
		private static readonly byte[] headerBody = tommha.vgrlxm("");
	}
}
