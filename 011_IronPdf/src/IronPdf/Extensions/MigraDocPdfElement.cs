/*
 * Base class for the writers in this folder. It holds the render Options, a TableSettings built
 * from those options and the task, and boolean display flags that each have a getter and a setter.
 * Subclasses supply WriteIndex and WriteSecondRowDescription and write the shared public byte
 * markers directly. TableSettings has to stay matched with Options and the task, so SetOptions and
 * the TaskOptions setter both update it.
 */
using System.IO;
using IronPdf.Tasks;
using IronPdf.Tasks.Writers;
using IronPdf.Text.Tables;
using IronPdf.Text.Writers;

namespace IronPdf.Extensions
{
	internal abstract class MigraDocPdfElement : PdfElement, BrilaLioWritable, IPageBreakWriter
	{
		public const double TitleGenerationFontSize = 20.0;

		private readonly static byte[] EndEnclosing = ".".ToUtf8Buffer();

		private readonly static byte[] EndLine = "\r\n".ToUtf8Buffer();

		private readonly static byte[] DescriptionLabel = "Description:".ToUtf8Buffer();

		private readonly static byte[] MovePosition = "\r\n  (".ToUtf8Buffer();

		private readonly static byte[] IndexLabel = "Index:".ToUtf8Buffer();

		private readonly static byte[] ImageDmsLabel = "Image - ".ToUtf8Buffer();

		private readonly static byte[] FigureDmsLabel = "Figure:".ToUtf8Buffer();

		private readonly static byte[] TreeHeaderEnclosing = "\"".ToUtf8Buffer();
		
		/// <summary>
		/// These single-byte markers are public so that subclasses can write them between their own
		/// text pieces.
		/// </summary>
		public readonly static byte[] DescriptionMovePosition = new byte[] { 71 };

		public readonly static byte[] DescriptionEnclosing = new byte[] { 66 };

		public readonly static byte[] SeparatorMark = new byte[] { 36 };

		public readonly static byte[] StartMark = new byte[] { 69 };

		private bool _ShowName;

		private bool _ShowTreeHeader;

		private bool _ShowDescription;

		private bool _ShowSecondRowDescription;

		private bool _ShowIndex;

		private TableSettings _TableSettings;

		private bool _DrawBorder;

		private bool _ShowRowHeaders;

		protected PdfRendererOptions Options;

		protected abstract void WriteIndex(Stream stream);

		protected abstract void WriteSecondRowDescription(Stream stream);

		/// <summary>
		/// Passes a new Task, so TableSettings always gets a task even when the caller gives none.
		/// </summary>
		protected MigraDocPdfElement(PdfRendererOptions options) : this(options, new Task())
		{
		}

		protected MigraDocPdfElement(PdfRendererOptions options, Task task) : base(string.Empty, task)
		{
			this.Options = options;
			_TableSettings = new TableSettings(this.Options, task);
		}

		/// <summary>
		/// Writes the start marker and a line break, then one label for each enabled flag in a
		/// fixed order: tree header, description, second-row description, index. With all four
		/// flags on, the labels follow one another with no separators between them.
		/// </summary>
		private void WriteNameLabel(Stream stream)
		{
			stream.Write(StartMark, 0, StartMark.Length);
			stream.Write(EndLine, 0, EndLine.Length);

			if (_ShowTreeHeader)
			{
				stream.Write(DescriptionLabel, 0, DescriptionLabel.Length);
			}

			if (_ShowDescription)
			{
				stream.Write(MovePosition, 0, MovePosition.Length);
			}

			if (_ShowSecondRowDescription)
			{
				stream.Write(ImageDmsLabel, 0, ImageDmsLabel.Length);
			}

			if (_ShowIndex)
			{
				stream.Write(FigureDmsLabel, 0, FigureDmsLabel.Length);
			}
		}

		private void WriteTreeHeaderPrefix(Stream stream)
			=> stream.Write(DescriptionMovePosition, 0, DescriptionMovePosition.Length);

		/// <summary>
		/// The separator and end mark are written only when _ShowName is set; the final marker is
		/// written in either case.
		/// </summary>
		private void WriteIT(Stream stream)
		{
			if (_ShowName)
			{
				stream.Write(SeparatorMark, 0, SeparatorMark.Length);
				stream.Write(EndEnclosing, 0, EndEnclosing.Length);
			}

			stream.Write(DescriptionMovePosition, 0, DescriptionMovePosition.Length);
		}

		private void WriteIF(Stream stream)
		{
			stream.Write(SeparatorMark, 0, SeparatorMark.Length);
			stream.Write(DescriptionMovePosition, 0, DescriptionMovePosition.Length);
		}

		/// <summary>
		/// 0 != 0 evaluates to false, so this always reports that the element has no text.
		/// </summary>
		public override bool HasText()
			=> 0 != 0;

		public bool ShowName()
			=> _ShowName;

		public bool ShowTreeHeader()
			=> _ShowTreeHeader;

		public bool ShowDescription()
			=> _ShowDescription;

		public bool ShowSecondRowDescription()
			=> _ShowSecondRowDescription;

		public bool ShowIndex()
			=> _ShowIndex;

		public bool DrawBorder()
			=> _DrawBorder;

		public bool ShowRowHeaders()
			=> _ShowRowHeaders;

		public void ShowName(bool value)
			=> _ShowName = value;

		public void ShowTreeHeader(bool value)
			=> _ShowTreeHeader = value;

		public void ShowDescription(bool value)
			=> _ShowDescription = value;

		public void ShowSecondRowDescription(bool value)
			=> _ShowSecondRowDescription = value;

		public void ShowIndex(bool value)
			=> _ShowIndex = value;

		public void SetDrawBorder(bool value)
			=> _DrawBorder = value;

		public void SetShowRowHeaders(bool value)
			=> _ShowRowHeaders = value;

		/// <summary>
		/// Also hands the options to the current TableSettings, whereas the TaskOptions setter
		/// replaces that object instead.
		/// </summary>
		public void SetOptions(PdfRendererOptions options)
		{
			this.Options = options;
			_TableSettings.SetOptions(this.Options);
		}

		public override Task TaskOptions
		{
			set
			{
				// Sets the base task first, then builds a new TableSettings from the current
				// Options and the new task, which replaces the earlier instance.
				base.TaskOptions = value;
				_TableSettings = new TableSettings(this.Options, value);
			}
		}
	}
}
