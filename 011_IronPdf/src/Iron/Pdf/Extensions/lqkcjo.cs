/*
 * Turns Word package content into HTML. Both public ConvertToHtml overloads reject missing input,
 * check the leading bytes with IsValidPackage, and hand the stream to lacgax. When lacgax throws
 * an OpenXmlPackageException whose text holds a marker, ConvertWithFixedUris rewrites broken URIs
 * through UriFixer and calls lacgax again. ConvertTemplateToHtml edits an in-memory copy of a
 * file, overwriting text that mentions model property names. It then converts that copy with
 * WmlToHtmlConverter and splices in markup that lqkcjn builds from a header part.
 * ConvertRunsToHtml builds fragments from the attributes of nodes selected in an XML string.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronPdf.Exceptions;
using OpenXmlPowerTools;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Converts docx to HTML.
    /// </summary>
    internal partial class lqkcjo
    {
        /// <summary>
        /// Converts the bytes of a .docx file into HTML.
        /// </summary>
        /// <param name="content">The content of the docx file.</param>
        public string ConvertToHtml(byte[] content)
        {
            // Null and empty arrays are both rejected with IronPdfProductException before any
            // stream is created, each with its own message.
            if (content == null) throw new IronPdfProductException(lqkcuv.hvjunt(9779));
            if (content.Length == 0) throw new IronPdfProductException(lqkcuv.hvjunt(9606));
            string html = string.Empty;
            // The using block disposes the MemoryStream after either conversion attempt returns or
            // throws.
            using (var stream = new MemoryStream(content))
            {
                // A failed header check throws IronPdfUnsupportedException, a different type from
                // the input errors above.
                if (!IsValidPackage(stream)) throw new IronPdfUnsupportedException(lqkcuv.hvjunt(9565));
                try
                {
                    html = lacgax(stream, "");
                }
                catch (OpenXmlPackageException ex) when (ex.ToString().Contains(lqkcuv.hvjunt(9394)))
                {
                    // The retry runs inside the using block, so it gets the same stream before
                    // that stream is disposed.
                    html = ConvertWithFixedUris(stream);
                }
            }
            return html;
        }

        /// <summary>
        /// Unlike the byte[] overload this has no length check, and the stream is not disposed
        /// here, so the caller keeps ownership of it.
        /// </summary>
        public string ConvertToHtml(Stream stream)
        {
            if (stream == null) throw new IronPdfProductException(lqkcuv.hvjunt(9504));
            // An empty stream reads zero bytes and so fails this header check.
            if (!IsValidPackage(stream)) throw new IronPdfUnsupportedException(lqkcuv.hvjunt(9460));
            string html = string.Empty;
            try
            {
                html = lacgax(stream, "");
            }
            catch (OpenXmlPackageException ex) when (ex.ToString().Contains(lqkcuv.hvjunt(9394)))
            {
                html = ConvertWithFixedUris(stream);
            }
            return html;
        }

        /// <summary>
        /// Checks whether the file is suitable.
        /// </summary>
        /// <param name="stream">A Stream which is get from file path or file byte.</param>
        /// <returns>A Boolean value which decides whether this file is suitable or not.</returns>
        private bool IsValidPackage(Stream stream)
        {
            byte[] header = new byte[lqkcuw.hvjunw(19)];
            // Stream.Read can return fewer bytes than requested, and any count other than the full
            // lqkcuw.hvjunw(19) gives false.
            int bytesRead = stream.Read(header, 0, lqkcuw.hvjunw(19));
            // Only the first four bytes are compared. header[2] is checked against the literal 3
            // and the others against values from lqkcuw.hvjunw.
            if (bytesRead == lqkcuw.hvjunw(19) && header[0] == lqkcuw.hvjunw(117) && header[1] == lqkcuw.hvjunw(118) && header[2] == 3 && header[3] == lqkcuw.hvjunw(19))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles invalid URI.
        /// </summary>
        /// <param name="stream">The docx stream.</param>
        /// <returns>Docx content.</returns>
        private string ConvertWithFixedUris(Stream stream)
        {
            // Callers catch only package exceptions whose text holds the marker; any other one
            // reaches their caller. The stream is modified in place before the second conversion
            // attempt.
            UriFixer.FixInvalidUri(stream, brokenUri => CreateFixedUri(brokenUri));
            return lacgax(stream, "");
        }

        /// <summary>
        /// Creates a valid URI from a broken one.
        /// </summary>
        /// <param name="brokenUri">The broken URI.</param>
        /// <returns>New URI value.</returns>
        private static Uri CreateFixedUri(string brokenUri)
        {
            string uri = string.Empty;
            // Contains finds the marker anywhere in the string.
            if (brokenUri.Contains(lqkcuv.hvjunt(9223)))
            {
                int prefixLength = lqkcuv.hvjunt(9223).Length;
                // Remove always drops characters from the start of the string, as many as the
                // marker has.
                brokenUri = brokenUri.Remove(0, prefixLength);
                uri = brokenUri;
            }
            else
            {
                // Without the marker, every broken URI is replaced by the same fixed string.
                uri = lqkcuv.hvjunt(9255);
            }
            // new Uri throws UriFormatException for text it cannot parse as an absolute URI, and
            // that exception is not caught here.
            return new Uri(uri);
        }

        /// <summary>
        /// Reads the content of a part.
        /// </summary>
        /// <param name="part">An OpenXML package part.</param>
        /// <returns>The XML content of the part.</returns>
        private string ReadPartContent(OpenXmlPart part)
        {
            string content = string.Empty;
            // A null part gives an empty string.
            if (part != null)
            {
                // Each pass rereads the part's own stream, so the last read wins. With no child
                // parts the loop body never runs and the read below supplies the text.
                foreach (IdPartPair childPart in part.Parts)
                {
                    using (var reader = new StreamReader(part.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
                // An empty part is read a second time and still gives an empty string.
                if (content == string.Empty)
                {
                    using (var reader = new StreamReader(part.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
            }
            return content;
        }

        private string ConvertFileToHtml(FileInfo file)
        {
            // The whole file is read into memory, and File.ReadAllBytes throws if the file is
            // missing or unreadable.
            byte[] bytes = File.ReadAllBytes(file.FullName);
            using (MemoryStream mstream = new MemoryStream())
            {
                // Unlike ConvertToHtml, no header check runs here, and the full path is passed to
                // lacgax instead of an empty string.
                mstream.Write(bytes, 0, bytes.Length);
                // Exceptions are passed on to the caller.
                return lacgax(mstream, file.FullName);
            }
        }

        /// <summary>
        /// Reads docx and substitute placeholder with provided data type.
        /// </summary>
        /// <typeparam name="TRecipientsDataModel">The prefered data type.</typeparam>
        private string ConvertTemplateToHtml<TRecipientsDataModel>(TRecipientsDataModel model, FileInfo file)
        {
            string result;
            byte[] bytes = File.ReadAllBytes(file.FullName);
            using (MemoryStream mstream = new MemoryStream())
            {
                mstream.Write(bytes, 0, bytes.Length);
                // Opening for editing works on the in-memory copy, so the replacements below never
                // touch the file on disk.
                using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(mstream, true))
                {
                    int imageCounter = 0;
                    // The full path is the page title unless the core properties supply one.
                    string pageTitle = file.FullName;
                    CoreFilePropertiesPart? cp = wordDoc.CoreFilePropertiesPart;
                    var mainPart = wordDoc.MainDocumentPart;
                    Body body = mainPart!.Document.Body!;
                    Type type = typeof(TRecipientsDataModel);
                    // Take properties Name and FullName. A Text holding "FullName" is handled by
                    // FullName first, and the set then keeps Name from overwriting it.
                    var properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new System.Collections.Generic.HashSet<Text>();
                    // Any Text element containing a property name anywhere has its whole text
                    // replaced by the value. Longer names are tried first and each Text is
                    // replaced at most once.
                    foreach (PropertyInfo pinfo in properties)
                    {
                        foreach (var text in body.Descendants<Text>())
                        {
                            // Add runs only for texts that contain the name, because of the &&
                            // order, so a text is marked only when it is actually replaced.
                            var textToBeReplaced = text.Text.Contains(pinfo.Name) && replacedTexts.Add(text);
                            if (textToBeReplaced)
                            {
                                // A null property value becomes an empty string, which clears that
                                // text.
                                string value = pinfo.GetValue(model)?.ToString() ?? string.Empty;
                                text.Text = value;
                            }
                        }
                    }
                    // The edited body is written back into the package before WmlToHtmlConverter
                    // reads it.
                    mainPart.Document.Save();

                    string headerXml = "";
                    // Each header part overwrites headerXml, so only the last header's content is
                    // kept.
                    foreach (var part in mainPart.HeaderParts)
                    {
                        headerXml = ReadPartContent(part);
                    }

                    lqkcjn mathConverter = new lqkcjn();
                    string omathBuilder = string.Empty;
                    // With no header content the math converter is not called, and nothing is
                    // spliced in.
                    if (!string.IsNullOrEmpty(headerXml))
                    {
                        omathBuilder = mathConverter.ConvertToHtml(headerXml);
                    }

                    if (cp != null)
                    {
                        // Only the first DC.title element is read, and a missing title falls back
                        // to the full path.
                        string? title = (string?)cp.GetXDocument().Descendants(DC.title).FirstOrDefault();
                        title = title ?? file.FullName;
                        pageTitle = title;
                    }

                    WmlToHtmlConverterSettings settings = new WmlToHtmlConverterSettings()
                    {
                        AdditionalCss = lqkcuv.hvjunt(11006),
                        PageTitle = pageTitle,
                        FabricateCssClasses = true,
                        CssClassPrefix = lqkcuv.hvjunt(10918),
                        RestrictToSupportedLanguages = false,
                        RestrictToSupportedNumberingFormats = false,
                        ImageHandler = imageInfo =>
                        {
                            // imageCounter only counts calls, and every image becomes an img
                            // element with no attributes.
                            ++imageCounter;

                            return new XElement(Xhtml.img);
                        }
                    };
                    XElement htmlElement = WmlToHtmlConverter.ConvertToHtml(wordDoc, settings);
                    // The document type is given only a name, with no public id, system id or
                    // internal subset.
                    var html = new XDocument(new XDocumentType(lqkcuv.hvjunt(10914), null, null, null), htmlElement);
                    // Replace inserts the header markup after every occurrence of the marker
                    // string. When the marker is absent, the markup is dropped and the HTML is
                    // unchanged.
                    var htmlString = html.ToString(SaveOptions.DisableFormatting)
                        .Replace(lqkcuv.hvjunt(10822), lqkcuv.hvjunt(10822) + omathBuilder);

                    result = htmlString;
                }
            }
            return result;
        }

        /// <summary>
        /// Parses a XML document to return a String can be used for html document.
        /// </summary>
        /// <param name="xmlContent">A XML document.</param>
        /// <returns>A string includes multiple elements of HTML.</returns>
        public string ConvertRunsToHtml(string xmlContent)
        {
            XmlDocument document = new XmlDocument();
            // LoadXml throws XmlException on malformed input, and it is not caught here.
            document.LoadXml(xmlContent);
            string? builder = string.Empty;

            XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
            manager.AddNamespace(lqkcuv.hvjunt(10752), lqkcuv.hvjunt(10772));
            manager.AddNamespace(lqkcuv.hvjunt(10650), lqkcuv.hvjunt(10648));
            manager.AddNamespace(lqkcuv.hvjunt(10531), lqkcuv.hvjunt(10410));
            manager.AddNamespace(lqkcuv.hvjunt(10531), lqkcuv.hvjunt(10306));

            // No matches leave builder empty, so the method returns an empty string.
            XmlNodeList? runs = document.SelectNodes(lqkcuv.hvjunt(12092), manager);
            if (runs is not null)
            {
                foreach (XmlNode item in runs)
                {
                    // All four attributes are required, because a missing one makes the indexer
                    // return null and .Value throw NullReferenceException.
                    var val = item.Attributes[lqkcuv.hvjunt(12002)].Value;
                    // Split(...)[0] keeps the text before the first separator, or the whole value
                    // when there is none.
                    var ascii = item.Attributes[lqkcuv.hvjunt(11931)].Value.Split((char)lqkcuw.hvjunw(116), StringSplitOptions.None)[0];
                    var hAnsi = item.Attributes[lqkcuv.hvjunt(11960)].Value.Split((char)lqkcuw.hvjunw(116), StringSplitOptions.None)[0];
                    var size = item.Attributes[lqkcuv.hvjunt(11850)].Value;

                    // The style is split into pieces, and the first piece with the marker is split
                    // again, keeping its second part. A string is stripped from it, and it is then
                    // parsed with the current culture and divided. A missing marker makes Find
                    // return null and throw.
                    double fontSize = System.Convert.ToDouble(val.Split((char)lqkcuw.hvjunw(38), StringSplitOptions.None).ToList().Find(x => x.Contains(lqkcuv.hvjunt(909))).Split((char)lqkcuw.hvjunw(68), StringSplitOptions.None)[1].Replace(lqkcuv.hvjunt(11786), string.Empty)) / lqkcuw.hvjunz(28);
                    builder += lqkcuv.hvjunt(11783) + WebUtility.HtmlEncode(val) + lqkcuv.hvjunt(11802);
                    // fontSize is written three times in the current culture's number format. The
                    // three attribute values are encoded, and val was encoded on the line above.
                    builder += $"{lqkcuv.hvjunt(11799)}{fontSize}{lqkcuv.hvjunt(11818)}{fontSize}{lqkcuv.hvjunt(11811)}{fontSize}{lqkcuv.hvjunt(11830)}{WebUtility.HtmlEncode(hAnsi)}{lqkcuv.hvjunt(11742)}{WebUtility.HtmlEncode(size)}{lqkcuv.hvjunt(11757)}{WebUtility.HtmlEncode(ascii)}{lqkcuv.hvjunt(11651)}";
                }
            }
            var result = builder;
            return result;
        }
    }

}
