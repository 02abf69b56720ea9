/*
 * Writes one serialized block to a stream, using the state returned by ldinxb.bmtqbk(). When
 * xkpucz() is true, it writes a marker chosen from the type code returned by xkpucv(). It follows
 * that with separatorBytes, one single byte, gzipHeaderBytes and the raw bytes from xkpucu(). When
 * xkpucw() is true, it then appends trailerBytes and the shared ywnhpt.ldinwz bytes. The two
 * checks are independent, so a trailer can be written without a body and a body without a trailer.
 */
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ywnhst : ywnhpt
	{
		private static readonly byte[] typeBytes = { 0x3c, 0x3c, 0x2f, 0x53, 0x75, 0x62, 0x74, 0x79, 0x70, 0x65, 0x20, 0x2f, 0x58, 0x4d, 0x4c, 0x20 };
		private static readonly byte[] separatorBytes = Encoding.UTF8.GetBytes(ywnjqk.llstbl("قďČйǸ膸م耴ػʼn񌰼ʯ", 64379));
		private static readonly byte[] alternateTypeBytes = Encoding.UTF8.GetBytes(ywnjqk.llstbl("ӍԳ֡ڟሟ᝟㙟ݱ䳶ଶౝ୵଴ୱ௡", 50068));
		private static readonly byte[] gzipHeaderBytes = { 0x1f, 0x8b, 0x08 };
		private static readonly byte[] trailerBytes = Encoding.UTF8.GetBytes(ywnjqk.llstbl("঑泑襑轑ไ★ᗔ՞欞ꇞ", 53370));
		private static readonly byte[] binaryBytes = { 0x82, 0x00, 0x00, 0xFF };
		private static readonly byte[] emptyTypeBytes = Encoding.UTF8.GetBytes(ywnjqk.llstbl("૫஫ଫ౫௫", 61438));

		public ywnhst(ywnhsl source)
			: base(source)
		{
		}

		/// <summary>
		/// This override is empty, so this class produces output only through ykvxjx.
		/// </summary>
		public override void ykvxjw(Stream stream)
		{
		}

		public void ykvxjx(Stream stream)
		{
			if (ldinxb.bmtqbk().xkpucz())
			{
				int type = ldinxb.bmtqbk().xkpucv();
				if (type == ywnjqh.llstbb(8))
				{
					stream.Write(typeBytes, ywnjqh.llstbb(0), typeBytes.Length);
					stream.Write(binaryBytes, ywnjqh.llstbb(0), binaryBytes.Length);
				}
				else
				{
					// A type code that matches none of the three cases writes no marker, and
					// output continues straight on to separatorBytes.
					switch (type - ywnjqh.llstbb(1))
					{
					case 0:
						stream.Write(emptyTypeBytes, ywnjqh.llstbb(0), emptyTypeBytes.Length);
						break;
					case 1:
						stream.Write(typeBytes, ywnjqh.llstbb(0), typeBytes.Length);
						break;
					case 3:
						stream.Write(alternateTypeBytes, ywnjqh.llstbb(0), alternateTypeBytes.Length);
						break;
					}
				}
				stream.Write(separatorBytes, ywnjqh.llstbb(0), separatorBytes.Length);
				stream.WriteByte((byte)ywnjqh.llstbb(99));
				stream.Write(gzipHeaderBytes, ywnjqh.llstbb(0), gzipHeaderBytes.Length);
				// The content is written as returned, directly after gzipHeaderBytes, with no
				// length prefix in front of it.
				byte[] content = ldinxb.bmtqbk().xkpucu();
				stream.Write(content, ywnjqh.llstbb(0), content.Length);
			}
			if (ldinxb.bmtqbk().xkpucw())
			{
				stream.Write(trailerBytes, ywnjqh.llstbb(0), trailerBytes.Length);
				stream.Write(ywnhpt.ldinwz, ywnjqh.llstbb(0), ywnhpt.ldinwz.Length);
			}
		}
	}
}
