/*
 * Holds one string and writes it to a stream as the bytes that ywnhna.osyctr produces from it.
 * kkiurv is a shared instance built from a fixed string.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	internal sealed class ywnhtb : ywnhps
	{
		public static readonly ywnhtb kkiurv = new ywnhtb(ywnjqk.llstbl("ֻկᗻӻ࿻ॻ৻ߟ", 62381));

		private readonly string text;

		public ywnhtb(string value)
		{
			text = value;
		}

		public override void ykvxjw(Stream stream)
		{
			byte[] data = ywnhna.osyctr(text);
			stream.Write(data, ywnjqh.llstbb(0), data.Length);
		}
	}
}
