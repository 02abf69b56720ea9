/*
 * Fills MigraDocPdfElement's two abstract hooks for image entries: the second-row description
 * writes nothing, and the index writes the empty UTF-8 buffer, which also adds no bytes.
 */
using System.IO;
using IronPdf.Extensions;
using IronPdf.Tasks;

namespace IronPdf.Extensions
{
	internal class ImageDmsPdfWriter : MigraDocPdfElement
	{
		private readonly static byte[] Empty = string.Empty.ToUtf8Buffer();

		/// <summary>
		/// With this constructor, Options stays null until SetOptions is called.
		/// </summary>
		public ImageDmsPdfWriter() : base(null)
		{
		}

		public ImageDmsPdfWriter(Task task) : base(null, task)
		{
		}

		public ImageDmsPdfWriter(PdfRendererOptions renderOptions) : base(renderOptions)
		{
		}

		public ImageDmsPdfWriter(PdfRendererOptions renderOptions, Task task) : base(renderOptions, task)
		{
		}

		protected override void WriteSecondRowDescription(Stream stream)
		{
		}

		protected override void WriteIndex(Stream stream) => stream.Write(Empty, 0, Empty.Length);
	}
}
