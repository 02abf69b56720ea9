/*
 * Turns Word documents into single HTML strings. The two public entry points take a byte array or
 * a stream, check it with IsLegacyWordDocument (which may lead to an unsupported-document
 * exception), and pass an in-memory stream to ConvertStreamToHtml. That method edits the Open XML
 * tree through feqxxd so header and footer content lands at each rendered page break. It then runs
 * the Open XML PowerTools HTML converter with fixed CSS and inline PNG images. When conversion
 * throws a package error carrying the feqyhy marker, ConvertWithFixedUris rewrites bad
 * relationship URIs through FixUri and converts again; hwwgsd separately builds CSS text from a
 * header XML string.
 */
namespace Iron.Pdf.Extensions
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using IronPdf.Exceptions;
    using OpenXmlPowerTools;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Wordprocessing;
    using System.Linq;
    #endregion

    /// <summary>
    /// Holds no fields; each method works only on its arguments and locals, so no state passes from
    /// one call to the next.
    /// </summary>
    internal class feqxxe
    {
        /// <summary>
        /// Rejects a null array and an array whose length equals the feqyhz value, copies the bytes
        /// into a MemoryStream and converts that stream. The HTML comes from ConvertStreamToHtml,
        /// or, after the filtered package error, from ConvertWithFixedUris on the same stream.
        /// </summary>
        public string hwwgrt(byte[] documentBytes)
        {
            if (documentBytes == null)
            {
                throw new IronPdfProductException(feqyhy.elnidd(1263));
            }

            if (documentBytes.Length == feqyhz.elnidg(1))
            {
                throw new IronPdfProductException(feqyhy.elnidd(1110));
            }

            var renderedDocument = string.Empty;
            // The MemoryStream is disposed only when the using block ends, after the HTML string
            // is built, so both the first attempt and the retry run while it is open.
            using (var ms = new MemoryStream())
            {
                ms.Write(documentBytes, 0, documentBytes.Length);
                // Write leaves the position at the end, so it must return to the start;
                // IsLegacyWordDocument reads its header bytes from wherever the position is and
                // advances it by the count read.
                ms.Position = 0;
                // The bool becomes 1 or 0 and is compared with a feqyhz value; a match throws
                // IronPdfUnsupportedException before any conversion is tried.
                if ((IsLegacyWordDocument(ms) ? 1 : 0) == feqyhz.elnidg(1))
                {
                    throw new IronPdfUnsupportedException(feqyhy.elnidd(1055));
                }
                try
                {
                    // Only an OpenXmlPackageException whose text holds the marker leads to the
                    // URI-repair retry. Any other exception reaches the caller.
                    renderedDocument = ConvertStreamToHtml(ms);
                }
                catch (OpenXmlPackageException ex) when (ex.ToString().Contains(feqyhy.elnidd(1350)))
                {
                    // The retry hands the same stream ms that the failed attempt used to
                    // ConvertWithFixedUris, which lets UriFixer rewrite it before converting
                    // again.
                    renderedDocument = ConvertWithFixedUris(ms);
                }
            }

            return renderedDocument;
        }

        /// <summary>
        /// The caller keeps ownership of the stream. It is only read; conversion and URI repair
        /// work on an in-memory copy, and the stream is never disposed here.
        /// </summary>
        public string hwwgru(Stream documentStream)
        {
            if (documentStream == null)
            {
                throw new IronPdfProductException(feqyhy.elnidd(1477));
            }
            // The check reads from the caller's stream at its current position, before the reset
            // below, so it sees whatever bytes follow that position.
            if ((IsLegacyWordDocument(documentStream) ? 1 : 0) == feqyhz.elnidg(1))
            {
                throw new IronPdfUnsupportedException(feqyhy.elnidd(1412));
            }
            var renderedDocument = string.Empty;
            var documentCopy = new MemoryStream();
            // Resetting here makes the copy start at the first byte even though the check above
            // advanced the stream; on a stream that cannot seek, this assignment throws
            // NotSupportedException.
            documentStream.Position = 0;
            documentStream.CopyTo(documentCopy);
            // The copy is rewound so ConvertStreamToHtml, and UriFixer on a retry, read the
            // package from its start.
            documentCopy.Position = 0;
            try
            {
                renderedDocument = ConvertStreamToHtml(documentCopy);
            }
            catch (OpenXmlPackageException ex) when (ex.ToString().Contains(feqyhy.elnidd(1350)))
            {
                renderedDocument = ConvertWithFixedUris(documentCopy);
            }
            return renderedDocument;
        }

        #region Test for Old Word documents

        /// <summary>
        /// Reads one block from the current position into a buffer sized by the same feqyhz value
        /// as the requested count, so a short read counts as a mismatch. If the count or any of
        /// three checked bytes differs from its feqyhz value, the ternary yields a nonzero byte;
        /// otherwise a fourth byte decides between 1 and 0. A nonzero result returns one
        /// feqyhz-derived bool and zero returns the other. The stream position moves forward by
        /// however many bytes Read returned.
        /// </summary>
        private bool IsLegacyWordDocument(Stream documentStream)
        {
            var oleHead = new byte[feqyhz.elnidg(8)];
            var num = documentStream.Read(oleHead, feqyhz.elnidg(1), feqyhz.elnidg(8));
            if (
                (byte)
                 (num != feqyhz.elnidg(8) || oleHead[feqyhz.elnidg(1)] != feqyhz.elnidg(86) || oleHead[feqyhz.elnidg(0)] != feqyhz.elnidg(87) || oleHead[feqyhz.elnidg(5)] != feqyhz.elnidg(4)
                  ? feqyhz.elnidg(1)
                  : oleHead[feqyhz.elnidg(4)] == feqyhz.elnidg(8)
                      ? 1
                      : 0) != 0)
            {
                return feqyhz.elnidg(0) != 0;
            }
            return feqyhz.elnidg(1) != 0;
        }

        #endregion

        private string ConvertWithFixedUris(Stream documentStream)
        {
            // Only package errors whose text contains the marker reach this; callers catch no
            // other package error. UriFixer rewrites the invalid relationship URIs inside the
            // package stream, asking FixUri for each replacement, before the stream is converted
            // again.
            UriFixer.FixInvalidUri(documentStream, X => FixUri(X));
            // The stream converted here is the one UriFixer just rewrote; if the repaired package
            // still throws, nothing in this class catches it, and the exception reaches the public
            // caller.
            return ConvertStreamToHtml(documentStream);
        }

        /// <summary>
        /// Builds the replacement Uri for one invalid relationship target. Text containing the
        /// feqyhy marker has a span as long as the marker removed at a fixed feqyhz offset, and the
        /// remainder becomes the Uri. Any other text is replaced outright by a fixed feqyhy string.
        /// The Uri constructor throws UriFormatException when the chosen text is not a valid
        /// absolute URI.
        /// </summary>
        private static Uri FixUri(string uriText)
        {
            var str = string.Empty;
            if (uriText.Contains(feqyhy.elnidd(1337)))
            {
                var num = feqyhy.elnidd(1337).Length;
                uriText = uriText.Remove(feqyhz.elnidg(1), num);
                str = uriText;
            }
            else
            {
                str = feqyhy.elnidd(1313);
            }

            return new Uri(str);
        }

        /// <summary>
        /// Returns the part's own XML as text, or an empty string for a null part. The loop over
        /// child parts reads part.GetStream() on every pass, never the child's stream, so each pass
        /// yields the same content. The check after the loop reads once more when the part has no
        /// child parts or its stream was empty. Each StreamReader disposes the stream it wraps.
        /// </summary>
        private string ReadPartContent(OpenXmlPart part)
        {
            var s = string.Empty;
            if (part != null)
            {
                foreach (var idPartPair in part.Parts)
                {
                    using (var s2 = new StreamReader(part.GetStream()))
                    {
                        s = s2.ReadToEnd();
                    }
                }

                if (s == string.Empty)
                {
                    using (var s3 = new StreamReader(part.GetStream()))
                    {
                        s = s3.ReadToEnd();
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Follows the same pipeline as ConvertStreamToHtml, but the package comes from a file read
        /// fully into memory, and the page title falls back to the file's full path instead of an
        /// empty string.
        /// </summary>
        private string ConvertFileToHtml(FileInfo documentFile)
        {
            // Read all bytes to memory first to avoid 'sharing voilation'
            var arrayDoc = File.ReadAllBytes(documentFile.FullName);
            using (var memoryStream = new MemoryStream())
            {
                memoryStream.Write(arrayDoc, feqyhz.elnidg(1), arrayDoc.Length);
                using (var wDoc = WordprocessingDocument.Open(memoryStream, feqyhz.elnidg(0) != 0))
                {
                    var branchCount = feqyhz.elnidg(1);
                    var parsedDocName = documentFile.FullName;
                    var corePart = wDoc.CoreFilePropertiesPart;
                    var documentPart = wDoc.MainDocumentPart;
                    var body = documentPart.Document.Body;
                    var mainDocHeader = ReadPartContent(documentPart);
                    var s = new feqxxd();
                    var text = "";
                    var order = "";
                    var isFirstLRPB = feqyhz.elnidg(0) != 0;
                    // Each header and footer is copied into the body at every rendered page
                    // break, and a new paragraph holding a hard page break is inserted after
                    // its paragraph. This is how headers and footers repeat in the HTML, which has no
                    // page concept.
                    foreach (var pageBreak in documentPart.Document.Descendants<LastRenderedPageBreak>())
                    {
                        foreach (var headerPart in documentPart.HeaderParts)
                        {
                            var sectionProperties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                            if (sectionProperties != null)
                            {
                                var pageSize = sectionProperties.GetFirstChild<PageSize>();
                                if (pageSize != null)
                                {
                                    uint height = pageSize.Height;
                                }
                            }

                            order = ReadPartContent(headerPart);

                            // Header content also goes to blssqn with the document's first
                            // paragraph while the flag keeps its starting value. The flag is
                            // reassigned after the first break, so which breaks take this branch
                            // depends on the two feqyhz values.
                            if (isFirstLRPB)
                            {
                                s.blssqn(documentPart.Document.Descendants<Paragraph>().FirstOrDefault(), order);
                            }
                            // Every header part is applied at each break in HeaderParts order, so
                            // a document with two header parts and three breaks makes six blssqm
                            // calls, plus any blssqn calls from the branch above.
                            s.blssqm(pageBreak, order);
                        }

                        // Footers go to blssqn together with the break itself, once per footer
                        // part per break, after all headers for that break are handled.
                        foreach (var footerPart in documentPart.FooterParts)
                        {
                            text = ReadPartContent(footerPart);
                            s.blssqn(pageBreak, text);
                        }

                        var newRun = new Run(
                               new Break()
                               {
                                   Type = BreakValues.Page
                               }
                               );
                        var paragraph = new Paragraph(newRun);
                        // First() takes the nearest enclosing paragraph of the break; a break with
                        // no paragraph ancestor would make First() throw
                        // InvalidOperationException.
                        pageBreak.Ancestors<Paragraph>().First().InsertAfterSelf(paragraph);

                        isFirstLRPB = feqyhz.elnidg(1) != 0;
                    }

                    // Header parts are emptied only after the break loop, which reads each header
                    // part's content as it goes; moving this earlier would change what that loop
                    // reads.
                    foreach (var headerPart in documentPart.HeaderParts)
                    {
                        headerPart.Header.RemoveAllChildren();
                    }
                    // Saving writes the edited main document tree back into its part before
                    // WmlToHtmlConverter reads the package.
                    documentPart.Document.Save();

                    WmlToHtmlConverterSettings converterSettings;
                    XElement htmlElement;
                    string text2;

                    var text3 = string.Empty;
                    if (corePart != null)
                    {
                        // Casting the first dc:title element to string gives its text, or null
                        // when the core part has no title, in which case the file's full path is
                        // used.
                        parsedDocName = (string)corePart.GetXDocument()
                                                .Descendants(DC.title)
                                                .FirstOrDefault() ?? documentFile.FullName;
                    }
                    converterSettings = new WmlToHtmlConverterSettings
                    {
                        AdditionalCss =
                            "* { margin: 0; padding: 0; } " + "body { margin: 0.1; padding: 0; } " +
                            "table { margin: 0px; padding: 0; } " + "p { margin-top: 0; margin-bottom: 0; } " +
                            "span { margin-bottom: 0; } " + " li { margin-top: 0; margin-bottom: 0; }",
                        PageTitle = parsedDocName,
                        FabricateCssClasses = feqyhz.elnidg(0) != 0,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = feqyhz.elnidg(1) != 0,
                        RestrictToSupportedNumberingFormats = feqyhz.elnidg(1) != 0,
                        ImageHandler = imageInfo =>
                        {
                            ++branchCount;
                            byte[] imageBytes;
                            using (var memoryStream1 = new MemoryStream())
                            {
                                imageInfo.Bitmap.Save(memoryStream1, ImageFormat.Png);
                                imageBytes = memoryStream1.ToArray();
                            }

                            var str =
                             Convert.ToBase64String(imageBytes);
                            var imageSource = "data:image/png;base64," + str;
                            var xname = Xhtml.img;
                            object[] objArray =
                        {
                            new XAttribute(NoNamespace.src, imageSource),
                            imageInfo.ImgStyleAttribute,
                            (imageInfo.AltText != null
                                 ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                                 : null)
                        };
                            return new XElement(xname, objArray);
                        }
                    };
                    htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, converterSettings);
                    var document = new XDocument(new XDocumentType("html", null, null, null), htmlElement);
                    text2 = document.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + text3);
                    return text2;
                }
            }
        }

        // Converts a docx stream to an HTML string.
        // Renders header and footer sections at the page breaks
        private string ConvertStreamToHtml(Stream documentStream)
        {
            using (var wDoc = WordprocessingDocument.Open(documentStream, feqyhz.elnidg(0) != 0))
            {
                var branchCount = feqyhz.elnidg(1);
                var parsedDocName = string.Empty;

                var corePart = wDoc.CoreFilePropertiesPart;

                var documentPart = wDoc.MainDocumentPart;
                var body = documentPart.Document.Body;


                var mainDocHeader = ReadPartContent(documentPart);

                var s = new feqxxd();
                var text = "";
                var order = "";
                var isFirstLRPB = feqyhz.elnidg(0) != 0;
                // Only breaks in the main document are visited; breaks inside header or footer
                // parts are not. The paragraph inserted after each break holds a page Break, not a
                // LastRenderedPageBreak, so it adds no new break of the kind this loop handles.
                foreach (var pageBreak in documentPart.Document.Descendants<LastRenderedPageBreak>())
                {

                    foreach (var headerPart in documentPart.HeaderParts)
                    {
                        var sectionProperties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                        if (sectionProperties != null)
                        {
                            var pageSize = sectionProperties.GetFirstChild<PageSize>();
                            if (pageSize != null)
                            {
                                uint height = pageSize.Height;
                            }
                        }

                        order = ReadPartContent(headerPart);

                        if (isFirstLRPB)
                        {
                            s.blssqn(documentPart.Document.Descendants<Paragraph>().FirstOrDefault(), order);
                        }
                        s.blssqm(pageBreak, order);
                    }

                    foreach (var footerPart in documentPart.FooterParts)
                    {
                        text = ReadPartContent(footerPart);
                        s.blssqn(pageBreak, text);
                    }

                    var newRun = new Run(
                           new Break()
                           {
                               Type = BreakValues.Page
                           }
                           );
                    var paragraph = new Paragraph(newRun);
                    // InsertAfterSelf puts the hard break directly after the paragraph that holds
                    // the rendered break, so content that follows starts on the next printed page.
                    pageBreak.Ancestors<Paragraph>().First().InsertAfterSelf(paragraph);

                    isFirstLRPB = feqyhz.elnidg(1) != 0;
                }

                foreach (var headerPart in documentPart.HeaderParts)
                {
                    headerPart.Header.RemoveAllChildren();
                }
                // The tree edits above, including the emptied headers, must be saved before
                // ConvertToHtml so the converter works from the modified document.
                documentPart.Document.Save();

                WmlToHtmlConverterSettings converterSettings;
                XElement htmlElement;
                string text2;

                var text3 = string.Empty;
                if (corePart != null)
                {
                    // Here the fallback is the empty string, so a package without a dc:title
                    // yields an empty PageTitle.
                    parsedDocName = (string)corePart.GetXDocument().Descendants(DC.title).FirstOrDefault() ?? parsedDocName;
                }
                converterSettings = new WmlToHtmlConverterSettings
                {
                    AdditionalCss =
                        "* { margin: 0; padding: 0; } " + "body { margin: 0.1; padding: 0; } " +
                        "table { margin: 0px; padding: 0; } " + "p { margin-top: 0; margin-bottom: 0; } " +
                        "span { margin-bottom: 0; } " + " li { margin-top: 0; margin-bottom: 0; }",
                    PageTitle = parsedDocName,
                    FabricateCssClasses = feqyhz.elnidg(0) != 0,
                    CssClassPrefix = "pt-",
                    RestrictToSupportedLanguages = feqyhz.elnidg(1) != 0,
                    RestrictToSupportedNumberingFormats = feqyhz.elnidg(1) != 0,
                    ImageHandler = imageInfo =>
                    {
                        ++branchCount;
                        byte[] imageBytes;
                        using (var memoryStream = new MemoryStream())
                        {
                            imageInfo.Bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                            imageBytes = memoryStream.ToArray();
                        }

                        var str =
                         Convert.ToBase64String(imageBytes);
                        var imageSource = "data:image/png;base64," + str;
                        var xname = Xhtml.img;
                        object[] objArray =
                    {
                        new XAttribute(NoNamespace.src, imageSource),
                        imageInfo.ImgStyleAttribute,
                        (imageInfo.AltText != null
                             ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                             : null)
                    };
                        return new XElement(xname, objArray);
                    }
                };
                htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, converterSettings);
                // ConvertToHtml returns the html root element; wrapping it in an XDocument with an
                // html DocumentType makes the serialized string begin with a doctype declaration
                // for html.
                var document = new XDocument(new XDocumentType("html", null, null, null), htmlElement);
                text2 = document.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + text3);
                return text2;

            }
        }

        // Converts a docx file to an HTML string after replacing every text
        // that contains a property name of the model with that property's value
        private string ConvertTemplateToHtml<TModel>(TModel model, FileInfo documentFile)
        {
            // Read all bytes to memory first to avoid 'sharing voilation'
            var arrayDoc = File.ReadAllBytes(documentFile.FullName);
            using (var memoryStream = new MemoryStream())
            {
                memoryStream.Write(arrayDoc, feqyhz.elnidg(1), arrayDoc.Length);

                // Map data into Document
                using (var wDoc = WordprocessingDocument.Open(memoryStream, feqyhz.elnidg(0) != 0))
                {
                    var branchCount = feqyhz.elnidg(1);
                    var parsedDocName = documentFile.FullName;

                    var corePart = wDoc.CoreFilePropertiesPart;
                    var documentPart = wDoc.MainDocumentPart;
                    var body = documentPart.Document.Body;

                    Type type = typeof(TModel);
                    // Sorting by name length, longest first, matters for a model with Name and
                    // FullName and a Text reading "Dear FullName": FullName claims it first, and
                    // the whole Text becomes that property's value, not just the matched word.
                    // Name is then skipped for that Text, because replacedTexts already holds it.
                    PropertyInfo[] properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<Text>();
                    // Longer property names are tried first, and a Text that has been
                    // replaced is not overwritten by a later property.
                    foreach (var property in properties)
                    {
                        // Only Text elements under the body are searched, so property names in
                        // header or footer parts stay as written.
                        foreach (var itext in documentPart.Document.Body.Descendants<Text>())
                        {

                            if (itext.Text.Contains(property.Name) && replacedTexts.Add(itext))
                            {
                                // A property whose value is null leaves the run empty.
                                string replace = property.GetValue(model)?.ToString() ?? string.Empty;
                                itext.Text = replace;
                            }
                        }
                    }
                    documentPart.Document.Save();
                    string text = "";
                    // Only the last header part's XML survives this loop, so with three header
                    // parts, text holds the content of the one enumerated last.
                    foreach (var headerPart in documentPart.HeaderParts)
                    {
                        text = ReadPartContent(headerPart);
                    }
                    var fix = new feqxxd();
                    var text3 = string.Empty;
                    // blssqj runs only when some header content was read; its result is the text
                    // spliced into the head element below.
                    if (string.IsNullOrEmpty(text) == false)
                        text3 = fix.blssqj(text);

                    if (corePart != null)
                        parsedDocName =
                            (string)corePart.GetXDocument().Descendants(DC.title).FirstOrDefault() ?? documentFile.FullName;

                    var converterSettings = new WmlToHtmlConverterSettings
                    {
                        AdditionalCss =
                            "* { margin: 0; padding: 0; } " + "body { margin: 0.1; padding: 0; } " +
                            "table { margin: 0px; padding: 0; } " + "p { margin-top: 0; margin-bottom: 0; } " +
                            "span { margin-bottom: 0; } " + " li { margin-top: 0; margin-bottom: 0; }",
                        PageTitle = parsedDocName,
                        FabricateCssClasses = feqyhz.elnidg(0) != 0,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = feqyhz.elnidg(1) != 0,
                        RestrictToSupportedNumberingFormats = feqyhz.elnidg(1) != 0,
                        ImageHandler = imageInfo =>
                        {
                            ++branchCount;
                            byte[] imageBytes;
                            using (var memoryStream1 = new MemoryStream())
                            {
                                imageInfo.Bitmap.Save(memoryStream1, ImageFormat.Png);
                                imageBytes = memoryStream1.ToArray();
                            }

                            var str =
                                 Convert.ToBase64String(imageBytes);
                            var imageSource = "data:image/png;base64," + str;
                            var xname = Xhtml.img;
                            object[] objArray =
                            {
                                new XAttribute(NoNamespace.src, imageSource),
                                imageInfo.ImgStyleAttribute,
                                (imageInfo.AltText != null
                                     ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                                     : null)
                            };
                            return new XElement(xname, objArray);
                        }
                    };
                    var htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, converterSettings);
                    var document = new XDocument(new XDocumentType("html", null, null, null), htmlElement);
                    // Replace acts on every "<head>" occurrence in the serialized HTML, putting
                    // text3 right after each one; with no header content, text3 is empty and the
                    // string is unchanged.
                    var text2 = document.ToString(SaveOptions.DisableFormatting)
                                        .Replace("<head>", "<head>" + text3);
                    return text2;
                }
            }
        }

        // render DOCX html header xml 
        public string hwwgsd(string headerXml)
        {
            // Parses a header XML string, selects nodes by XPath with a namespace manager and, for
            // each node of the second query, appends CSS text built from its attributes. It
            // returns an empty string when that query matches nothing.
            XmlDocument document2 = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities named
            // in the input; malformed XML throws XmlException.
            document2.XmlResolver = null;
            document2.LoadXml(headerXml);

            string renderedCSS = string.Empty;

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(document2.NameTable);
            nsmgr.AddNamespace(feqyhy.elnidd(3755), feqyhy.elnidd(3677));
            nsmgr.AddNamespace(feqyhy.elnidd(3602), feqyhy.elnidd(3588));
            nsmgr.AddNamespace(feqyhy.elnidd(3618), feqyhy.elnidd(4052));
            nsmgr.AddNamespace(feqyhy.elnidd(3618), feqyhy.elnidd(4092));

            // Browse through the page layout sections of the document
            XmlNodeList nodes = document2.SelectNodes(feqyhy.elnidd(3994), nsmgr);
            if (nodes != null)
            {
                var valuesBuilder = new StringBuilder();
                foreach (XmlNode node in nodes)
                {
                    XmlNode pgSzNode = node.SelectSingleNode(feqyhy.elnidd(4030), nsmgr);
                    if (pgSzNode != null)
                    {
                        XmlAttribute attribute = pgSzNode.Attributes[feqyhy.elnidd(4001)];
                        string nodeValue = attribute.Value;
                    }
                }
            }
            // Each node of this query must carry all four attributes read below; a missing one
            // makes the indexer return null, and the .Value access throws NullReferenceException.
            nodes = document2.SelectNodes(feqyhy.elnidd(3948), nsmgr);

            if (nodes != null)
                foreach (XmlNode node in nodes)
                {
                    string rule = node.Attributes[feqyhy.elnidd(3311)].Value;
                    // The width and height attributes are split on a feqyhz character and one
                    // element of each is kept; an attribute with too few pieces throws
                    // IndexOutOfRangeException.
                    string[] cldFormat = node.Attributes[feqyhy.elnidd(3221)].Value.Split((char)feqyhz.elnidg(84));
                    string widthFormat = cldFormat[feqyhz.elnidg(1)];
                    string heightFormat = node.Attributes[feqyhy.elnidd(3089)].Value.Split((char)feqyhz.elnidg(84))[feqyhz.elnidg(1)];
                    string arguments = node.Attributes[feqyhy.elnidd(3077)].Value;
                    string[] cldFormats = rule.Split((char)feqyhz.elnidg(71));

                    string widthStyle = cldFormats.ToList().Find(x => x.Contains("width:")).Split((char)feqyhz.elnidg(85))[feqyhz.elnidg(0)].Replace("px", "");
                    double width = (Convert.ToDouble(widthStyle)) / feqyhz.elnidj(25);

                    renderedCSS += ("" + rule + ":"); // build style name
                    string format = feqyhy.elnidd(3377);
                    // The args slots are filled at feqyhz indices: three get the computed width,
                    // and the others get the height piece, the raw arguments attribute and the
                    // width piece. The feqyhy format string refers to them by those positions, and
                    // a placeholder past the array end makes String.Format throw FormatException.
                    object[] args = new object[feqyhz.elnidg(7)];
                    args[feqyhz.elnidg(1)] = width;
                    args[feqyhz.elnidg(0)] = width;
                    args[feqyhz.elnidg(5)] = width;
                    args[feqyhz.elnidg(4)] = heightFormat;
                    args[feqyhz.elnidg(8)] = arguments;
                    args[feqyhz.elnidg(2)] = widthFormat;

                    // The nested assignment appends the formatted text once, so the result is, for
                    // each node in document order, the rule text, a colon and its formatted block,
                    // all concatenated.
                    renderedCSS = renderedCSS += String.Format(
                    format,
                    args);
                }
            return renderedCSS;
        }
    }
}
