/*
 * Fills the prefix slot with closing body and html tags and the content slot with a single byte,
 * so in the base sequence the closing tags come after the section and before the optional trailer
 * block.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyk : newzyg
	{
		private static readonly byte[] documentEnd = newztb.yjq("</body></html>\r\n");

		public newzyk()
			: base(null)
		{
		}

		public newzyk(newzte encoding)
			: this(null, encoding)
		{
		}

		public newzyk(newzym iTextSharpProvider)
			: this(iTextSharpProvider, new newzte())
		{
		}

		public newzyk(newzym iTextSharpProvider, newzte encoding)
			: base(iTextSharpProvider, encoding)
		{
		}

		protected override void WritePrefix(Stream stream)
		{
			stream.Write(documentEnd, 0, documentEnd.Length);
		}

		protected override void WriteContent(Stream stream)
		{
			// This one byte is all that is written between the body start and body end blocks.
			byte[] array = new byte[1] { 103 };
			stream.Write(array, 0, array.Length);
		}
	}
}
