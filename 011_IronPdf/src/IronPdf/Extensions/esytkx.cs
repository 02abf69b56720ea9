/*
 * Field whose nested part is the string given at construction, written through the owner ryutgc;
 * the owner starts as null and must be set with wlwrct before ykajhq is called.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkx : esytkv
	{
		private const string tocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

		private readonly string text = esyylf.vnctqi(500074);

		public esytkx(string value)
			: base(null, new esytft())
		{
			// Replaces the value from the field initializer, so the initializer's text is never
			// written.
			text = value;
		}

		protected override void tkcdxw(Stream stream)
		{
			// Decoded again on every write, unlike the static byte runs in the related classes.
			byte[] array = esytfq.qfjegd(esyylf.vnctqi(500022));
			stream.Write(array, 0, array.Length);
		}

		protected override void tkcdxx(Stream stream)
		{
			ryutgc.iqoqrs(stream, text, true, esyylg.vnctql(2) != 0);
		}
	}
}
