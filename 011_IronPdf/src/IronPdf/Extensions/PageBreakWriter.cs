/*
 * Fills MigraDocPdfElement's two hooks for page breaks: the index writes a fixed UTF-8 prefix, and
 * the second-row description writes a single byte.
 */
using System.IO;
using IronPdf.Tasks;
using IronPdf.Text.Writers;
using IronPdf.Tasks.Writers;

namespace IronPdf.Extensions
{
	internal class PageBreakWriter : MigraDocPdfElement
	{
		private readonly static byte[] PageFormat = "new MyFormat(".ToUtf8Buffer();

		public PageBreakWriter() : base(null)
		{
		}

		public PageBreakWriter(Task task) : base(null, task)
		{
		}

		public PageBreakWriter(PdfRendererOptions renderOptions) : base(renderOptions)
		{
		}

		public PageBreakWriter(PdfRendererOptions renderOptions, Task task) : base(renderOptions, task)
		{
		}

		protected override void WriteIndex(Stream stream) => stream.Write(PageFormat, 0, PageFormat.Length);

		protected override void WriteSecondRowDescription(Stream stream)
		{
			// A new one-byte array is allocated on each call, whereas the other markers use static
			// buffers.
			var type = new byte[] { 102 };
			stream.Write(type, 0, type.Length);
		}
	}
}
