/*
 * Converts a Word document into HTML: properties on the converter describe the source and its
 * metadata, and Generate passes them to a WordProcessingAssembler, then can cut one page out of
 * the resulting HTML. CheckIncomingParameters validates a storage option and fills in the file
 * path and storage location. Generate and IsOpenXmlFile both pass those two values to
 * MsOfficeStorageDataCheckInput.CreateInstance, so they must be set before either method is
 * called, either directly or through CheckIncomingParameters.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class WordToPdfConverter
	{
		public WordProcessingStandard RenderingStandard
		{
			get
			{
				return this.RenderingStandardP;
			}
			set
			{
				this.RenderingStandardP = value;
			}
		}

		public string DocxStorageLocation
		{
			get
			{
				return this.m_DocxStorageLocation;
			}
			set
			{
				this.m_DocxStorageLocation = value;
			}
		}

		public string DocxFilePath
		{
			get
			{
				return this.m_DocxFilePath;
			}
			set
			{
				this.m_DocxFilePath = value;
			}
		}

		public int PagesCount
		{
			get
			{
				return this.m_PagesCount;
			}
			set
			{
				this.m_PagesCount = value;
			}
		}

		public string Title
		{
			get
			{
				return this.m_Title;
			}
			set
			{
				this.m_Title = value;
			}
		}

		public DateTime? CreationTime
		{
			get
			{
				return this.m_CreationTime;
			}
			// Only the date part is kept, so a value of 14:30 on some day is stored as midnight of
			// that same day, and null clears the stored value.
			set
			{
				if (value.HasValue)
				{
					this.m_CreationTime = new DateTime?(value.Value.Date);
					return;
				}
				this.m_CreationTime = null;
			}
		}

		public int? PaperWidth
		{
			get
			{
				return this.m_PaperWidth;
			}
			set
			{
				this.m_PaperWidth = value;
			}
		}

		public int? PaperHeight
		{
			get
			{
				return this.m_PaperHeight;
			}
			set
			{
				this.m_PaperHeight = value;
			}
		}

		public string Subject
		{
			get
			{
				return this.m_Subject;
			}
			set
			{
				this.m_Subject = value;
			}
		}

		public string Keywords
		{
			get
			{
				return this.m_Keywords;
			}
			set
			{
				this.m_Keywords = value;
			}
		}

		/// <summary>
		/// A new assembler is built on every call, so only the converter's properties carry over
		/// from one call to the next.
		/// </summary>
		public string Generate(int pageNumber = -1)
		{
			WordProcessingAssembler wordProcessingAssembler = new WordProcessingAssembler(
				(WordprocessingZipBase)MsOfficeStorageDataCheckInput.CreateInstance(
						DocxFilePath,
						DocxStorageLocation
					)
				);
			// PagesCount is passed on as text, so the default of 0 becomes "0".
			WordProcessingProperties wordProcessingProperties = new WordProcessingProperties
			{
				PagesCount = PagesCount.ToString(),
				Title = Title
			};
			if (CreationTime.HasValue)
			{
				wordProcessingProperties.CreationTime = new DateTime?(CreationTime.Value);
			}
			WordProcessingPdfChunksInfo wordProcessingPdfChunksInfo = new WordProcessingPdfChunksInfo();
			if (PaperWidth.HasValue)
			{
				wordProcessingPdfChunksInfo.PdfPageWidth = new int?(PaperWidth.Value);
			}
			if (PaperHeight.HasValue)
			{
				wordProcessingPdfChunksInfo.PdfPageHeight = new int?(PaperHeight.Value);
			}
			// The page size setting is added only when at least one dimension was given, and if
			// only the width is given, the height in that setting stays null.
			if (wordProcessingPdfChunksInfo.PdfPageWidth.HasValue || wordProcessingPdfChunksInfo.PdfPageHeight.HasValue)
			{
				wordProcessingProperties.Settings.Add(wordProcessingPdfChunksInfo);
			}
			// Subject and keywords are attached only when they are non-empty, so an empty string
			// has the same effect as null.
			if (!string.IsNullOrEmpty(Subject))
			{
				SubjectSetting subjectSetting = new SubjectSetting();
				subjectSetting.Subject = Subject;
				wordProcessingProperties.Settings.Add(subjectSetting);
			}
			if (!string.IsNullOrEmpty(Keywords))
			{
				KeywordsSetting keywordsSetting = new KeywordsSetting();
				keywordsSetting.Keywords = Keywords;
				wordProcessingProperties.Settings.Add(keywordsSetting);
			}
			wordProcessingAssembler.SetProperties(wordProcessingProperties);
			wordProcessingAssembler.Assemble();
			string text = wordProcessingAssembler.GenerateHtml(RenderingStandard == default(WordProcessingStandard) ? "" : "");
			// With the default of -1, or with 0, the whole HTML is returned, and only a positive
			// number selects a single page.
			if (pageNumber > 0)
			{
				text = HtmlPageExtractor.ExtractPage(text, pageNumber);
			}
			return text;
		}

		/// <summary>
		/// Opens inputFile with an assembler built from the stored path and storage location, then
		/// returns the result of its Open XML check; a null inputFile throws before anything is
		/// opened.
		/// </summary>
		public bool IsOpenXmlFile(string inputFile)
		{
			if (inputFile == null)
			{
				throw new ArgumentNullException("");
			}
			WordProcessingAssembler wordProcessingAssembler = new WordProcessingAssembler((WordprocessingZipBase)MsOfficeStorageDataCheckInput.CreateInstance(DocxFilePath, DocxStorageLocation));
			wordProcessingAssembler.TryOpenXLZip(inputFile);
			return wordProcessingAssembler.CheckOpenXmlFile();
		}

		/// <summary>
		/// The default option is file storage, and the validated path and location replace any
		/// values that were set earlier.
		/// </summary>
		public void CheckIncomingParameters(MsOfficeStorageType storageOption = MsOfficeStorageType.File)
		{
			MsOfficeStorageDataCheckInput msOfficeStorageDataCheckInput = new MsOfficeStorageDataCheckInput(storageOption);
			msOfficeStorageDataCheckInput.Validate();
			DocxFilePath = msOfficeStorageDataCheckInput.FilePath;
			DocxStorageLocation = msOfficeStorageDataCheckInput.StorageLocation;
		}

		private WordProcessingStandard RenderingStandardP;

		private string m_DocxStorageLocation;

		private string m_DocxFilePath;

		private string m_Title;

		private int m_PagesCount;

		private DateTime? m_CreationTime;

		private int? m_PaperWidth;

		private int? m_PaperHeight;

		private string m_Subject;

		private string m_Keywords;
	}
}
