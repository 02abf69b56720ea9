/*
 * Converts Word packages to HTML through RunHtmlConverter, returning an HtmlConversionResult. The
 * byte-array and stream entry points both check the stream's first four bytes before converting.
 * If conversion throws an OpenXmlPackageException for a malformed URI, they rewrite the package's
 * bad links in place and run the converter again. MergeByXmlMapping first writes a data object's
 * property values into matching text nodes and then converts the edited package.
 * GetRawStringFromXml is separate: it turns body paragraphs of a WordprocessingML XML string into
 * small HTML fragments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using OpenXmlPowerTools;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal partial class PowerToolsConnector
    {

        #region Convert DocX to HTML
        /// <summary>
        /// Convert a word file byte array to HTML
        /// </summary>
        /// <param name="fileArray">fileArray</param>
        public HtmlConversionResult ConvertDocXToHtml(byte[] fileArray)
        {
            // Null and empty input are rejected before any stream is created.
            if (fileArray == null) throw new IronPdfProductException("fileArray should not be null");
            if (fileArray.Length == 0) throw new IronPdfProductException("fileArray should not be empty");

            using (var memoryStream = new MemoryStream())
            {
                try
                {
                    memoryStream.Write(fileArray, 0, fileArray.Length);
                    // Rewinding is required, because the signature check reads from the current
                    // position and would otherwise see the end of the stream.
                    memoryStream.Position = 0;
                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Problem writing OxmlPackage to the machine's memory", ex);
                }

                // The check reads up to four bytes and does not restore the position, so the
                // converter receives the stream past those bytes.
                if (!IsWordFileValid(memoryStream))
                {
                   throw new IronPdfUnsupportedException("Disabled by licensing");
                }

                try
                {
                    //make the conversion    
                    return RunHtmlConverter(memoryStream, "");
                }
                catch (OpenXmlPackageException exception)
                {
                   // Only OpenXmlPackageException is routed to link repair; other exceptions from
                   // the converter propagate unchanged.
                   return BrokenHyperLinks(exception, memoryStream);
                }
            }
        }
        #endregion

        #region Convert DocX stream to HTML

        /// <summary>
        /// Converts the open xml word format file to HTML format.
        /// </summary>
        /// <param name="fileStream">Stream of the file.</param>
        public HtmlConversionResult ConvertDocXToHtml(Stream fileStream)
        {
            if (fileStream == null) throw new IronPdfProductException("fileStream should not be null");

            // Unlike the byte-array overload, the stream is not rewound here, so the check starts
            // from whatever position the caller left.
            if (!IsWordFileValid(fileStream))
            {
                throw new IronPdfUnsupportedException("Disabled by licensing");
            }
  
            try
            {
                //make the conversion    
                return RunHtmlConverter(fileStream, "");
            }
            catch (OpenXmlPackageException exception)
            {
               return BrokenHyperLinks(exception, fileStream);
            }
            
        }
        #endregion

        #region Check file validity

        /// <summary>
        /// Checks the validity of the file.
        /// </summary>
        /// <param name="fileStream">The file stream.</param>
        /// <returns>Boolean value indicating weather it is valid format or not.</returns>
        private bool IsWordFileValid(Stream fileStream)
        {
            byte[] b = new byte[4];
            // A stream shorter than four bytes returns fewer bytes, which fails the count test
            // before any byte is compared.
            int nBytesRead = fileStream.Read(b, 0, 4);
            // Passes only when the bytes are 80, 75, 3, 4 in that order.
            return nBytesRead == 4 && b[1] == 75 && b[0] == 80 && b[2] == 3 && b[3] == 4;
        }
        #endregion

        #region Handle possible Broken Links
        /// <summary>
        /// Runs the HTML converter when some invalid link exist in the OpenXml Package.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="memoryStream">The memory stream.</param>
        private HtmlConversionResult BrokenHyperLinks(Exception exception, Stream memoryStream)
        {
            // Matches on the exception's text rather than its type, so a change in the library's
            // message wording would route every case to the rethrow below.
            if (exception.ToString().Contains("The specified Uri is malformed"))
            {
                // UriFixer edits the package stream in place, calling FixUri for each broken link,
                // and the same stream is then converted again.
                UriFixer.FixInvalidUri(memoryStream, brokenUri => FixUri(brokenUri));
                
                return RunHtmlConverter(memoryStream, "");
            }
            // Every other package error is rethrown as a new exception that keeps the original as
            // its inner exception.
            throw new OpenXmlPackageException(exception.Message, exception);
        }
        private static Uri FixUri(string brokenUri)
        {
            var newUri = String.Empty;
            if (brokenUri.Contains("mailto:"))
            {
                var mailToCount = ("mailto:").Length;
                // This removes the first seven characters, assuming the string starts with the
                // prefix: "mailto:x@y" becomes "x@y" and then "mailto:x@y" again.
                brokenUri = brokenUri.Remove(0, mailToCount);
                newUri = "mailto:" + brokenUri;
            }
            else
            {
                // Any link without the mailto prefix is replaced by this fixed placeholder.
                newUri = "http://broken-link/";
            }
            Uri fixedUri;
            // If the rebuilt mailto string is still not a valid absolute URI, the same placeholder
            // is used, so a Uri is always returned.
            return Uri.TryCreate(newUri, UriKind.Absolute, out fixedUri) ? fixedUri : new Uri("http://broken-link/");
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Reads the XML of the given part.
        /// </summary>
        /// <param name="document">The part in open xml word packages.</param>
        private string ReadDocumentXml(OpenXmlPart document)
        {
            string docXml = string.Empty;
            if (document != null)
            {
                // Each pass reads the part's own stream, not the child part's, so with at least
                // one child the result is the part's XML.
                foreach (var part in document.Parts)
                {
                    using (StreamReader sr = new StreamReader(document.GetStream()))
                    {
                        docXml = sr.ReadToEnd();
                    }
                }
                // This covers parts with no child parts; a null part returns an empty string.
                if (docXml == string.Empty)
                {
                    using (StreamReader sr = new StreamReader(document.GetStream()))
                    {
                        docXml = sr.ReadToEnd();
                    }
                }
            }
            return docXml;
        }

        /// <summary>
        /// Converts a word file on disk to HTML.
        /// </summary>
        /// <param name="file">The word file.</param>
        private HtmlConversionResult ConvertDocXFileToHtml(FileInfo file)
        {
            try
            {
                byte[] fileArray = File.ReadAllBytes(file.FullName);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The stream is left at its end after writing and is not rewound before
                    // conversion.
                    memoryStream.Write(fileArray, 0, fileArray.Length);
                    return RunHtmlConverter(memoryStream, file.FullName);
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
                // Every failure is logged, then rethrown with only its message, so the original
                // exception and stack trace are not carried along.
                throw new PowerToolsDocumentException(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Replaces text containing a property name of the passed data with that property's value and converts the word file to HTML.
        /// </summary>
        /// <param name="data">Data to merge in.</param>
        /// <param name="document">Word document.</param>
        private HtmlConversionResult MergeByXmlMapping<TRecipientsDataModel>(TRecipientsDataModel data, FileInfo document)
        {
            byte[] file = File.ReadAllBytes(document.FullName);
            
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(file, 0, file.Length);
                
                // The package is opened as editable. The converter runs only after this block
                // disposes it, so the saved edits are in the stream by then.
                using (WordprocessingDocument wordprocessingDocument = WordprocessingDocument.Open(stream, true))
                {
                    var _documentCoreProps = wordprocessingDocument.CoreFilePropertiesPart;

                    var package = wordprocessingDocument.MainDocumentPart;
                    Body body = package.Document.Body;

                    Type pdDataType = typeof(TRecipientsDataModel);

                    // Longest names come first, so a property such as "NameFull" is substituted
                    // before "Name" can match inside it.
                    PropertyInfo[] properties = pdDataType.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    // Each Text node is changed at most once. With properties Name and Age, "Name
                    // and Age" becomes "<value> and Age", because Age finds the node already
                    // taken.
                    var replacedTexts = new HashSet<Text>();

                    // The query is lazy and is re-run on each enumeration, but edits change text
                    // only, not the set of nodes.
                    IEnumerable<Text> elements = body.Descendants<Text>();
                    if (elements.Any())
                    {
                        //Loop thourgh class properties to look for the placeholders in doc file
                        foreach (PropertyInfo prop in properties)
                        {
                            //Get content
                            foreach (Text t in elements)
                            {
                                // Add runs only after Contains succeeds, so nodes without a match
                                // are never marked as taken.
                                if (t.Text.Contains(prop.Name) && replacedTexts.Add(t))
                                {
                                    // A null property value becomes an empty string, which removes
                                    // the placeholder.
                                    var propertyValue = prop.GetValue(data)?.ToString() ?? string.Empty;
                                    t.Text = t.Text.Replace(prop.Name, propertyValue);
                                }
                            }
                        }
                    }

                    package.Document.Save();
                }

                // RunHtmlConverter gets the in-memory copy; the file on disk is never changed.
                return RunHtmlConverter(stream, "");
            }            
        }

        #region Get raw string from xml
        /// <summary>
        /// Gets raw string from xml.
        /// </summary>
        /// <param name="xmlString">The xml string.</param>
        public string GetRawStringFromXml(string xmlString)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(xmlString);
            string outputstring = String.Empty;
            XmlNamespaceManager nsManager = new XmlNamespaceManager(xDoc.NameTable);
            nsManager.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            nsManager.AddNamespace("v", "urn:schemas-microsoft-com:vml");
            nsManager.AddNamespace("o", "urn:schemas-microsoft-com:office:office");
            nsManager.AddNamespace("o", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");


            // Selects every w:body element; the prefixes above must be registered for these XPath
            // queries to resolve.
            XmlNodeList bodyNodeList = xDoc.SelectNodes("//w:body", nsManager);
            if (bodyNodeList != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (XmlNode node in bodyNodeList)
                {
                    XmlNode documentNode = node.SelectSingleNode("w:document", nsManager);
                    if (documentNode != null)
                        sb.Append(documentNode.Attributes["w:nonstrict"].Value);
                }
            }
            // Each w:p directly under w:body produces one <p> fragment, appended in document
            // order.
            XmlNodeList zoomNodeList = xDoc.SelectNodes("//w:body/w:p", nsManager);
            if (zoomNodeList != null)
            {
                foreach (XmlNode node in zoomNodeList)
                {
                    // A missing attribute becomes an empty string, so the Split and filter calls
                    // below never see null.
                    string pAttribute = node.Attributes["w:rsidR"]?.Value ?? string.Empty;

                    // Only the first space-separated token of the value is kept.
                    string rAttribute = (node.Attributes["w:rsidRDefault"]?.Value ?? string.Empty).Split(new char[] { ' ' }, StringSplitOptions.None)[0];
                    string defaultValue = (node.Attributes["w:rsidP"]?.Value ?? string.Empty).Split(new char[] { ' ' }, StringSplitOptions.None)[0];

                    string widthPt = node.Attributes["w:rsidRPr"]?.Value ?? string.Empty;
                    double widthValue = Convert.ToDouble(pAttribute.Split(new char[] { '&' }, StringSplitOptions.None).ToList().Find(x => x.Contains("w:type=\"Letter\""))?.Split(new char[] { '=' }, StringSplitOptions.None)[1].Replace("\"", "")) / 28;

                    // Only letters and digits of the attribute value are kept, so it cannot add
                    // quotes or brackets to the tag.
                    outputstring += "<p " + new string(pAttribute.Where(char.IsLetterOrDigit).ToArray()) + ">";
                    // The title and the span text are HTML-encoded. A width of 0 produces "width:
                    // 0pt;height: 0pt;" and data-width="0".
                    outputstring += $"<span style=\"width: {widthValue}pt;height: {widthValue}pt;\" data-width=\"{widthValue}\"> </span><span {new string(defaultValue.Where(char.IsLetterOrDigit).ToArray())} title=\"{WebUtility.HtmlEncode(widthPt)}\">{WebUtility.HtmlEncode(rAttribute)}</span></p>";
                }
            }
            return outputstring;
        }
        #endregion
    }

    /// <summary>
    /// Returned by every public conversion method in PowerToolsConnector.
    /// </summary>
    internal class HtmlConversionResult
    {
        public string Html { get; set; }

        public string Css { get; set; }

        public string FileName { get; set; }
    }
}
