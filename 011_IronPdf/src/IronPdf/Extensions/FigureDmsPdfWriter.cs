/*
 * Writes a figure entry to a stream as a fixed run of byte markers around the figure label. It
 * reuses the public marker arrays and Options from MigraDocPdfElement, and leaves both abstract
 * hooks empty, so Write alone produces the output. UseNaN decides whether a line break follows the
 * start marker.
 */
using System.IO;
using IronPdf.Extensions;
using IronPdf.Tasks;

namespace IronPdf.Extensions
{
	internal class FigureDmsPdfWriter : MigraDocPdfElement
	{
		private readonly static byte[] TreeHeaderEnclosing = "\"".ToUtf8Buffer();

		private readonly static byte[] EndEnclosing = ".".ToUtf8Buffer();

		private readonly static byte[] EndLine = "\r\n".ToUtf8Buffer();

		private readonly static byte[] Empty = string.Empty.ToUtf8Buffer();

		private readonly string _FigureLabel;

		private bool _WriteNaN;

		/// <summary>
		/// Options starts as null here, so SetOptions must supply options before Write, which calls
		/// Options.WriteText.
		/// </summary>
		public FigureDmsPdfWriter(string figureLabel) : base(null, new Task()) => _FigureLabel = figureLabel;

		protected override void WriteIndex(Stream stream)
		{
		}

		protected override void WriteSecondRowDescription(Stream stream)
		{
		}

		public void UseNaN(bool value) => _WriteNaN = value;

		public override void Write(Stream stream)
		{
			stream.Write(EndEnclosing, 0, EndEnclosing.Length);
			stream.Write(StartMark, 0, StartMark.Length);

			// When _WriteNaN is set, the empty buffer is written, which adds no bytes, so the
			// separator follows the start marker directly.
			if (_WriteNaN)
			{
				stream.Write(Empty, 0, Empty.Length);
			}
			else
			{
				stream.Write(EndLine, 0, EndLine.Length);
			}

			stream.Write(SeparatorMark, 0, SeparatorMark.Length);
			Options.WriteText(stream, _FigureLabel, true, false);
			stream.Write(DescriptionMovePosition, 0, DescriptionMovePosition.Length);
			stream.Write(TreeHeaderEnclosing, 0, TreeHeaderEnclosing.Length);
		}
	}
}
