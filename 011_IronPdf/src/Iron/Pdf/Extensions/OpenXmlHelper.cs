/*
 * Turns Word OpenXml packages into HTML strings. Both public ConvertToHtml overloads check the
 * package's leading ZIP signature, put the bytes into an in-memory stream and pass it to
 * OpenDocument. OpenDocument edits the document in place: it adds a page-break paragraph after
 * each rendered-break marker, runs header and footer text through ConvertSection, empties the
 * headers, saves, and hands the result to the OpenXmlPowerTools WmlToHtmlConverter with images
 * embedded as base64 data URIs. When opening fails on a malformed relationship URI, UriFixer
 * repairs the same stream through GetBaseUri and the conversion runs once more. Further helpers
 * fill body text from an object's public properties and build img tags from VML shapes in an XHTML
 * template.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Drawing.Imaging;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using OpenXmlPowerTools;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Has no fields, so each call works only on the stream or document it creates or receives.
/// </summary>
internal class OpenXmlHelper
{
    /// <summary>
    /// Use method to convert a Word file to Html.
    /// </summary>
    /// <param name="docx">Byte[] of OpenXml file</param>
    public string ConvertToHtml(byte[] docx)
    {
        // A null array and an empty array fail with different messages before any stream is
        // created.
        if (docx == null) throw new IronPdfProductException("OpenXml file");

        if (docx.Length == 0) throw new IronPdfProductException("OpenXml file contains no data");

        var html = string.Empty;
        using (var stream = new MemoryStream())
        {
            // An expandable MemoryStream is used because OpenDocument opens the package for
            // editing and saves into it. The position is rewound so the signature check reads the
            // first four bytes.
            stream.Write(docx, 0, docx.Length);
            stream.Position = 0;
            // The check consumes up to four bytes of the stream.
            var format = IsAllowablePageSize(stream) ? 1 : 0;

            if (format == 0) throw new IronPdfUnsupportedException("Not supported OpenXml format");

            try
            {
                // ex.ToString() includes the message, inner exceptions and stack trace, so the
                // filter matches "contains the URI" anywhere in that text.
                html = OpenDocument(stream);
            }
            catch (OpenXmlPackageException ex) when (ex.ToString().Contains("contains the URI"))
            {
                // Only broken-URI package failures get a second attempt. Any other exception
                // propagates to the caller.
                html = OpenInLibraryIversion(stream);
            }
        }

        return html;
    }

    /// <summary>
    /// Use method to convert a Word binary stream to Html.
    /// </summary>
    public string ConvertToHtml(Stream binarystream)
    {
        // Unlike the array overload, this one does not reject an empty stream outright. An empty
        // stream fails the signature check instead, because fewer than four bytes are read.
        if (binarystream == null) throw new IronPdfProductException("OpenXml file");

        // The signature is read from wherever the caller's stream currently points.
        var format = IsAllowablePageSize(binarystream) ? 1 : 0;

        if (format == 0) throw new IronPdfUnsupportedException("Not supported OpenXml format");

        // Conversion and URI repair work on an in-memory copy, so the caller's stream is only read.
        var documentCopy = new MemoryStream();
        // Rewinding discards the bytes the check consumed, so the copy starts at the package's
        // first byte. Setting Position requires a seekable stream.
        binarystream.Position = 0;
        binarystream.CopyTo(documentCopy);
        documentCopy.Position = 0;
        var html = string.Empty;
        try
        {
            html = OpenDocument(documentCopy);
        }
        catch (OpenXmlPackageException ex) when (ex.ToString().Contains("contains the URI"))
        {
            html = OpenInLibraryIversion(documentCopy);
        }

        return html;
    }

    /// <summary>
    /// Returns true only when four bytes are read and they match the ZIP local file header
    /// signature 50 4B 03 04, which opens every OpenXml package. A stream with fewer than four
    /// bytes left returns false. The stream is left advanced by the bytes read.
    /// </summary>
    private bool IsAllowablePageSize(Stream pc)
    {
        var buf = new byte[4] { 0x0, 0x0, 0x0, 0x0 };
        var count = pc.Read(buf, 0, 4);
        if (count == 4 && buf[0] == 0x50 && buf[1] == 0x4B && buf[2] == 3 && buf[3] == 4)
            return true;
        return false;
    }


    private string OpenInLibraryIversion(Stream rdr)
    {
        // Only broken-URI failures reach this; callers catch no other package error.
        // UriFixer rewrites the malformed relationship URIs inside the package stream. The
        // same stream is then reopened, so the repair must happen before the second
        // OpenDocument call.
        UriFixer.FixInvalidUri(rdr, brokenUri => GetBaseUri(brokenUri));
        return OpenDocument(rdr);
    }

    #region UriFixer helper methods

    private static Uri GetBaseUri(string brokenUri)
    {
        var replacementUri = string.Empty;
        if (brokenUri.Contains("?"))
        {
            var offset = "?".Length;
            brokenUri = brokenUri.Remove(0, offset);
            replacementUri = brokenUri;
        }
        else
        {
            replacementUri = "http://www.example.com";
        }

        return new Uri(replacementUri);
    }

    /// <summary>
    /// Returns the part's own XML as text, or an empty string for a null part. The part's stream is
    /// read once for each child relationship, and each read replaces the last. If that yields
    /// nothing, for example when there are no children, the stream is read once more.
    /// </summary>
    private string GetParts(OpenXmlPart openXmlPart)
    {
        var text = string.Empty;
        if (openXmlPart != null)
        {
            foreach (var idPartPair in openXmlPart.Parts)
                using (var reader = new StreamReader(openXmlPart.GetStream()))
                {
                    text = reader.ReadToEnd();
                }

            if (text == string.Empty)
                using (var reader = new StreamReader(openXmlPart.GetStream()))
                {
                    text = reader.ReadToEnd();
                }
        }

        return text;
    }

    #endregion

    #region Import shared methods region

    private string OpenDocument(FileInfo file)
    {
        var byteArray = File.ReadAllBytes(file.FullName);
        using (var memoryStream = new MemoryStream())
        {
            memoryStream.Write(byteArray, 0, byteArray.Length);
            using (var doc = WordprocessingDocument.Open(memoryStream, true))
            {
                var filename = file.FullName;
                var coreProperties = doc.CoreFilePropertiesPart;
                var mainPart = doc.MainDocumentPart;
                var body = mainPart.Document.Body;
                var text = GetParts(mainPart);
                var convertSection = new ConvertSection();
                var headerHtml = string.Empty;
                var footerHtml = string.Empty;
                var mainHtml = string.Empty;
                var docHasDivBreak = false;
                // ToList takes a snapshot of the markers, because the lambda inserts paragraphs
                // into the same tree while the list is walked.
                mainPart.Document.Descendants<LastRenderedPageBreak>().ToList().ForEach(pageBreak =>
                {
                    foreach (var headerPart in mainPart.HeaderParts)
                    {
                        var sectionProps =
                            headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                        if (sectionProps != null && sectionProps.GetFirstChild<PageSize>() != null)
                        {
                            var height = sectionProps.GetFirstChild<PageSize>().Height;
                        }

                        headerHtml = GetParts(headerPart);

                        // docHasDivBreak becomes true only after the first marker is handled. With
                        // three markers, the header is applied to the first paragraph for markers
                        // two and three only.
                        if (docHasDivBreak)
                            convertSection.ConvertPageHeaderAndFooter(
                                mainPart.Document.Descendants<Paragraph>().FirstOrDefault(),
                                headerHtml);

                        // Each header part is recorded at every marker, so the last header part
                        // processed has the final say for that marker.
                        convertSection.PutHeaderHtml(pageBreak, headerHtml);
                    }

                    foreach (var footerPart in mainPart.FooterParts)
                    {
                        footerHtml = GetParts(footerPart);

                        convertSection.ConvertPageHeaderAndFooter(pageBreak, footerHtml);
                    }

                    // Ancestors<Paragraph>().First() throws if a marker is not inside any
                    // paragraph.
                    var divBreak = new Paragraph(new Run(new Break { Type = BreakValues.Page }));

                    // A paragraph holding a hard page break goes right after the paragraph
                    // of each rendered-break marker. This is how the converted output keeps the
                    // original page boundaries.
                    pageBreak.Ancestors<Paragraph>().First().InsertAfterSelf(divBreak);
                    docHasDivBreak = true;
                });


                // The headers are cleared only after the marker pass has captured their text, so
                // this line must stay after the loop.
                foreach (var headerPart in mainPart.HeaderParts) headerPart.Header.RemoveAllChildren();


                // Saving writes the edited tree back to the part, so the converter reads the
                // inserted breaks and the emptied headers.
                mainPart.Document.Save();
                mainHtml = string.Empty;

                // The Dublin Core title from the core properties becomes the page title. Without a
                // title element, the full path is used. Without a core properties part, filename
                // keeps the path.
                if (coreProperties != null)
                {
                    var title = coreProperties.GetXDocument().Descendants(DC.title).FirstOrDefault()?.Value;
                    if (title == null)
                        title = file.FullName;
                    filename = title;
                }

                // The extra CSS declares a web font and, in this overload only, a fixed page size.
                var htmlCStringConverterSettings = new WmlToHtmlConverterSettings
                {
                    AdditionalCss = "@font-face {\r\n    font-family: ms-song;\r\n    src: url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.woff) format('woff'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.ttf) format('truetype'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.eot) format('embedded-opentype');\r\n    font-weight: normal;\r\n    font-style: normal;\r\n    font-display: swap;\r\n}\r\n\r\n  @page {\r\n                      size: 290mm 347mm;\r\n                    }\r\n",
                    PageTitle = filename,
                    FabricateCssClasses = true,
                    CssClassPrefix = "doc-",
                    RestrictToSupportedLanguages = false,
                    RestrictToSupportedNumberingFormats = false,
                    ImageHandler = imageInfo =>
                    {
                        // Every image is re-encoded as PNG and placed inline, so the HTML needs no
                        // separate image files.
                        byte[] imageBytes;
                        using (var imageStream = new MemoryStream())
                        {
                            imageInfo.Bitmap.Save(imageStream, ImageFormat.Png);
                            imageBytes = imageStream.ToArray();
                        }

                        var base64String = Convert.ToBase64String(imageBytes);
                        var imageSource = "data:image/jpg;base64," + base64String;
                        // A null alt value yields a null content item, which XElement skips, so no
                        // alt attribute is written.
                        return new XElement(Xhtml.img,
                            new XAttribute(NoNamespace.src, imageSource),
                            imageInfo.ImgStyleAttribute,
                            imageInfo.AltText != null ? new XAttribute(NoNamespace.alt, imageInfo.AltText) : null);
                    }
                };

                var htmlElement =
                    WmlToHtmlConverter.ConvertToHtml(doc, htmlCStringConverterSettings);

                // The HTML doctype is added around the converter's root element. DisableFormatting
                // keeps the output free of indentation whitespace.
                var html = new XDocument(new XDocumentType("html", null, null, null), htmlElement);

                var htmlString = html.ToString(SaveOptions.DisableFormatting).Replace("</head>", "</head>" + mainHtml);

                return htmlString;
            }
        }
    }

    private string OpenDocument(Stream fileStream)
    {
        // The document is opened for editing, so the stream must be readable, writable and
        // seekable. Save writes the inserted breaks and the emptied headers back into this stream,
        // which both public overloads make as an in-memory copy.
        using (var doc = WordprocessingDocument.Open(fileStream, true))
        {
            // filename starts empty, so PageTitle stays empty when the document has no title.
            var filename = string.Empty;
            var coreProperties = doc.CoreFilePropertiesPart;
            var mainPart = doc.MainDocumentPart;
            var body = mainPart.Document.Body;
            var text = GetParts(mainPart);
            var convertSection = new ConvertSection();

            var headerHtml = string.Empty;
            var footerHtml = string.Empty;
            var mainHtml = string.Empty;
            var docHasDivBreak = false;
            // The marker pass works the same way as in the file overload: headers and footers go
            // through ConvertSection, then a break paragraph is added after each marker's
            // paragraph.
            mainPart.Document.Descendants<LastRenderedPageBreak>().ToList().ForEach(pageBreak =>
            {
                foreach (var headerPart in mainPart.HeaderParts)
                {
                    var sectionProps =
                        headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                    if (sectionProps != null && sectionProps.GetFirstChild<PageSize>() != null)
                    {
                        var height = sectionProps.GetFirstChild<PageSize>().Height;
                    }

                    headerHtml = GetParts(headerPart);

                    if (docHasDivBreak)
                        convertSection.ConvertPageHeaderAndFooter(
                            mainPart.Document.Descendants<Paragraph>().FirstOrDefault(),
                            headerHtml);

                    convertSection.PutHeaderHtml(pageBreak, headerHtml);
                }

                foreach (var footerPart in mainPart.FooterParts)
                {
                    footerHtml = GetParts(footerPart);

                    convertSection.ConvertPageHeaderAndFooter(pageBreak, footerHtml);
                }

                var divBreak = new Paragraph(new Run(new Break { Type = BreakValues.Page }));

                pageBreak.Ancestors<Paragraph>().First().InsertAfterSelf(divBreak);
                docHasDivBreak = true;
            });


            // Header contents are removed after the pass and before the save.
            foreach (var headerPart in mainPart.HeaderParts) headerPart.Header.RemoveAllChildren();

            mainPart.Document.Save();

            mainHtml = string.Empty;

            if (coreProperties != null)
            {
                var title = coreProperties.GetXDocument().Descendants(DC.title).FirstOrDefault()?.Value;
                if (title == null)
                    title = filename;
                filename = title;
            }

            var htmlString = string.Empty;
            // Unlike the file overload, there is no @page rule, and classes use the "pt-" prefix.
            var htmlCStringConverterSettings = new WmlToHtmlConverterSettings
            {
                AdditionalCss = "@font-face {\r\n    font-family: ms-song;\r\n    src: url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.woff) format('woff'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.ttf) format('truetype'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.eot) format('embedded-opentype');\r\n    font-weight: normal;\r\n    font-style: normal;\r\n    font-display: swap;\r\n}\r\n\r\n",
                PageTitle = filename,
                FabricateCssClasses = true,
                CssClassPrefix = "pt-",
                RestrictToSupportedLanguages = false,
                RestrictToSupportedNumberingFormats = false,
                ImageHandler = imageInfo =>
                {
                    byte[] imageBytes;
                    using (var imageStream = new MemoryStream())
                    {
                        imageInfo.Bitmap.Save(imageStream, ImageFormat.Png);
                        imageBytes = imageStream.ToArray();
                    }

                    var base64String = Convert.ToBase64String(imageBytes);
                    // Each image becomes a PNG data URI inside an img element, together with the
                    // converter's style attribute and any alt text.
                    var imageSource = "data:image/png;base64," + base64String;
                    return new XElement(Xhtml.img,
                        new XAttribute(NoNamespace.src, imageSource),
                        imageInfo.ImgStyleAttribute,
                        imageInfo.AltText != null ? new XAttribute(NoNamespace.alt, imageInfo.AltText) : null);
                }
            };

            var htmlElement =
                WmlToHtmlConverter.ConvertToHtml(doc, htmlCStringConverterSettings);

            var html = new XDocument(new XDocumentType("html", null, null, null), htmlElement);
            htmlString = html.ToString(SaveOptions.DisableFormatting).Replace("</head>", "</head>" + mainHtml);


            return htmlString;
        }
    }

    #endregion

    /// <summary>
    /// Fills a template document from the public properties of jsonString, found by reflection, and
    /// converts it to HTML. The body is changed only in memory, because the edits are saved into a
    /// copy of the file's bytes.
    /// </summary>
    private string InjectDataFrom_OpenXml_with_Title_into_html<Type_With_OpenXml_Tags>(Type_With_OpenXml_Tags jsonString,
        FileInfo file)
    {
        var byteArray = File.ReadAllBytes(file.FullName);
        using (var memoryStream = new MemoryStream())
        {
            memoryStream.Write(byteArray, 0, byteArray.Length);
            using (WordprocessingDocument doc = WordprocessingDocument.Open(memoryStream, true))
            {
                var filename = file.FullName;
                var coreProperties = doc.CoreFilePropertiesPart;
                var mainPart = doc.MainDocumentPart;
                var body = mainPart.Document.Body;
                var type = typeof(Type_With_OpenXml_Tags);
                // Example: with properties Name and FullName, a run containing "FullName" matches
                // both. FullName is longer and is tried first, so it claims the run, and Name then
                // skips it.
                var properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                var replacedTexts = new System.Collections.Generic.HashSet<Text>();
                // Longer property names are tried first, and a run is replaced at most once.
                foreach (var properti in properties)
                foreach (var text in body.Descendants<Text>())
                    if (text.Text.Contains(properti.Name) && replacedTexts.Add(text))
                    {
                        // A null property value leaves the run empty.
                        var newText = properti.GetValue(jsonString)
                            ?.ToString() ?? string.Empty;
                        // The whole run text is replaced by the value, not just the matching name.
                        // "Dear FullName," becomes only the value.
                        text.Text = newText;
                    }

                mainPart.Document.Save();

                var mainHtml = string.Empty;
                // Each header overwrites mainHtml, so only the last header part's XML is kept.
                foreach (var header in mainPart.HeaderParts) mainHtml = GetParts(header);
                var convertSection1 = new ConvertSection();
                var customEnding = string.Empty;
                // Without header text, customEnding stays empty and nothing is inserted after the
                // head.
                if (string.IsNullOrEmpty(mainHtml) == false)
                    customEnding = convertSection1.ConvertPageHeaderAndFooter_RegEx(mainHtml);

                if (coreProperties != null)
                {
                    var title = coreProperties.GetXDocument().Descendants(DC.title).FirstOrDefault()?.Value;
                    if (title == null)
                        title = file.FullName;
                    filename = title;
                }

                var htmlCStringConverterSettings = new WmlToHtmlConverterSettings
                {
                    AdditionalCss = "@font-face {\r\n    font-family: ms-song;\r\n    src: url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.woff) format('woff'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.ttf) format('truetype'),\r\n        url(https://lib.baomitu.com/webfont/ms-song/1.0.2/MS-song.eot) format('embedded-opentype');\r\n    font-weight: normal;\r\n    font-style: normal;\r\n    font-display: swap;\r\n}\r\n",
                    PageTitle = filename,
                    FabricateCssClasses = true,
                    CssClassPrefix = "forw-",
                    RestrictToSupportedLanguages = false,
                    RestrictToSupportedNumberingFormats = false,
                    ImageHandler = imageInfo =>
                    {
                        byte[] imageBytes;
                        using (var imageStream = new MemoryStream())
                        {
                            imageInfo.Bitmap.Save(imageStream, ImageFormat.Png);
                            imageBytes = imageStream.ToArray();
                        }

                        var base64String = Convert.ToBase64String(imageBytes);
                        var imageSource = "data:image/png;base64," + base64String;
                        return new XElement(Xhtml.img, new XAttribute(NoNamespace.src, imageSource),
                            imageInfo.ImgStyleAttribute,
                            imageInfo.AltText != null ? new XAttribute(NoNamespace.alt, imageInfo.AltText) : null);
                    }
                };


                var htmlElement = OpenXmlPowerTools.WmlToHtmlConverter.ConvertToHtml(doc, htmlCStringConverterSettings);

                var html = new XDocument(new XDocumentType("html", null, null, null), htmlElement);
                // The regex-converted header markup is placed directly after the closing head tag.
                var htmlString = html.ToString(SaveOptions.DisableFormatting).Replace("</head>", "</head>" + customEnding);


                return htmlString;
            }
        }
    }

    /// <summary>
    ///     Builds image markup from the VML shapes of an html template.
    /// </summary>
    /// <param name="template">Html template</param>
    public string Convert_InjectBackRecipientsDataModel_into_MessageByDepartment(string template)
    {
        // Builds a string of img tags, one for each VML v:shape in template. The template must be
        // well-formed XML, or LoadXml throws. The result is empty when there are no shapes.
        var html = template;
        var document = new XmlDocument();
        // A null resolver keeps LoadXml from fetching external DTDs or entities.
        document.XmlResolver = null;
        document.LoadXml(html);
        var body = string.Empty;
        var xmlns = new XmlNamespaceManager(document.NameTable);
        xmlns.AddNamespace(string.Empty, "http://www.w3.org/1999/xhtml");
        // The o and v prefixes must be registered for the XPath queries below to match Office and
        // VML elements.
        xmlns.AddNamespace("o", "urn:schemas-microsoft-com:office:office");
        xmlns.AddNamespace("v", "urn:schemas-microsoft-com:vml");
        xmlns.AddNamespace("xhtml", "http://www.w3.org/1999/xhtml");

        var props = document.SelectNodes("//o:shapelayout", xmlns);
        if (props != null)
        {
            var head = new StringBuilder();
            foreach (XmlNode node in props)
            {
                var inchNode = node.SelectSingleNode("v:path", xmlns);
                if (inchNode != null) inchNode.Attributes["gradientshapeok"].Value.ToString();
            }
        }

        var imageNodes = document.SelectNodes("//v:shape", xmlns);
        if (imageNodes != null)
            foreach (XmlNode node in imageNodes)
            {
                // A shape without an id or style attribute causes a NullReferenceException here.
                var imagelink = node.Attributes["id"].Value;
                var imageDimension = node.Attributes["style"].Value;
                var imageDimensionW = imageDimension.Split(';')[0];
                var imageDimensionH = node.Attributes["style"].Value.Split(';')[0];
                var imageStyle = node.Attributes["style"].Value;
                // The margin-left entry is looked up among the semicolon-separated pieces of the
                // style value. If none is found, the next line throws.
                var imageWin = imageStyle.Split(';').ToList()
                    .Find(x => x.Contains("margin-left"));
                var imageH = Convert.ToDouble(imageWin.Split(':')[1].Replace("margin-left:", "")) / 96;
                body += "<img src=\"" + imagelink + "\" style=\" width:";

                // The inch value fills the width and max-height slots. The first style piece fills
                // both the height and float slots, and the full style string is also inserted.
                body += string.Format(
                    "{0}in;max-height:{1}in;width:{2}inch;height:{3}height:{4}display:block; float:{5};\"/> ", imageH,
                    imageH, imageH, imageDimensionH, imageStyle, imageDimensionW);
            }

        return body;
    }
}
