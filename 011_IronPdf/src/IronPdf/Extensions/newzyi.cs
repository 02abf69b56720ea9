/*
 * Fills the prefix slot with an HTML opening and the content slot with the constructor's string,
 * which is passed to textProvider.bjrxbn with both flags true.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyi : newzyg
	{
		private const string tocField = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

		private readonly string content = string.Empty;

		/// <summary>
		/// The base gets a null provider, so vwolhm must be called before ytkdje, or WriteContent
		/// calls bjrxbn on null.
		/// </summary>
		public newzyi(string hardNewLineNode)
			: base(null, new newzte())
		{
			content = hardNewLineNode;
		}

		protected override void WritePrefix(Stream stream)
		{
			byte[] array = newztb.yjq("<html><head><title></title></head><body>\r\n");
			stream.Write(array, 0, array.Length);
		}

		protected override void WriteContent(Stream stream)
		{
			textProvider.bjrxbn(stream, content, true, true);
		}
	}
}
