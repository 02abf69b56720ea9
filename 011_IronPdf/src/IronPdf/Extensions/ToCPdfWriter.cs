/*
 * Writes a table-of-contents entry through MigraDocPdfElement's hooks: the index writes a fixed
 * field code, and the second-row description writes the chapter surname through Options.
 */
using System.IO;
using IronPdf.Extensions;
using IronPdf.Tasks;

namespace IronPdf.Extensions
{
	internal class ToCPdfWriter : MigraDocPdfElement
	{
		/// <summary>
		/// In this verbatim string, each doubled backslash stays as two backslash characters, and
		/// each doubled quote becomes a single quote.
		/// </summary>
		private const string MigraDocDataTypeIndex = @"TOC \\f \\h \\u \\o ""1-5"" ";
		
		private readonly string _ChapterSurname = PdfElement.DefaultChapterNames;

		/// <summary>
		/// Options starts as null, so SetOptions must be called before WriteSecondRowDescription
		/// uses it.
		/// </summary>
		public ToCPdfWriter(string surname) : base(null, new Task()) => _ChapterSurname = surname;

		protected override void WriteIndex(Stream stream)
		{
			var indexLabel = MigraDocDataTypeIndex.ToUtf8Buffer();
			stream.Write(indexLabel, 0, indexLabel.Length);
		}

		protected override void WriteSecondRowDescription(Stream stream) => Options.WriteText(stream, _ChapterSurname, true, true);
	}
}
