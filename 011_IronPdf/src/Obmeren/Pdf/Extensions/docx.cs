/*
 * Converts a Word package, given as bytes or a stream, into an HTML string. Both OpenX overloads
 * reject null or non-zip input, put the data in a MemoryStream and pass it to ReadFromStream. If
 * opening fails with a package error naming UriFormatException, FixBrokenUriException rewrites the
 * bad relationship targets and reads again. Each reader opens the package for editing and rewrites
 * its content in place, either moving section headers and footers into the body with page breaks
 * or filling template text from a model. It then saves, takes the title from the core properties
 * and renders through ToHtmlHeaders.RenderPart with a doctype added.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using ObmerenPdf.Exceptions;

#nullable disable
namespace Obmeren.Pdf.Extensions
{
    internal class Docx
    {
        public string OpenX(byte[] docx)
        {
            // Null and empty input are rejected here. A non-empty array shorter than four bytes,
            // or one without the zip signature, fails the FlatXml check instead.
            if (docx == null) throw new ObmerenPdfProductException("Document byte array is null");
            if (docx.Length == 0) throw new ObmerenPdfProductException("Document byte array does not contain enough data");
            string stringRslt = string.Empty;
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(docx, 0, docx.Length);
                // Write leaves the position at the end, and the signature check reads from the
                // current position, so the stream is rewound first.
                ms.Position = 0;
                if (!IsZipPackage(ms)) throw new ObmerenPdfUnsupportedException("FlatXml is not supported");
                // If the package reader raises a package exception that names UriFormatException,
                // the same stream is handed to the broken-URI repair path. Any other kind of
                // package exception reaches the caller.
                try {stringRslt = ReadFromStream(ms); }
                catch(OpenXmlPackageException e) when (e.ToString().Contains("System.UriFormatException"))
                {
                    stringRslt = FixBrokenUriException(ms);
                }
            }            
            return stringRslt;
        }

        public string OpenX(Stream docx)
        {
            if (docx == null) throw new ObmerenPdfProductException("Document stream is null");
            // The signature is read from the caller's current position, so a stream that is not at
            // its start is judged by whatever bytes come next.
            if (!IsZipPackage(docx)) throw new ObmerenPdfUnsupportedException("FlatXml is not supported");

            string stringRslt = string.Empty;
            // Reading and URI repair work on an in-memory copy, so the caller's stream is only read.
            MemoryStream copy = new MemoryStream();
            // The signature check advanced the stream by up to four bytes, so it is rewound before
            // copying, which needs a seekable stream.
            docx.Position = 0;
            docx.CopyTo(copy);
            // The copy is rewound so the package reader starts at its first byte.
            copy.Position = 0;
            try { stringRslt = ReadFromStream(copy);}
            catch (OpenXmlPackageException e) when (e.ToString().Contains("System.UriFormatException"))
            {
                stringRslt = FixBrokenUriException(copy);
            }
            return stringRslt;
        }

        //Checks the zip signature; flat xml documents don't have it
        private bool IsZipPackage(Stream docx)
        {
            byte[] xml = new byte[4];
            // Only four bytes are read. A short read counts as not a zip package, and the stream
            // is left positioned after the bytes read.
            var len = docx.Read(xml, 0, 4);

            if (len != 4 || xml[0] != 'P' || xml[1] != 'K' || xml[2] != 3 || xml[3] != 4)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repairs failures whose text names UriFormatException, the only package exception
        /// callers catch: invalid relationship URIs are rewritten, and then the stream is read
        /// again.
        /// </summary>
        private string FixBrokenUriException(Stream docx)
        {
            //Fixes: System.UriFormatException: Invalid URI: The URI is empty.
            // Each broken relationship target goes through GetNewUri, and the document is
            // then read a second time from the same stream.
            docx.transformInvalidUri(brokenUri => GetNewUri(brokenUri));
            // This reads from the same stream the repair worked on. A second failure of any kind
            // reaches the caller, because no handler wraps this call.
            return ReadFromStream(docx);
        }

        /// <summary>
        /// A target that contains the relationships namespace prefix loses its first prefix-length
        /// characters, so prefix plus "image" leaves "image". Any other target is replaced by a
        /// fixed placeholder address.
        /// </summary>
        static Uri GetNewUri(string brokenUri)
        {
            var newUri = string.Empty;
            if (brokenUri.Contains("http://schemas.openxmlformats.org/officeDocument/2006/relationships/"))
            {
                //break apart
                var len = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/".Length;
                brokenUri = brokenUri.Remove(0, len);
                newUri = brokenUri;
            }
            else
            {
                newUri = "https://docs.example/";
            }

            return new Uri(newUri);

        }

        /// <summary>
        /// Returns the part's raw XML text, not rendered output. The loop rereads the same part
        /// stream once for each related part, keeping the last read. A part with no related parts,
        /// or with an empty result, is read once more below, and a null part gives an empty string.
        /// </summary>
        private string ReadFromOpenPart(OpenXmlPart reader)
        {
            var body = string.Empty;

            if (reader != null)
            {

                foreach (var item in reader.Parts)
                {
                        using (var sr = new StreamReader(reader.GetStream()))
                        {
                        body = sr.ReadToEnd();
                        }

                    }
                if (body == string.Empty)
                {
                    using (var sr = new StreamReader(reader.GetStream()))
                    {
                        body = sr.ReadToEnd();
                    }
                }
            }
               
            return body;
        }

        //ReadFromOpenPart Type file system document
        private string ReadFromFileInfo(FileInfo docxFile)
        {
            // The file is read whole and opened for editing from memory, so the header, footer and
            // page-break edits below never reach the file on disk.
            byte[] bytes = File.ReadAllBytes(docxFile.FullName);
            using (var readStream = new MemoryStream())
            {
                readStream.Write(bytes, 0, bytes.Length);

                using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(readStream, true))
                {
                    ImageCounter imageCounter = new ImageCounter();
                    imageCounter.imageCounter = 0;
                    string FileName = docxFile.FullName; //Lacking Core Property title so Using raw file path as Default.

                    var DocumentPart = wordDoc.MainDocumentPart;
                    var writer = new HeaderFooterWriter();
                    var footer = "";
                    var header = "";
                    var firstSection = true;

                    // For each section-properties element, every header part's text goes in before
                    // it, and for the first section also after the first paragraph. Every footer
                    // part's text goes in after it, and a page-break paragraph is placed directly
                    // after it. With two sections and one header part, the header text is inserted
                    // three times.
                    foreach (var sectionProps in DocumentPart.Document.Descendants<SectionProperties>())
                    {
                        foreach (var headerPart in DocumentPart.HeaderParts)
                        {
                            header = ReadFromOpenPart(headerPart);
                            if (firstSection)
                            {
                                writer.InsertAfter(DocumentPart.Document.Descendants<Paragraph>().FirstOrDefault(), header);
                            }
                            writer.InsertBefore(sectionProps, header);
                        }

                        foreach (var footerPart in DocumentPart.FooterParts)
                        {
                            footer = ReadFromOpenPart(footerPart);
                            writer.InsertAfter(sectionProps, footer);
                        }

                        var pageBreak = new Paragraph(new Run(new Break { Type = BreakValues.Page }));
                        sectionProps.Parent.InsertAfter(pageBreak, sectionProps);
                        firstSection = false;
                    }

                    // Header parts are emptied once their text has been copied into the body. Save
                    // then writes all these edits into the in-memory package before the title is
                    // read and the page is rendered.
                    foreach (var headerPart in DocumentPart.HeaderParts)
                    {
                        headerPart.Header.RemoveAllChildren();
                    }

                    DocumentPart.Document.Save();
                    // body stays empty in this reader, so the later Replace adds nothing after the
                    // body tag.
                    var body = string.Empty;

                    //Get properties
                    OpenXmlPart xmlProp = wordDoc.CoreFilePropertiesPart;
                    if (xmlProp != null)
                    {
                        using (var sr = new StreamReader(wordDoc.CoreFilePropertiesPart.GetStream()))
                        {
                            var dataProp = sr.ReadToEnd();
                            var XmlProp = XDocument.Parse(dataProp);
                            // Takes the first element named by Metadatas.dctitle. The explicit
                            // string conversion gives null only when no such element exists, so an
                            // empty title element keeps an empty title rather than the file path.
                            var titles = XElement.Parse(XmlProp.ToString()).Descendants(Metadatas.dctitle).FirstOrDefault();
                            var titleVal = (string)titles;
                            if (titleVal == null) titleVal = FileName;

                            FileName = titleVal;
                        }
                    }

                    HtmlHeaders metaTable = new HtmlHeaders
                    {
                        Name = Metadatas.defaultTitle,
                        Title = FileName,
                        PageSize = true,
                        Prefix = "",
                        fixDocType = false,
                        Strict = false,
                        GenerateMetaTable = new Func<ImageInfo, XElement>(imageCounter.HeaderTable)
                    };

                    // A doctype with only the name html and no identifiers serialises as the bare
                    // HTML5 doctype.
                    XDocumentType htmlHeadersTable = new XDocumentType("html", null, null, null);
                    var htmlHeaders = (XElement)ToHtmlHeaders.RenderPart(wordDoc, metaTable);
                    XDocument htmldocHeaders = new XDocument(
                        htmlHeadersTable, htmlHeaders);

                    // DisableFormatting keeps the output unindented. Replace inserts body after
                    // every literal attribute-free body start tag, and a body tag carrying
                    // attributes is not matched.
                    var html = htmldocHeaders.ToString(SaveOptions.DisableFormatting).
                        Replace("<body>", "<body>" + body);

                    return html;
                }
            }

        }

        /// <summary>
        /// Follows the same steps as ReadFromFileInfo, but opens the given stream itself for
        /// editing, so Save writes the header, footer and page-break changes into it. In this code
        /// that stream is always a MemoryStream built by OpenX.
        /// </summary>
        private string ReadFromStream(Stream docxFile)
        {
            using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(docxFile, true))
            {
                ImageCounter imageCounter = new ImageCounter();
                imageCounter.imageCounter = 0;
                string FileName = String.Empty;

                var DocumentPart = wordDoc.MainDocumentPart;
                var writer = new HeaderFooterWriter();
                var footer = "";
                var header = "";
                var firstSection = true;

                // The header, footer and page-break insertion matches ReadFromFileInfo: with two
                // sections and one header part, three copies of the header text end up in the
                // body.
                foreach (var sectionProps in DocumentPart.Document.Descendants<SectionProperties>())
                {
                    foreach (var headerPart in DocumentPart.HeaderParts)
                    {
                        header = ReadFromOpenPart(headerPart);
                        if (firstSection)
                        {
                            writer.InsertAfter(DocumentPart.Document.Descendants<Paragraph>().FirstOrDefault(), header);
                        }
                        writer.InsertBefore(sectionProps, header);
                    }

                    foreach (var footerPart in DocumentPart.FooterParts)
                    {
                        footer = ReadFromOpenPart(footerPart);
                        writer.InsertAfter(sectionProps, footer);
                    }

                    var pageBreak = new Paragraph(new Run(new Break { Type = BreakValues.Page }));
                    sectionProps.Parent.InsertAfter(pageBreak, sectionProps);
                    firstSection = false;
                }

                foreach (var headerPart in DocumentPart.HeaderParts)
                {
                    // Header parts are cleared after their text has been copied, so the emptied
                    // parts are what the package holds when it is saved and rendered.
                    headerPart.Header.RemoveAllChildren();
                }

                DocumentPart.Document.Save();
                var body = string.Empty;

                //Get properties
                OpenXmlPart xmlProp = wordDoc.CoreFilePropertiesPart;

                if (xmlProp != null)
                {
                    using (var sr = new StreamReader(wordDoc.CoreFilePropertiesPart.GetStream()))
                    {
                        var dataProp = sr.ReadToEnd();
                        var XmlProp = XDocument.Parse(dataProp);
                        var titles = XElement.Parse(XmlProp.ToString()).Descendants(Metadatas.dctitle).FirstOrDefault();
                        var titleVal = (string)titles;
                        // With no title element the title falls back to an empty string, since a
                        // stream has no file path to use.
                        if (titleVal == null) titleVal = FileName;

                        FileName = titleVal;
                    }
                }

                HtmlHeaders metaTable = new HtmlHeaders
                {
                    Name = Metadatas.defaultTitle,
                    Title = FileName,
                    PageSize = true,
                    Prefix = "",
                    fixDocType = false,
                    Strict = false,
                    GenerateMetaTable = new Func<ImageInfo, XElement>(imageCounter.HeaderTable)
                };

                XDocumentType htmlHeadersTable = new XDocumentType("html", null, null, null);
                var htmlHeaders = (XElement)ToHtmlHeaders.RenderPart(wordDoc, metaTable);
                XDocument htmldocHeaders = new XDocument(
                    htmlHeadersTable, htmlHeaders);

                // The serialised page is unindented, and the Replace changes nothing here because
                // body is still empty.
                var html = htmldocHeaders.ToString(SaveOptions.DisableFormatting).
                    Replace("<body>", "<body>" + body);

                return html;
            }
            
        }


        /// <summary>
        /// Fills template text from a model's properties, then renders the document. Unlike the
        /// other readers, it adds no page breaks and leaves header parts intact. The last header
        /// part's text, converted by HeaderFooterWriter.ToHtml, is placed after the body start tag.
        /// </summary>
        private string ReadDocxHtml<TRecipientsDataModel>(TRecipientsDataModel docxFile, FileInfo DynamicFile)
        {
            byte[] bytes = File.ReadAllBytes(DynamicFile.FullName);
            using (var readStream = new MemoryStream())
            {
                readStream.Write(bytes, 0, bytes.Length);

                using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(readStream, true))
                {
                    ImageCounter imageCounter = new ImageCounter();
                    imageCounter.imageCounter = 0;
                    string FileName = DynamicFile.FullName; //Lacking Core Property title so Using raw file path as Default.

                    var DocumentPart = wordDoc.MainDocumentPart;
                    var docBody = DocumentPart.Document.Body;

                    //Model class parse and change 
                    var replacedTexts = new System.Collections.Generic.HashSet<Text>();
                    // Public properties are taken longest name first. With FirstName and Name, a
                    // run reading "Dear FirstName," is claimed by FirstName, and its whole text,
                    // greeting and comma included, becomes that value. Name then skips the run
                    // because the set already holds it.
                    foreach (PropertyInfo prop in typeof(TRecipientsDataModel).GetProperties().OrderByDescending(p => p.Name.Length).ToArray())
                    {

                        // Matching is a plain substring test. Longer names are tried first
                        // and each run is replaced at most once.
                        foreach (var item in docBody.Descendants<Text>())
                        {
                            if (item.Text.Contains(prop.Name) && replacedTexts.Add(item))
                            {
                                // A null property value leaves the run empty.
                                var x = prop.GetValue(docxFile)?.ToString() ?? string.Empty;
                                item.Text = x;
                            }
                        }
                    }

                    // The filled text is saved into the in-memory package before the header and
                    // title are read and the page is rendered.
                    DocumentPart.Document.Save();

                    var header = "";
                    // Each header part overwrites header, so only the last part's raw text is
                    // kept. With no header parts, or an empty last part, body stays empty.
                    foreach (var headerPart in DocumentPart.HeaderParts)
                    {
                        header = ReadFromOpenPart(headerPart);
                    }

                    var writer = new HeaderFooterWriter();
                    var body = string.Empty;
                    if (!string.IsNullOrEmpty(header))
                    {
                        body = writer.ToHtml(header);
                    }

                    //Get properties
                    OpenXmlPart xmlProp = wordDoc.CoreFilePropertiesPart;

                    if (xmlProp != null)
                    {
                        using (var sr = new StreamReader(wordDoc.CoreFilePropertiesPart.GetStream()))
                        {
                            var dataProp = sr.ReadToEnd();
                            var XmlProp = XDocument.Parse(dataProp);
                            var titles = XElement.Parse(XmlProp.ToString()).Descendants(Metadatas.dctitle).FirstOrDefault();
                            var titleVal = (string)titles;
                            // Falls back to the template's file path when the core properties have
                            // no title element.
                            if (titleVal == null) titleVal = FileName;

                            FileName = titleVal;
                        }
                    }

                    HtmlHeaders metaTable = new HtmlHeaders
                    {
                        Name = Metadatas.defaultTitle,
                        Title = FileName,
                        PageSize = true,
                        Prefix = "",
                        fixDocType = false,
                        Strict = false,
                        GenerateMetaTable = new Func<ImageInfo, XElement>(imageCounter.HeaderTable)
                    };

                    XDocumentType htmlHeadersTable = new XDocumentType("html", null, null, null);
                    var htmlHeaders = (XElement)ToHtmlHeaders.RenderPart(wordDoc, metaTable);
                    XDocument htmldocHeaders = new XDocument(
                        htmlHeadersTable, htmlHeaders);

                    // Unlike the other readers, body here can hold the converted header, which
                    // lands right after the first attribute-free body start tag.
                    var html = htmldocHeaders.ToString(SaveOptions.DisableFormatting).
                        Replace("<body>", "<body>" + body);

                    return html;
                }
            }
            
        }

    }
}
