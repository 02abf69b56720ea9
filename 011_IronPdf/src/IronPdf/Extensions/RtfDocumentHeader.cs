/*
 * Holds the document-wide tables: code page, fonts, colors, stylesheets and lists, plus the info
 * group, protection and page settings, and the page header and footer. Most public methods pass
 * straight through to one of these objects. WriteContent emits them in a fixed order and ends with
 * the section definition. That section definition turns the stored header and footer into groups
 * and keeps their title-page and facing-pages flags consistent.
 */
namespace IronPdf.Extensions
{
	#region Usings

	using System.IO;

	#endregion

	internal partial class RtfDocumentHeader : RtfElement
	{
		#region Fields

		private static readonly byte[] FacingPages = DocWriter.GetIsoBytes(StringPool.Get(314981));
		private static readonly byte[] TitlePage = DocWriter.GetIsoBytes(StringPool.Get(315004));

		private RtfCodePage _codePage;
		private RtfColorList _colorList;
		private RtfFontList _fontList;
		private HeaderFooter _footer;
		private RtfGenerator _generator;
		private HeaderFooter _header;
		private RtfInfoGroup _infoGroup;
		private RtfListTable _listTable;
		private RtfPageSetting _pageSetting;
		private RtfProtectionSetting _protectionSetting;
		private RtfStylesheetList _stylesheetList;

		#endregion

		#region Constructors

		protected internal RtfDocumentHeader(RtfDocument document) : base(document)
		{
		}

		#endregion

		#region Methods

		#region Public & Internal Methods

		public void AddInfoElement(RtfInfoElement element)
		{
			_infoGroup.Add(element);
		}

		public void FreeListNumber(RtfList list)
		{
			_listTable.FreeListNumber(list);
		}

		public int GetColorNumber(RtfColor color)
		{
			return _colorList.GetColorNumber(color);
		}

		public int GetFontNumber(RtfFont font)
		{
			return _fontList.GetFontNumber(font);
		}

		public int GetListNumber(RtfList list)
		{
			return _listTable.GetListNumber(list);
		}

		public RtfListTable GetListTable()
		{
			return _listTable;
		}

		public RtfPageSetting GetPageSetting()
		{
			return _pageSetting;
		}

		public RtfParagraphStyle GetRtfParagraphStyle(string styleName)
		{
			return _stylesheetList.GetRtfParagraphStyle(styleName);
		}

		public void RegisterParagraphStyle(RtfParagraphStyle style)
		{
			_stylesheetList.RegisterParagraphStyle(style);
		}

		public void SetFooter(HeaderFooter footer)
		{
			_footer = footer;
		}

		public void SetHeader(HeaderFooter header)
		{
			_header = header;
		}

		public override void WriteContent(Stream output)
		{
			// Runs the section definition once into a NullOutputStream before any table is
			// written. Its side effects happen first, and the bytes that reach output come only
			// from the final call.
			WriteSectionDefinition((Stream) new NullOutputStream());
			_codePage.WriteDefinition(output);
			_fontList.WriteDefinition(output);
			_colorList.WriteDefinition(output);
			_stylesheetList.WriteDefinition(output);
			_listTable.WriteDefinition(output);
			_generator.WriteContent(output);
			_infoGroup.WriteContent(output);
			_protectionSetting.WriteDefinition(output);
			_pageSetting.WriteDefinition(output);
			WriteSectionDefinition(output);
		}

		/// <summary>
		/// Also called from WriteContent, once for the discarded pass and once for real output. The
		/// header group gets type 1 and the footer group type 2.
		/// </summary>
		public void WriteSectionDefinition(Stream output)
		{
			RtfHeaderFooterGroup header = ConvertHeaderFooter(_header, 1);
			RtfHeaderFooterGroup footer = ConvertHeaderFooter(_footer, 2);

			// When either group needs a title page, the marker is written once and both groups are
			// flagged so they agree.
			if (header.HasTitlePage() || footer.HasTitlePage())
			{
				output.Write(TitlePage, 0, TitlePage.Length);
				header.SetHasTitlePage();
				footer.SetHasTitlePage();
			}

			// Facing pages are handled the same way: one marker, both groups flagged.
			if (header.HasFacingPages() || footer.HasFacingPages())
			{
				output.Write(FacingPages, 0, FacingPages.Length);
				header.SetHasFacingPages();
				footer.SetHasFacingPages();
			}

			// The footer is written before the header, and the page setting's section part comes
			// last.
			footer.WriteContent(output);
			header.WriteContent(output);
			_pageSetting.WriteSectionDefinition(output);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds a new group on every call, using the constructor overload that matches the
		/// runtime type. A null input yields an empty group of the given type rather than null, so
		/// callers can use the result without checking.
		/// </summary>
		private RtfHeaderFooterGroup ConvertHeaderFooter(HeaderFooter headerFooter, int type)
		{
			if (headerFooter == null)
			{
				return new RtfHeaderFooterGroup(document, type);
			}

			if (headerFooter is RtfHeaderFooterGroup)
			{
				return new RtfHeaderFooterGroup(document, (RtfHeaderFooterGroup) headerFooter, type);
			}

			if (headerFooter is RtfHeaderFooter)
			{
				return new RtfHeaderFooterGroup(document, (RtfHeaderFooter) headerFooter, type);
			}

			return new RtfHeaderFooterGroup(document, headerFooter, type);
		}

		#endregion

		#endregion
	}
}
