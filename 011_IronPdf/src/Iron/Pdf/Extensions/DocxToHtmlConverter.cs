/*
 * Converts Word documents, given as a file path, a byte array or a stream, into HTML wrapped in a
 * FileBytesReader. Each public entry point checks its input and calls a ConvertDocumentToHtml
 * overload. When the call throws an OpenXmlPackageException whose text matches a marker, the entry
 * point passes broken hyperlink URIs through UriFixer with ConvertToSafeUri and converts once
 * more. Convert<T> first replaces text runs that contain an object's property names with those
 * properties' values. The static helpers find header and footer parts through the body's first
 * section properties and render a part to HTML with WmlToHtmlConverter after rewriting field
 * codes. They embed its images as data URIs with position and size styles, then merge that HTML
 * with existing HTML. The class keeps no instance state, so calls need no set order.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using IronSoftware;
    using IronSoftware.Drawing;
    using OpenXmlPowerTools;
    using IronPdf.Exceptions;


    internal partial class DocxToHtmlConverter
    {
        /// <summary>
        /// EMUs per point in OOXML drawing units: 914400 EMU per inch divided by 72 points per inch
        /// gives 12700, so 25400 EMU is 2 points.
        /// </summary>
        private const double EmuPerPoint = 12700.0;

        /// <summary>
        /// Converts a DOCX file to HTML byte array
        /// </summary>
        /// <param name="docxFilePath">Path to the DOCX file</param>
        /// <returns>HTML content as byte array</returns>
        public FileBytesReader ConvertDocxFileToHtmlByteArray(string docxFilePath)
        {
            // Path.GetExtension keeps the case of the path and != compares ordinally, so "a.DOCX"
            // and "a.docm" are both rejected here, while Convert<T> accepts .docm.
            if (string.IsNullOrEmpty(docxFilePath) || Path.GetExtension(docxFilePath) != ".docx")
            {
                throw new IronPdfUnsupportedException("Unable to determine file extension. Please manually specify the file extension and pass it to CreateException().");
            }
            // Only a FileInfo is built here; the FileInfo overload of ConvertDocumentToHtml reads
            // the whole file into memory.
            FileInfo docxFileInfo = new FileInfo(docxFilePath);
            try
            {
                // That overload rewraps every exception except OpenXmlPackageException as
                // OpenXmlPowerToolsException, so only package errors reach the catch below.
                return ConvertDocumentToHtml(docxFileInfo);
            }
            catch (OpenXmlPackageException ex)
            {
                // The retry is chosen by a substring test on the whole exception text, which
                // includes type, message and stack. Only failures whose text contains "404" get
                // the hyperlink repair, and every other package error is rewrapped.
                if (ex.ToString().Contains("404"))
                {
                    // try to fix invalid external hyper links
                    using (FileStream fileStream = new FileStream(docxFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        try
                        {
                            // The stream is opened read/write on the file itself, so any rewrite
                            // the fixer makes is stored in the file on disk. ConvertToSafeUri
                            // supplies the replacement URI for each broken one.
                            UriFixer.FixInvalidUri(fileStream, brokenUri => ConvertToSafeUri(brokenUri));
                        }
                        catch (Exception ex1)
                        {
                            // A failure during the repair is reported as a new
                            // OpenXmlPackageException that carries the cause as its inner
                            // exception. This method does not catch it again, so it reaches the
                            // caller.
                            throw new OpenXmlPackageException("Failed to fix Document.", ex1);
                        }
                    }
                    // This runs after the using block has closed the file stream, so the re-read
                    // sees the repaired bytes. A second package failure here is not caught.
                    return ConvertDocumentToHtml(docxFileInfo);
                }
                else
                {
                    // Rewrapping keeps the original message and attaches the original exception as
                    // the inner exception.
                    throw new OpenXmlPackageException(ex.Message, ex);
                }
            }

        }

        /// <summary>
        /// Converts DOCX bytes to HTML byte array
        /// </summary>
        /// <param name="docxBytes">DOCX file as byte array</param>
        /// <returns>HTML content as byte array</returns>
        public FileBytesReader ConvertDocxBytesToHtmlByteArray(byte[] docxBytes)
        {
            // Null and empty input are rejected separately, each with its own message, before any
            // stream is created.
            if (docxBytes == null)
            {
                throw new IronPdfProductException("Null bytes provided");
            }
            if (docxBytes.Length == 0)
            {
                throw new IronPdfProductException("Empty byte array provided");
            }
            // The bytes are copied into a seekable, expandable MemoryStream, which IsDocxFile can
            // rewind and the hyperlink repair can rewrite without touching the caller's array.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                try
                {
                    memoryStream.Write(docxBytes, 0, docxBytes.Length);
                    // Write leaves Position at the end, so without this rewind the signature check
                    // would read zero bytes and reject every input.
                    memoryStream.Position = 0;
                }
                catch (Exception ex)
                {
                    // Any failure while writing into the memory stream is rethrown as
                    // ApplicationException, with the original as its inner exception.
                    throw new ApplicationException("Properties in DOCX file are corrupt.", ex);
                }
                // Only the four-byte ZIP header is checked. Any ZIP archive passes here, and a ZIP
                // that is not a Word package fails later, when the package is opened.
                if (!IsDocxFile(memoryStream))
                {
                    throw new IronPdfUnsupportedException("Unable to determine file extension. Please manually specify the file extension and pass it to CreateException().");
                }

                try
                {
                    // An empty string is passed as the path because this document has no file on
                    // disk.
                    FileBytesReader fileBytesReaderResponse = ConvertDocumentToHtml(memoryStream, "");
                    return fileBytesReaderResponse;
                }
                catch (OpenXmlPackageException ex)
                {
                    // Here the repair depends on "Invalid Hyperlink" appearing in the exception
                    // text, not "404", and it works on the in-memory copy.
                    return TryFixInvalidDocument(ex, memoryStream);
                }
            }
        }

        /// <summary>
        /// Converts DOCX stream to HTML byte array
        /// </summary>
        /// <param name="docxStream">DOCX file as stream</param>
        /// <returns>HTML content as byte array</returns>
        public FileBytesReader ConvertDocxStreamToHtmlByteArray(Stream docxStream)
        {
            // Only null is rejected up front. Readability and the current position are taken as
            // they are.
            if (docxStream == null)
            {
                throw new IronPdfProductException("Null stream provided");
            }
            // The check reads from the stream's current position and rewinds to 0 only when the
            // stream can seek, so a non-seekable stream loses its first four bytes before
            // conversion.
            if (!IsDocxFile(docxStream))
            {
                throw new IronPdfUnsupportedException("Unable to determine file extension. Please manually specify the file extension and pass it to CreateException().");
            }

            try
            {
                // The caller's stream is not disposed here, so the caller keeps ownership of it.
                FileBytesReader fileBytesReaderResponse = ConvertDocumentToHtml(docxStream, "");
                return fileBytesReaderResponse;
            }
            catch (OpenXmlPackageException ex)
            {
                // The repair runs on the caller's own stream, so any rewritten package content
                // ends up in that stream.
                return TryFixInvalidDocument(ex, docxStream);
            }

        }

        /// <summary>
        /// Checks if the input stream starts with the ZIP signature used by DOCX files
        /// </summary>
        private bool IsDocxFile(Stream docxFileMemoryStream)
        {
            // https://asecuritysite.com/forensics/magic?magic=504B0304
            byte[] buffer = new byte[4]; // DOCX signature length
            // Stream.Read may return fewer bytes than asked for; a short read is not retried and
            // simply fails the bytesRead check below.
            int bytesRead = docxFileMemoryStream.Read(buffer, 0, 4);

            // reset position for future reads
            if (docxFileMemoryStream.CanSeek)
            {
                // The stream is rewound to 0, not to where it was before, so a stream passed in
                // part-way through is reset to its start.
                docxFileMemoryStream.Position = 0;
            }
            // All four bytes must match in order, so input shorter than four bytes returns false.
            if (bytesRead == 4 &&
                buffer[0] == 0x50 && buffer[1] == 0x4B &&
                buffer[2] == 0x03 && buffer[3] == 0x04)
            {
                return true;
            }
            else { return false; }
        }
        /// <summary>
        /// Trying to fix security uri's in docx file, and return FileBytesReader
        /// </summary>
        private FileBytesReader TryFixInvalidDocument(Exception openXmlPackageException, Stream exceptionDocumentStream)
        {
            // The whole exception text is searched, so the phrase may come from an inner
            // exception's message as well.
            if (openXmlPackageException.ToString().Contains("Invalid Hyperlink"))
            {
                // try to fix invalid external hyper links

                UriFixer.FixInvalidUri(exceptionDocumentStream, brokenUri => ConvertToSafeUri(brokenUri));
                // The repaired stream is converted once more, and a second failure is not caught
                // here.
                FileBytesReader fileBytesReaderResponse = ConvertDocumentToHtml(exceptionDocumentStream, "");
                return fileBytesReaderResponse;
            }
            else
            {
                // Any other package error is rethrown with the same message and the original as
                // its inner exception.
                throw new OpenXmlPackageException(openXmlPackageException.Message, openXmlPackageException);
            }
        }

        /// <summary>
        /// From a path to a DOCX file, create an HTML document, replacing text that contains a property name of the given object with that property's value.
        /// </summary>
        /// <param name="docxStream">Object whose property values replace the matching text.</param>
        /// <param name="docxFilePath">Path to the DOCX or DOCM file.</param>
        /// <returns>FileBytesReader</returns>
        public FileBytesReader Convert<T>(T docxStream, string docxFilePath)
        {
            // && binds tighter than ||, so the test reads: empty path, or (not .docx and not
            // .docm). Both extensions therefore pass, although the message names only .docx.
            if (string.IsNullOrEmpty(docxFilePath) || Path.GetExtension(docxFilePath) != ".docx" && Path.GetExtension(docxFilePath) != ".docm")
            {
                throw new ArgumentException("docxFilePath must have a .docx extension");
            }
            // This test can only succeed when T is a reference or nullable type, because a
            // non-nullable value type is never null.
            if (docxStream == null)
            {
                throw new ArgumentNullException(nameof(docxStream), "Stream is null.");
            }

            FileInfo docxFileInfo = new FileInfo(docxFilePath);
            try
            {
                // The generic overload has no exception wrapping of its own, so file I/O errors
                // from it reach the caller unchanged, and package errors reach the catch below.
                return ConvertDocumentToHtml(docxStream, docxFileInfo);
            }
            catch (OpenXmlPackageException ex)
            {
                // Same "404" test as in the path entry point. Here the fixer call is not wrapped,
                // so a failure inside the repair reaches the caller as it was thrown.
                if (ex.ToString().Contains("404"))
                {
                    // try to fix invalid external hyper links
                    using (FileStream fileStream = new FileStream(docxFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        UriFixer.FixInvalidUri(fileStream, brokenUri => ConvertToSafeUri(brokenUri));
                    }
                    // The property substitution runs again on the repaired file, because the
                    // in-memory copy from the first attempt was thrown away.
                    return ConvertDocumentToHtml(docxStream, docxFileInfo);
                }
                else
                {
                    throw new OpenXmlPackageException(ex.Message, ex);
                }
            }
        }


        /// <summary>
        /// Converts a string that might be an invalid URI to a Uri: if it contains the hyperlink prefix,
        /// the quoted address after it is used; otherwise a default address is used.
        /// </summary>
        /// <param name="brokenUri">if a uri is broken it is passed as string</param>
        private static Uri ConvertToSafeUri(string brokenUri)
        {
            string converterationResult = string.Empty;
            // The prefix test is case-sensitive and matches only an https address directly after
            // the quote. Any other text takes the fallback branch.
            if (brokenUri.Contains(@"HYPERLINK ""https://"))
            {
                int lenghtOfRemovedString = @"HYPERLINK """.Length;
                brokenUri = brokenUri.Substring(brokenUri.IndexOf(@"HYPERLINK ""https://") + lenghtOfRemovedString);
                int quoteIndex = brokenUri.IndexOf('"');
                // When no closing quote exists, the whole remainder is used as the address.
                converterationResult = quoteIndex >= 0 ? brokenUri.Substring(0, quoteIndex) : brokenUri;
            }
            else
            {
                // Any input without the recognised prefix is replaced by one fixed absolute
                // address.
                converterationResult = @"https://docs.example/";
            }
            // The Uri constructor throws UriFormatException if the extracted text is not a valid
            // absolute URI, for example when a space comes before the quote.
            return new Uri(converterationResult);
        }

        /// <summary>
        /// Reads a stream's content.
        /// </summary>
        /// <param name="stream">Stream to read.</param>
        /// <returns>Contents of the stream.</returns>
        private string ReadStreamContent(OpenXmlPart stream)
        {
            // A null part gives an empty string rather than an exception.
            if (stream == null)
            {
                return string.Empty;
            }

            using (Stream x = stream.GetStream())
            {
                // Rewinding makes sure the whole part is read from the start. This needs a
                // seekable part stream.
                x.Position = 0;
                // StreamReader picks the encoding from a byte order mark if there is one and
                // otherwise uses UTF-8. Disposing it also disposes the part stream.
                using (StreamReader streamReader = new StreamReader(x))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        private FileBytesReader ConvertDocumentToHtml(FileInfo docxFileInfo)
        {
            try
            {
                // The whole file is read at once and copied into memory, so later steps work on an
                // in-memory copy rather than on the file.
                byte[] inputByteArray = File.ReadAllBytes(docxFileInfo.FullName);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    memoryStream.Write(inputByteArray, 0, inputByteArray.Length);
                    // Write leaves Position at the end of the stream. The stream is handed over as
                    // it is, together with the full path.
                    return ConvertDocumentToHtml(memoryStream, docxFileInfo.FullName);
                }
            }
            catch (Exception e) when (!(e is OpenXmlPackageException))
            {
                // The error is logged first. The new exception keeps only the message, not the
                // original type, stack or inner exception.
                Logger.Log(e.Message, e, ConsoleColor.DarkRed);
                // Every other failure is rethrown as OpenXmlPowerToolsException.
                // OpenXmlPackageException passes through to the catch in
                // ConvertDocxFileToHtmlByteArray.
                throw new OpenXmlPowerToolsException(e.Message);
            }
        }

        /// <summary>
        /// Checks whether the first section of the body marks a distinct title page.
        /// </summary>
        /// <param name="body">The document body.</param>
        /// <returns>True if the title page flag is present and not switched off; otherwise false.</returns>
        private static bool HasTitlePage(Body body)
        {
            // Elements returns direct children only, so only the body-level section properties are
            // examined, not those nested inside paragraphs.
            SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
            if (sectionProperties == null)
            {
                return false;
            }

            TitlePage titlePage = sectionProperties.GetFirstChild<TitlePage>();
            if (titlePage == null)
            {
                return false;
            }
            // An OOXML on/off element with no val attribute counts as on, so a bare title-page
            // element gives true.
            if (titlePage.Val == null)
            {
                return true;
            }

            return titlePage.Val.Value;
        }

        /// <summary>
        /// Looks up one header or footer reference by both element name and type value, and
        /// resolves its relationship id to a part of type T. Each failure, including parse errors,
        /// ends in null.
        /// </summary>
        private static T GetHeaderOrFooterPartByType<T>(Body body, MainDocumentPart mainDocument, string partType, string hfElementType) where T : OpenXmlPart
        {
            try // catch to prevent documents corrupted by metadata from breaking
            {
                SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
                if (sectionProperties == null)
                {
                    return null;
                }

                XNamespace w = StringTable.Get(43348);
                XNamespace r = StringTable.Get(43482);
                // OuterXml is parsed again with LINQ to XML so children can be matched by name
                // text. The first child named partType whose attribute equals hfElementType is
                // taken.
                XElement f = XElement.Parse(sectionProperties.OuterXml).Elements(w + partType).FirstOrDefault(e => (string)e.Attribute(w + StringTable.Get(48768)) == hfElementType);

                if (f != null)
                {
                    string id = (string)f.Attribute(r + StringTable.Get(43609));
                    if (!string.IsNullOrEmpty(id))
                    {
                        // The 'as T' cast turns a part of the wrong kind into null rather than
                        // throwing, and the search then ends with null.
                        T part = mainDocument.GetPartById(id) as T;
                        if (part != null)
                        {
                            return part;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or lookup is logged together with both search keys,
                // and the method falls through to return null.
                Logger.Log(StringTable.Get(43545) + partType + StringTable.Get(43689) + hfElementType + StringTable.Get(43876) + ex.Message, ex, ConsoleColor.DarkRed); // catch to prevent documents corrupted by metadata from breaking
            }
            return null;
        }

        /// <summary>
        /// Reads the part's whole XML as text and tests for markers by substring. A null part
        /// counts as true, which sends NormalizeSpanMaxWidth down its CSS-only path.
        /// </summary>
        private static bool HeadersFootersContainImages(OpenXmlPart openXmlPart)
        {
            if (openXmlPart == null)
            {
                return true;
            }

            using StreamReader reader = new StreamReader(openXmlPart.GetStream());
            string text = reader.ReadToEnd();
            // The result is true if any of the first four markers occurs, or if the fifth marker
            // is absent.
            return text.Contains(StringTable.Get(43945)) ||
                   text.Contains(StringTable.Get(44134)) ||
                   text.Contains(StringTable.Get(44154)) ||
                   text.Contains(StringTable.Get(44083)) ||
                   !text.Contains(StringTable.Get(44232));
        }

        /// <summary>
        /// Takes one of two paths. The simple path inserts a CSS rule before the last footer tag.
        /// The other path renders the part to HTML and merges it with the input through
        /// InjectHeaderFooterMaxWidth.
        /// </summary>
        private static string NormalizeSpanMaxWidth(string inputHtml, OpenXmlPart mainDocumentPart, WmlToHtmlConverterSettings settings)
        {
            if (string.IsNullOrEmpty(inputHtml))
            {
                return inputHtml;
            }
            // On this path the part is never rendered; only a style rule is added to the existing
            // HTML.
            if (HeadersFootersContainImages(mainDocumentPart))
            {
                // The last "<footer>" is found in any letter case. For example, in "<p/><FOOTER>x"
                // the index is 4, so the style element goes in right before the tag.
                int footerIndex = inputHtml.LastIndexOf("<footer>", StringComparison.OrdinalIgnoreCase);
                if (footerIndex >= 0)
                {
                    // The CSS text is inserted inside a style element just before the last
                    // "<footer>" occurrence.
                    return inputHtml.Insert(footerIndex, "\r\n<style> span { display: inline-block; }</style>");
                }
                // With no footer tag, the input comes back unchanged.
                return inputHtml;
            }

            try
            {
                // The part is rendered on its own, so its images and field replacements come from
                // the part itself rather than from inputHtml.
                string originalWordhtml = GetWordHtml(mainDocumentPart, settings);
                if (string.IsNullOrEmpty(originalWordhtml))
                {
                    int footerIndex = inputHtml.LastIndexOf("<footer>", StringComparison.OrdinalIgnoreCase);
                    if (footerIndex >= 0)
                    {
                        return inputHtml.Insert(footerIndex, "\r\n span { display: inline-block; }");
                    }
                    // No rendered HTML and no footer tag: the input comes back unchanged.
                    return inputHtml;
                }

                // From here on the output is a newly built page, not an edited copy of inputHtml.
                return InjectHeaderFooterMaxWidth(originalWordhtml, inputHtml);
            }
            catch (Exception ex)
            {
                // Any failure while rendering or merging is logged and returns the input
                // unchanged. This includes a Substring range error inside the extract helpers.
                Logger.Log("Error normalizing span max-width: " + ex.Message, ex, ConsoleColor.DarkRed);
                return inputHtml;
            }
        }

        /// <summary>
        /// Converts the XML of the given part to an HTML document, embedding its images.
        /// </summary>
        /// <param name="openXmlPart">The header or footer part to convert.</param>
        /// <param name="settings">The HTML conversion settings.</param>
        /// <returns>The HTML string, or null if the part is empty.</returns>
        private static string GetWordHtml(OpenXmlPart openXmlPart, WmlToHtmlConverterSettings settings)
        {
            string partXmlText;
            XElement partXml;
            XElement html;
            using (StreamReader reader = new StreamReader(openXmlPart.GetStream()))
            {
                partXmlText = reader.ReadToEnd();
            }
            // An empty part gives null, which NormalizeSpanMaxWidth treats as having no rendered
            // HTML.
            if (string.IsNullOrEmpty(partXmlText))
            {
                return null;
            }

            partXml = XElement.Parse(partXmlText);
            // Field codes are rewritten in the parsed XML before conversion, so the rendered HTML
            // already contains the replacement text.
            NormalizeFieldCodes(partXml);
            HeaderPart headerPart = openXmlPart as HeaderPart;
            // Image parts are passed only for a header or footer that has at least one image.
            // Every other part gets null.
            if (headerPart != null && headerPart.ImageParts.Any())
            {
                html = WmlToHtmlConverter.ConvertToHtml(partXml, settings, headerPart.ImageParts);
            }
            else
            {
                FooterPart footerPart = openXmlPart as FooterPart;
                if (footerPart != null && footerPart.ImageParts.Any())
                {
                    html = WmlToHtmlConverter.ConvertToHtml(partXml, settings, footerPart.ImageParts);
                }
                else
                {
                    html = WmlToHtmlConverter.ConvertToHtml(partXml, settings, null);
                }
            }

            // Images are added after conversion. They are resolved through the part's
            // relationships and positioned using the source XML.
            EmbedPartImages(html, openXmlPart, partXml);
            // The doctype name comes from the string table. DisableFormatting writes no added
            // whitespace, so inline text is not reflowed.
            XDocument htmlDocument = new XDocument(new XDocumentType(StringTable.Get(44750), null, null, null), html);
            return htmlDocument.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Builds a new page from fixed fragments. The merged styles go first, then the rendered
        /// part's body and then the input's body, each placed through a format string in that
        /// order.
        /// </summary>
        private static string InjectHeaderFooterMaxWidth(string wordHtml, string inputHtml)
        {
            string wordBody = ExtractBodyContent(wordHtml);
            string inputBody = ExtractBodyContent(inputHtml);
            string inputStyle = ExtractStyleContent(inputHtml);
            string wordStyle = ExtractStyleContent(wordHtml);
            string combinedStyle = inputStyle;
            // Styles are joined with the input's first, and the part's are added only when
            // non-empty and different. For example, "a{}" and "b{}" give "a{}b{}", while two
            // identical blocks are kept once.
            if (!string.IsNullOrEmpty(wordStyle) && wordStyle != inputStyle)
            {
                combinedStyle = inputStyle + wordStyle;
            }

            System.Text.StringBuilder cssInjection = new System.Text.StringBuilder();
            cssInjection.Append(StringTable.Get(44879));
            cssInjection.Append(StringTable.Get(44801));
            cssInjection.Append(StringTable.Get(44984));
            cssInjection.Append(combinedStyle);
            cssInjection.Append(StringTable.Get(41076));
            cssInjection.Append(StringTable.Get(40975));
            // The body is passed as a format argument and not as the format itself, so braces
            // inside the HTML are not read as placeholders.
            cssInjection.AppendFormat(StringTable.Get(41163), wordBody);
            cssInjection.AppendFormat(StringTable.Get(41339), inputBody);
            cssInjection.Append(StringTable.Get(41449));
            cssInjection.Append(StringTable.Get(41379));
            cssInjection.Append(StringTable.Get(41548));
            cssInjection.Append(StringTable.Get(41671));
            cssInjection.Append(StringTable.Get(41792));
            cssInjection.Append(StringTable.Get(41753));

            return cssInjection.ToString();
        }

        /// <summary>
        /// Rewrites the displayed result of two field types to fixed text. The first pass handles
        /// simple fields; the second walks complex fields, whose begin, separate and end characters
        /// are spread over several runs.
        /// </summary>
        private static void NormalizeFieldCodes(XElement partXml)
        {
            XNamespace w = StringTable.Get(42006);

            // The matches are turned into a list first, so the loop does not enumerate the tree
            // while it is being edited.
            foreach (XElement simpleField in partXml.Descendants(w + StringTable.Get(42140)).ToList())
            {
                // A missing attribute becomes an empty string. The text is trimmed and upper-cased
                // with invariant rules, so matching ignores case and outer whitespace.
                string instruction = ((string)simpleField.Attribute(w + StringTable.Get(42130)) ?? "").Trim().ToUpperInvariant();
                // The field name is the first token after splitting on two separator characters
                // with empty entries dropped. An empty instruction gives "".
                string fieldName = instruction.Split(new[] { (char)NumberTable.GetInt32(37), (char)NumberTable.GetInt32(38) }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
                string replacement = null;
                // Only two field names get a replacement; every other simple field keeps its
                // rendered text.
                if (fieldName == StringTable.Get(42348))
                {
                    replacement = StringTable.Get(42343);
                }
                else if (fieldName == StringTable.Get(42275))
                {
                    replacement = StringTable.Get(42493);
                }

                if (replacement != null)
                {
                    // Every text element inside the field is given the same replacement, so a
                    // result split over several runs repeats it once per run.
                    foreach (XElement text in simpleField.Descendants(w + StringTable.Get(42438)))
                    {
                        text.Value = replacement;
                    }
                }
            }

            // Runs are processed in document order as a small state machine. Three field-character
            // types reset the state, mark the start of the result section, and reset again at the
            // end.
            List<XElement> runs = partXml.Descendants(w + StringTable.Get(42452)).ToList();
            string currentField = null;
            bool inFieldResult = false;
            string instructionText = "";
            foreach (XElement run in runs)
            {
                XElement fieldChar = run.Element(w + StringTable.Get(42409));
                if (fieldChar != null)
                {
                    string fieldCharType = (string)fieldChar.Attribute(w + StringTable.Get(42425));
                    if (fieldCharType == StringTable.Get(42397))
                    {
                        // A field begins, so any state left from a previous field is cleared.
                        currentField = null;
                        inFieldResult = false;
                        instructionText = "";
                    }
                    else if (fieldCharType == StringTable.Get(42605))
                    {
                        // Text is rewritten only after this point, so runs between begin and
                        // separate, which hold the instruction, are never changed.
                        inFieldResult = true;
                    }
                    else if (fieldCharType == StringTable.Get(42610))
                    {
                        // A field ends, so later plain runs are no longer treated as field
                        // results.
                        currentField = null;
                        inFieldResult = false;
                        instructionText = "";
                    }
                }
                else
                {
                    XElement instruction = run.Element(w + StringTable.Get(42560));
                    if (instruction != null && instruction.Value != null)
                    {
                        // One instruction may be split over several runs, so pieces are joined and
                        // the name is worked out again after each one.
                        instructionText = instructionText + instruction.Value;
                        string fieldName = instructionText.Trim().ToUpperInvariant().Split(new[] { (char)NumberTable.GetInt32(37), (char)NumberTable.GetInt32(38) }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "";
                        if (fieldName == StringTable.Get(42348) || fieldName == StringTable.Get(42275))
                        {
                            // For any other field, currentField stays null and its result text is
                            // left as it is.
                            currentField = fieldName;
                        }
                    }
                    else if (inFieldResult && currentField != null)
                    {
                        // Only runs with neither a field character nor an instruction, inside the
                        // result of a recognised field, are rewritten.
                        XElement text = run.Element(w + StringTable.Get(42438));
                        if (text != null)
                        {
                            if (currentField == StringTable.Get(42348))
                            {
                                text.Value = StringTable.Get(42343);
                            }
                            else if (currentField == StringTable.Get(42275))
                            {
                                text.Value = StringTable.Get(42493);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text between the opening body tag, found by either of two markers, and the
        /// last end marker. If no start is found, or its tag never closes, the whole string is
        /// returned.
        /// </summary>
        private static string ExtractBodyContent(string html)
        {
            int start = html.IndexOf(StringTable.Get(42524), StringComparison.OrdinalIgnoreCase);
            if (start < 0)
            {
                start = html.IndexOf(StringTable.Get(42513), StringComparison.OrdinalIgnoreCase);
            }
            if (start < 0)
            {
                return html;
            }

            // This IndexOf overload uses the current culture's comparison, unlike the
            // ordinal-ignore-case searches around it.
            int tagEnd = html.IndexOf(StringTable.Get(42724), start);
            if (tagEnd < 0)
            {
                return html;
            }

            // Content starts one character after tagEnd. For example, with the tag ending at index
            // 5, the content begins at 6.
            int contentStart = tagEnd + 1;
            int end = html.LastIndexOf(StringTable.Get(42748), StringComparison.OrdinalIgnoreCase);
            if (end < 0)
            {
                // With no end marker, everything after the tag is returned.
                return html.Substring(contentStart);
            }
            // If the last end marker lies before contentStart, Substring throws
            // ArgumentOutOfRangeException. NormalizeSpanMaxWidth then catches it and returns its
            // input.
            return html.Substring(contentStart, end - contentStart);
        }

        /// <summary>
        /// Returns the text inside the first style block, or an empty string when the start, the
        /// end of the tag, or the end marker is missing.
        /// </summary>
        private static string ExtractStyleContent(string html)
        {
            int start = html.IndexOf(StringTable.Get(42738), StringComparison.OrdinalIgnoreCase);
            if (start < 0)
            {
                start = html.IndexOf(StringTable.Get(42697), StringComparison.OrdinalIgnoreCase);
            }
            if (start < 0)
            {
                return "";
            }

            int tagEnd = html.IndexOf(StringTable.Get(42690), start);
            if (tagEnd < 0)
            {
                return "";
            }

            int contentStart = tagEnd + 1;
            // The end marker is searched from the start of the string, not from the tag, so a
            // marker placed before the tag makes Substring throw.
            int end = html.IndexOf(StringTable.Get(42714), StringComparison.OrdinalIgnoreCase);
            if (end < 0)
            {
                return "";
            }
            return html.Substring(contentStart, end - contentStart);
        }

        /// <summary>
        /// Collects images from DrawingML and VML in the part's XML. It turns each unseen
        /// relationship id into a data-URI image element with a computed style, and puts those
        /// elements at the top of the HTML body.
        /// </summary>
        private static void EmbedPartImages(XElement html, OpenXmlPart part, XElement partXml)
        {
            XNamespace mc = StringTable.Get(42667);
            XNamespace r = StringTable.Get(42858);
            XNamespace a = StringTable.Get(42812);
            XNamespace wp = StringTable.Get(42982);
            XNamespace v = StringTable.Get(42940);
            XNamespace o = StringTable.Get(42905);
            XNamespace w = StringTable.Get(47172);
            XNamespace xhtml = StringTable.Get(47132);
            // The work is done on a deep copy, so removing fallback branches does not change
            // partXml, which is also used for rendering.
            XElement sourceCopy = new XElement(partXml);
            HashSet<string> processedIds;
            List<XElement> images;
            XElement htmlBody;
            bool bodyHasImages;

            // The list is built before any Remove call. Where the choice branch holds the first
            // image element type, its fallback branch is dropped, so images in the fallback are
            // not collected as well.
            foreach (XElement alternateContent in sourceCopy.Descendants(mc + StringTable.Get(47359)).ToList())
            {
                XElement choice = alternateContent.Element(mc + StringTable.Get(47299));
                XElement fallback = alternateContent.Element(mc + StringTable.Get(47278));
                if (choice != null && fallback != null && choice.Descendants(a + StringTable.Get(47292)).Any())
                {
                    fallback.Remove();
                }
            }

            processedIds = new HashSet<string>();
            images = new List<XElement>();
            // Images go into the first element of this name in the xhtml namespace. If there is
            // none, nothing is added.
            htmlBody = html.Descendants(xhtml + StringTable.Get(47287)).FirstOrDefault();
            if (htmlBody == null)
            {
                return;
            }

            // Records whether the rendered body already holds elements of this name, which limits
            // the blips taken below.
            bodyHasImages = htmlBody.Descendants(xhtml + StringTable.Get(47235)).Any();
            foreach (XElement blip in sourceCopy.Descendants(a + StringTable.Get(47292)).Where(b => b.Attribute(r + StringTable.Get(17106)) != null).ToList())
            {
                string id = (string)blip.Attribute(r + StringTable.Get(47263));
                // Each id is embedded at most once. A blip without an ancestor of the given
                // w-namespace name is skipped when bodyHasImages is true.
                if (!processedIds.Contains(id) && !(!blip.Ancestors(w + StringTable.Get(47248)).Any() && bodyHasImages))
                {
                    string dataUri = GetImageDataUri(part, id);
                    if (dataUri != null)
                    {
                        // An id is marked as done only when its data URI was built, so a failed id
                        // can be tried again by a later element.
                        processedIds.Add(id);
                        string style = GetDrawingImageStyle(blip, wp);
                        images.Add(CreateImageElement(xhtml, dataUri, style, null));
                    }
                }
            }

            // The VML pass shares processedIds with the DrawingML pass, so an id already embedded
            // there is not repeated.
            foreach (XElement imageData in sourceCopy.Descendants(v + StringTable.Get(47485)).Where(img => img.Attribute(r + StringTable.Get(17068)) != null).ToList())
            {
                string id = (string)imageData.Attribute(r + StringTable.Get(47475));
                if (!processedIds.Contains(id))
                {
                    string dataUri = GetImageDataUri(part, id);
                    if (dataUri != null)
                    {
                        processedIds.Add(id);
                        string style = GetVmlImageStyle(imageData, w);
                        string altText = null;
                        // The alt text comes from an o-namespace attribute, and only when that
                        // value is non-empty.
                        XAttribute title = imageData.Attribute(o + StringTable.Get(47430));
                        if (title != null && !string.IsNullOrEmpty(title.Value))
                        {
                            altText = title.Value;
                        }
                        images.Add(CreateImageElement(xhtml, dataUri, style, altText));
                    }
                }
            }

            // Walking backwards with AddFirst keeps the collected order at the top of the body.
            // For [A,B,C], C is added first, then B before it, then A, giving A,B,C.
            for (int i = images.Count - 1; i >= 0; i--)
            {
                htmlBody.AddFirst(images[i]);
            }
        }

        /// <summary>
        /// Attribute names are unqualified. Style and alt are set only when non-empty, and
        /// SetAttributeValue replaces any value already there.
        /// </summary>
        private static XElement CreateImageElement(XNamespace xhtml, string source, string style, string altText)
        {
            XElement image = new XElement(xhtml + StringTable.Get(47446), new XAttribute(StringTable.Get(47442), source));
            if (!string.IsNullOrEmpty(style))
            {
                image.SetAttributeValue(StringTable.Get(47406), style);
            }
            if (!string.IsNullOrEmpty(altText))
            {
                image.SetAttributeValue(StringTable.Get(47400), altText);
            }
            return image;
        }

        /// <summary>
        /// Builds a CSS string from DrawingML geometry. The position is taken from the outermost
        /// anchor offsets only when that anchor is also the nearest container. The size comes from
        /// the container's extent. Both are divided by the same factor.
        /// </summary>
        private static string GetDrawingImageStyle(XElement blip, XNamespace wp)
        {
            System.Text.StringBuilder style = new System.Text.StringBuilder();
            // The container is the nearest ancestor of the first name, or if there is none, the
            // nearest of the second name.
            XElement container = blip.Ancestors(wp + StringTable.Get(47422)).FirstOrDefault() ?? blip.Ancestors(wp + StringTable.Get(47409)).FirstOrDefault();
            XElement outerAnchor = null;
            // Ancestors yields the nearest ancestor first, so the last one assigned is the
            // outermost.
            foreach (XElement anchor in blip.Ancestors(wp + StringTable.Get(47409)))
            {
                outerAnchor = anchor;
            }

            // With neither kind of ancestor, the blip has no geometry to use and gets no style.
            if (container == null && outerAnchor == null)
            {
                return "";
            }

            // The position is skipped when the blip's nearest container sits inside a further
            // outer anchor, which makes it nested.
            bool isNestedAnchor = outerAnchor != null && container != null && outerAnchor != container;
            if (outerAnchor != null && !isNestedAnchor)
            {
                XElement positionH = outerAnchor.Element(wp + StringTable.Get(47370));
                XElement positionV = outerAnchor.Element(wp + StringTable.Get(47360));
                if (positionH != null && positionV != null)
                {
                    XElement offsetH = positionH.Element(wp + StringTable.Get(47376));
                    XElement offsetV = positionV.Element(wp + StringTable.Get(47376));
                    if (offsetH != null && offsetV != null
                        && double.TryParse(offsetH.Value, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double left)
                        && double.TryParse(offsetV.Value, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double top))
                    {
                        double leftPoints = left / NumberTable.GetDouble(27);
                        double topPoints = top / NumberTable.GetDouble(27);
                        // The position is written only when both axes are non-negative. A negative
                        // value on either axis drops both.
                        if (leftPoints >= 0 && topPoints >= 0)
                        {
                            // Invariant culture keeps the decimal point the same whatever the
                            // machine's locale.
                            style.AppendFormat(CultureInfo.InvariantCulture, StringTable.Get(47590), leftPoints, topPoints);
                        }
                    }
                }
            }

            if (container != null)
            {
                XElement extent = container.Element(wp + StringTable.Get(47572));
                if (extent != null)
                {
                    // Width and height are read from unqualified attributes on the extent element.
                    XAttribute widthAttribute = extent.Attribute(StringTable.Get(47533));
                    XAttribute heightAttribute = extent.Attribute(StringTable.Get(47530));
                    if (widthAttribute != null && heightAttribute != null
                        && double.TryParse(widthAttribute.Value, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double width)
                        && double.TryParse(heightAttribute.Value, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double height))
                    {
                        double widthPoints = width / NumberTable.GetDouble(27);
                        double heightPoints = height / NumberTable.GetDouble(27);
                        // The size follows any position already written, in the same style string.
                        style.AppendFormat(CultureInfo.InvariantCulture, StringTable.Get(47521), widthPoints, heightPoints);
                    }
                }
            }
            return style.ToString();
        }

        /// <summary>
        /// Parses the parent shape's style attribute into declarations, using one character between
        /// declarations and the first occurrence of another between name and value. It reads four
        /// lengths through ParseCssLength; a later duplicate overwrites an earlier one.
        /// </summary>
        private static string GetVmlImageStyle(XElement imageData, XNamespace w)
        {
            XElement shape = imageData.Parent;
            if (shape == null)
            {
                return "";
            }

            string shapeStyle = (string)shape.Attribute(StringTable.Get(47506));
            if (string.IsNullOrEmpty(shapeStyle))
            {
                return "";
            }

            double marginLeft = 0;
            double marginTop = 0;
            double width = 0;
            double height = 0;
            foreach (string declaration in shapeStyle.Split((char)NumberTable.GetInt32(117)).Select(t => t.Trim()).Where(t => !string.IsNullOrEmpty(t)))
            {
                int separatorIndex = declaration.IndexOf((char)NumberTable.GetInt32(118));
                // An index greater than 0 drops declarations with no separator or with an empty
                // name.
                if (separatorIndex > 0)
                {
                    string property = declaration.Substring(0, separatorIndex).Trim().ToLowerInvariant();
                    string value = declaration.Substring(separatorIndex + 1).Trim();
                    if (property == StringTable.Get(47724))
                    {
                        marginLeft = ParseCssLength(value);
                    }
                    else if (property == StringTable.Get(47712))
                    {
                        marginTop = ParseCssLength(value);
                    }
                    else if (property == StringTable.Get(47733))
                    {
                        width = ParseCssLength(value);
                    }
                    else if (property == StringTable.Get(47695))
                    {
                        height = ParseCssLength(value);
                    }
                }
            }

            // The left edge is the table-cell offset plus the margin, clamped to 0. For example,
            // an offset of 100 and a margin of -150 give -50, which becomes 0. The top is clamped
            // on its own.
            double left = GetTableCellOffset(imageData, w) + marginLeft;
            if (left < 0)
            {
                left = 0;
            }
            if (marginTop < 0)
            {
                marginTop = 0;
            }

            System.Text.StringBuilder style = new System.Text.StringBuilder(StringTable.Get(47688));
            style.AppendFormat(CultureInfo.InvariantCulture, StringTable.Get(47701), left, marginTop);
            // Width and height are written only when positive, so unparsed or zero values leave
            // them out.
            if (width > 0)
            {
                style.AppendFormat(CultureInfo.InvariantCulture, StringTable.Get(47631), width);
            }
            if (height > 0)
            {
                style.AppendFormat(CultureInfo.InvariantCulture, StringTable.Get(47645), height);
            }
            return style.ToString();
        }

        /// <summary>
        /// Returns the horizontal offset of the cell that holds the element. It finds the nearest
        /// cell ancestor and checks that the cell is inside a row inside a table. It counts the
        /// earlier sibling cells and adds up that many grid column widths, each divided by a
        /// factor.
        /// </summary>
        private static double GetTableCellOffset(XElement element, XNamespace w)
        {
            XElement cell = null;
            for (XElement parent = element.Parent; parent != null; parent = parent.Parent)
            {
                if (parent.Name == w + StringTable.Get(47844))
                {
                    cell = parent;
                    break;
                }
            }
            if (cell == null)
            {
                return 0;
            }

            XElement row = cell.Parent;
            // A cell whose parent is not a row, or a row whose parent is not a table, gives an
            // offset of 0.
            if (row == null || row.Name != w + StringTable.Get(47841))
            {
                return 0;
            }

            int cellIndex = 0;
            foreach (XElement sibling in row.Elements(w + StringTable.Get(47844)))
            {
                if (sibling == cell)
                {
                    break;
                }
                cellIndex++;
            }

            XElement table = row.Parent;
            if (table == null || table.Name != w + StringTable.Get(47864))
            {
                return 0;
            }

            List<XElement> gridColumns = table.Elements(w + StringTable.Get(47822)).Elements(w + StringTable.Get(47814)).ToList();
            double offset = 0;
            // Both bounds apply, so cells beyond the number of grid columns add nothing. For
            // example, cellIndex 2 with widths 1000 and 2000 gives 1000/f + 2000/f.
            for (int i = 0; i < cellIndex && i < gridColumns.Count; i++)
            {
                string columnWidth = (string)gridColumns[i].Attribute(w + StringTable.Get(47838));
                // A column width that is missing or cannot be parsed is skipped.
                if (columnWidth != null && double.TryParse(columnWidth, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double widthValue))
                {
                    offset = offset + widthValue / NumberTable.GetDouble(28);
                }
            }
            return offset;
        }

        /// <summary>
        /// Resolves the relationship id to an image part and copies its bytes. It tries to
        /// re-encode them as PNG with AnyBitmap. If that fails, it keeps the original bytes only
        /// for content types in the browser list; otherwise it returns null.
        /// </summary>
        private static string GetImageDataUri(OpenXmlPart part, string relationshipId)
        {
            try
            {
                ImagePart imagePart = part.GetPartById(relationshipId) as ImagePart;
                if (imagePart != null)
                {
                    byte[] imageBytes;
                    using (Stream imageStream = imagePart.GetStream())
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            imageStream.CopyTo(memoryStream);
                            imageBytes = memoryStream.ToArray();
                        }
                    }

                    try
                    {
                        // The PNG export argument comes from the number table. On success the
                        // bytes are replaced entirely.
                        imageBytes = new AnyBitmap(imageBytes).ExportBytes(AnyBitmap.ImageFormat.Png, NumberTable.GetInt32(36));
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(StringTable.Get(47836) + relationshipId + StringTable.Get(47804) + ex.Message, ex, ConsoleColor.DarkRed);
                        if (IsBrowserSupportedImage(imagePart.ContentType))
                        {
                            // The original bytes are still held here, because the failed export
                            // never reassigned imageBytes.
                            string originalBase64 = System.Convert.ToBase64String(imageBytes);
                            return StringTable.Get(47800) + imagePart.ContentType + StringTable.Get(47794) + originalBase64;
                        }
                        return null;
                    }

                    string base64 = System.Convert.ToBase64String(imageBytes);
                    // After a successful export one fixed prefix is used, since the bytes are now
                    // PNG whatever the source type was.
                    return StringTable.Get(47753) + base64;
                }
            }
            catch (Exception ex)
            {
                // Lookup and read failures are logged and return null, which both callers treat as
                // skipping this image.
                Logger.Log(StringTable.Get(47762) + relationshipId + StringTable.Get(47804) + ex.Message, ex, ConsoleColor.DarkRed);
            }
            return null;
        }

        private static bool IsBrowserSupportedImage(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
            {
                return false;
            }

            // Trimming and invariant lower-casing make the comparison ignore case and outer
            // whitespace. It matches against nine fixed types.
            string normalizedType = contentType.Trim().ToLowerInvariant();
            return normalizedType == StringTable.Get(47947)
                || normalizedType == StringTable.Get(47937)
                || normalizedType == StringTable.Get(47958)
                || normalizedType == StringTable.Get(47916)
                || normalizedType == StringTable.Get(47905)
                || normalizedType == StringTable.Get(47927)
                || normalizedType == StringTable.Get(47881)
                || normalizedType == StringTable.Get(47902)
                || normalizedType == StringTable.Get(47889);
        }

        /// <summary>
        /// Converts a CSS length using five two-character unit suffixes, each with its own factor.
        /// A sixth suffix, checked case-sensitively, gives 0. A bare number uses the same factor as
        /// the first suffix. Empty or unparseable input gives 0.
        /// </summary>
        private static double ParseCssLength(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            value = value.Trim();
            string number;
            double factor;
            if (value.EndsWith(StringTable.Get(48120), StringComparison.OrdinalIgnoreCase))
            {
                // Each suffix branch strips exactly two characters, which matches the
                // two-character unit texts.
                number = value.Substring(0, value.Length - 2);
                factor = NumberTable.GetDouble(7);
            }
            else if (value.EndsWith(StringTable.Get(48117), StringComparison.OrdinalIgnoreCase))
            {
                number = value.Substring(0, value.Length - 2);
                factor = NumberTable.GetDouble(29);
            }
            else if (value.EndsWith(StringTable.Get(48114), StringComparison.OrdinalIgnoreCase))
            {
                number = value.Substring(0, value.Length - 2);
                factor = NumberTable.GetDouble(30);
            }
            else if (value.EndsWith(StringTable.Get(48079), StringComparison.OrdinalIgnoreCase))
            {
                number = value.Substring(0, value.Length - 2);
                factor = NumberTable.GetDouble(31);
            }
            else if (value.EndsWith(StringTable.Get(48076), StringComparison.OrdinalIgnoreCase))
            {
                number = value.Substring(0, value.Length - 2);
                factor = NumberTable.GetDouble(32);
            }
            else
            {
                // Unlike the earlier suffix tests, this one is ordinal and case-sensitive.
                if (value.EndsWith(StringTable.Get(48073), StringComparison.Ordinal))
                {
                    return 0;
                }
                number = value;
                factor = NumberTable.GetDouble(7);
            }

            // The NumberStyles value comes from the number table. A value left empty after the
            // suffix is stripped fails to parse and gives 0.
            if (double.TryParse(number, (NumberStyles)NumberTable.GetInt32(121), CultureInfo.InvariantCulture, out double parsed))
            {
                return parsed * factor;
            }
            return 0;
        }

        /// <summary>
        /// Tries three reference types from the first section properties in a fixed order and
        /// returns the first part of type T that resolves. If that fails, it returns the first
        /// header or footer part that contains any of five markers, and otherwise the last such
        /// part.
        /// </summary>
        private static T GetHeaderOrFooterPart<T>(Body body, MainDocumentPart mainDocument, string referenceElement) where T : OpenXmlPart
        {
            string[] headerTypes = { StringTable.Get(48065), StringTable.Get(48083), StringTable.Get(48045) };
            try
            {
                SectionProperties sectionProperties = body.Elements<SectionProperties>().FirstOrDefault();
                if (sectionProperties != null)
                {
                    XNamespace w = StringTable.Get(48040);
                    XNamespace r = StringTable.Get(48229);
                    XElement sectionXml = XElement.Parse(sectionProperties.OuterXml);
                    foreach (string headerType in headerTypes)
                    {
                        // For each type in turn, the first child reference element with a matching
                        // attribute is used.
                        XElement reference = sectionXml.Elements(w + referenceElement).FirstOrDefault(e => (string)e.Attribute(w + StringTable.Get(17052)) == headerType);
                        if (reference != null)
                        {
                            string id = (string)reference.Attribute(r + StringTable.Get(48161));
                            if (!string.IsNullOrEmpty(id))
                            {
                                T part = mainDocument.GetPartById(id) as T;
                                if (part != null)
                                {
                                    return part;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse or lookup failure is logged and then falls through to the scan over all
                // parts.
                Logger.Log(StringTable.Get(48190) + referenceElement + StringTable.Get(48131) + ex.Message, ex, ConsoleColor.DarkRed);
            }

            // Only HeaderPart takes the header scan. Any other T scans footer parts, and the 'as
            // T' cast yields null unless T fits FooterPart.
            if (typeof(T) == typeof(HeaderPart))
            {
                foreach (HeaderPart headerPart in mainDocument.HeaderParts)
                {
                    using (StreamReader reader = new StreamReader(headerPart.GetStream()))
                    {
                        string content = reader.ReadToEnd();
                        if (content.Contains(StringTable.Get(48148)) || content.Contains(StringTable.Get(48366)) || content.Contains(StringTable.Get(48354)) || content.Contains(StringTable.Get(48376)) || content.Contains(StringTable.Get(48330)))
                        {
                            return headerPart as T;
                        }
                    }
                }
                // LastOrDefault gives null when the document has no header parts.
                return mainDocument.HeaderParts.LastOrDefault() as T;
            }

            foreach (FooterPart footerPart in mainDocument.FooterParts)
            {
                using (StreamReader reader = new StreamReader(footerPart.GetStream()))
                {
                    string content = reader.ReadToEnd();
                    if (content.Contains(StringTable.Get(48148)) || content.Contains(StringTable.Get(48366)) || content.Contains(StringTable.Get(48354)) || content.Contains(StringTable.Get(48376)) || content.Contains(StringTable.Get(48330)))
                    {
                        return footerPart as T;
                    }
                }
            }
            // As with headers, a document without footer parts gives null.
            return mainDocument.FooterParts.LastOrDefault() as T;
        }

        /// <summary>
        /// Copies the file into memory and replaces matched text runs with property values of data.
        /// After saving, it converts the updated package through the stream overload.
        /// </summary>
        private FileBytesReader ConvertDocumentToHtml<T>(T data, FileInfo docxFileInfo)
        {
            byte[] inputByteArray = File.ReadAllBytes(docxFileInfo.FullName);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(inputByteArray, 0, inputByteArray.Length);
                // The package is opened for editing on the in-memory copy, so the file on disk is
                // not changed.
                using (WordprocessingDocument document = WordprocessingDocument.Open(memoryStream, true))
                {
                    MainDocumentPart mainDocumentPart = document.MainDocumentPart;
                    Body body = mainDocumentPart.Document.Body;
                    // Longer names are tried first, so "FullName" claims a run before "Name" can.
                    // GetProperties returns only public properties.
                    PropertyInfo[] properties = typeof(T).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<Text>();
                    // texts is a lazy query that is run again for every property. Assigning
                    // text.Text does not add or remove Text elements, so each pass sees the same
                    // runs.
                    IEnumerable<Text> texts = body.Descendants<Text>();
                    if (texts.Any())
                    {
                        foreach (PropertyInfo property in properties)
                        {
                            foreach (Text text in texts)
                            {
                                // The match is a plain substring test, so a run reading
                                // "NameExtra" is replaced by the value of a property called
                                // "Name" unless a longer name matched first; a run is replaced at
                                // most once.
                                if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                                {
                                    // A null property value becomes empty text. Note that the
                                    // whole run text is replaced, not only the matched name.
                                    string value = property.GetValue(data)?.ToString() ?? string.Empty;
                                    text.Text = value;
                                }
                            }
                        }
                    }
                    // Save writes the edited XML into the package. Disposing the document at the
                    // end of the using block completes the package in memoryStream.
                    mainDocumentPart.Document.Save();
                }
                // Conversion runs after the package is closed, so the stream holds the substituted
                // content. The stream's position is left as it is.
                return ConvertDocumentToHtml(memoryStream, "");
            }
        }

        /// <summary>
        /// Loads XML with DTD and entity resolution turned off. It selects nodes by an XPath
        /// expression under four prefixes and appends, for each node, an element built from its
        /// style and a size read from that style, followed by a formatted fragment.
        /// </summary>
        public string BuildHtmlFromXml(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // A null XmlResolver stops LoadXml from fetching external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            string html = string.Empty;
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
            namespaceManager.AddNamespace(StringTable.Get(48303), StringTable.Get(48301));
            namespaceManager.AddNamespace(StringTable.Get(48272), StringTable.Get(48494));
            namespaceManager.AddNamespace(StringTable.Get(48496), StringTable.Get(48456));
            namespaceManager.AddNamespace(StringTable.Get(48416), StringTable.Get(48444));
            XmlNodeList nodes = xmlDocument.SelectNodes(StringTable.Get(48406), namespaceManager);
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    // Each matched node must carry all four attributes; a missing one makes the
                    // indexer return null, and .Value then throws NullReferenceException.
                    string style = node.Attributes[StringTable.Get(48621)].Value;
                    // Only the part before the first separator is kept; a value without the
                    // separator is kept whole.
                    string firstValue = node.Attributes[StringTable.Get(48615)].Value.Split((char)NumberTable.GetInt32(116))[0];
                    string secondValue = node.Attributes[StringTable.Get(48637)].Value.Split((char)NumberTable.GetInt32(116))[0];
                    string thirdValue = node.Attributes[StringTable.Get(48625)].Value;
                    // The first style declaration that contains the marker is taken. If none does,
                    // Find returns null and the next line throws.
                    string sizeDeclaration = style.Split((char)NumberTable.GetInt32(117)).ToList().Find(x => x.Contains(StringTable.Get(48891)));
                    // The size is the text after the separator, with a suffix removed, parsed with
                    // invariant culture and divided by a factor. A declaration without the
                    // separator throws IndexOutOfRangeException.
                    double size = System.Convert.ToDouble(sizeDeclaration.Split((char)NumberTable.GetInt32(118))[1].Replace(StringTable.Get(48580), ""), CultureInfo.InvariantCulture) / NumberTable.GetDouble(10);
                    html = html + StringTable.Get(48577) + style + StringTable.Get(48558);
                    // The size fills three placeholders, followed by the second, third and first
                    // attribute values in that order.
                    html = html + string.Format(StringTable.Get(48555), size, size, size, secondValue, thirdValue, firstValue);
                }
            }
            // With no matching nodes, the result is an empty string.
            return html;
        }

        /// <summary>
        /// There is nothing to set up, because the methods work only on their arguments and the
        /// constant.
        /// </summary>
        public DocxToHtmlConverter()
        {
        }
    }
}
