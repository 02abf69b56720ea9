/*
 * Write outputs nothing, and all output goes through WriteOut. WriteOut emits a newline, a fixed
 * label, one encoded character and then the options' text.
 */
using System;
using System.IO;
using IronPdf.Extensions;
using IronPdf.Text.Tables;
using IronPdf.Tasks;
using IronPdf.Tasks.Writers;

namespace IronPdf.Extensions
{
	internal class PdfDocumentWriter : PdfOptionsElement, BrilaLioOutWritable, BrilaLioWritable, IPageBreakWriter
	{
		/// <summary>
		/// Built from Environment.NewLine, so these bytes depend on the platform, unlike the fixed
		/// CR LF buffers in the other writers.
		/// </summary>
		private readonly static byte[] DmsNewLine = Environment.NewLine.ToUtf8Buffer();

		private readonly static byte[] DmsContent = "Index:".ToUtf8Buffer();

		public PdfDocumentWriter(PdfRendererOptions options) : base(options)
		{
		}

		public override void Write(Stream stream)
		{
		}

		public virtual void WriteOut(Stream stream)
		{
			stream.Write(DmsNewLine, 0, DmsNewLine.Length);
			stream.Write(DmsContent, 0, DmsContent.Length);
			var typeName = EncodeCharacter(63);
			stream.Write(typeName, 0, typeName.Length);
			Options.WriteText(stream);
		}
	}
}
