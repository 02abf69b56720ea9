/*
 * Turns Word .docx input, given as a file path, a byte array or a stream, into the ybbtoj result
 * that ReadDocxBytesToJson produces. It also holds the helpers that prepare document pieces for
 * HTML output. The public readers check their input and hand a MemoryStream or the caller's stream
 * to ReadDocxBytesToJson. If that throws an OpenXmlPackageException whose text contains a marker,
 * they run UriFixer with FixBrokenUri once and try again. ReadTemplateDocxToJson first overwrites
 * text elements that mention a property name of a template object. The static helpers find header,
 * footer and background parts, turn images into data URIs, compute CSS positions in points,
 * rewrite some field results, merge styled and template HTML, and build markup from VML nodes.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronSoftware;
using IronSoftware.Drawing;
using IronPdf.Exceptions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using OpenXmlPowerTools;
namespace Iron.Pdf.Extensions
{
	internal partial class Extension
	{
		/// <summary>
		/// Word drawing offsets and extents are in EMUs, and 12700 EMUs make one point, so an
		/// extent of 914400 becomes 72 points.
		/// </summary>
		private const double EmusPerPoint = 12700.0;

		/// <summary>
		/// Accepts only a non-empty path whose extension equals one fixed value. The comparison is
		/// ordinal and case-sensitive, and GetExtension returns the extension as written, so an
		/// extension with other casing is rejected.
		/// </summary>
		public ybbtoj ReadDocxToJson(string path)
		{
			if (string.IsNullOrEmpty(path) || System.IO.Path.GetExtension(path) != ybbucs.eoseoo(64442))
			{
				throw new IronPdfUnsupportedException(ybbucs.eoseoo(64416));
			}
			FileInfo fileInfo = new FileInfo(path);
			try
			{
				// The private overload lets OpenXmlPackageException escape unchanged, which is
				// what lets the catch below inspect it.
				return ReadDocxToJson(fileInfo);
			}
			catch (OpenXmlPackageException ex)
			{
				// The repair runs only when the exception's full text contains the marker, and
				// that text includes the stack and any inner exceptions. Any other package error
				// is rethrown with its message, wrapping the original as the inner exception.
				if (ex.ToString().Contains(ybbucs.eoseoo(64286)))
				{
					// The file is opened read-write so UriFixer can work on the file itself. The
					// stream is closed before the retry, which reads the file from disk again.
					using (FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
					{
						try
						{
							UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
						}
						catch (Exception innerException)
						{
							// A failure during repair is wrapped in a new package exception.
							// Nothing here catches it again, so it reaches the caller.
							throw new OpenXmlPackageException(ybbucs.eoseoo(64264), innerException);
						}
					}
					// There is only one retry: if the repaired file still fails, the exception
					// from this call propagates uncaught.
					return ReadDocxToJson(fileInfo);
				}
				throw new OpenXmlPackageException(ex.Message, ex);
			}
		}

		/// <summary>
		/// Null and empty arrays are rejected before any stream is made. The bytes are copied into
		/// a MemoryStream that this method owns and disposes, and it is rewound to 0 so the
		/// signature check starts at the first byte.
		/// </summary>
		public ybbtoj ReadDocxToJsonFromBytes(byte[] bytes)
		{
			if (bytes == null)
			{
				throw new IronPdfProductException(ybbucs.eoseoo(64214));
			}
			if (bytes.Length == 0)
			{
				throw new IronPdfProductException(ybbucs.eoseoo(64157));
			}
			using MemoryStream input = new MemoryStream();
			try
			{
				input.Write(bytes, 0, bytes.Length);
				input.Position = 0L;
			}
			catch (Exception innerException)
			{
				throw new ApplicationException(ybbucs.eoseoo(64070), innerException);
			}
			// The signature is checked before any attempt to open a package, so bytes that are not
			// docx fail with an unsupported-format error rather than a package error.
			if (!IsWordDocxFormat(input))
			{
				throw new IronPdfUnsupportedException(ybbucs.eoseoo(64096));
			}
			try
			{
				return ReadDocxBytesToJson(input, "");
			}
			catch (OpenXmlPackageException ex)
			{
				// Recovery works on the same in-memory copy, so the caller's array is never
				// modified.
				return HandleReadErrorAndRetry(ex, input);
			}
		}

		/// <summary>
		/// The caller keeps ownership of the stream, and it is not disposed here. The signature
		/// check rewinds only seekable streams, so a non-seekable stream is passed on positioned
		/// after the four bytes it read.
		/// </summary>
		public ybbtoj ReadDocxToJsonFromStream(Stream stream)
		{
			if (stream == null)
			{
				throw new IronPdfProductException(ybbucs.eoseoo(64046));
			}
			if (!IsWordDocxFormat(stream))
			{
				throw new IronPdfUnsupportedException(ybbucs.eoseoo(63906));
			}
			try
			{
				return ReadDocxBytesToJson(stream, "");
			}
			catch (OpenXmlPackageException ex)
			{
				return HandleReadErrorAndRetry(ex, stream);
			}
		}

		/// <summary>
		/// Reads up to four bytes and compares them with a fixed four-byte signature. A short read,
		/// such as from an empty stream, returns false. Seekable streams are rewound to 0 whether
		/// or not the check passes.
		/// </summary>
		private bool IsWordDocxFormat(Stream stream)
		{
			byte[] array = new byte[4];
			int num = stream.Read(array, 0, 4);
			if (stream.CanSeek)
			{
				stream.Position = 0L;
			}
			if (num == 4 && array[0] == 80 && array[1] == 75 && array[2] == 3 && array[3] == 4)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Shared recovery for the byte and stream readers. The same marker test as the path reader
		/// decides between repairing the stream with UriFixer and reading once more, or rethrowing
		/// a package exception that wraps the original. A failure inside the repair or the retry is
		/// not wrapped here.
		/// </summary>
		private ybbtoj HandleReadErrorAndRetry(Exception openXmlException, Stream stream)
		{
			if (openXmlException.ToString().Contains(ybbucs.eoseoo(63718)))
			{
				UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
				return ReadDocxBytesToJson(stream, "");
			}
			throw new OpenXmlPackageException(openXmlException.Message, openXmlException);
		}

		/// <summary>
		/// Accepts either of two extensions, compared case-sensitively, and a non-null template.
		/// The path is checked first, so a bad path with a null template reports the path error.
		/// </summary>
		public ybbtoj ReadTemplateDocxToJson<T>(T template, string path)
		{
			if (string.IsNullOrEmpty(path) || System.IO.Path.GetExtension(path) != ybbucs.eoseoo(63573) && System.IO.Path.GetExtension(path) != ybbucs.eoseoo(63504))
			{
				throw new ArgumentException(ybbucs.eoseoo(63518));
			}
			// For a non-nullable value-type T this comparison is always false, so only reference
			// or nullable templates can trip it.
			if (template == null)
			{
				throw new ArgumentNullException(ybbucs.eoseoo(65516), ybbucs.eoseoo(65360));
			}
			FileInfo fileInfo = new FileInfo(path);
			try
			{
				return ReadTemplateDocxToJson(template, fileInfo);
			}
			catch (OpenXmlPackageException ex)
			{
				if (ex.ToString().Contains(ybbucs.eoseoo(65335)))
				{
					// Repairs and retries like ReadDocxToJson(string), except that a failure
					// inside UriFixer is not wrapped and the retry's own exception is not caught.
					using (FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
					{
						UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
					}
					return ReadTemplateDocxToJson(template, fileInfo);
				}
				throw new OpenXmlPackageException(ex.Message, ex);
			}
		}

		/// <summary>
		/// Callback that UriFixer calls for each broken URI. If the text contains the marker, the
		/// first N characters are cut off, where N is the marker's length, wherever in the string
		/// the marker was found. The rest becomes the new URI; otherwise a fixed replacement is
		/// used. The Uri constructor throws UriFormatException when the result is not an absolute
		/// URI.
		/// </summary>
		private static Uri FixBrokenUri(string brokenUri)
		{
			string b = string.Empty;
			if (brokenUri.Contains(ybbucs.eoseoo(65144)))
			{
				int length = ybbucs.eoseoo(65144).Length;
				brokenUri = brokenUri.Remove(0, length);
				b = brokenUri;
			}
			else
			{
				b = ybbucs.eoseoo(65061);
			}
			return new Uri(b);
		}

		/// <summary>
		/// Returns the part's full text, or an empty string for a null part. The part stream is
		/// rewound before reading, and both the stream and the reader are disposed.
		/// </summary>
		private string ReadPartText(OpenXmlPart part)
		{
			if (part == null)
			{
				return string.Empty;
			}
			using Stream stream = part.GetStream();
			stream.Position = 0L;
			using StreamReader streamReader = new StreamReader(stream);
			return streamReader.ReadToEnd();
		}

		private ybbtoj ReadDocxToJson(FileInfo file)
		{
			try
			{
				// File-system errors such as a missing file or denied access also land in the
				// catch below, not on the package-repair path.
				byte[] buffer = System.IO.File.ReadAllBytes(file.FullName);
				using MemoryStream mem = new MemoryStream();
				mem.Write(buffer, 0, buffer.Length);
				return ReadDocxBytesToJson(mem, file.FullName);
			}
			catch (Exception ex) when (!(ex is OpenXmlPackageException))
			{
				// Every other failure is logged, then rethrown carrying only the original message.
				// OpenXmlPackageException passes through, inner exception and all, to the repair
				// catch in ReadDocxToJson(string).
				Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
				throw new OpenXmlPowerToolsException(ex.Message);
			}
		}

		/// <summary>
		/// Looks only at the first SectionProperties that is a direct child of body. A title-page
		/// element with no value counts as true, and an explicit value is returned as is. A missing
		/// section or a missing title-page element gives false.
		/// </summary>
		private static bool HasTitlePage(Body body)
		{
			SectionProperties val = body.Elements<SectionProperties>().FirstOrDefault();
			if (val == null)
			{
				return false;
			}
			TitlePage val2 = val.GetFirstChild<TitlePage>();
			if (val2 == null)
			{
				return false;
			}
			if (val2.Val == null)
			{
				return true;
			}
			return val2.Val.Value;
		}

		/// <summary>
		/// Searches the body's first SectionProperties for the first child named tagName whose type
		/// attribute equals type, then resolves its relationship id through part. The section is
		/// reparsed from OuterXml so names can be matched with LINQ to XML. Returns null when there
		/// is no section or no match, when the id is empty, or when the part is of another type. It
		/// also returns null on any exception, which is logged rather than thrown.
		/// </summary>
		private static T GetReferencedOpenXmlPart<T>(Body body, MainDocumentPart part, string tagName, string type) where T : OpenXmlPart
		{
			try
			{
				SectionProperties val = body.Elements<SectionProperties>().FirstOrDefault();
				if (val == null)
				{
					return default(T);
				}
				XNamespace wNs = ybbucs.eoseoo(62052);
				XNamespace r = ybbucs.eoseoo(61950);
				// The type attribute must be in the wNs namespace to match.
				XElement val2 = XElement.Parse(val.OuterXml).Elements(wNs + tagName).FirstOrDefault((XElement e) => (string)e.Attribute(wNs + ybbucs.eoseoo(61136)) == type);
				if (val2 != null)
				{
					string text = (string)val2.Attribute(r + ybbucs.eoseoo(61882));
					if (!string.IsNullOrEmpty(text) && part.GetPartById(text) is T result)
					{
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(string.Concat(ybbucs.eoseoo(61861), tagName, ybbucs.eoseoo(61717), type, ybbucs.eoseoo(61650), ex.Message), ex, ConsoleColor.DarkRed);
			}
			return default(T);
		}

		/// <summary>
		/// Treats a null part as HTML. Otherwise it reads the part's text and returns true if any
		/// of five marker strings appears, and false only if none does. The part stream is disposed
		/// together with the reader.
		/// </summary>
		private static bool IsHtmlContent(OpenXmlPart? xmlPart)
		{
			if (xmlPart == null)
			{
				return true;
			}
			using (StreamReader streamReader = new StreamReader(xmlPart.GetStream()))
			{
				string text = streamReader.ReadToEnd();
				if (!text.Contains(ybbucs.eoseoo(61461)) && !text.Contains(ybbucs.eoseoo(63440)) && !text.Contains(ybbucs.eoseoo(63428)) && !text.Contains(ybbucs.eoseoo(63363)))
				{
					return !text.Contains(ybbucs.eoseoo(63350));
				}
				return true;
			}
		}

		/// <summary>
		/// Empty text is returned as is. If the part counts as HTML, including a null part, a fixed
		/// snippet goes before the last occurrence, case ignored, of a closing marker. If that
		/// marker is missing, the text is returned unchanged.
		/// </summary>
		private static string DetectAndWrapHtmlContent(string text, OpenXmlPart? xmlPart, WmlToHtmlConverterSettings converter)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			if (IsHtmlContent(xmlPart))
			{
				int num = text.LastIndexOf(ybbucs.eoseoo(63217), StringComparison.OrdinalIgnoreCase);
				if (num >= 0)
				{
					return text.Insert(num, ybbucs.eoseoo(63166));
				}
				return text;
			}
			// Otherwise ConvertToInlineStyles output is merged with the text. An empty conversion
			// falls back to the same snippet insertion, and an exception is logged and the
			// original text returned.
			try
			{
				string text2 = ConvertToInlineStyles(xmlPart, converter);
				if (string.IsNullOrEmpty(text2))
				{
					int num2 = text.LastIndexOf(ybbucs.eoseoo(63217), StringComparison.OrdinalIgnoreCase);
					if (num2 >= 0)
					{
						return text.Insert(num2, ybbucs.eoseoo(63166));
					}
					return text;
				}
				return CombineTextWithStyles(text2, text);
			}
			catch (Exception ex)
			{
				Logger.Log(ybbucs.eoseoo(63010) + ex.Message, ex, ConsoleColor.DarkRed);
				return text;
			}
		}

		/// <summary>
		/// Rebuilds one document from two, placing the styled body content first and the template
		/// body content second. The body colour value is the template's. If the styled HTML's value
		/// is non-empty and differs, it is appended, so template "x" and styled "y" give "xy".
		/// </summary>
		private static string CombineTextWithStyles(string styledHtml, string templateText)
		{
			string text = ExtractBodyContent(styledHtml);
			string text2 = ExtractBodyContent(templateText);
			string text3 = ExtractBodyColor(templateText);
			string text4 = ExtractBodyColor(styledHtml);
			string value = text3;
			if (!string.IsNullOrEmpty(text4) && text4 != text3)
			{
				value = text3 + text4;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(ybbucs.eoseoo(62604));
			stringBuilder.Append(ybbucs.eoseoo(62578));
			stringBuilder.Append(ybbucs.eoseoo(3035));
			stringBuilder.Append(value);
			stringBuilder.Append(ybbucs.eoseoo(2951));
			stringBuilder.Append(ybbucs.eoseoo(2892));
			// Each body is passed as the single argument of a fixed format string, so braces
			// inside the content are not read as format items.
			stringBuilder.AppendFormat(ybbucs.eoseoo(2824), text);
			stringBuilder.AppendFormat(ybbucs.eoseoo(2712), text2);
			stringBuilder.Append(ybbucs.eoseoo(2666));
			stringBuilder.Append(ybbucs.eoseoo(2512));
			stringBuilder.Append(ybbucs.eoseoo(2447));
			stringBuilder.Append(ybbucs.eoseoo(2356));
			stringBuilder.Append(ybbucs.eoseoo(2227));
			stringBuilder.Append(ybbucs.eoseoo(2170));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Rewrites displayed field results in place, in two passes. The first handles simple
		/// fields. The instruction is trimmed, upper-cased and split on two separator characters.
		/// If its first word equals one of two fixed formats, every text element inside the field
		/// gets that format's fixed replacement. A missing or empty instruction gives an empty
		/// format that matches neither.
		/// </summary>
		private static void ProcessContinueListLevelNumbers(XElement bodyElement)
		{
			XNamespace wNs = ybbucs.eoseoo(4000);
			foreach (XElement field in bodyElement.Descendants(wNs + ybbucs.eoseoo(3898)).ToList())
			{
				string instruction = (string)field.Attribute(wNs + ybbucs.eoseoo(3884)) ?? "";
				string baseFormat = instruction.Trim().ToUpperInvariant().Split(new char[2] { (char)ybbuct.eoseor(40), (char)ybbuct.eoseor(42) }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
				string replacement = null;
				if (baseFormat == ybbucs.eoseoo(3823))
				{
					replacement = ybbucs.eoseoo(3753);
				}
				else if (baseFormat == ybbucs.eoseoo(3605))
				{
					replacement = ybbucs.eoseoo(3539);
				}
				if (replacement != null)
				{
					foreach (XElement textElement in field.Descendants(wNs + ybbucs.eoseoo(3462)))
					{
						textElement.Value = replacement;
					}
				}
			}
			// The second pass handles fields spread over several runs, walked in document order.
			// text holds the recognised format or null, flag records that the marking character
			// has been seen, and text2 gathers instruction text. Two of the three recognised
			// character types reset all three; the remaining one sets flag.
			string text = null;
			bool flag = false;
			string text2 = "";
			foreach (XElement item in bodyElement.Descendants(wNs + ybbucs.eoseoo(3465)).ToList())
			{
				XElement val = item.Element(wNs + ybbucs.eoseoo(3515));
				if (val != null)
				{
					string charType = (string)val.Attribute(wNs + ybbucs.eoseoo(3412));
					if (charType == ybbucs.eoseoo(3392))
					{
						text = null;
						flag = false;
						text2 = "";
					}
					else if (charType == ybbucs.eoseoo(3454))
					{
						flag = true;
					}
					else if (charType == ybbucs.eoseoo(3433))
					{
						text = null;
						flag = false;
						text2 = "";
					}
					// A run that carries a field-character element is used only for its state
					// change, and its other children are not inspected.
					continue;
				}
				XElement val2 = item.Element(wNs + ybbucs.eoseoo(3335));
				if (val2 != null && val2.Value != null)
				{
					// Instruction text is joined across runs before testing, so a format name
					// split over two runs is still recognised. text changes only when the joined
					// text's first word is one of the two formats.
					text2 = text2 + val2.Value;
					string text3 = text2.Trim().ToUpperInvariant();
					string text4 = text3.Split(new char[2] { (char)ybbuct.eoseor(40), (char)ybbuct.eoseor(42) }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
					if (text4 == ybbucs.eoseoo(3823) || text4 == ybbucs.eoseoo(3605))
					{
						text = text4;
					}
				}
				else if (flag && text != null)
				{
					XElement val3 = item.Element(wNs + ybbucs.eoseoo(3462));
					if (val3 == null)
					{
						continue;
					}
					if (text == ybbucs.eoseoo(3823))
					{
						val3.Value = ybbucs.eoseoo(3753);
					}
					else if (text == ybbucs.eoseoo(3605))
					{
						val3.Value = ybbucs.eoseoo(3539);
					}
				}
			}
		}

		/// <summary>
		/// Finds the first opening marker, trying two spellings with case ignored, then the next
		/// single-character terminator after it. Returns what lies between one character past that
		/// terminator and the last closing marker. A missing opening marker or terminator returns
		/// the input unchanged. A missing closing marker returns everything after the terminator.
		/// </summary>
		private static string ExtractBodyContent(string styledHtml)
		{
			int num = styledHtml.IndexOf(ybbucs.eoseoo(3313), StringComparison.OrdinalIgnoreCase);
			if (num < 0)
			{
				num = styledHtml.IndexOf(ybbucs.eoseoo(3300), StringComparison.OrdinalIgnoreCase);
			}
			if (num < 0)
			{
				return styledHtml;
			}
			int num2 = styledHtml.IndexOf(ybbucs.eoseoo(3299), num);
			if (num2 < 0)
			{
				return styledHtml;
			}
			int num3 = num2 + 1;
			int num4 = styledHtml.LastIndexOf(ybbucs.eoseoo(3309), StringComparison.OrdinalIgnoreCase);
			if (num4 < 0)
			{
				return styledHtml.Substring(num3);
			}
			return styledHtml.Substring(num3, num4 - num3);
		}

		/// <summary>
		/// Searches like ExtractBodyContent, but returns an empty string whenever any of its three
		/// markers is missing.
		/// </summary>
		private static string ExtractBodyColor(string html)
		{
			int num = html.IndexOf(ybbucs.eoseoo(3225), StringComparison.OrdinalIgnoreCase);
			if (num < 0)
			{
				num = html.IndexOf(ybbucs.eoseoo(3202), StringComparison.OrdinalIgnoreCase);
			}
			if (num < 0)
			{
				return "";
			}
			int num2 = html.IndexOf(ybbucs.eoseoo(3211), num);
			if (num2 < 0)
			{
				return "";
			}
			int num3 = num2 + 1;
			int num4 = html.IndexOf(ybbucs.eoseoo(3251), StringComparison.OrdinalIgnoreCase);
			if (num4 < 0)
			{
				return "";
			}
			return html.Substring(num3, num4 - num3);
		}

		/// <summary>
		/// Works on a copy of xmlElement, so the source XML is left unchanged. In the copy, an
		/// element of one kind that has both of two children loses the second one when the first
		/// contains an image element. Each relationship id yields at most one inserted element, and
		/// the first occurrence wins. If htmlElement has no element of the target kind, nothing is
		/// inserted.
		/// </summary>
		private static void InsertImageElements(XElement htmlElement, OpenXmlPart xmlPart, XElement xmlElement)
		{
			XNamespace wNs = ybbucs.eoseoo(3234);
			XNamespace rNs = ybbucs.eoseoo(3171);
			XNamespace cNs = ybbucs.eoseoo(977);
			XNamespace mNs = ybbucs.eoseoo(1007);
			XNamespace pNs = ybbucs.eoseoo(849);
			XNamespace aNs = ybbucs.eoseoo(892);
			XNamespace dNs = ybbucs.eoseoo(777);
			XNamespace omNs = ybbucs.eoseoo(718);
			XElement val = new XElement(xmlElement);
			foreach (XElement item in val.Descendants(wNs + ybbucs.eoseoo(662)).ToList())
			{
				XElement val2 = item.Element(wNs + ybbucs.eoseoo(647));
				XElement val3 = item.Element(wNs + ybbucs.eoseoo(689));
				if (val2 != null && val3 != null && val2.Descendants(cNs + ybbucs.eoseoo(680)).Any())
				{
					val3.Remove();
				}
			}
			HashSet<string> processedRIds = new HashSet<string>();
			List<XElement> tagsToInsert = new List<XElement>();
			XElement val4 = htmlElement.Descendants(omNs + ybbucs.eoseoo(606)).FirstOrDefault();
			if (val4 == null)
			{
				return;
			}
			// When the target already contains a given element, images from the first group are
			// taken only if they lie inside an element of the dNs kind; the rest are skipped.
			bool flag = val4.Descendants(omNs + ybbucs.eoseoo(603)).Any();
			List<XElement> list = val.Descendants(cNs + ybbucs.eoseoo(680)).Where((XElement e) => e.Attribute(rNs + ybbucs.eoseoo(61151)) != null).ToList();
			foreach (XElement item2 in list)
			{
				string text = (string)item2.Attribute(rNs + ybbucs.eoseoo(630));
				if (processedRIds.Contains(text) || (!item2.Ancestors(dNs + ybbucs.eoseoo(636)).Any() && flag))
				{
					continue;
				}
				string text2 = GetImageDataUri(xmlPart, text);
				if (text2 != null)
				{
					processedRIds.Add(text);
					string style = ExtractCssProperties(item2, mNs);
					tagsToInsert.Add(CreateHtmlElement(omNs, text2, style, null));
				}
			}
			// The second group is processed after the first, so an id already handled there is
			// skipped here. Its type attribute is carried over only when non-empty.
			List<XElement> list2 = val.Descendants(pNs + ybbucs.eoseoo(608)).Where((XElement img) => img.Attribute(rNs + ybbucs.eoseoo(61125)) != null).ToList();
			foreach (XElement item3 in list2)
			{
				string text3 = (string)item3.Attribute(rNs + ybbucs.eoseoo(531));
				if (processedRIds.Contains(text3))
				{
					continue;
				}
				string text4 = GetImageDataUri(xmlPart, text3);
				if (text4 != null)
				{
					processedRIds.Add(text3);
					string style2 = ExtractCssWithAbsolutePosition(item3, dNs);
					XAttribute val5 = item3.Attribute(aNs + ybbucs.eoseoo(517));
					string type = null;
					if (val5 != null && !string.IsNullOrEmpty(val5.Value))
					{
						type = val5.Value;
					}
					tagsToInsert.Add(CreateHtmlElement(omNs, text4, style2, type));
				}
			}
			// Inserting from last to first with AddFirst keeps list order at the front. For [a,
			// b], b is added and then a, which gives a, b.
			for (int num = tagsToInsert.Count - 1; num >= 0; num--)
			{
				val4.AddFirst(tagsToInsert[num]);
			}
		}

		/// <summary>
		/// Builds an element in namespace w with a fixed attribute set to href. The style and type
		/// attributes are added only when non-empty, and SetAttributeValue replaces an existing
		/// attribute of the same name.
		/// </summary>
		private static XElement CreateHtmlElement(XNamespace w, string href, string style, string type)
		{
			XElement val = new XElement(w + ybbucs.eoseoo(575), new XAttribute(ybbucs.eoseoo(571), href));
			if (!string.IsNullOrEmpty(style))
			{
				val.SetAttributeValue(ybbucs.eoseoo(551), style);
			}
			if (!string.IsNullOrEmpty(type))
			{
				val.SetAttributeValue(ybbucs.eoseoo(557), type);
			}
			return val;
		}

		/// <summary>
		/// val2 is the nearest ancestor of the first kind, or failing that the nearest of the
		/// second kind. val3 is the outermost ancestor of the second kind, since Ancestors runs
		/// from nearest to root and the loop keeps the last one. A position is written only when
		/// val3 is the same element as val2. That means there is no first-kind ancestor and exactly
		/// one second-kind ancestor.
		/// </summary>
		private static string ExtractCssProperties(XElement frameElement, XNamespace w)
		{
			StringBuilder stringBuilder = new StringBuilder();
			XElement val = frameElement.Ancestors(w + ybbucs.eoseoo(553)).FirstOrDefault();
			if (val == null)
			{
				val = frameElement.Ancestors(w + ybbucs.eoseoo(478)).FirstOrDefault();
			}
			XElement val2 = val;
			XElement val3 = null;
			foreach (XElement item in frameElement.Ancestors(w + ybbucs.eoseoo(478)))
			{
				val3 = item;
			}
			if (val2 == null && val3 == null)
			{
				return "";
			}
			bool flag = val3 != null && val2 != null && val3 != val2;
			if (val3 != null && !flag)
			{
				XElement val4 = val3.Element(w + ybbucs.eoseoo(451));
				XElement val5 = val3.Element(w + ybbucs.eoseoo(501));
				if (val4 != null && val5 != null)
				{
					XElement obj = val4.Element(w + ybbucs.eoseoo(511));
					XElement obj2 = val5.Element(w + ybbucs.eoseoo(511));
					if (obj != null && obj2 != null && double.TryParse(obj.Value, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result) && double.TryParse(obj2.Value, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result2))
					{
						// Offsets are converted from EMUs, so 1270000 becomes 100 points. Both
						// values must be non-negative, or no position is written.
						double num2 = result / EmusPerPoint;
						double num3 = result2 / EmusPerPoint;
						if (num2 >= 0.0 && num3 >= 0.0)
						{
							stringBuilder.AppendFormat(CultureInfo.InvariantCulture, ybbucs.eoseoo(481), num2, num3);
						}
					}
				}
			}
			if (val2 != null)
			{
				// The size comes from two attributes of a child of val2, also divided by
				// EmusPerPoint but with no sign check. A value that fails to parse leaves the size
				// out.
				XElement val6 = val2.Element(w + ybbucs.eoseoo(441));
				if (val6 != null)
				{
					XAttribute val7 = val6.Attribute(ybbucs.eoseoo(416));
					XAttribute val8 = val6.Attribute(ybbucs.eoseoo(419));
					if (val7 != null && val8 != null && double.TryParse(val7.Value, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result3) && double.TryParse(val8.Value, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result4))
					{
						double num4 = result3 / EmusPerPoint;
						double num5 = result4 / EmusPerPoint;
						stringBuilder.AppendFormat(CultureInfo.InvariantCulture, ybbucs.eoseoo(340), num4, num5);
					}
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Reads a style attribute on the image's parent and splits it on ';' into name:value
		/// pairs. Names are lower-cased, entries with nothing before ':' are skipped, and a later
		/// duplicate overrides an earlier one. Four names are converted to points, and the
		/// horizontal one is added to GetHorizontalOffset. If it converts to -20 with an offset of
		/// 5, the result -15 is clamped to 0.
		/// </summary>
		private static string ExtractCssWithAbsolutePosition(XElement frameElement, XNamespace w)
		{
			XElement val = frameElement.Parent;
			if (val == null)
			{
				return "";
			}
			string text = (string)val.Attribute(ybbucs.eoseoo(379));
			if (string.IsNullOrEmpty(text))
			{
				return "";
			}
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			string[] array = text.Split(';', StringSplitOptions.None);
			foreach (string item in array.Select((string s) => s.Trim()).Where((string t) => !string.IsNullOrEmpty(t)))
			{
				int num5 = item.IndexOf(':');
				if (num5 <= 0)
				{
					continue;
				}
				string text2 = item.Substring(0, num5).Trim().ToLowerInvariant();
				string s2 = item.Substring(num5 + 1).Trim();
				if (text2 == ybbucs.eoseoo(353))
				{
					num = ConvertCssToPoints(s2);
				}
				else if (text2 == ybbucs.eoseoo(277))
				{
					num2 = ConvertCssToPoints(s2);
				}
				else if (text2 == ybbucs.eoseoo(280))
				{
					num3 = ConvertCssToPoints(s2);
				}
				else if (text2 == ybbucs.eoseoo(262))
				{
					num4 = ConvertCssToPoints(s2);
				}
			}
			double num6 = GetHorizontalOffset(frameElement, w) + num;
			if (num6 < 0.0)
			{
				num6 = 0.0;
			}
			if (num2 < 0.0)
			{
				num2 = 0.0;
			}
			StringBuilder stringBuilder = new StringBuilder(ybbucs.eoseoo(269));
			stringBuilder.AppendFormat(CultureInfo.InvariantCulture, ybbucs.eoseoo(312), num6, num2);
			// The two size values are written only when positive, while the two position values
			// are always written after clamping.
			if (num3 > 0.0)
			{
				stringBuilder.AppendFormat(CultureInfo.InvariantCulture, ybbucs.eoseoo(198), num3);
			}
			if (num4 > 0.0)
			{
				stringBuilder.AppendFormat(CultureInfo.InvariantCulture, ybbucs.eoseoo(240), num4);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Climbs from the image to the nearest ancestor of one kind. Its parent must be of a
		/// second kind, and that element's parent of a third, or the result is 0. The method counts
		/// the same-kind siblings before the ancestor and sums that many width attributes from the
		/// third element's column list. For the third sibling, the first two widths are summed.
		/// </summary>
		private static double GetHorizontalOffset(XElement frameElement, XNamespace w)
		{
			XElement val = null;
			XElement val2 = frameElement.Parent;
			while (val2 != null)
			{
				if (val2.Name == w + ybbucs.eoseoo(233))
				{
					val = val2;
					break;
				}
				val2 = val2.Parent;
			}
			if (val == null)
			{
				return 0.0;
			}
			XElement val3 = val.Parent;
			if (val3 == null || val3.Name != w + ybbucs.eoseoo(148))
			{
				return 0.0;
			}
			int num = 0;
			foreach (XElement value in val3.Elements(w + ybbucs.eoseoo(233)))
			{
				if (value == val)
				{
					break;
				}
				num++;
			}
			XElement val4 = val3.Parent;
			if (val4 == null || val4.Name != w + ybbucs.eoseoo(151))
			{
				return 0.0;
			}
			List<XElement> list = val4.Elements(w + ybbucs.eoseoo(153)).Elements(w + ybbucs.eoseoo(143)).ToList();
			double num2 = 0.0;
			for (int i = 0; i < num && i < list.Count; i++)
			{
				string text = (string)list[i].Attribute(w + ybbucs.eoseoo(183));
				// A missing or unparsable width adds nothing, and the loop also stops when the
				// list runs out of entries.
				if (text != null && double.TryParse(text, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result))
				{
					num2 += result / ybbuct.eoseou(27);
				}
			}
			return num2;
		}

		/// <summary>
		/// Resolves rId to an ImagePart and re-encodes its bytes as PNG through AnyBitmap,
		/// returning a data URI with a fixed prefix. An id that resolves to a non-image part
		/// returns null without logging. An unknown id throws inside GetPartById, which is logged,
		/// and null is returned.
		/// </summary>
		private static string GetImageDataUri(OpenXmlPart xmlPart, string rId)
		{
			try
			{
				ImagePart part = xmlPart.GetPartById(rId) as ImagePart;
				if (part != null)
				{
					byte[] src;
					using (Stream stream = part.GetStream())
					{
						using MemoryStream memoryStream = new MemoryStream();
						stream.CopyTo(memoryStream);
						src = memoryStream.ToArray();
					}
					try
					{
						src = new AnyBitmap(src).ExportBytes(AnyBitmap.ImageFormat.Png, ybbuct.eoseor(37));
					}
					catch (Exception ex)
					{
						Logger.Log(ybbucs.eoseoo(177) + rId + ybbucs.eoseoo(81) + ex.Message, ex, ConsoleColor.DarkRed);
						// When decoding fails, the original bytes are still embedded under the
						// part's own content type, but only for the listed special types; anything
						// else gives null.
						if (IsSpecialContentType(part.ContentType))
						{
							string inArray = Convert.ToBase64String(src);
							return ybbucs.eoseoo(93) + part.ContentType + ybbucs.eoseoo(91) + inArray;
						}
						return null;
					}
					string inArray2 = Convert.ToBase64String(src);
					return ybbucs.eoseoo(76) + inArray2;
				}
			}
			catch (Exception ex2)
			{
				Logger.Log(ybbucs.eoseoo(123) + rId + ybbucs.eoseoo(81) + ex2.Message, ex2, ConsoleColor.DarkRed);
			}
			return null;
		}

		/// <summary>
		/// Compares the trimmed, lower-cased content type with nine fixed values. Null or empty
		/// input gives false.
		/// </summary>
		private static bool IsSpecialContentType(string contentType)
		{
			if (string.IsNullOrEmpty(contentType))
			{
				return false;
			}
			string text = contentType.Trim().ToLowerInvariant();
			if (text == ybbucs.eoseoo(2) || text == ybbucs.eoseoo(52) || text == ybbucs.eoseoo(63) || text == ybbucs.eoseoo(33) || text == ybbucs.eoseoo(2004) || text == ybbucs.eoseoo(2014) || text == ybbucs.eoseoo(1996) || text == ybbucs.eoseoo(2039) || text == ybbucs.eoseoo(2020))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// For one of five suffixes, matched with case ignored, the last two characters are dropped
		/// and the number is multiplied by that unit's factor. A value ending in a further suffix,
		/// checked case-sensitively, returns 0. Anything else is parsed whole, using the first
		/// suffix's factor. Empty input or an unparsable number returns 0.
		/// </summary>
		private static double ConvertCssToPoints(string cssValue)
		{
			if (string.IsNullOrEmpty(cssValue))
			{
				return 0.0;
			}
			cssValue = cssValue.Trim();
			string text;
			double num;
			if (cssValue.EndsWith(ybbucs.eoseoo(1949), StringComparison.OrdinalIgnoreCase))
			{
				text = cssValue.Substring(0, cssValue.Length - 2);
				num = ybbuct.eoseou(6);
			}
			else if (cssValue.EndsWith(ybbucs.eoseoo(1926), StringComparison.OrdinalIgnoreCase))
			{
				text = cssValue.Substring(0, cssValue.Length - 2);
				num = ybbuct.eoseou(28);
			}
			else if (cssValue.EndsWith(ybbucs.eoseoo(1935), StringComparison.OrdinalIgnoreCase))
			{
				text = cssValue.Substring(0, cssValue.Length - 2);
				num = ybbuct.eoseou(29);
			}
			else if (cssValue.EndsWith(ybbucs.eoseoo(1930), StringComparison.OrdinalIgnoreCase))
			{
				text = cssValue.Substring(0, cssValue.Length - 2);
				num = ybbuct.eoseou(30);
			}
			else if (cssValue.EndsWith(ybbucs.eoseoo(1971), StringComparison.OrdinalIgnoreCase))
			{
				text = cssValue.Substring(0, cssValue.Length - 2);
				num = ybbuct.eoseou(31);
			}
			else
			{
				if (cssValue.EndsWith(ybbucs.eoseoo(1982), StringComparison.Ordinal))
				{
					return 0.0;
				}
				text = cssValue;
				num = ybbuct.eoseou(6);
			}
			if (double.TryParse(text, (NumberStyles)ybbuct.eoseor(137), CultureInfo.InvariantCulture, out var result))
			{
				return result * num;
			}
			return 0.0;
		}

		/// <summary>
		/// Tries three reference types in a fixed order in the first SectionProperties and returns
		/// the first referenced part of type T. If none is found, or an exception is logged, it
		/// scans all header parts when T is HeaderPart and all footer parts otherwise. It returns
		/// the first part whose XML contains any of five markers, else the last part, or null for
		/// an empty collection.
		/// </summary>
		private static T GetBackgroundOpenXmlPart<T>(Body body, MainDocumentPart xmlPart, string tagName) where T : OpenXmlPart
		{
			string[] array = new string[3] { ybbucs.eoseoo(1958), ybbucs.eoseoo(1876), ybbucs.eoseoo(1874) };
			try
			{
				SectionProperties val = body.Elements<SectionProperties>().FirstOrDefault();
				if (val != null)
				{
					XNamespace w = ybbucs.eoseoo(1887);
					XNamespace r = ybbucs.eoseoo(1818);
					XElement val2 = XElement.Parse(val.OuterXml);
					string[] array2 = array;
					foreach (string headerType in array2)
					{
						XElement val3 = val2.Elements(w + tagName).FirstOrDefault((XElement e) => (string)e.Attribute(w + ybbucs.eoseoo(61122)) == headerType);
						if (val3 != null)
						{
							string text = (string)val3.Attribute(r + ybbucs.eoseoo(1734));
							if (!string.IsNullOrEmpty(text) && xmlPart.GetPartById(text) is T result)
							{
								return result;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ybbucs.eoseoo(1729) + tagName + ybbucs.eoseoo(1764) + ex.Message, ex, ConsoleColor.DarkRed);
			}
			if (typeof(T) == typeof(HeaderPart))
			{
				foreach (HeaderPart headerPart in xmlPart.HeaderParts)
				{
					using (StreamReader reader = new StreamReader(headerPart.GetStream()))
					{
						string content = reader.ReadToEnd();
						if (content.Contains(ybbucs.eoseoo(1771)) || content.Contains(ybbucs.eoseoo(1681)) || content.Contains(ybbucs.eoseoo(1669)) || content.Contains(ybbucs.eoseoo(1717)) || content.Contains(ybbucs.eoseoo(1723)))
						{
							return headerPart as T;
						}
					}
				}
				return xmlPart.HeaderParts.LastOrDefault() as T;
			}
			// For any T other than HeaderPart the footer list is used, and the "as T" cast gives
			// null whenever a FooterPart is not a T.
			foreach (FooterPart footerPart in xmlPart.FooterParts)
			{
				using (StreamReader reader = new StreamReader(footerPart.GetStream()))
				{
					string content = reader.ReadToEnd();
					if (content.Contains(ybbucs.eoseoo(1771)) || content.Contains(ybbucs.eoseoo(1681)) || content.Contains(ybbucs.eoseoo(1669)) || content.Contains(ybbucs.eoseoo(1717)) || content.Contains(ybbucs.eoseoo(1723)))
					{
						return footerPart as T;
					}
				}
			}
			return xmlPart.FooterParts.LastOrDefault() as T;
		}

		/// <summary>
		/// Edits an in-memory copy of the file, so the file on disk is left untouched. With
		/// properties Name and FullName, a text containing "FullName" is claimed by FullName, so
		/// Name can no longer replace it.
		/// </summary>
		private ybbtoj ReadTemplateDocxToJson<T>(T template, FileInfo file)
		{
			byte[] buffer = System.IO.File.ReadAllBytes(file.FullName);
			using (MemoryStream mem = new MemoryStream())
			{
				mem.Write(buffer, 0, buffer.Length);
				using (WordprocessingDocument wordprocessingDocument = WordprocessingDocument.Open(mem, true))
				{
					_ = wordprocessingDocument.CoreFilePropertiesPart;
					MainDocumentPart mainDocumentPart = wordprocessingDocument.MainDocumentPart;
					Body body = mainDocumentPart.Document.Body;
					PropertyInfo[] properties = typeof(T).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
					var replacedTexts = new HashSet<Text>();
					// The Text query is lazy and runs again for each property. Replacing text
					// content leaves the element set unchanged, so every pass sees the same
					// elements.
					IEnumerable<Text> enumerable = body.Descendants<Text>();
					if (enumerable.Any())
					{
						PropertyInfo[] array = properties;
						for (int i = 0; i < array.Length; i++)
						{
							PropertyInfo propertyInfo = array[i];
							foreach (Text item in enumerable)
							{
								// Matching is by substring, and the whole text of the matching
								// element is replaced, not just the name. With a property Name set
								// to "Ann", the text "Dear Name," becomes "Ann". Longer names are
								// tried first, and text is replaced at most once.
								if (item.Text.Contains(propertyInfo.Name) && replacedTexts.Add(item))
								{
									string text = propertyInfo.GetValue(template)?.ToString() ?? string.Empty;
									item.Text = text;
								}
							}
						}
					}
					// Saving writes the edited XML into the package. The using block then closes
					// the package, flushing it into mem before ReadDocxBytesToJson reads it.
					mainDocumentPart.Document.Save();
				}
				return ReadDocxBytesToJson(mem, "");
			}
		}

		/// <summary>
		/// Parses data as XML and selects nodes with a fixed XPath using four registered prefixes.
		/// For each node it appends two pieces of markup: one attribute value wrapped in fixed
		/// text, then fixed text interleaved with a derived number three times and three more
		/// attribute values. Returns an empty string when nothing matches. It throws on malformed
		/// XML or on a missing attribute.
		/// </summary>
		public string ProcessVML(string data)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(data);
			string text = string.Empty;
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
			xmlNamespaceManager.AddNamespace(ybbucs.eoseoo(1706), ybbucs.eoseoo(1641));
			xmlNamespaceManager.AddNamespace(ybbucs.eoseoo(1507), ybbucs.eoseoo(1442));
			xmlNamespaceManager.AddNamespace(ybbucs.eoseoo(1285), ybbucs.eoseoo(1220));
			xmlNamespaceManager.AddNamespace(ybbucs.eoseoo(1185), ybbucs.eoseoo(1122));
			XmlNodeList xmlNodeList = xmlDocument.SelectNodes(ybbucs.eoseoo(7117), xmlNamespaceManager);
			if (xmlNodeList != null)
			{
				foreach (XmlNode item in xmlNodeList)
				{
					string value = item.Attributes[ybbucs.eoseoo(7051)].Value;
					// Only the part before the first separator character is kept for these two
					// attributes.
					string value2 = item.Attributes[ybbucs.eoseoo(7102)].Value.Split((char)ybbuct.eoseor(134), StringSplitOptions.None)[0];
					string value3 = item.Attributes[ybbucs.eoseoo(7081)].Value.Split((char)ybbuct.eoseor(134), StringSplitOptions.None)[0];
					string value4 = item.Attributes[ybbucs.eoseoo(6979)].Value;
					// The number comes from the first ';'-separated entry containing a marker. It
					// takes the text after ':', removes a suffix from it and divides by a fixed
					// divisor. A missing entry or a missing ':' throws.
					double num = Convert.ToDouble(value.Split(';', StringSplitOptions.None).ToList().Find((string x) => x.Contains(ybbucs.eoseoo(6815))).Split(':', StringSplitOptions.None)[1].Replace(ybbucs.eoseoo(7013), "")) / ybbuct.eoseou(9);
					text = text + ybbucs.eoseoo(7016) + value + ybbucs.eoseoo(6913);
					string text2 = text;
					// The constructor arguments are length and hole-count hints that only size the
					// handler's buffer.
					DefaultInterpolatedStringHandler defaultInterpolatedStringHandler = new DefaultInterpolatedStringHandler(ybbuct.eoseor(135), ybbuct.eoseor(10));
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6920));
					defaultInterpolatedStringHandler.AppendFormatted(num);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6951));
					defaultInterpolatedStringHandler.AppendFormatted(num);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6871));
					defaultInterpolatedStringHandler.AppendFormatted(num);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6877));
					defaultInterpolatedStringHandler.AppendFormatted(value3);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6848));
					defaultInterpolatedStringHandler.AppendFormatted(value4);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6897));
					defaultInterpolatedStringHandler.AppendFormatted(value2);
					defaultInterpolatedStringHandler.AppendLiteral(ybbucs.eoseoo(6880));
					text = text2 + defaultInterpolatedStringHandler.ToStringAndClear();
				}
			}
			return text;
		}
	}
}
