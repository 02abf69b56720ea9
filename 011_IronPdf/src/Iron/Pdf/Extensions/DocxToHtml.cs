/*
 * Turns a Word package, given as bytes or a stream, into one HTML string using OpenXmlPowerTools'
 * WmlToHtmlConverter. The public entry points first reject input that looks like a spreadsheet
 * package. They then open the package for editing, copy header and footer markup into the body at
 * each last-rendered page break, insert explicit page-break paragraphs, save those edits and run
 * the converter with images embedded as PNG. A package error that names the markup-compatibility
 * namespace triggers one URI repair and a second conversion on the same stream. A generic overload
 * fills body text from an object's properties, and a separate method builds positioned divs from
 * drawing XML.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using OpenXmlPowerTools;
    using System.Reflection;
    using IronPdf.Exceptions;

    /// <summary>
    /// Holds no fields: every call builds its own HTMLHelper and converter settings, so instances
    /// share no state between conversions.
    /// </summary>
    internal class DocxToHtml
    {
        /// <summary>
        /// Creates an html from a .docx file.
        /// </summary>
        public string ConvertFileToHtml(byte[] binaryFile)
        {
            // Null and empty input are both rejected before any stream is created, and both raise
            // IronPdfProductException rather than an argument exception.
            if (binaryFile == null)
                throw new IronPdfProductException("Error: The binaryFile parameter cannot be a null object");
            if (binaryFile.Length == 0)
                throw new IronPdfProductException("Error: The binaryFile parameter cannot be an empty byte array");

            var html = string.Empty;

            // The bytes are copied into an expandable MemoryStream because the package is opened
            // for editing, and the body is changed before conversion.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(binaryFile, 0, binaryFile.Length);
                // Rewinding after the write lets IsExcel read the package from its first byte.
                memoryStream.Position = 0;
                if (this.IsExcel(memoryStream) == true)
                    throw new IronPdfUnsupportedException("An Excel document is not supported");

                // Only a package error whose full text mentions the markup-compatibility namespace
                // is handled here; any other exception, including other OpenXmlPackageException
                // cases, reaches the caller unchanged.
                try
                {
                      html = ConvertToHtml(memoryStream);
                }
                catch (OpenXmlPackageException ex) when (ex.ToString().Contains("'http://schemas.openxmlformats.org/markup-compatibility/2006'"))
                {
                     // The retry works on the same MemoryStream that the failed open used.
                     html = this.HandleExceptionMessage(memoryStream);
                }
            }

            return html;
        }

        /// <summary>
        /// Creates an html string from a .docx stream.
        /// </summary>
        public string ConvertStreamToHtml(System.IO.Stream stream)
        {
            // The caller's stream is used directly and opened for editing, so it must allow
            // writing, and the inserted page breaks are written back into it.
            if (stream == null)
                throw new IronPdfProductException("Error: The content stream parameter cannot be a null object");

            // Unlike the byte overload, the stream is not rewound first, so the spreadsheet check
            // reads from the caller's current position.
            if (this.IsExcel(stream) == true)
                throw new IronPdfUnsupportedException("An Excel document is not supported");

            var html = string.Empty;

            try
            {
                html = ConvertToHtml(stream);
            }
            catch (OpenXmlPackageException ex) when (ex.ToString().Contains("'http://schemas.openxmlformats.org/markup-compatibility/2006'"))
            {
                html = this.HandleExceptionMessage(stream);
            }

            return html;
        }

        /// <summary>
        /// Reads up to 33 bytes, which reach past the fixed 30-byte ZIP local header into the first
        /// entry name, and leaves the stream after them. Fewer than 33 bytes, or a start that fails
        /// the header checks, counts as not Excel.
        /// </summary>
        private bool IsExcel(Stream file)
        {
            int peak = 33;
            byte[] buff = new byte[peak];

            var bytesRead = file.Read(buff, 0, peak);

            if (bytesRead == peak)
            {
                // The leading bytes are compared with the ZIP local file header signature and a
                // few header fields; the entry name is examined only when these match.
                if ((buff[0] == 'P') &&
                    (buff[1] == 'K') &&
                    (buff[2] == 0x3) &&
                    (buff[3] == 0x4) &&
                    ((buff[6] == 0x8) || (buff[6] == 0x0)) &&
                    (buff[8] == 0x8) &&
                    (buff[9] == 0x0))
                {
                    // The entry name normally begins at offset 30. The second test looks two bytes
                    // earlier, and the last accepts xl/ anywhere in the 33 bytes decoded as UTF-8.
                    // Example: an entry named xl/workbook.xml puts x, l and / at offsets 30 to 32.
                    if (buff[30] == 'x' &&
                        buff[31] == 'l' &&
                        buff[32] == '/')
                        return true;

                    if (buff[28] == 'x' &&
                        buff[29] == 'l' &&
                        buff[30] == '/')
                        return true;

                    string content = System.Text.Encoding.UTF8.GetString(buff);

                    if (content.Contains("xl/"))
                        return true;

                    return false;
                }
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Repairs the package and converts it again on the same stream. Callers reach this only
        /// for a package error that names the markup-compatibility namespace.
        /// </summary>
        private string HandleExceptionMessage(Stream memoryStream)
        {
            // FixInvalidUri is given Convert as the mapping from each bad URI string to its
            // replacement. Conversion is then tried once more, and a failure of that second try
            // propagates to the caller.
            UriFixer.FixInvalidUri(memoryStream, brokenUri =>  Convert(brokenUri));
            return ConvertToHtml(memoryStream);
        }

        /// <summary>
        /// When the text contains the PresentationML namespace, as many characters as that
        /// namespace is long are cut from the front, whatever position the match was at; otherwise
        /// the namespace itself is returned. Example: the namespace followed by /x gives /x. The
        /// Uri constructor throws UriFormatException for text it cannot parse.
        /// </summary>
        private static Uri Convert(string brokenUri)
        {
            string convertedUrl = string.Empty;

            if (brokenUri.Contains("http://schemas.openxmlformats.org/presentationml/2006/main"))
            {
                int indexOf = "http://schemas.openxmlformats.org/presentationml/2006/main".Length;

                brokenUri = brokenUri.Remove(0, indexOf);

                convertedUrl = brokenUri;
            }
            else
            {
                convertedUrl = "http://schemas.openxmlformats.org/presentationml/2006/main";
            }

            return new Uri(convertedUrl);
        }

        /// <summary>
        /// Returns the part's own raw XML, not just its visible text, or an empty string for null.
        /// Each pass over the child parts rereads the same part stream, so child parts don't change
        /// the result; the second read covers a part with no children, where the loop never runs.
        /// </summary>
        private string GetTextElementAsString(OpenXmlPart element)
        {
            string textElement = string.Empty;

            if(element != null)
            {
                foreach (var item in element.Parts)
                {
                    using (var reader = new StreamReader(element.GetStream()))
                    {
                        textElement = reader.ReadToEnd();
                    }
                }

                if (textElement == string.Empty)
                {
                    using (var reader = new StreamReader(element.GetStream()))
                    {
                        textElement = reader.ReadToEnd();
                    }
                }
             }

            return textElement;
        }

        /// <summary>
        /// Reads the file into memory and follows the same steps as the stream overload. The one
        /// difference is that the page title defaults to the file's full path when the core
        /// properties carry no title.
        /// </summary>
        private string ConvertToHtml(FileInfo fileInfo)
        {
            string result;
            byte[] array = System.IO.File.ReadAllBytes(fileInfo.FullName);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(array, 0, array.Length);
                // Opening with editing enabled lets the body changes below be saved into this
                // in-memory copy; the file on disk is left unchanged.
                using (WordprocessingDocument wDoc = WordprocessingDocument.Open(memoryStream, true))
                {
                    var imageCounter = 0;
                    string title = fileInfo.FullName;
                    CoreFilePropertiesPart coreFilePropertiesPart = wDoc.CoreFilePropertiesPart;

                    MainDocumentPart mainDocumentPart = wDoc.MainDocumentPart;
                    Body body = mainDocumentPart.Document.Body;

                    string docText = GetTextElementAsString(mainDocumentPart);
                    HTMLHelper _hTMLHelper = new HTMLHelper();
                    string text = "";
                    string text2 = "";
                    bool flag = true;

                    // This is the same header, footer and page-break pass as in the stream
                    // overload; flag limits the first paragraph to receiving header markup during
                    // the first break only.
                    foreach (LastRenderedPageBreak item in mainDocumentPart.Document.Descendants<LastRenderedPageBreak>())
                    {
                        foreach (HeaderPart headerPart in mainDocumentPart.HeaderParts)
                        {
                            SectionProperties sectionProperties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                            long num3;
                            if (sectionProperties != null)
                            {
                                PageSize firstChild = sectionProperties.GetFirstChild<PageSize>();
                                if (firstChild != null)
                                {
                                    num3 = (uint)firstChild.Height;
                                }
                            }
                            text2 = GetTextElementAsString(headerPart);
                            if (flag)
                            {
                                _hTMLHelper.UpdateSectionPropHeader(mainDocumentPart.Document.Descendants<Paragraph>().FirstOrDefault(), text2);
                            }
                            _hTMLHelper.UpdateRUnitPageHeader(item, text2);
                        }
                        foreach (FooterPart footerPart in mainDocumentPart.FooterParts)
                        {
                            text = GetTextElementAsString(footerPart);
                            _hTMLHelper.UpdateSectionPropHeader(item, text);
                        }
                        Paragraph after = new Paragraph(new OpenXmlElement[]
                        {
                            new Run(new OpenXmlElement[]
                            {
                                new Break
                                {
                                    Type = BreakValues.Page
                                }
                            })
                        });
                        item.Ancestors<Paragraph>().First().InsertAfterSelf(after);
                        flag = false;
                    }
                    foreach (HeaderPart headerPart2 in mainDocumentPart.HeaderParts)
                    {
                        headerPart2.Header.RemoveAllChildren();
                    }
                    mainDocumentPart.Document.Save();

                    string docTitle = string.Empty;
                    if (coreFilePropertiesPart != null)
                    {
                        title = (string)coreFilePropertiesPart.GetXDocument().Descendants(OpenXmlPowerTools.DC.title).FirstOrDefault() ?? title;
                    }
                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings();
                    settings.AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; }";
                    settings.PageTitle = title;
                    settings.FabricateCssClasses = true;
                    settings.CssClassPrefix = "pt-";
                    settings.RestrictToSupportedLanguages = false;
                    settings.RestrictToSupportedNumberingFormats = false;
                    settings.ImageHandler = (imageInfo) =>
                    {
                        ++imageCounter;
                        using (var ms = new MemoryStream())
                        {
                            imageInfo.Bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            byte[] byteArray = ms.ToArray();
                            string imageSource = "data:image/png;base64," + System.Convert.ToBase64String(byteArray);

                            XElement img = new XElement(Xhtml.img,
                                new XAttribute(NoNamespace.src, imageSource),
                                imageInfo.ImgStyleAttribute,
                                imageInfo.AltText != null ?
                                    new XAttribute(NoNamespace.alt, imageInfo.AltText) : null
                            );
                            return img;
                        }
                    };

                    XElement htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, settings);

                    XDocument htmlDocument = new XDocument(new XDocumentType("html", null, null, null), htmlElement);

                    var html = htmlDocument.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + docTitle);

                    result = html;
                }
            }
            return result;
        }


        /// <summary>
        /// Does the actual conversion: it edits the opened package in place, then hands it to
        /// WmlToHtmlConverter. The package must have a main document part, because the body is read
        /// without a null check.
        /// </summary>
        private string ConvertToHtml(Stream memoryStream)
        {
            using (WordprocessingDocument wDoc = WordprocessingDocument.Open(memoryStream, true))
            {
                HTMLHelper _hTMLHelper = new HTMLHelper();

                int imageCounter = 0;
                string title = string.Empty;
                CoreFilePropertiesPart coreFilePropertiesPart = wDoc.CoreFilePropertiesPart;

                MainDocumentPart mainDocumentPart = wDoc.MainDocumentPart;
                Body body = mainDocumentPart.Document.Body;

                string docText = GetTextElementAsString(mainDocumentPart);

                string text = "";
                string text2 = "";
                // Stays true only during the first page break, so header markup reaches the
                // document's first paragraph once per header part, however many breaks follow.
                bool flag = true;

                // At each last-rendered page break, the header markup is copied in ahead of it and
                // the footer markup is attached to it. A paragraph holding a real page break is
                // then inserted right after its paragraph, so the page split survives into the HTML. A
                // document without such markers gets no header or footer text at all.
                foreach (LastRenderedPageBreak item in mainDocumentPart.Document.Descendants<LastRenderedPageBreak>())
                {
                    // Worked example: with two header parts and three breaks, each break receives
                    // both headers' markup in turn, while the first paragraph gets both only
                    // during the first break.
                    foreach (HeaderPart headerPart in mainDocumentPart.HeaderParts)
                    {
                        SectionProperties sectionProperties = headerPart.Header.Descendants<SectionProperties>().FirstOrDefault();
                        long num3;
                        if (sectionProperties != null)
                        {
                            PageSize firstChild = sectionProperties.GetFirstChild<PageSize>();
                            if (firstChild != null)
                            {
                                num3 = (uint)firstChild.Height;
                            }
                        }
                        // text2 holds the whole header part XML as returned by
                        // GetTextElementAsString, not its visible text.
                        text2 = GetTextElementAsString(headerPart);
                        if (flag)
                        {
                            _hTMLHelper.UpdateSectionPropHeader(mainDocumentPart.Document.Descendants<Paragraph>().FirstOrDefault(), text2);
                        }
                        _hTMLHelper.UpdateRUnitPageHeader(item, text2);
                    }
                    foreach (FooterPart footerPart in mainDocumentPart.FooterParts)
                    {
                        text = GetTextElementAsString(footerPart);
                        // Footer markup goes through the same helper method used for the first
                        // paragraph's header, with the break marker as the target.
                        _hTMLHelper.UpdateSectionPropHeader(item, text);
                    }
                    Paragraph after = new Paragraph(new OpenXmlElement[]
                    {
                        new Run(new OpenXmlElement[]
                        {
                            new Break
                            {
                                Type = BreakValues.Page
                            }
                        })
                    });
                    // The new paragraph goes right after the paragraph that holds the marker;
                    // First throws InvalidOperationException if a marker has no enclosing
                    // paragraph.
                    item.Ancestors<Paragraph>().First().InsertAfterSelf(after);
                    flag = false;
                }
                // Header parts are emptied in memory once their markup has been copied into the
                // body.
                foreach (HeaderPart headerPart2 in mainDocumentPart.HeaderParts)
                {
                    headerPart2.Header.RemoveAllChildren();
                }
                // Saving writes the edited body back to the main part, so the converter, which
                // reads the package XML, sees the inserted breaks and header text.
                mainDocumentPart.Document.Save();

                // docTitle stays empty in this method, so the later Replace inserts nothing after
                // <head>.
                string docTitle = string.Empty;
                if (coreFilePropertiesPart != null)
                {
                    // The value of the first dc:title element, cast to string, replaces the empty
                    // default; a package with no core properties or no title keeps an empty page
                    // title.
                    title = (string)coreFilePropertiesPart.GetXDocument().Descendants(OpenXmlPowerTools.DC.title).FirstOrDefault() ?? title;
                }

                // AdditionalCss centres the body in a column up to 20 cm wide. Fabricated CSS
                // classes get the pt- prefix, and both restriction flags are off so the converter
                // does not limit itself to the languages and numbering formats it lists as
                // supported.
                WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings();
                settings.AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; }";
                settings.PageTitle = title;
                settings.FabricateCssClasses = true;
                settings.CssClassPrefix = "pt-";
                settings.RestrictToSupportedLanguages = false;
                settings.RestrictToSupportedNumberingFormats = false;
                // Every image is re-encoded as PNG and embedded as a base64 data URI, so the HTML
                // needs no separate image files. A null AltText yields no alt attribute, because
                // XElement skips null content.
                settings.ImageHandler = (imageInfo) =>
                {
                    ++imageCounter;
                    using (var ms = new MemoryStream())
                    {
                        imageInfo.Bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        byte[] byteArray = ms.ToArray();
                        string imageSource = "data:image/png;base64," + System.Convert.ToBase64String(byteArray);

                        XElement img = new XElement(Xhtml.img,
                            new XAttribute(NoNamespace.src, imageSource),
                            imageInfo.ImgStyleAttribute,
                            imageInfo.AltText != null ?
                                new XAttribute(NoNamespace.alt, imageInfo.AltText) : null
                        );
                        return img;
                    }
                };

                XElement htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, settings);

                // A DOCTYPE with no public or system id serialises as <!DOCTYPE html>, and
                // DisableFormatting keeps the output free of added indentation.
                XDocument htmlDocument = new XDocument(new XDocumentType("html", null, null, null), htmlElement);

                var html = htmlDocument.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + docTitle);

                return html;
            }
        }

        /// <summary>
        /// Mail-merge style: each Text node in the body that contains a public property name of T
        /// is overwritten with that property's value. The package is then converted like in the
        /// other overloads, but with a title parsed from header markup.
        /// </summary>
        private string Convert<T>(T model, FileInfo fileInfo)
        {
            byte[] array = File.ReadAllBytes(fileInfo.FullName);
            using(MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Write(array, 0, array.Length);
                using (WordprocessingDocument wDoc = WordprocessingDocument.Open(memoryStream, true))
                {
                    int imageCounter = 0;
                    string title = fileInfo.FullName;
                    CoreFilePropertiesPart coreFilePropertiesPart = wDoc.CoreFilePropertiesPart;

                    MainDocumentPart mainDocumentPart = wDoc.MainDocumentPart;
                    Body body = mainDocumentPart.Document.Body;

                    Type type = typeof(T);
                    // Longest names come first, so a node containing FullName is claimed by
                    // FullName rather than Name. The HashSet lets each node be replaced only once,
                    // by the first property that matches.
                    PropertyInfo[] properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<Text>();
                    foreach (var prop in properties)
                    {
                        // Only text inside the body is searched, so property names in headers and
                        // footers are left as they are.
                        var texts = mainDocumentPart.Document.Body.Descendants<Text>();
                        foreach (Text item in texts)
                        {
                            // The match is case-sensitive, and the whole node's text is replaced,
                            // not only the name. Example: a node reading "Dear FirstName," with
                            // FirstName set to Ann becomes "Ann".
                            if (item.Text.Contains(prop.Name) && replacedTexts.Add(item))
                            {
                                // A null property value is written as empty text.
                                string strReplace = prop.GetValue(model)?.ToString() ?? string.Empty;
                                item.Text = strReplace;
                            }
                        }
                    }
                    mainDocumentPart.Document.Save();

                    string headerText = "";
                    // After the loop, headerText holds the markup of the last header part only,
                    // and stays empty when there are no headers.
                    foreach (var header in mainDocumentPart.HeaderParts)
                    {
                        headerText = GetTextElementAsString(header);
                    }

                    var htmlHelper = new HTMLHelper();
                    string docTitle = string.Empty;
                    if (!string.IsNullOrEmpty(headerText))
                    {
                        // The parsed result is spliced in right after <head> in the final HTML.
                        docTitle = htmlHelper.ParseHeader(headerText);
                    }

                    if (coreFilePropertiesPart != null)
                        title = (string)coreFilePropertiesPart.GetXDocument().Descendants(OpenXmlPowerTools.DC.title).FirstOrDefault() ?? title;


                    // These match the other conversions' settings, plus a rule that keeps images
                    // within the page width.
                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings()
                    {
                        AdditionalCss = "body { margin: 1cm auto; max-width: 20cm; padding: 0; } img{ max-width: 100%; }",
                        PageTitle = title,
                        FabricateCssClasses = true,
                        CssClassPrefix = "pt-",
                        RestrictToSupportedLanguages = false,
                        RestrictToSupportedNumberingFormats = false,
                        ImageHandler = (imageInfo) =>
                        {
                            ++imageCounter;
                            using (var ms = new MemoryStream())
                            {
                                imageInfo.Bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                                byte[] byteArray = ms.ToArray();
                                string imageSource = "data:image/png;base64," + System.Convert.ToBase64String(byteArray);

                                XElement img = new XElement(Xhtml.img,
                                    new XAttribute(NoNamespace.src, imageSource),
                                    imageInfo.ImgStyleAttribute,
                                    imageInfo.AltText != null ?
                                        new XAttribute(NoNamespace.alt, imageInfo.AltText) : null
                                );
                                return img;
                            }
                        }
                    };

                    var htmlElement = WmlToHtmlConverter.ConvertToHtml(wDoc, settings);

                    XDocument htmlDocument = new XDocument(new XDocumentType("html", null, null, null), htmlElement);

                    return htmlDocument.ToString(SaveOptions.DisableFormatting).Replace("<head>", "<head>" + docTitle);

                }
            }

        }

        /// <summary>
        /// The argument is passed to LoadXml, so it must be XML markup itself rather than a path,
        /// and malformed text throws XmlException. The namespace manager binds the prefixes used by
        /// the XPath queries below.
        /// </summary>
        public string ExcelToHtmlTable(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(fileName);

            string output = string.Empty;
            var namespaces = new XmlNamespaceManager(xmlDocument.NameTable);
            namespaces.AddNamespace("x14", "http://schemas.microsoft.com/office/spreadsheetml/2009/9/main");
            namespaces.AddNamespace("xdr", "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing");
            namespaces.AddNamespace("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            namespaces.AddNamespace("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");

            // For each graphic frame holding a chart, the chart's r:id attribute is read; nothing
            // from this loop is added to the output.
            XmlNodeList graph_frames = xmlDocument.SelectNodes("//xdr:twoCellAnchor/xdr:graphicFrame",namespaces);

            if (graph_frames != null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                foreach (XmlNode item in graph_frames)
                {
                    XmlNode chart_node = item.SelectSingleNode("a:graphic/a:graphicData/c:chart", namespaces);
                    if (chart_node != null)
                    {

                        string rId = chart_node.Attributes["r:id"].Value;
                    }
                }
            }

            // Each two-cell anchor adds two divs: first the raw x14ac attribute text, then a
            // relatively positioned div. Its left offset and its content are the xmlns:r value up
            // to the first colon, and its top is the sqref value up to the first colon, in pixels.
            XmlNodeList xml_nodes = xmlDocument.SelectNodes("//xdr:twoCellAnchor", namespaces);

            if (xml_nodes != null)
            {
                foreach (XmlNode xml_node in xml_nodes)
                {

                    // Attributes are looked up by qualified name; a missing one makes .Value throw
                    // NullReferenceException.
                    string x14ac = xml_node.Attributes["xmlns:x14ac"].Value;
                    string position = xml_node.Attributes["sqref"].Value.Split(':')[0];
                    string cel_value = xml_node.Attributes["xmlns:r"].Value.Split(':')[0];
                    string font_name = xml_node.Attributes["Calibri"].Value;
                    double font_size = System.Convert.ToDouble(
                        x14ac.Split('"')
                        .ToList()
                        .Find(x => x.Contains("sz=")).Split('=')[1]
                        .Replace("sz=", "")) / 26;

                    // The output grows by string concatenation, one pair of divs per anchor, and
                    // stays empty when no anchor matches.
                    output += "<div>"+x14ac+"</div>";
                    output +=
                        $"<div style='margin: 0; padding: 0; font-family: {font_name}; font-size: {font_size}px; position: relative; left: {cel_value}; top: {position}px;'>{cel_value}</div>";
                }
            }

            return output;
        }
    }
}
