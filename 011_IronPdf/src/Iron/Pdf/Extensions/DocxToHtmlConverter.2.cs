/*
 * Turns a Word OpenXML package, given as bytes, a stream or a file, into one HTML5 string. Input
 * is first checked for the ZIP signature and then opened for editing with the OpenXml SDK. At each
 * page break Word last rendered, header and footer markup goes to HeaderFooterPage and an explicit
 * page break is inserted. Headers are then emptied and OpenXmlPowerTools renders the document,
 * with every image inlined as a PNG data URI. When opening fails on an invalid URI, the package is
 * repaired once through UriFixer and Refine and converted again. Other helpers fill template text
 * from a model's properties and build title and meta tags from converted HTML.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using OpenXmlPowerTools;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Has no fields, so every call works only on its arguments and on locals created inside that
    /// call.
    /// </summary>
    internal class DocxToHtmlConverter
    {
        /// <summary>
        /// Converts open xml word format (.docx) into HTML (as string).
        /// </summary>
        /// <param name="bytes">docx file bytes</param>
        /// <returns>HTML string</returns>
        public string WordXmlToHtml(byte[] bytes)
        {
            // Null and empty input are rejected before any stream is built, so the signature check
            // never runs on a zero-length buffer.
            if (bytes == null)
                throw new IronPdf.Exceptions.IronPdfProductException("Parameter bytes is null reference.");
            if (bytes.Length == 0)
                throw new IronPdf.Exceptions.IronPdfProductException("Parameter bytes is empty.");

            string html = string.Empty;

            // The bytes are copied into a stream the converter can open for editing, so the
            // caller's array is never changed by the inserted page breaks or the cleared headers.
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(bytes, 0, bytes.Length);
                // Rewinding is needed because Write leaves the position at the end, where the
                // signature check would read nothing and report a binary file.
                ms.Position = 0;
                // Reading the signature moves the stream position forward by up to four bytes;
                // ConvertDocxToHtml then opens the package from this same stream.
                if (!IsZipPackage(ms))
                    throw new IronPdf.Exceptions.IronPdfUnsupportedException("This is binary .doc file, only OpenXML file are accepted");
                try
                {
                    html = ConvertDocxToHtml(ms);
                }
                catch (OpenXmlPackageException ex) when (ex.ToString().Contains("Invalid Uri:"))
                {
                    // Only a package exception whose text contains "Invalid Uri:" is repaired and
                    // converted again. Any other package exception reaches the caller.
                    html = FixInValidUri(ms);
                }
            }
            // Holds the result of whichever conversion attempt succeeded; when both fail, the
            // exception propagates and nothing is returned.
            return html;
        }

        /// <summary>
        /// Works on the caller's stream directly, without copying it, so the edits made during
        /// conversion go into the package read from that stream. The stream must be readable and
        /// start at the package's first byte.
        /// </summary>
        public string WordXmlToHtml(Stream stream)
        {
            if (stream == null)
                throw new IronPdf.Exceptions.IronPdfProductException("Parameter bytes is null reference.");
            // There is no empty-stream check here; a stream with fewer than four readable bytes
            // fails the signature test and is reported as a binary .doc file.
            if (!IsZipPackage(stream))
                throw new IronPdf.Exceptions.IronPdfUnsupportedException("This is binary .doc file, only OpenXML file are accepted");
            string html = string.Empty;
            try
            {
                html = ConvertDocxToHtml(stream);
            }
            catch (OpenXmlPackageException ex) when (ex.ToString().Contains("Invalid Uri:"))
            {
                // The repair runs on the same stream the failed attempt used.
                html = FixInValidUri(stream);
            }
            return html;
        }

        /// <summary>
        /// Reads exactly the next four bytes and compares them with the ZIP local file header
        /// signature (80, 75, 3, 4). OpenXML packages are ZIP archives, while legacy binary .doc
        /// files do not start with this signature.
        /// </summary>
        private bool IsZipPackage(Stream stream)
        {
            byte[] header = new byte[4];
            var resp = stream.Read(header, 0, 4);
            // A short read (fewer than four bytes) counts as "not a package" before any byte is
            // compared, so an undersized stream never gets its unread header slots compared.
            if (resp != 4 || header[0] != 80 || header[1] != 75 || header[2] != 3 || header[3] != 4)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Fix Uri having 'HYPERLINK' as prefix
        /// </summary>
        private string FixInValidUri(Stream stream)
        {
            // Callers reach this only for a package exception whose text contains "Invalid Uri:".
            // Each URI the package cannot parse is passed through Refine, and the package is
            // rewritten before the second conversion attempt.
            UriFixer.FixInvalidUri(stream, brokenUri => Refine(brokenUri));
            // The second attempt is not guarded, so a package that still fails after the repair
            // throws to the caller.
            return ConvertDocxToHtml(stream);
        }

        /// <summary>
        /// Maps each URI string the package cannot parse to a replacement Uri. Strings containing
        /// the HYPERLINK keyword lose their first nine characters; every other string becomes one
        /// fixed fallback URI, so the broken link survives as a harmless target.
        /// </summary>
        private static Uri Refine(string brokenUri)
        {
            string goodUri = string.Empty;

            if (brokenUri.Contains(@"HYPERLINK"))
            {
                int count = @"HYPERLINK".Length;
                brokenUri = brokenUri.Remove(0, count);
                goodUri = brokenUri;
            }
            else
            {
                goodUri = @"http://broken-link/";
            }
            // The Uri constructor throws a UriFormatException if what remains is not a valid
            // absolute URI, for example an empty string left after removing a bare "HYPERLINK".
            return new Uri(goodUri);
        }

        /// <summary>
        /// reads the raw content of a document part
        /// </summary>
        private string ProcessTemplate(OpenXmlPart part)
        {
            // Returns the raw XML markup stored in the part's own stream, or an empty string when
            // the part is null.
            string bodyContent = string.Empty;
            if (part != null)
            {
                // Each pass reads the same part stream, not the child part's stream, so the result
                // is the part's own markup whatever its children are.
                foreach (IdPartPair idpair in part.Parts)
                {
                    using (System.IO.StreamReader sr = new StreamReader(part.GetStream()))
                    {
                        bodyContent = sr.ReadToEnd();
                    }
                }
                // Covers parts with no child parts, where the loop above never runs; it also
                // rereads a part whose stream is empty, which still yields an empty string.
                if (bodyContent == string.Empty)
                {
                    using (System.IO.StreamReader sr = new StreamReader(part.GetStream()))
                    {
                        bodyContent = sr.ReadToEnd();
                    }
                }
            }
            return bodyContent;
        }

        /// <summary>
        /// add page-breaks and header footer in each page and convert as HTML
        /// </summary>
        private string ConvertDocxToHtml(FileInfo fileInfo)
        {
            string html = string.Empty;
            // The file is read once into memory, so the converted copy, with its inserted breaks
            // and emptied headers, never writes back to disk.
            byte[] byteArray = File.ReadAllBytes(fileInfo.FullName);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(byteArray, 0, byteArray.Length);

                // Opening with editing enabled is required because the loop below inserts elements
                // and the header parts are cleared before rendering.
                using (WordprocessingDocument doc = WordprocessingDocument.Open(memoryStream, true))
                {
                    int imageCounter = 0;
                    // Starts as the full path and is replaced by the core-properties title when
                    // one exists.
                    string pageTitle = fileInfo.FullName;
                    CoreFilePropertiesPart part = doc.CoreFilePropertiesPart;
                    MainDocumentPart mainPart = doc.MainDocumentPart;

                    var body = mainPart.Document.Body;

                    string strbody = ProcessTemplate(mainPart);

                    // Collects header and footer markup keyed by the page-break elements; how it
                    // renders them is decided by that class.
                    HeaderFooterPage headerFooterPage = new HeaderFooterPage();
                    string strFooter = "";
                    string strHeader = "";
                    // Marks the first page break, the only point where the header is also attached
                    // to the document's first paragraph, so page one gets a header like every
                    // following page.
                    bool first = true;

                    #region Adding page break and headerFooter  
                    // Each last-rendered page break marks where Word ended a page. An explicit
                    // page break is inserted after it, so the HTML keeps
                    // the same page boundaries.
                    foreach (LastRenderedPageBreak pChild in mainPart.Document.Descendants<LastRenderedPageBreak>())
                    {
                        foreach (HeaderPart headerPart in mainPart.HeaderParts)
                        {
                            SectionProperties properties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                            if (properties != null)
                            {
                                PageSize pageSize = properties.GetFirstChild<PageSize>();
                                if (pageSize != null)
                                {
                                    long pageHeight = (uint)pageSize.Height;
                                }
                            }
                            // With several header parts, each one is attached at the same break,
                            // in part order.
                            strHeader = ProcessTemplate(headerPart);
                            if (first)
                            {
                                headerFooterPage.AddContent(mainPart.Document.Descendants<Paragraph>().FirstOrDefault(), strHeader);
                            }
                            headerFooterPage.AddHeader(pChild, strHeader);
                        }
                        // Footer markup is attached at the break itself, closing the page that
                        // ends there, while headers are registered separately for the page that
                        // follows.
                        foreach (FooterPart footerPart in mainPart.FooterParts)
                        {
                            strFooter = ProcessTemplate(footerPart);
                            headerFooterPage.AddContent(pChild, strFooter);
                        }

                        // a page break
                        DocumentFormat.OpenXml.OpenXmlElement[] openXmlElement = new DocumentFormat.OpenXml.OpenXmlElement[]
                        {new Run(new DocumentFormat.OpenXml.OpenXmlElement[]
                                {new Break() { Type = (EnumValue<BreakValues>)BreakValues.Page } })};

                        Paragraph p = new Paragraph(openXmlElement);
                        // A break element is only valid inside a run, so it is added directly
                        // after the marker when the marker sits in a run. Otherwise, a whole
                        // paragraph holding a run with the break is inserted instead.
                        if (pChild.Parent is Run)
                            pChild.Parent.InsertAfter(new Break() { Type = (EnumValue<BreakValues>)BreakValues.Page }, pChild);
                        else
                            pChild.Parent.InsertAfter(p, pChild);
                        first = false;
                    }

                    #endregion

                    #region remove reference of page break in beginning
                    // Runs whether or not any page break was found. Emptying the headers stops the
                    // converter from rendering them again, because their markup already went to
                    // HeaderFooterPage.
                    foreach (HeaderPart headerPart in mainPart.HeaderParts)
                        headerPart.Header.RemoveAllChildren();
                    #endregion

                    // Save the document.
                    mainPart.Document.Save();

                    // convert the updated document to HTML
                    string title = string.Empty;
                    if (part != null)
                    {
                        // Takes the first dc:title element in the core properties. A missing title
                        // element casts to null and falls back to the file path.
                        pageTitle = (string)part.GetXDocument().Descendants(DC.title).FirstOrDefault() ?? fileInfo.FullName;
                    }

                    // FabricateCssClasses with the "pt-" prefix yields class names such as
                    // "pt-Footer", which InjectPageTitlePerameters searches for. The body CSS
                    // centres content at up to 20 cm wide with 1 cm vertical margins. Both
                    // Restrict flags are off so the converter does not limit itself to its
                    // supported languages and numbering formats.
                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings
                    {
                        AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; } ",
                        PageTitle = pageTitle,
                        FabricateCssClasses = true,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = false,
                        RestrictToSupportedNumberingFormats = false,
                        ImageHandler = (imageInfo) =>
                        {
                            ++imageCounter;
                            byte[] imageBytes;
                            using (var ms = new System.IO.MemoryStream())
                            {
                                // Every image is re-encoded as PNG whatever its source format, so
                                // a single data URI media type fits all images.
                                imageInfo
                                    .Bitmap
                                    .Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                                imageBytes = ms.ToArray();
                            }
                            // Base64 turns every 3 bytes into 4 characters, so a 3,000-byte PNG
                            // becomes 4,000 characters inside the HTML.
                            var b64 = System.Convert.ToBase64String(imageBytes);
                            var imageSource = "data:image/png;base64," + b64;
                            // When AltText is null, the null content is ignored by XElement, so
                            // the img element simply has no alt attribute.
                            XElement img = new XElement(Xhtml.img,
                                                        new XAttribute(NoNamespace.src, imageSource),
                                                        imageInfo.ImgStyleAttribute,
                                                        imageInfo.AltText != null
                                                            ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                                                            : null);
                            return img;
                        }
                    };
                    // Renders the document as edited above, including the inserted page breaks and
                    // the emptied headers.
                    XElement htmlX = WmlToHtmlConverter.ConvertToHtml(doc, settings);

                    // Produce HTML document with <!DOCTYPE html > declaration to tell the browser
                    // we are using HTML5.
                    var newHtml01 = new XDocument(
                                        new XDocumentType("html", null, null, null),
                                        htmlX);

                    // The DOCTYPE is written before the html element, and DisableFormatting keeps
                    // the output on one line with no added indentation or whitespace.
                    string newHtml = newHtml01.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + title);

                    return newHtml;
                }
            }
        }

        /// <summary>
        /// add page-breaks and header footer in each page and convert as HTML
        /// </summary>
        private string ConvertDocxToHtml(Stream stream)
        {
            // Unlike the file variant, this opens the given stream itself for editing, so the
            // inserted breaks and the cleared headers are made in that stream's package.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(stream, true))
            {
                int imageCounter = 0;
                // The default title is empty here because a stream carries no file name; a
                // dc:title in the core properties replaces it.
                string pageTitle = string.Empty;
                CoreFilePropertiesPart part = doc.CoreFilePropertiesPart;
                MainDocumentPart mainPart = doc.MainDocumentPart;

                var body = mainPart.Document.Body;

                string strbody = ProcessTemplate(mainPart);

                HeaderFooterPage headerFooterPage = new HeaderFooterPage();

                string strFooter = "";
                string strHeader = "";
                bool first = true;

                #region Adding page break and headerFooter  
                // Breaks are processed in document order, so the first flag picks the earliest
                // break for the first-page header.
                foreach (LastRenderedPageBreak pChild in mainPart.Document.Descendants<LastRenderedPageBreak>())
                {

                    foreach (HeaderPart headerPart in mainPart.HeaderParts)
                    {
                        SectionProperties properties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                        if (properties != null)
                        {
                            PageSize pageSize = properties.GetFirstChild<PageSize>();
                            if (pageSize != null)
                            {
                                long pageHeight = (uint)pageSize.Height;
                            }
                        }
                        strHeader = ProcessTemplate(headerPart);
                        if (first)
                        {
                            headerFooterPage.AddContent(mainPart.Document.Descendants<Paragraph>().FirstOrDefault(), strHeader);
                        }
                        headerFooterPage.AddHeader(pChild, strHeader);
                    }
                    foreach (FooterPart footerPart in mainPart.FooterParts)
                    {
                        strFooter = ProcessTemplate(footerPart);
                        headerFooterPage.AddContent(pChild, strFooter);
                    }

                    // a page break
                    DocumentFormat.OpenXml.OpenXmlElement[] openXmlElement = new DocumentFormat.OpenXml.OpenXmlElement[]
                    {new Run(new DocumentFormat.OpenXml.OpenXmlElement[]
                            {new Break() { Type = (EnumValue<BreakValues>)BreakValues.Page } })};

                    Paragraph p = new Paragraph(openXmlElement);
                    if (pChild.Parent is Run)
                        pChild.Parent.InsertAfter(new Break() { Type = (EnumValue<BreakValues>)BreakValues.Page }, pChild);
                    else
                        pChild.Parent.InsertAfter(p, pChild);
                    first = false;
                }
                #endregion

                #region remove reference of page break in beginning
                // The headers are cleared after the loop has finished reading them, because
                // ProcessTemplate needs their markup first.
                foreach (HeaderPart headerPart in mainPart.HeaderParts)
                    headerPart.Header.RemoveAllChildren();
                #endregion

                // Save the document.
                mainPart.Document.Save();

                // convert the updated document to HTML
                string title = string.Empty;
                if (part != null)
                {
                    // With no dc:title element, the cast gives null and the title stays empty.
                    pageTitle = (string)part.GetXDocument().Descendants(DC.title).FirstOrDefault() ?? pageTitle;
                }

                WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings
                {
                    AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; } ",
                    PageTitle = pageTitle,
                    FabricateCssClasses = true,
                    CssClassPrefix = "pt-",
                    RestrictToSupportedLanguages = false,
                    RestrictToSupportedNumberingFormats = false,
                    ImageHandler = (imageInfo) =>
                    {
                        ++imageCounter;
                        byte[] imageBytes;
                        using (var ms = new System.IO.MemoryStream())
                        {
                            imageInfo
                                .Bitmap
                                .Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            imageBytes = ms.ToArray();
                        }
                        var b64 = System.Convert.ToBase64String(imageBytes);
                        var imageSource = "data:image/png;base64," + b64;
                        XElement img = new XElement(Xhtml.img,
                                                    new XAttribute(NoNamespace.src, imageSource),
                                                    imageInfo.ImgStyleAttribute,
                                                    imageInfo.AltText != null
                                                        ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                                                        : null);
                        return img;
                    }
                };

                XElement htmlX = WmlToHtmlConverter.ConvertToHtml(doc, settings);

                // Produce HTML document with <!DOCTYPE html > declaration to tell the browser
                // we are using HTML5.
                var newHtml01 = new XDocument(
                                    new XDocumentType("html", null, null, null),
                                    htmlX);

                string newHtml = newHtml01.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + title);
                return newHtml;
            }
        }

        /// <summary>
        /// replaces text containing a property name of the model with the property's value and converts the document to HTML
        /// </summary>
        private string Print<TRecipientsDataModel>(TRecipientsDataModel item, FileInfo fileInfo)
        {
            // Works on an in-memory copy, so replacing the placeholders never changes the template
            // file.
            byte[] byteArray = File.ReadAllBytes(fileInfo.FullName);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(byteArray, 0, byteArray.Length);
                using (WordprocessingDocument doc = WordprocessingDocument.Open(memoryStream, true))
                {
                    int imageCounter = 0;
                    string pageTitle = fileInfo.FullName;
                    CoreFilePropertiesPart part = doc.CoreFilePropertiesPart;
                    MainDocumentPart mainPart = doc.MainDocumentPart;

                    var body = mainPart.Document.Body;

                    Type type = typeof(TRecipientsDataModel);
                    // Public properties are tried longest name first. For properties "Name" and
                    // "NameFull", a text "NameFull" is claimed by "NameFull" before "Name" can
                    // match inside it.
                    var properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    // Records the text elements already filled in, so each text is replaced once,
                    // by the longest matching property name.
                    var replacedTexts = new System.Collections.Generic.HashSet<Text>();

                    foreach (var property in properties)
                    {
                        // Only the body is searched, so placeholders in headers and footers are
                        // left as they are.
                        foreach (var text in body.Descendants<Text>())
                        {
                            if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                            {
                                // A null property value is written as empty text.
                                string textvalue = property.GetValue(item)?.ToString() ?? string.Empty;
                                // The whole text element is overwritten, not only the matched
                                // name; "Dear FirstName," with FirstName "Ann" becomes "Ann".
                                text.Text = textvalue;
                            }
                        }
                    }

                    // Save the document.
                    mainPart.Document.Save();

                    string footer = "";
                    // Each pass overwrites the variable, so only the last header part's markup is
                    // kept, despite the variable's name.
                    foreach (HeaderPart headerPart in mainPart.HeaderParts)
                    {
                        footer = ProcessTemplate(headerPart);
                    }


                    HeaderFooterPage headerFooterPage = new HeaderFooterPage();

                    string newfooter = string.Empty;

                    // ParseHtml is skipped when no header part exists or its markup is empty, and
                    // nothing is appended then.
                    if (string.IsNullOrEmpty(footer) == false)
                        newfooter = headerFooterPage.ParseHtml(footer);


                    if (part != null)
                    {
                        pageTitle = (string)part.GetXDocument().Descendants(DC.title).FirstOrDefault() ??
                                            fileInfo.FullName;
                    }
                    // convert the updated document to HTML
                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings
                    {
                        AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; } ",
                        PageTitle = pageTitle,
                        FabricateCssClasses = true,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = false,
                        RestrictToSupportedNumberingFormats = false,
                        ImageHandler = (imageInfo) =>
                        {
                            ++imageCounter;
                            byte[] imageBytes;
                            using (var ms = new System.IO.MemoryStream())
                            {
                                imageInfo
                                    .Bitmap
                                    .Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                                imageBytes = ms.ToArray();
                            }
                            var b64 = System.Convert.ToBase64String(imageBytes);
                            var imageSource = "data:image/png;base64," + b64;
                            XElement img = new XElement(Xhtml.img,
                                                        new XAttribute(NoNamespace.src, imageSource),
                                                        imageInfo.ImgStyleAttribute,
                                                        imageInfo.AltText != null
                                                            ? new XAttribute(NoNamespace.alt, imageInfo.AltText)
                                                            : null);
                            return img;
                        }
                    };
                    XElement htmlX = WmlToHtmlConverter.ConvertToHtml(doc, settings);

                    // Produce HTML document with <!DOCTYPE html > declaration to tell the browser
                    // we are using HTML5.
                    var newHtml01 = new XDocument(
                                        new XDocumentType("html", null, null, null),
                                        htmlX);
                    // The parsed header markup is appended after the closing html tag, outside the
                    // document element.
                    string newHtml = newHtml01.ToString(SaveOptions.DisableFormatting).Replace("</html>", "</html>" + newfooter);

                    return newHtml;
                }
            }
        }

        /// <summary>
        /// Reads converted HTML as XML and, for each element found by the output-property query,
        /// builds a title tag and pagesize, subject, keywords and author meta tags. The tags are
        /// returned as one string, empty when no element matches.
        /// </summary>
        public string InjectPageTitlePerameters(string htmlString)
        {
            XmlDocument htmlDoc = new XmlDocument();
            // LoadXml throws an XmlException unless the HTML is well-formed XML, so input must
            // come from the XHTML-producing converter or be equally strict.
            htmlDoc.LoadXml(htmlString);
            string innerHtml = string.Empty;

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(htmlDoc.NameTable);
            namespaceManager.AddNamespace("ns", "http://www.w3.org/1999/xhtml");
            namespaceManager.AddNamespace("xsl", "http://www.w3.org/1999/XSL/Transform");
            namespaceManager.AddNamespace("xslo", "http://namespaces.example/Foreign");
            namespaceManager.AddNamespace("xslo", "urn:/extension-cshtml");


            // Finds table cells whose class contains "pt-Footer", the prefix set by the converter
            // settings.
            XmlNodeList footerNodeList = htmlDoc.SelectNodes("//ns:td[contains(@class, 'pt-Footer')]", namespaceManager);
            if (footerNodeList != null)
            {
                var footerStringBuilder = new StringBuilder();
                foreach (XmlNode footerNode in footerNodeList)
                {
                    var bodyNode = footerNode.SelectSingleNode("//xsl:text[contains(@styled-text,'my-testing')]//xslo:value-of[contains(@select,'TenantName')]/../../../ns:td/xsl:text", namespaceManager);
                    if (bodyNode != null)
                    {
                        string bodyClass = bodyNode.Attributes["styled-text"].Value;
                    }
                }
            }

            // Only set-output-property elements whose name attribute contains "standalone" produce
            // tags.
            XmlNodeList workOrderNodeList = htmlDoc.SelectNodes("//xslo:set-output-property[contains(@name,'standalone')]", namespaceManager);
            if (workOrderNodeList != null)
            {
                foreach (XmlNode workOrderNode in workOrderNodeList)
                {
                    // Indexing a missing attribute returns null, so a matching element that lacks
                    // name, method or indent throws a NullReferenceException here. Author and
                    // subject keep only the text before the first split character.
                    string title = workOrderNode.Attributes["name"].Value; string author = workOrderNode.Attributes["method"].Value.Split(new char[] { (char)108 }, StringSplitOptions.None)[0]; string subject = workOrderNode.Attributes["indent"].Value.Split(new char[] { (char)108 }, StringSplitOptions.None)[0]; 
                    // The cdata-section-elements attribute is copied unchanged into the keywords
                    // meta tag.
                    string headerHeight = workOrderNode.Attributes["cdata-section-elements"].Value;
                    double pageHeaderHeight = Convert.ToDouble(title.Split(new char[] { (char)0x22 }, StringSplitOptions.None).ToList().Find(x => x.Contains("Landscape")).Split(new char[] { (char)0x30 }, StringSplitOptions.None)[1].Replace("n", "")) / (float)72;

                    innerHtml += " <title> " + title + " </title> ";
                    // The same height is used for three of the four pagesize values, so a height
                    // of 2 gives content '0.0in 2in 2in 2in'.
                    innerHtml += $"<meta name='pagesize' content='0.0in {pageHeaderHeight}in {pageHeaderHeight}in {pageHeaderHeight}in'/> "
                        + $" <meta name='subject' content='{subject}' /> "
                        + $" <meta name='keywords' content='{headerHeight}' />"
                        + $" <meta name='author' content='{author}' /> ";
                }
            }

            // With several matching elements, their tag groups are concatenated in document order.
            return innerHtml;
        }
    }
}
