/*
 * Turns Word packages given as a path, a byte array, a stream, or a template filled from a model's
 * properties into a yoxnwj by handing an in-memory stream to jtgcjy. Each entry point checks its
 * input first. On an OpenXmlPackageException whose text contains a marker, it rewrites invalid
 * URIs through TemplateUtil.FixInvalidUri with FixBrokenUri as the callback, then parses once
 * more. The static helpers do three jobs: they resolve header and footer parts from the body's
 * section properties, merge a part's HTML into the document HTML, and rewrite cached field
 * results. They also turn pictures referenced by a part into img elements with data URIs, sized or
 * positioned from drawing or VML markup. GetTextBoxStyle separately builds a style string from
 * text box XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronPdf.Exceptions;
using IronSoftware;
using IronSoftware.Drawing;
using OpenXmlPowerTools;

namespace Iron.Pdf.Extensions;

internal partial class DocxConverter
{
	/// <summary>
	/// English Metric Units in one typographic point: 914400 per inch divided by 72 points per inch
	/// gives 12700.
	/// </summary>
	private const double EmuPerPoint = 12700d;

	public yoxnwj FromFile(string path)
	{
		// Path.GetExtension includes the dot, and != compares ordinally, so the extension must
		// match the expected string exactly, letter case included.
		if (string.IsNullOrEmpty(path) || Path.GetExtension(path) != yoxoko.ivmygw(26750))
		{
			throw new IronPdfUnsupportedException(yoxoko.ivmygw(26714));
		}
		FileInfo file = new FileInfo(path);
		try
		{
			return LoadFile(file);
		}
		catch (OpenXmlPackageException ex)
		{
			// ToString covers the message, the stack and any inner exceptions, so the marker may
			// come from a nested cause. Package errors without the marker are rethrown wrapped,
			// keeping the original as inner exception.
			if (ex.ToString().Contains(yoxoko.ivmygw(27104)))
			{
				// The repair rewrites the file on disk in place. The stream is disposed before the
				// second LoadFile so that the rewritten bytes are what gets reread.
				using (FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
				{
					try
					{
						TemplateUtil.FixInvalidUri(fileStream, (string brokenUri) => FixBrokenUri(brokenUri));
					}
					catch (Exception innerException)
					{
						// Only failures inside the repair itself get this wrapper. FromTemplate
						// lets the same failures propagate unwrapped.
						throw new OpenXmlPackageException(yoxoko.ivmygw(27128), innerException);
					}
				}
				// The retry happens once. If the repaired file still fails, LoadFile rethrows the
				// OpenXmlPackageException out of this catch block to the caller.
				return LoadFile(file);
			}
			throw new OpenXmlPackageException(ex.Message, ex);
		}
	}

	public yoxnwj FromBytes(byte[] data)
	{
		// Null and empty arrays are reported with separate messages before any stream is created.
		if (data == null)
		{
			throw new IronPdfProductException(yoxoko.ivmygw(27090));
		}
		if (data.Length == 0)
		{
			throw new IronPdfProductException(yoxoko.ivmygw(27033));
		}
		using MemoryStream memoryStream = new MemoryStream();
		try
		{
			// Write leaves Position at the end of the data, so Position is set back before
			// IsZipPackage reads the header and before parsing.
			memoryStream.Write(data, yoxokp.ivmygz(1), data.Length);
			memoryStream.Position = yoxokp.ivmygz(1);
		}
		catch (Exception innerException)
		{
			throw new ApplicationException(yoxoko.ivmygw(26911), innerException);
		}
		// Data without the package signature is rejected here rather than left to fail later
		// inside OpenXML parsing.
		if (!IsZipPackage(memoryStream))
		{
			throw new IronPdfUnsupportedException(yoxoko.ivmygw(27329));
		}
		try
		{
			// An empty name is passed, unlike LoadFile, which passes the file's full path.
			return jtgcjy(memoryStream, "");
		}
		catch (OpenXmlPackageException ex)
		{
			// The retry repairs and reparses this same memory stream, which is disposed only after
			// the method returns.
			return RetryWithFixedUris(ex, memoryStream);
		}
	}

	public yoxnwj FromStream(Stream source)
	{
		if (source == null)
		{
			throw new IronPdfProductException(yoxoko.ivmygw(27204));
		}
		// A non-seekable source is buffered so that the header check can rewind it and the repair
		// can rewrite it. A seekable source is used directly and is not disposed here.
		if (!source.CanSeek)
		{
			MemoryStream bufferedSource = new MemoryStream();
			source.CopyTo(bufferedSource);
			// CopyTo leaves the copy positioned at its end, so it is rewound to 0 before the
			// header is read.
			bufferedSource.Position = 0;
			source = bufferedSource;
		}
		if (!IsZipPackage(source))
		{
			throw new IronPdfUnsupportedException(yoxoko.ivmygw(27581));
		}
		try
		{
			return jtgcjy(source, "");
		}
		catch (OpenXmlPackageException ex)
		{
			// When the source was seekable, the repair is given the caller's own stream, not a
			// copy.
			return RetryWithFixedUris(ex, source);
		}
	}

	/// <summary>
	/// Reads a fixed-length header to check the package signature and rewinds when the stream
	/// allows it. A non-seekable stream would be left advanced past the header, so FromStream
	/// copies such a stream into memory first.
	/// </summary>
	private bool IsZipPackage(Stream source)
	{
		// The read count must equal the full header length, so an empty or truncated stream never
		// matches. Four bytes at fixed indexes are then compared with the expected signature
		// bytes.
		byte[] array = new byte[yoxokp.ivmygz(17)];
		int num = source.Read(array, yoxokp.ivmygz(1), yoxokp.ivmygz(17));
		if (source.CanSeek)
		{
			source.Position = yoxokp.ivmygz(1);
		}
		if (num == yoxokp.ivmygz(17) && array[yoxokp.ivmygz(1)] == yoxokp.ivmygz(126) && array[yoxokp.ivmygz(0)] == yoxokp.ivmygz(135) && array[yoxokp.ivmygz(4)] == yoxokp.ivmygz(5) && array[yoxokp.ivmygz(5)] == yoxokp.ivmygz(17))
		{
			return yoxokp.ivmygz(0) != 0;
		}
		return yoxokp.ivmygz(1) != 0;
	}

	private yoxnwj RetryWithFixedUris(Exception exception, Stream source)
	{
		// Uses the same marker test as FromFile. On a match, the stream is repaired and parsed
		// once more, and a second failure propagates from jtgcjy.
		if (exception.ToString().Contains(yoxoko.ivmygw(27452)))
		{
			TemplateUtil.FixInvalidUri(source, (string brokenUri) => FixBrokenUri(brokenUri));
			return jtgcjy(source, "");
		}
		throw new OpenXmlPackageException(exception.Message, exception);
	}

	public yoxnwj FromTemplate<T>(T model, string path)
	{
		// Two extensions are accepted here, against one in FromFile. The path is checked before
		// the model, so a bad path is reported even when the model is null.
		if (string.IsNullOrEmpty(path) || (Path.GetExtension(path) != yoxoko.ivmygw(27851) && Path.GetExtension(path) != yoxoko.ivmygw(27790)))
		{
			throw new ArgumentException(yoxoko.ivmygw(27796));
		}
		// Casting to object lets an unconstrained T be compared with null. For a non-nullable
		// value type the check never fires.
		if ((object)model == null)
		{
			throw new ArgumentNullException(yoxoko.ivmygw(27650), yoxoko.ivmygw(28110));
		}
		FileInfo fileInfo = new FileInfo(path);
		try
		{
			return FillTemplate(model, fileInfo);
		}
		catch (OpenXmlPackageException ex)
		{
			if (ex.ToString().Contains(yoxoko.ivmygw(28013)))
			{
				// Unlike FromFile, an exception thrown during the repair is not wrapped.
				using (FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
				{
					TemplateUtil.FixInvalidUri(stream, (string brokenUri) => FixBrokenUri(brokenUri));
				}
				// FillTemplate rereads the file from disk, so it sees the repaired bytes.
				return FillTemplate(model, fileInfo);
			}
			throw new OpenXmlPackageException(ex.Message, ex);
		}
	}

	/// <summary>
	/// The callback that TemplateUtil.FixInvalidUri calls for each broken URI string. new
	/// Uri(string) accepts only an absolute URI and throws UriFormatException for anything else.
	/// </summary>
	private static Uri FixBrokenUri(string brokenUri)
	{
		string uriString = string.Empty;
		if (brokenUri.Contains(yoxoko.ivmygw(28342)))
		{
			int length = yoxoko.ivmygw(28342).Length;
			// How much is removed is set by the marker's length, not its position. Removal always
			// starts at a fixed index, wherever Contains found the marker.
			brokenUri = brokenUri.Remove(yoxokp.ivmygz(1), length);
			uriString = brokenUri;
		}
		else
		{
			// Any broken string without the marker is replaced by one fixed URI.
			uriString = yoxoko.ivmygw(28283);
		}
		return new Uri(uriString);
	}

	/// <summary>
	/// A null part yields empty text. The stream is repositioned before reading. StreamReader picks
	/// the encoding from a byte order mark, otherwise UTF-8, and both stream and reader are
	/// disposed on return.
	/// </summary>
	private string ReadPartText(OpenXmlPart part)
	{
		if (part == null)
		{
			return string.Empty;
		}
		using Stream stream = part.GetStream();
		stream.Position = yoxokp.ivmygz(1);
		using StreamReader streamReader = new StreamReader(stream);
		return streamReader.ReadToEnd();
	}

	private yoxnwj LoadFile(FileInfo file)
	{
		try
		{
			// The whole file is read into memory, so parsing works on a MemoryStream and the file
			// is not held open during conversion.
			byte[] buffer = File.ReadAllBytes(file.FullName);
			using MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(buffer, yoxokp.ivmygz(1), buffer.Length);
			return jtgcjy(memoryStream, file.FullName);
		}
		catch (Exception ex)
		{
			// Every failure is logged. OpenXmlPackageException is rethrown unchanged so FromFile
			// can test it for the repair marker; anything else becomes an
			// OpenXmlPowerToolsException that keeps only the message.
			Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
			if (ex is OpenXmlPackageException)
			{
				throw;
			}
			throw new OpenXmlPowerToolsException(ex.Message);
		}
	}

	private static bool HasTitlePage(Body body)
	{
		// Only a SectionProperties that is a direct child of the body is examined. In
		// WordprocessingML that is the last section's properties.
		SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
		if (sectionProperties == null)
		{
			return yoxokp.ivmygz(1) != 0;
		}
		TitlePage titlePage = sectionProperties.GetFirstChild<TitlePage>();
		if (titlePage == null)
		{
			return yoxokp.ivmygz(1) != 0;
		}
		// A title-page element with no val attribute yields the result opposite to a missing
		// element. An explicit val is returned as given.
		if (titlePage.Val == null)
		{
			return yoxokp.ivmygz(0) != 0;
		}
		return titlePage.Val.Value;
	}

	/// <summary>
	/// Resolves the part that a reference element named elementName points to, choosing the one
	/// whose type attribute equals referenceType. The section properties are reparsed from OuterXml
	/// as an XElement, so names are matched raw. The result is null when there is no section
	/// properties, no matching reference, an empty id, or a part of another type. Any exception
	/// from parsing or GetPartById is logged and also gives null.
	/// </summary>
	private static T GetSectionPart<T>(Body body, MainDocumentPart mainDocumentPart, string elementName, string referenceType) where T : OpenXmlPart
	{
		string type = referenceType;
		try
		{
			SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
			if (sectionProperties == null)
			{
				return default(T);
			}
			XNamespace w = yoxoko.ivmygw(25274);
			XNamespace namespace2 = yoxoko.ivmygw(25140);
			XElement xElement = XElement.Parse(sectionProperties.OuterXml).Elements(w + elementName).FirstOrDefault((XElement e) => (string)e.Attribute(w + yoxoko.ivmygw(35181)) == type);
			if (xElement != null)
			{
				string value = (string)xElement.Attribute(namespace2 + yoxoko.ivmygw(25525));
				if (!string.IsNullOrEmpty(value) && mainDocumentPart.GetPartById(value) is T result)
				{
					return result;
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Log(yoxoko.ivmygw(25461) + elementName + yoxoko.ivmygw(25349) + type + yoxoko.ivmygw(25802) + ex.Message, ex, ConsoleColor.DarkRed);
		}
		return default(T);
	}

	/// <summary>
	/// A null part gives a fixed result without reading anything. Otherwise the part's raw XML is
	/// read, and the result is true only when none of the five marker strings occur.
	/// </summary>
	private static bool NeedsDefaultStyles(OpenXmlPart part)
	{
		if (part == null)
		{
			return yoxokp.ivmygz(0) != 0;
		}
		using StreamReader streamReader = new StreamReader(part.GetStream());
		string text = streamReader.ReadToEnd();
		return !(text.Contains(yoxoko.ivmygw(25605)) || text.Contains(yoxoko.ivmygw(26056)) || text.Contains(yoxoko.ivmygw(26068)) || text.Contains(yoxoko.ivmygw(26011)) || text.Contains(yoxoko.ivmygw(25894)));
	}

	private static string MergePartHtml(string html, OpenXmlPart part, WmlToHtmlConverterSettings settings)
	{
		// Empty or null HTML is returned as is, so the later LastIndexOf calls never see null.
		if (string.IsNullOrEmpty(html))
		{
			return html;
		}
		// In this branch no part HTML is rendered at all. A fixed snippet is inserted before the
		// last case-insensitive match of a closing marker, and only when that match lies at or
		// past a fixed index; otherwise the HTML is left unchanged.
		if (NeedsDefaultStyles(part))
		{
			int num = html.LastIndexOf(yoxoko.ivmygw(26281), StringComparison.OrdinalIgnoreCase);
			if (num >= yoxokp.ivmygz(1))
			{
				return html.Insert(num, yoxoko.ivmygw(26222));
			}
			return html;
		}
		try
		{
			string text = jtgckd(part, settings);
			// When rendering the part produces nothing, the method falls back to the same snippet
			// insertion as the branch above.
			if (string.IsNullOrEmpty(text))
			{
				int num2 = html.LastIndexOf(yoxoko.ivmygw(26281), StringComparison.OrdinalIgnoreCase);
				if (num2 >= yoxokp.ivmygz(1))
				{
					return html.Insert(num2, yoxoko.ivmygw(26222));
				}
				return html;
			}
			return BuildMergedHtml(text, html);
		}
		catch (Exception ex)
		{
			Logger.Log(yoxoko.ivmygw(26618) + ex.Message, ex, ConsoleColor.DarkRed);
			return html;
		}
	}

	/// <summary>
	/// Builds a new page from fixed markup. The head holds the document's head content, plus the
	/// part's head when it is non-empty and different. The part's body is formatted into the first
	/// block and the document's body into the second. Example: heads "A" and "B" give "AB", while
	/// equal heads give "A" once.
	/// </summary>
	private static string BuildMergedHtml(string partHtml, string documentHtml)
	{
		string structureClause = ExtractBodyContent(partHtml);
		string structureClause2 = ExtractBodyContent(documentHtml);
		string text = ExtractHeadContent(documentHtml);
		string text2 = ExtractHeadContent(partHtml);
		string text3 = text;
		if (!string.IsNullOrEmpty(text2) && text2 != text)
		{
			text3 = text + text2;
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(yoxoko.ivmygw(39068));
		stringBuilder.Append(yoxoko.ivmygw(38954));
		stringBuilder.Append(yoxoko.ivmygw(39379));
		stringBuilder.Append(text3);
		stringBuilder.Append(yoxoko.ivmygw(39319));
		stringBuilder.Append(yoxoko.ivmygw(39260));
		stringBuilder.AppendFormat(yoxoko.ivmygw(39648), structureClause);
		stringBuilder.AppendFormat(yoxoko.ivmygw(39568), structureClause2);
		stringBuilder.Append(yoxoko.ivmygw(39426));
		stringBuilder.Append(yoxoko.ivmygw(39880));
		stringBuilder.Append(yoxoko.ivmygw(39839));
		stringBuilder.Append(yoxoko.ivmygw(40164));
		stringBuilder.Append(yoxoko.ivmygw(40043));
		stringBuilder.Append(yoxoko.ivmygw(39986));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Rewrites cached field results in two passes. The first pass handles field elements that
	/// carry their instruction in an attribute. The second pass walks runs in document order, where
	/// an instruction may be spread across several runs between field-character runs. In both
	/// passes, a field whose first instruction token matches one of two names has its text replaced
	/// by a fixed value for that name.
	/// </summary>
	private static void UpdateFieldResults(XElement root)
	{
		XNamespace xNamespace = yoxoko.ivmygw(40312);
		foreach (XElement item in root.Descendants(xNamespace + yoxoko.ivmygw(40690)).ToList())
		{
			// A missing instruction attribute becomes an empty string, which yields an empty token
			// and no match. Uppercasing makes the name comparison case-insensitive.
			string text = ((string)item.Attribute(xNamespace + yoxoko.ivmygw(40700)) ?? "").Trim().ToUpperInvariant();
			char[] separator = new char[]
			{
				(char)yoxokp.ivmygz(64),
				(char)yoxokp.ivmygz(38)
			};
			// Splitting drops empty pieces, so leading separators do not hide the first token.
			string text2 = text.Split(separator, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
			string pgNumTypeValue = null;
			if (text2 == yoxoko.ivmygw(40642))
			{
				pgNumTypeValue = yoxoko.ivmygw(40647);
			}
			else if (text2 == yoxoko.ivmygw(40587))
			{
				pgNumTypeValue = yoxoko.ivmygw(40605);
			}
			if (pgNumTypeValue == null)
			{
				// Fields whose instruction matches neither name keep their existing result text.
				continue;
			}
			// Every text descendant of a matched field gets the same value, so a result spread
			// over several runs repeats the value in each run.
			foreach (XElement item2 in item.Descendants(xNamespace + yoxoko.ivmygw(40571)))
			{
				item2.Value = pgNumTypeValue;
			}
		}
		// State for the run pass: text3 is the recognised field name, flag controls whether result
		// runs are overwritten, and text4 collects the instruction text seen so far.
		List<XElement> list = root.Descendants(xNamespace + yoxoko.ivmygw(40518)).ToList();
		string text3 = null;
		bool flag = yoxokp.ivmygz(1) != 0;
		string text4 = "";
		foreach (XElement run in list)
		{
			XElement xElement = run.Element(xNamespace + yoxoko.ivmygw(40528));
			if (xElement != null)
			{
				// A field-character run only changes state and is never rewritten. Two of the
				// types clear the name, the flag and the collected text; the third sets the flag
				// to its other value. Any other type leaves the state as it is.
				string fieldCharType = (string)xElement.Attribute(xNamespace + yoxoko.ivmygw(40488));
				if (fieldCharType == yoxoko.ivmygw(40510))
				{
					text3 = null;
					flag = yoxokp.ivmygz(1) != 0;
					text4 = "";
				}
				else if (fieldCharType == yoxoko.ivmygw(40470))
				{
					flag = yoxokp.ivmygz(0) != 0;
				}
				else if (fieldCharType == yoxoko.ivmygw(40941))
				{
					text3 = null;
					flag = yoxokp.ivmygz(1) != 0;
					text4 = "";
				}
				continue;
			}
			XElement xElement2 = run.Element(xNamespace + yoxoko.ivmygw(40953));
			if (xElement2 != null && xElement2.Value != null)
			{
				// The collected text is re-tokenised after each piece, so an instruction split
				// across runs is still recognised. A name, once matched, stays set until the next
				// reset, because non-matching tokens never clear it.
				text4 += xElement2.Value;
				char[] separator2 = new char[]
				{
					(char)yoxokp.ivmygz(64),
					(char)yoxokp.ivmygz(38)
				};
				string text5 = text4.Trim().ToUpperInvariant().Split(separator2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
				if (text5 == yoxoko.ivmygw(40642) || text5 == yoxoko.ivmygw(40587))
				{
					text3 = text5;
				}
			}
			else if (flag && text3 != null)
			{
				XElement xElement3 = run.Element(xNamespace + yoxoko.ivmygw(40571));
				if (xElement3 != null)
				{
					if (text3 == yoxoko.ivmygw(40642))
					{
						xElement3.Value = yoxoko.ivmygw(40647);
					}
					else if (text3 == yoxoko.ivmygw(40587))
					{
						xElement3.Value = yoxoko.ivmygw(40605);
					}
				}
			}
		}
	}

	/// <summary>
	/// Locates an opening marker, trying a second spelling when the first is not found at or past
	/// the threshold. It then finds the next delimiter after it and returns the text from a fixed
	/// offset past that delimiter up to the last closing marker. A missing opening or delimiter
	/// returns the whole input; a missing closing marker returns everything to the end.
	/// </summary>
	private static string ExtractBodyContent(string html)
	{
		int num = html.IndexOf(yoxoko.ivmygw(40895), StringComparison.OrdinalIgnoreCase);
		if (num < yoxokp.ivmygz(1))
		{
			num = html.IndexOf(yoxoko.ivmygw(40844), StringComparison.OrdinalIgnoreCase);
		}
		if (num < yoxokp.ivmygz(1))
		{
			return html;
		}
		int num2 = html.IndexOf(yoxoko.ivmygw(40851), num);
		if (num2 < yoxokp.ivmygz(1))
		{
			return html;
		}
		int num3 = num2 + yoxokp.ivmygz(0);
		int num4 = html.LastIndexOf(yoxoko.ivmygw(40855), StringComparison.OrdinalIgnoreCase);
		if (num4 < yoxokp.ivmygz(1))
		{
			return html.Substring(num3);
		}
		return html.Substring(num3, num4 - num3);
	}

	/// <summary>
	/// Works like ExtractBodyContent, but every miss yields an empty string. The closing marker is
	/// the first occurrence in the whole string, not the last one.
	/// </summary>
	private static string ExtractHeadContent(string html)
	{
		int num = html.IndexOf(yoxoko.ivmygw(40807), StringComparison.OrdinalIgnoreCase);
		if (num < yoxokp.ivmygz(1))
		{
			num = html.IndexOf(yoxoko.ivmygw(40821), StringComparison.OrdinalIgnoreCase);
		}
		if (num < yoxokp.ivmygz(1))
		{
			return "";
		}
		int num2 = html.IndexOf(yoxoko.ivmygw(40769), num);
		if (num2 < yoxokp.ivmygz(1))
		{
			return "";
		}
		int num3 = num2 + yoxokp.ivmygz(0);
		int num4 = html.IndexOf(yoxoko.ivmygw(40771), StringComparison.OrdinalIgnoreCase);
		if (num4 < yoxokp.ivmygz(1))
		{
			return "";
		}
		return html.Substring(num3, num4 - num3);
	}

	/// <summary>
	/// Builds img elements for pictures referenced inside node and puts them at the start of the
	/// body element in html. All work is done on a copy of node, so the removals below leave the
	/// caller's tree untouched. Images come first from blip elements and then from VML image data.
	/// A shared set of relationship ids prevents the same picture from being emitted twice.
	/// </summary>
	private static void AddImageElements(XElement html, OpenXmlPart part, XElement node)
	{
		XNamespace alternateNamespace = yoxoko.ivmygw(40792);
		XNamespace rNamespace = yoxoko.ivmygw(40729);
		XNamespace blipNamespace = yoxoko.ivmygw(37034);
		XNamespace drawingNamespace = yoxoko.ivmygw(36960);
		XNamespace vmlNamespace = yoxoko.ivmygw(36914);
		XNamespace officeNamespace = yoxoko.ivmygw(36880);
		XNamespace wordNamespace = yoxoko.ivmygw(37315);
		XNamespace htmlNamespace = yoxoko.ivmygw(37262);
		XElement xElement = new XElement(node);
		foreach (XElement item in xElement.Descendants(alternateNamespace + yoxoko.ivmygw(37236)).ToList())
		{
			XElement xElement2 = item.Element(alternateNamespace + yoxoko.ivmygw(37189));
			XElement xElement3 = item.Element(alternateNamespace + yoxoko.ivmygw(37211));
			// When one branch of an alternate-content wrapper already contains a blip, the other
			// branch is removed, so the same picture is not gathered from both.
			if (xElement2 != null && xElement3 != null && xElement2.Descendants(blipNamespace + yoxoko.ivmygw(37156)).Any())
			{
				xElement3.Remove();
			}
		}
		HashSet<string> processedRIds = new HashSet<string>();
		List<XElement> generatedImages = new List<XElement>();
		XElement body = html.Descendants(htmlNamespace + yoxoko.ivmygw(37161)).FirstOrDefault();
		if (body == null)
		{
			// Without a body element in the target HTML nothing is added, and node is left unread
			// apart from the copy.
			return;
		}
		bool flag = body.Descendants(htmlNamespace + yoxoko.ivmygw(37175)).Any();
		foreach (XElement item2 in xElement.Descendants(blipNamespace + yoxoko.ivmygw(37156)).Where((XElement b) => b.Attribute(rNamespace + yoxoko.ivmygw(35186)) != null).ToList())
		{
			string text = (string)item2.Attribute(rNamespace + yoxoko.ivmygw(37122));
			// Blips outside the word-namespace ancestor kind are skipped whenever the body already
			// contains the element kind tested above.
			if (processedRIds.Contains(text) || (!item2.Ancestors(wordNamespace + yoxoko.ivmygw(37128)).Any() && flag))
			{
				continue;
			}
			string svgPngDataUri = GetImageDataUri(part, text);
			if (svgPngDataUri != null)
			{
				// An id is recorded only after a successful load, so a relationship that fails
				// here is tried again if a later element references it.
				processedRIds.Add(text);
				string sizeStyle = GetDrawingSizeStyle(item2, drawingNamespace);
				generatedImages.Add(CreateImageElement(htmlNamespace, svgPngDataUri, sizeStyle, null));
			}
		}
		foreach (XElement item3 in xElement.Descendants(vmlNamespace + yoxoko.ivmygw(37150)).Where((XElement img) => img.Attribute(rNamespace + yoxoko.ivmygw(35198)) != null).ToList())
		{
			string text2 = (string)item3.Attribute(rNamespace + yoxoko.ivmygw(37618));
			// Pictures already emitted from a blip with the same relationship id are not repeated
			// from their VML fallback.
			if (processedRIds.Contains(text2))
			{
				continue;
			}
			string svgPngDataUri2 = GetImageDataUri(part, text2);
			if (svgPngDataUri2 != null)
			{
				processedRIds.Add(text2);
				string sizeStyle2 = GetVmlPositionStyle(item3, wordNamespace);
				string extCx = null;
				// The optional office-namespace attribute, when present and non-empty, is copied
				// onto the img as extCx.
				XAttribute xAttribute = item3.Attribute(officeNamespace + yoxoko.ivmygw(37621));
				if (xAttribute != null && !string.IsNullOrEmpty(xAttribute.Value))
				{
					extCx = xAttribute.Value;
				}
				generatedImages.Add(CreateImageElement(htmlNamespace, svgPngDataUri2, sizeStyle2, extCx));
			}
		}
		// The loop walks the list downward and each element is prepended, so the images end up at
		// the start of body in the order they were gathered.
		for (int num = generatedImages.Count - yoxokp.ivmygz(0); num >= yoxokp.ivmygz(1); num = num - yoxokp.ivmygz(0))
		{
			body.AddFirst(generatedImages[num]);
		}
	}

	/// <summary>
	/// The data URI is always set. The style and extCx attributes are added without a namespace,
	/// and only when they are non-empty.
	/// </summary>
	private static XElement CreateImageElement(XNamespace ns, string dataUri, string sizeStyle, string extCx)
	{
		XElement xElement = new XElement(ns + yoxoko.ivmygw(37627), new XAttribute(yoxoko.ivmygw(37631), dataUri));
		if (!string.IsNullOrEmpty(sizeStyle))
		{
			xElement.SetAttributeValue(yoxoko.ivmygw(37577), sizeStyle);
		}
		if (!string.IsNullOrEmpty(extCx))
		{
			xElement.SetAttributeValue(yoxoko.ivmygw(37583), extCx);
		}
		return xElement;
	}

	private static string GetDrawingSizeStyle(XElement blip, XNamespace ns)
	{
		StringBuilder stringBuilder = new StringBuilder();
		// The nearest ancestor of the first kind is preferred, with the nearest ancestor of the
		// second kind as fallback.
		XElement xElement = blip.Ancestors(ns + yoxoko.ivmygw(37593)).FirstOrDefault();
		if (xElement == null)
		{
			xElement = blip.Ancestors(ns + yoxoko.ivmygw(37536)).FirstOrDefault();
		}
		XElement xElement2 = xElement;
		XElement xElement3 = null;
		// Ancestors runs from nearest to farthest, so this loop leaves xElement3 holding the
		// outermost ancestor of the second kind.
		foreach (XElement item in blip.Ancestors(ns + yoxoko.ivmygw(37536)))
		{
			xElement3 = item;
		}
		if (xElement2 == null && xElement3 == null)
		{
			return "";
		}
		// True when the chosen ancestor is a different, nested element of the second kind. In that
		// case the outer size block is skipped and only the inner extent is used.
		bool num = xElement3 != null && xElement2 != null && xElement3 != xElement2;
		if (xElement3 != null && !num)
		{
			XElement xElement4 = xElement3.Element(ns + yoxoko.ivmygw(37543));
			XElement xElement5 = xElement3.Element(ns + yoxoko.ivmygw(37553));
			if (xElement4 != null && xElement5 != null)
			{
				XElement xElement6 = xElement4.Element(ns + yoxoko.ivmygw(37505));
				XElement xElement7 = xElement5.Element(ns + yoxoko.ivmygw(37505));
				if (xElement6 != null && xElement7 != null && double.TryParse(xElement6.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result) && double.TryParse(xElement7.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result2))
				{
					// Both readings are divided by the same constant, and the pair is emitted only
					// when neither result falls below the lower bound.
					double num2 = result / yoxokp.ivmyhc(26);
					double num3 = result2 / yoxokp.ivmyhc(26);
					if (num2 >= yoxokp.ivmyhc(0) && num3 >= yoxokp.ivmyhc(0))
					{
						stringBuilder.AppendFormat(CultureInfo.InvariantCulture, yoxoko.ivmygw(37515), num2, num3);
					}
				}
			}
		}
		if (xElement2 != null)
		{
			XElement xElement8 = xElement2.Element(ns + yoxoko.ivmygw(37501));
			if (xElement8 != null)
			{
				XAttribute xAttribute = xElement8.Attribute(yoxoko.ivmygw(37450));
				XAttribute xAttribute2 = xElement8.Attribute(yoxoko.ivmygw(37459));
				if (xAttribute != null && xAttribute2 != null && double.TryParse(xAttribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result3) && double.TryParse(xAttribute2.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result4))
				{
					// These attribute values are scaled the same way but not bounds-checked, so a
					// negative or zero extent is still written.
					double num4 = result3 / yoxokp.ivmyhc(26);
					double num5 = result4 / yoxokp.ivmyhc(26);
					stringBuilder.AppendFormat(CultureInfo.InvariantCulture, yoxoko.ivmygw(37468), num4, num5);
				}
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Reads the style attribute of the image data's parent shape. It splits the style into
	/// declarations and, for each, takes the name before the first separator character and the
	/// value after it. Four names are recognised, and each value is converted by ParseLength. A
	/// later duplicate name overwrites an earlier one.
	/// </summary>
	private static string GetVmlPositionStyle(XElement imageData, XNamespace ns)
	{
		XElement parent = imageData.Parent;
		if (parent == null)
		{
			return "";
		}
		string text = (string)parent.Attribute(yoxoko.ivmygw(37439));
		if (string.IsNullOrEmpty(text))
		{
			return "";
		}
		double num = yoxokp.ivmyhc(0);
		double num2 = yoxokp.ivmyhc(0);
		double num3 = yoxokp.ivmyhc(0);
		double num4 = yoxokp.ivmyhc(0);
		string[] array = text.Split((char)yoxokp.ivmygz(44), StringSplitOptions.None);
		foreach (string item in array.Select((string t) => t.Trim()).Where((string t) => !string.IsNullOrEmpty(t)))
		{
			int num5 = item.IndexOf((char)yoxokp.ivmygz(69));
			// A declaration whose separator is missing or sits at or before the threshold index
			// has no usable name and is skipped.
			if (num5 <= yoxokp.ivmygz(1))
			{
				continue;
			}
			string text2 = item.Substring(yoxokp.ivmygz(1), num5).Trim().ToLowerInvariant();
			string value = item.Substring(num5 + yoxokp.ivmygz(0)).Trim();
			if (text2 == yoxoko.ivmygw(37387))
			{
				num = ParseLength(value);
			}
			else if (text2 == yoxoko.ivmygw(37399))
			{
				num2 = ParseLength(value);
			}
			else if (text2 == yoxoko.ivmygw(37858))
			{
				num3 = ParseLength(value);
			}
			else if (text2 == yoxoko.ivmygw(37864))
			{
				num4 = ParseLength(value);
			}
		}
		// The horizontal position is offset by the widths of the table grid columns to the left of
		// the enclosing cell. It is then clamped, and so is the vertical position, so neither goes
		// below the lower bound.
		double num6 = GetCellLeftOffset(imageData, ns) + num;
		if (num6 < yoxokp.ivmyhc(0))
		{
			num6 = yoxokp.ivmyhc(0);
		}
		if (num2 < yoxokp.ivmyhc(0))
		{
			num2 = yoxokp.ivmyhc(0);
		}
		StringBuilder stringBuilder = new StringBuilder(yoxoko.ivmygw(37871));
		stringBuilder.AppendFormat(CultureInfo.InvariantCulture, yoxoko.ivmygw(37826), num6, num2);
		// Width and height are emitted only when they are above the lower bound, so a missing or
		// unparsable size leaves them out of the style.
		if (num3 > yoxokp.ivmyhc(0))
		{
			stringBuilder.AppendFormat(CultureInfo.InvariantCulture, yoxoko.ivmygw(37794), num3);
		}
		if (num4 > yoxokp.ivmyhc(0))
		{
			stringBuilder.AppendFormat(CultureInfo.InvariantCulture, yoxoko.ivmygw(37812), num4);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Climbs to the nearest cell ancestor, then requires a row as its parent and a table as the
	/// row's parent; otherwise it returns the base value. It counts the sibling cells before this
	/// one and sums that many grid column widths from the table's grid. Each width is divided by a
	/// constant, and columns without a parsable width are skipped.
	/// </summary>
	private static double GetCellLeftOffset(XElement element, XNamespace ns)
	{
		XElement xElement = null;
		XElement xElement2 = element.Parent;
		while (xElement2 != null)
		{
			if (xElement2.Name == ns + yoxoko.ivmygw(37773))
			{
				xElement = xElement2;
				break;
			}
			xElement2 = xElement2.Parent;
		}
		if (xElement == null)
		{
			return yoxokp.ivmyhc(0);
		}
		XElement xElement3 = xElement.Parent;
		if (xElement3 == null || xElement3.Name != ns + yoxoko.ivmygw(37782))
		{
			return yoxokp.ivmyhc(0);
		}
		int num = yoxokp.ivmygz(1);
		foreach (XElement item in xElement3.Elements(ns + yoxoko.ivmygw(37773)))
		{
			if (item == xElement)
			{
				break;
			}
			num = num + yoxokp.ivmygz(0);
		}
		XElement xElement4 = xElement3.Parent;
		if (xElement4 == null || xElement4.Name != ns + yoxoko.ivmygw(37791))
		{
			return yoxokp.ivmyhc(0);
		}
		List<XElement> list = xElement4.Elements(ns + yoxoko.ivmygw(37731)).Elements(ns + yoxoko.ivmygw(37739)).ToList();
		double num2 = yoxokp.ivmyhc(0);
		// The loop also stops at the end of the grid list, so a cell index beyond the grid adds
		// only the columns that exist.
		for (int num3 = yoxokp.ivmygz(1); num3 < num && num3 < list.Count; num3 = num3 + yoxokp.ivmygz(0))
		{
			string text = (string)list[num3].Attribute(ns + yoxoko.ivmygw(37747));
			if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var result))
			{
				num2 = num2 + result / yoxokp.ivmyhc(27);
			}
		}
		return num2;
	}

	private static string GetImageDataUri(OpenXmlPart part, string relationshipId)
	{
		try
		{
			// Only relationships that resolve to an ImagePart produce a URI. Other part types fall
			// through to null, and a failing lookup is logged and also gives null.
			if (part.GetPartById(relationshipId) is ImagePart imagePart)
			{
				byte[] array;
				using (Stream stream = imagePart.GetStream())
				{
					using MemoryStream memoryStream = new MemoryStream();
					stream.CopyTo(memoryStream);
					array = memoryStream.ToArray();
				}
				try
				{
					// Every image is re-encoded as PNG through AnyBitmap, so successful results
					// always carry the PNG data URI prefix.
					array = new AnyBitmap(array).ExportBytes(AnyBitmap.ImageFormat.Png, yoxokp.ivmygz(35));
				}
				catch (Exception ex)
				{
					Logger.Log(yoxoko.ivmygw(37749) + relationshipId + yoxoko.ivmygw(37717) + ex.Message, ex, ConsoleColor.DarkRed);
					// When re-encoding fails, the original bytes are still embedded under their
					// own content type, but only for types a browser can display; others give
					// null.
					if (IsBrowserImageType(imagePart.ContentType))
					{
						string text = Convert.ToBase64String(array);
						return yoxoko.ivmygw(37721) + imagePart.ContentType + yoxoko.ivmygw(37727) + text;
					}
					return null;
				}
				string text2 = Convert.ToBase64String(array);
				return yoxoko.ivmygw(37672) + text2;
			}
		}
		catch (Exception ex2)
		{
			Logger.Log(yoxoko.ivmygw(37695) + relationshipId + yoxoko.ivmygw(37717) + ex2.Message, ex2, ConsoleColor.DarkRed);
		}
		return null;
	}

	private static bool IsBrowserImageType(string contentType)
	{
		// A null or empty content type gives a fixed result before any comparison.
		if (string.IsNullOrEmpty(contentType))
		{
			return yoxokp.ivmygz(1) != 0;
		}
		// Trimmed and lowercased first, so letter case and surrounding spaces do not affect the
		// match against the nine accepted types.
		string text = contentType.Trim().ToLowerInvariant();
		if (text == yoxoko.ivmygw(38118) || text == yoxoko.ivmygw(38128) || text == yoxoko.ivmygw(38139) || text == yoxoko.ivmygw(38085) || text == yoxoko.ivmygw(38096) || text == yoxoko.ivmygw(38106) || text == yoxoko.ivmygw(38056) || text == yoxoko.ivmygw(38067))
		{
			return yoxokp.ivmygz(0) != 0;
		}
		return text == yoxoko.ivmygw(38016);
	}

	/// <summary>
	/// Converts a CSS-style length by finding one of five unit suffixes, matched
	/// case-insensitively. It strips a fixed number of trailing characters and multiplies the
	/// invariant-culture number by that unit's factor. A bare number uses the first unit's factor.
	/// Empty input, one further suffix checked ordinally, and unparsable text all give the base
	/// value.
	/// </summary>
	private static double ParseLength(string value)
	{
		if (string.IsNullOrEmpty(value))
		{
			return yoxokp.ivmyhc(0);
		}
		value = value.Trim();
		string text;
		double num;
		if (value.EndsWith(yoxoko.ivmygw(38041), StringComparison.OrdinalIgnoreCase))
		{
			text = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(4));
			num = yoxokp.ivmyhc(6);
		}
		else if (value.EndsWith(yoxoko.ivmygw(38044), StringComparison.OrdinalIgnoreCase))
		{
			text = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(4));
			num = yoxokp.ivmyhc(28);
		}
		else if (value.EndsWith(yoxoko.ivmygw(38047), StringComparison.OrdinalIgnoreCase))
		{
			text = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(4));
			num = yoxokp.ivmyhc(29);
		}
		else if (value.EndsWith(yoxoko.ivmygw(37986), StringComparison.OrdinalIgnoreCase))
		{
			text = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(4));
			num = yoxokp.ivmyhc(30);
		}
		else if (value.EndsWith(yoxoko.ivmygw(37989), StringComparison.OrdinalIgnoreCase))
		{
			text = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(4));
			num = yoxokp.ivmyhc(31);
		}
		else
		{
			if (value.EndsWith(yoxoko.ivmygw(37998), StringComparison.Ordinal))
			{
				return yoxokp.ivmyhc(0);
			}
			text = value;
			num = yoxokp.ivmyhc(6);
		}
		if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var result))
		{
			return result * num;
		}
		return yoxokp.ivmyhc(0);
	}

	/// <summary>
	/// Tries the three reference types in fixed order on the body's section properties, and the
	/// first that resolves to a T wins. If none does, it scans every header part or every footer
	/// part for any of five marker strings, returning the first match or else the last part. Any T
	/// other than HeaderPart takes the footer branch, and the final as T gives null when the types
	/// differ.
	/// </summary>
	private static T FindHeaderFooterPart<T>(Body body, MainDocumentPart mainDocumentPart, string elementName) where T : OpenXmlPart
	{
		string[] array = new string[]
		{
			yoxoko.ivmygw(38006),
			yoxoko.ivmygw(37956),
			yoxoko.ivmygw(37962)
		};
		try
		{
			SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
			if (sectionProperties != null)
			{
				XNamespace w = yoxoko.ivmygw(37967);
				XNamespace namespace2 = yoxoko.ivmygw(37900);
				XElement root = XElement.Parse(sectionProperties.OuterXml);
				string[] array2 = array;
				foreach (string headerType in array2)
				{
					XElement xElement = root.Elements(w + elementName).FirstOrDefault((XElement e) => (string)e.Attribute(w + yoxoko.ivmygw(35143)) == headerType);
					if (xElement != null)
					{
						string value = (string)xElement.Attribute(namespace2 + yoxoko.ivmygw(38352));
						if (!string.IsNullOrEmpty(value) && mainDocumentPart.GetPartById(value) is T result)
						{
							return result;
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Log(yoxoko.ivmygw(38355) + elementName + yoxoko.ivmygw(38324) + ex.Message, ex, ConsoleColor.DarkRed);
		}
		if (typeof(T) == typeof(HeaderPart))
		{
			foreach (HeaderPart headerPart in mainDocumentPart.HeaderParts)
			{
				using StreamReader streamReader = new StreamReader(headerPart.GetStream());
				string text = streamReader.ReadToEnd();
				if (text.Contains(yoxoko.ivmygw(38281)) || text.Contains(yoxoko.ivmygw(38287)) || text.Contains(yoxoko.ivmygw(38299)) || text.Contains(yoxoko.ivmygw(38251)) || text.Contains(yoxoko.ivmygw(38265)))
				{
					return headerPart as T;
				}
			}
			return mainDocumentPart.HeaderParts.LastOrDefault() as T;
		}
		foreach (FooterPart footerPart in mainDocumentPart.FooterParts)
		{
			using StreamReader streamReader2 = new StreamReader(footerPart.GetStream());
			string text2 = streamReader2.ReadToEnd();
			if (text2.Contains(yoxoko.ivmygw(38281)) || text2.Contains(yoxoko.ivmygw(38287)) || text2.Contains(yoxoko.ivmygw(38299)) || text2.Contains(yoxoko.ivmygw(38251)) || text2.Contains(yoxoko.ivmygw(38265)))
			{
				return footerPart as T;
			}
		}
		return mainDocumentPart.FooterParts.LastOrDefault() as T;
	}

	/// <summary>
	/// Fills the template in memory and leaves the file on disk unchanged. Properties are sorted by
	/// name length, longest first, so a name contained in a longer one cannot claim the node first.
	/// Example: with properties Name and FirstName, a node holding "FirstName" contains both names
	/// and receives FirstName's value.
	/// </summary>
	private yoxnwj FillTemplate<T>(T model, FileInfo file)
	{
		byte[] buffer = File.ReadAllBytes(file.FullName);
		using MemoryStream memoryStream = new MemoryStream();
		memoryStream.Write(buffer, yoxokp.ivmygz(1), buffer.Length);
		using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(memoryStream, yoxokp.ivmygz(0) != 0))
		{
			_ = wordDoc.CoreFilePropertiesPart;
			MainDocumentPart mainDocumentPart = wordDoc.MainDocumentPart;
			Body body = mainDocumentPart.Document.Body;
			PropertyInfo[] properties = typeof(T).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
			var replacedTexts = new HashSet<Text>();
			// This query is lazy and runs again for each property. That is sound because
			// replacement changes only a node's text, never the tree.
			IEnumerable<Text> enumerable = body.Descendants<Text>();
			if (enumerable.Any())
			{
				PropertyInfo[] array = properties;
				for (int i = yoxokp.ivmygz(1); i < array.Length; i += yoxokp.ivmygz(0))
				{
					PropertyInfo propertyInfo = array[i];
					foreach (Text item in enumerable)
					{
						// A text node is replaced whole when it contains a property name anywhere.
						// Longer names are tried first, and a node is replaced at most once. Null
						// property values become empty text.
						if (item.Text.Contains(propertyInfo.Name) && replacedTexts.Add(item))
						{
							string text = propertyInfo.GetValue(model)?.ToString() ?? string.Empty;
							item.Text = text;
						}
					}
				}
			}
			// The document is saved and disposed before jtgcjy reads memoryStream, so the package
			// is flushed into the stream first.
			mainDocumentPart.Document.Save();
		}
		return jtgcjy(memoryStream, "");
	}

	/// <summary>
	/// Loads xml into an XmlDocument and registers four namespace prefixes for the XPath query. For
	/// each selected node it reads four attributes and builds inline style fragments from them,
	/// appending them all into one string. A node without a needed attribute, or with no
	/// declaration containing the marker, makes the indexer or Find return null and the method
	/// throws. Malformed XML throws XmlException.
	/// </summary>
	public string GetTextBoxStyle(string xml)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.LoadXml(xml);
		string text = string.Empty;
		XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
		xmlNamespaceManager.AddNamespace(yoxoko.ivmygw(38216), yoxoko.ivmygw(38218));
		xmlNamespaceManager.AddNamespace(yoxoko.ivmygw(38151), yoxoko.ivmygw(38153));
		xmlNamespaceManager.AddNamespace(yoxoko.ivmygw(38631), yoxoko.ivmygw(38633));
		xmlNamespaceManager.AddNamespace(yoxoko.ivmygw(38609), yoxoko.ivmygw(38613));
		XmlNodeList xmlNodeList = xmlDocument.SelectNodes(yoxoko.ivmygw(38529), xmlNamespaceManager);
		if (xmlNodeList != null)
		{
			foreach (XmlNode item in xmlNodeList)
			{
				string value = item.Attributes[yoxoko.ivmygw(38538)].Value;
				string value2 = item.Attributes[yoxoko.ivmygw(38544)].Value.Split((char)yoxokp.ivmygz(133), StringSplitOptions.None)[yoxokp.ivmygz(1)];
				string value3 = item.Attributes[yoxoko.ivmygw(38487)].Value.Split((char)yoxokp.ivmygz(133), StringSplitOptions.None)[yoxokp.ivmygz(1)];
				string value4 = item.Attributes[yoxoko.ivmygw(38880)].Value;
				// The numeric part of the first declaration containing the marker is parsed with
				// the invariant culture after removing a suffix, then divided by a constant. The
				// result is used three times in the style built below.
				double num = Convert.ToDouble(value.Split((char)yoxokp.ivmygz(44), StringSplitOptions.None).ToList().Find((string x) => x.Contains(yoxoko.ivmygw(35200))).Split((char)yoxokp.ivmygz(69), StringSplitOptions.None)[yoxokp.ivmygz(0)].Replace(yoxoko.ivmygw(38826), ""), CultureInfo.InvariantCulture) / yoxokp.ivmyhc(13);
				text = text + yoxoko.ivmygw(38762) + value + yoxoko.ivmygw(38708);
				text += string.Concat(yoxoko.ivmygw(35060), num, yoxoko.ivmygw(35006), num, yoxoko.ivmygw(34882), num, yoxoko.ivmygw(34821), value3, yoxoko.ivmygw(34837), value4, yoxoko.ivmygw(35311), value2, yoxoko.ivmygw(35270));
			}
		}
		return text;
	}
}
