/*
 * Writes nothing through ytkdje; its output comes from xdaqnu. That method writes an HTML page
 * start with inline CSS for the body and the bordered list tables, then a string that closes the
 * table, body and html. It then writes the bytes from frvdxf(nexayw.uugero(66)) and finally passes
 * the stream to syuqnp.bjrxbn.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyl : newzvu, newzvs, newzvr, newztu
	{
		private static readonly byte[] tableEnd = newztb.yjq("</TABLE></body></html>");

		private static readonly byte[] pageStart = newztb.yjq("<html><head>\r\n<title></title>\r\n<STYLE type=text/css>\r\nBODY {font-family: Helvetica,serif; font-size: 8pt; color: black; }\r\nTABLE.list{border-width:1; border-style:solid; border-color:#000000; border-collapse:collapse; width=360; }\r\nTABLE.list td {border-width:1; border-style:solid; border-color:#000000; border-collapse:collapse; padding:2; }\r\n</STYLE>\r\n</head>\r\n<body>");

		public newzyl(newzym iTextSharpProvider)
			: base(iTextSharpProvider)
		{
		}

		/// <summary>
		/// Left empty, so a caller that uses the common ytkdje entry point gets no output from this
		/// type.
		/// </summary>
		public override void ytkdje(Stream stream)
		{
		}

		public virtual void xdaqnu(Stream stream)
		{
			stream.Write(pageStart, 0, pageStart.Length);
			stream.Write(tableEnd, 0, tableEnd.Length);
			// Written after the closing html string, so these bytes follow the page markup in the
			// stream.
			byte[] array = frvdxf(nexayw.uugero(66));
			stream.Write(array, 0, array.Length);
			syuqnp.bjrxbn(stream);
		}
	}
}
