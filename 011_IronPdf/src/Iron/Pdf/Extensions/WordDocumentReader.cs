namespace Iron.Pdf.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Packaging;
	using System.Linq;
	using System.Net;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
	using System.Xml;
	using System.Xml.Linq;
	using DocumentFormat.OpenXml;
	using DocumentFormat.OpenXml.Packaging;
	using DocumentFormat.OpenXml.Wordprocessing;
	using IronPdf.Exceptions;
	using IronSoftware.Drawing;
	using OpenXmlPowerTools;

	internal partial class WordDocumentReader
	{
		/// <summary>
		/// Method to read the input as a Word 2007 File (docx)
		/// </summary>
		/// <param name="sourceFilePath"> Gets input as template file (filename with an absolute path.)</param>
		public WordDocumentModel ReadDocument(string sourceFilePath)
		{
			// The extension test is exact and case-sensitive, so ".DOCX" and ".dotx" are rejected.
			if (string.IsNullOrEmpty(sourceFilePath) || Path.GetExtension(sourceFilePath) != ".docx")
			{
				throw new IronPdfUnsupportedException("Word (.docx) file type is required for document conversion.");
			}

			var wordDocument = new FileInfo(sourceFilePath);
			try
			{
				return this.ReadDocumentFile(wordDocument);
			}
			catch (OpenXmlPackageException exception)
			{
				// On a content-type package error, the source file is repaired in place by
				// UriFixer and read once more. A second failure propagates.
				if (exception.ToString().Contains("(Part Content Type)"))
				{
					// Opened read-write because UriFixer writes the repaired package back into the
					// file.
					using (var stream = new FileStream(sourceFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
					{
						try
						{
							UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
						}
						catch (Exception ex)
						{
							throw new OpenXmlPackageException("Error occurred while Document processing", ex);
						}
					}

					return this.ReadDocumentFile(wordDocument);
				}

				throw new OpenXmlPackageException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Read the input as a Word 2007 File (docx)
		/// </summary>
		/// <param name="fileData"> Template file passed as bytes data.</param>
		public WordDocumentModel ReadDocument(byte[] fileData)
		{
			if (fileData == null)
			{
				throw new IronPdfProductException("Word (.docx or .dotx) file bytes required for document conversion.");
			}

			if (fileData.Length == 0)
			{
				throw new IronPdfProductException("Invalid Word document; nothing to read in helper");
			}

			using (var inputDocxFileBytesMemory = new MemoryStream())
			{
				try
				{
					inputDocxFileBytesMemory.Write(fileData, 0, fileData.Length);
					// The stream is rewound so the signature check reads from the first byte.
					inputDocxFileBytesMemory.Position = 0;
				}
				catch (Exception ex)
				{
					throw new ApplicationException("Not valid Stream", ex);
				}

				// The check reads up to 25 bytes, so the stream is passed on from that position,
				// not from the start.
				var isDocxBinaryCorrect = this.IsValidDocxStream(inputDocxFileBytesMemory);
				if (!isDocxBinaryCorrect)
				{
					throw new IronPdfUnsupportedException("Word (.docx or .dotx) file stream not valid or Corrupted.");
				}

				try
				{
					return this.lcckfm(inputDocxFileBytesMemory, "");
				}
				catch (OpenXmlPackageException fileReadException)
				{
					return this.HandleReadException(fileReadException, inputDocxFileBytesMemory);
				}
			}
		}

		/// <summary>
		/// Method to read the input as a Word 2007 File Stream
		/// </summary>
		/// <param name="fileStream">Template file passed as stream.</param>
		public WordDocumentModel ReadDocument(Stream fileStream)
		{
			if (fileStream == null)
			{
				throw new IronPdfProductException("Invalid file stream.");
			}

			var isDocxBinaryCorrect = this.IsValidDocxStream(fileStream);
			if (!isDocxBinaryCorrect)
			{
				throw new IronPdfUnsupportedException("Word (.docx or .dotx) file stream not valid or Corrupted.");
			}

			try
			{
				return this.lcckfm(fileStream, "");
			}
			catch (OpenXmlPackageException fileReadException)
			{
				return this.HandleReadException(fileReadException, fileStream);
			}
		}

		/// <summary>
		/// Helper method to validate input stream
		/// </summary>
		/// <param name="fileStream">Input stream passed through above methods.</param>
		private bool IsValidDocxStream(Stream fileStream)
		{
			// 0x50 0x4B 0x03 0x04 is the ZIP local file header signature that every docx package
			// starts with. Inputs shorter than 25 bytes are rejected.
			var bytes = new byte[25];
			if (fileStream.Read(bytes, 0, 25) == 25 && bytes[0] == 0x50 && bytes[1] == 0x4b && bytes[2] == 0x03 && bytes[3] == 0x04)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Helper method to handle fileread exception
		/// </summary>
		/// <param name="documentProcessException">Document processing exception if any occurs.</param>
		/// <param name="documentFileStream">processible document stream</param>
		/// <returns>Read document model.</returns>
		private WordDocumentModel HandleReadException(Exception documentProcessException, Stream documentFileStream)
		{
			// The match is on the full ToString text, which includes inner exceptions.
			if (documentProcessException.ToString().Contains("(Part Content Type)"))
			{
				UriFixer.FixInvalidUri(documentFileStream, brokenUri => FixBrokenUri(brokenUri));
				return this.lcckfm(documentFileStream, "");
			}

			throw new OpenXmlPackageException(documentProcessException.Message, documentProcessException);
		}

		/// <summary>
		/// Method to read the input as a Word 2007 File using a TemplateClass object.
		/// </summary>
		/// <typeparam name="T">Genric object type to dynamically execute object properties, which is passed as template values.</typeparam>
		/// <param name="data">Template data object.</param>
		/// <param name="sourceFilePath"> Template file with filename (including an absolute path).</param>
		public WordDocumentModel ReadTemplate<T>(T data, string sourceFilePath)
		{
			// && binds tighter than ||, so the test fails on a null or empty path, or on an
			// extension that is neither ".docx" nor ".dotx".
			if (string.IsNullOrEmpty(sourceFilePath) || Path.GetExtension(sourceFilePath) != ".docx" && Path.GetExtension(sourceFilePath) != ".dotx")
			{
				throw new ArgumentException("Word (.docx or .dotx) file type is required for document conversion.");
			}

			// The path is validated before the data, so a bad path with null data reports the
			// path.
			if (data is null)
			{
				throw new ArgumentNullException(nameof(data), "Input model cannot be null.");
			}

			var sourceFile = new FileInfo(sourceFilePath);
			try
			{
				var result = this.FillTemplate(data, sourceFile);
				return result;
			}
			catch (OpenXmlPackageException exception)
			{
				if (exception.ToString().Contains("(Part Content Type)"))
				{
					using (var stream = new FileStream(sourceFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
					{
						UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
					}

					var result = this.FillTemplate(data, sourceFile);
					return result;
				}

				throw new OpenXmlPackageException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Method to convert Url to a suitable Uri.
		/// </summary>
		/// <param name="brokenUri"> Broken uri data.</param>
		private static Uri FixBrokenUri(string brokenUri)
		{
			string result;
			if (brokenUri.Contains("file://"))
			{
				var trimLength = "file://".Length;
				brokenUri = brokenUri.Remove(brokenUri.IndexOf("file://", StringComparison.Ordinal), trimLength);
				result = brokenUri;
			}
			else
			{
				result = "/DocsitPowerPointTemplate.docx";
			}

			return new Uri(result);
		}

		/// <summary>
		/// Method to extract plain text from Document.
		/// </summary>
		/// <param name="mainPart">Document body.</param>
		private string ExtractText(OpenXmlPart mainPart)
		{
			// Returns the main part's raw content, or an empty string when mainPart is null.
			var docText = string.Empty;
			if (mainPart != null)
			{
				foreach (IdPartPair rootPart in mainPart.Parts)
				{
					using (var streamReader = new StreamReader(mainPart.GetStream()))
					{
						docText = streamReader.ReadToEnd();
					}
				}

				if (docText == string.Empty)
				{
					using (var streamReader = new StreamReader(mainPart.GetStream()))
					{
						docText = streamReader.ReadToEnd();
					}
				}
			}

			return docText;
		}

		/// <summary>
		/// Private Method to read input data file to Word 2007 File.
		/// </summary>
		/// <param name="sourceFile"> Template Data File.</param>
		private WordDocumentModel ReadDocumentFile(FileInfo sourceFile)
		{
			try
			{
				var docx = File.ReadAllBytes(sourceFile.FullName);
				using (var msSourceTemplate = new MemoryStream())
				{
					// After Write the position is at the end of the stream.
					msSourceTemplate.Write(docx, 0, docx.Length);
					return this.lcckfm(msSourceTemplate, sourceFile.FullName);
				}
			}
			catch (OpenXmlPackageException)
			{
				// Package errors pass through unchanged so callers can try the URI repair. All
				// other errors are logged and wrapped.
				throw;
			}
			catch (Exception ex)
			{
				IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
				throw new WordProcessingException(ex.Message);
			}
		}

		/// <summary>
		/// Method to update template elements acorrding to the given template data  using Word 2007 File.
		/// </summary>
		/// <param name="data">Template Data Object.</param>
		/// <param name="sourceFile"> Template Data File.</param>
		private WordDocumentModel FillTemplate<T>(T data, FileInfo sourceFile)
		{
			var docx = File.ReadAllBytes(sourceFile.FullName);
			// The bytes are copied into an expandable MemoryStream because the document is opened
			// for editing and saving may need to grow the stream.
			using (var msSourceTemplate = new MemoryStream())
			{
				msSourceTemplate.Write(docx, 0, docx.Length);

				using (var wordDocument = WordprocessingDocument.Open(msSourceTemplate, true))
				{
					_ = wordDocument.CoreFilePropertiesPart;
					var mainPart = wordDocument.MainDocumentPart;
					var mainBody = mainPart.Document.Body;
					// Longest property names come first, so a name that contains a shorter one,
					// such as "NameFull" over "Name", claims a text before the shorter name can.
					var classModel = typeof(T).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
					var replacedTexts = new HashSet<Text>();

					var sdtEnumerable = mainBody.Descendants<Text>();
					if (sdtEnumerable.Any())
					{
						foreach (var property in classModel)
						{
							foreach (var element in sdtEnumerable)
							{
								// Matching is by substring, and the whole Text element is replaced
								// by the value, not just the name. replacedTexts lets each element
								// be replaced at most once.
								if (element.Text.Contains(property.Name) && replacedTexts.Add(element))
								{
									// A null property value becomes an empty string.
									string valueCollected = property.GetValue(data)?.ToString() ?? string.Empty;
									element.Text = valueCollected;
								}
							}
						}
					}

					// Saved before the using block ends so the replaced text is written into the
					// package.
					mainPart.Document.Save();
				}

				// Read after the document is disposed, so the saved package is already in
				// msSourceTemplate.
				return this.lcckfm(msSourceTemplate, "");
			}
		}

		/// <summary>
		/// Method to extracts content from OOXML and format Html according to the Metrics
		/// </summary>
		/// <param name="documentXml"> OOXML data</param>
		public string ExtractImagesHtml(string documentXml)
		{
			var xhtmlDocument = new XmlDocument { XmlResolver = null };
			xhtmlDocument.LoadXml(documentXml);
			var returnValue = string.Empty;
			var nameSpaceManager = new XmlNamespaceManager(xhtmlDocument.NameTable);
			nameSpaceManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
			nameSpaceManager.AddNamespace("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			nameSpaceManager.AddNamespace("aaml", "http://schemas.microsoft.com/aml/2001/core");
			nameSpaceManager.AddNamespace("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");

			XmlNodeList lstImages = xhtmlDocument.SelectNodes("//wp:docPr", nameSpaceManager);
			if (lstImages != null)
			{
				foreach (XmlNode image in lstImages)
				{
					// The name attribute carries style text such as "x;width:1440", which gives
					// 72. Without a "width:" entry, imgname is null and Split throws.
					string width = image.Attributes["name"].Value;
					// name, descr, title and id are all required; a missing one throws
					// NullReferenceException.
					string imgCName = image.Attributes["descr"].Value;
					char[] separator = { '#' };
					string imgthProperty = imgCName.Split(separator)[0];
					string tname = image.Attributes["title"].Value;
					char[] tseparator = { '#' };
					string thproperty = tname.Split(tseparator)[0];
					string id = image.Attributes["id"].Value;
					string nameWidth = width;
					char[] nseparator = { ';' };
					string imgname = nameWidth.Split(nseparator).ToList().Find(x => x.Contains("width:"));
					char[] wseparator = { ':' };
					double imgWidth = Convert.ToDouble(imgname.Split(wseparator)[1].Replace("pt;", "")) / 20.00;
					returnValue = returnValue + "<div id='" + WebUtility.HtmlEncode(width) + "'>";
					// The width fills width, height and style. src comes from title before '#',
					// title from descr before '#', and alt from id.
					returnValue = returnValue + string.Format("<img width='{0}' height='{1}' style='width:{2}pt' src='{3}' alt='{4}' title='{5}'/></div>", imgWidth, imgWidth, imgWidth, WebUtility.HtmlEncode(thproperty), WebUtility.HtmlEncode(id), WebUtility.HtmlEncode(imgthProperty));
				}
			}

			return returnValue;
		}
	}
}
