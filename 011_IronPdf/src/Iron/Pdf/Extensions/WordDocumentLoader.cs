/*
 * Loads Word packages from bytes, streams or files. Each input is checked with IsZipPackage and
 * then handed to ylstdp, whose result is returned. When opening throws an OpenXmlPackageException
 * whose text contains a given fragment, UriFixer rewrites the package's broken URIs through
 * ConvertBrokenUriXmlToUri, and loading is tried once more. FillTemplate copies a template into
 * memory, fills its text elements from a model's properties, saves, and loads the copy. A second
 * BuildStyleMarkup produces markup from shape nodes of an XML string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using IronPdf.Exceptions;
using DocumentFormat.OpenXml.Packaging;
using w = DocumentFormat.OpenXml.Wordprocessing;
using OpenXmlPowerTools;
using xml = System.Xml;


namespace Iron.Pdf.Extensions
{
    partial class WordDocumentLoader
    {
        #region Helpers
        public DocumentConversionResult Load(byte[] content)
        {
            // Null input is rejected before any stream is created. The next guard rejects one
            // specific length.
            if (content == null)
                throw new IronPdfProductException(wtagqe.oivqyb(3284));
            if (content.Length == wtagqf.oivqye(1))
                throw new IronPdfProductException(wtagqe.oivqyb(3343));
            // The method owns this MemoryStream. It is disposed only after ylstdp or the recovery
            // path has returned.
            using (var stream = new MemoryStream())
            {
                try
                {
                    stream.Write(content, wtagqf.oivqye(1), content.Length);
                    // The position is set after writing so that IsZipPackage reads the header from
                    // the intended offset rather than from the end of the stream.
                    stream.Position = wtagqf.oivqye(1);
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(wtagqe.oivqyb(3461), ex);
                }
                // IsZipPackage reads from the current position and advances it, and ylstdp
                // receives the stream at that new position.
                if (!IsZipPackage(stream))
                {
                    throw new IronPdfUnsupportedException(wtagqe.oivqyb(3625));
                }
                try
                {
                    return ylstdp(stream, "");
                }
                catch (OpenXmlPackageException packageException)
                {
                    return RecoverFromInvalidUri(packageException, stream);
                }
            }
        }


        /// <summary>
        /// The caller keeps ownership: the stream is neither copied nor disposed here. Its header
        /// is read from its current position, so it must be positioned at the package start.
        /// </summary>
        public DocumentConversionResult Load(Stream stream)
        {
            if (stream == null)
                throw new IronPdfProductException(wtagqe.oivqyb(3687));
            if (!IsZipPackage(stream))
                throw new IronPdfUnsupportedException(wtagqe.oivqyb(3819));
            try
            {
                return ylstdp(stream, "");
            }
            catch (OpenXmlPackageException packageException)
            {
                return RecoverFromInvalidUri(packageException, stream);
            }
        }

        bool IsZipPackage(Stream stream)
        {
            // A short read, as with a stream near its end, makes the check return false rather
            // than throw.
            byte[] header = new byte[wtagqf.oivqye(8)];
            int count = stream.Read(header, wtagqf.oivqye(1), wtagqf.oivqye(8));
            // A full read and all four byte comparisons must hold together.
            return count == wtagqf.oivqye(8) && header[wtagqf.oivqye(1)] == wtagqf.oivqye(108) && header[wtagqf.oivqye(0)] == wtagqf.oivqye(109) && header[wtagqf.oivqye(5)] == wtagqf.oivqye(4) && header[wtagqf.oivqye(4)] == wtagqf.oivqye(8);
        }
        DocumentConversionResult RecoverFromInvalidUri(Exception exception, Stream stream)
        {
            // The search covers the exception's whole ToString text, including inner exceptions
            // and the stack trace. Any other package error is rethrown, wrapped in a new
            // OpenXmlPackageException with the same message.
            if (exception.ToString().Contains(wtagqe.oivqyb(3877)))
            {
                UriFixer.FixInvalidUri(stream, brokenUri => ConvertBrokenUriXmlToUri(brokenUri));
                // The same stream is passed to ylstdp a second time, and an exception from this
                // attempt is not caught here.
                return ylstdp(stream, "");
            }
            else
            {
                throw new OpenXmlPackageException(exception.Message, exception);
            }
        }
        static Uri ConvertBrokenUriXmlToUri(string brokenUri)
        {
            var uriText = String.Empty;
            // If the prefix is present, that many characters are removed at the offset given by
            // wtagqf.oivqye(1) and the rest is parsed. Otherwise a fixed replacement text is used.
            // new Uri throws UriFormatException when the text is not an absolute URI.
            if (brokenUri.Contains(wtagqe.oivqyb(309)))
            {
                var prefixLength = wtagqe.oivqyb(309).Length;
                brokenUri = brokenUri.Remove(wtagqf.oivqye(1), prefixLength);
                uriText = brokenUri;
            }
            else
            {
                uriText = wtagqe.oivqyb(298);
            }
            return new Uri(uriText);
        }
        /// <summary>
        /// Returns the main part's XML as text, or an empty string when mainPart is null.
        /// </summary>
        string ReadMainDocumentXml(MainDocumentPart mainPart)
        {
            var content = String.Empty;
            if (mainPart != null)
            {
                foreach (var part in mainPart.Parts)
                {
                    using (var reader = new StreamReader(mainPart.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
                if (content == String.Empty)
                {
                    using (var reader = new StreamReader(mainPart.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
            }

            return content;
        }
        #endregion



        DocumentConversionResult LoadFromFile(FileInfo file)
        {

            try
            {
                byte[] content = System.IO.File.ReadAllBytes(file.FullName);
                // The whole file is read into memory first, so the file handle is closed before
                // ylstdp runs.
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(content, wtagqf.oivqye(1), content.Length);
                    return ylstdp(stream, file.FullName);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file, is logged and then rethrown as
                // PowerToolsDocumentException. Only the message is carried over, so the caller
                // loses the original exception type and stack.
                IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
                throw new PowerToolsDocumentException(ex.Message);
            }

        }
        /// <summary>
        /// A text element whose text contains a property name has its whole text replaced by that
        /// property's value. Matching is by substring, so a property "Name" also matches text
        /// "FirstName: ...". A null property value leaves the text empty.
        /// </summary>
        DocumentConversionResult FillTemplate<TModel>(TModel model, FileInfo template)
        {
            // The template file is only read, and every edit goes to an in-memory copy.
            byte[] content = System.IO.File.ReadAllBytes(template.FullName);
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(content, wtagqf.oivqye(1), content.Length);
                // The second argument to Open is whether the package is editable. The replacements
                // and the Save below require it to be true.
                using (WordprocessingDocument document = WordprocessingDocument.Open(stream, wtagqf.oivqye(0) != 0))
                {
                    MainDocumentPart mainPart = document.MainDocumentPart;
                    w.Body body = mainPart.Document.Body;
                    Type modelType = typeof(TModel);
                    // Because FirstName sorts before Name, the text "FirstName" goes to FirstName.
                    // Name then skips that text, since replacedTexts already holds it.
                    PropertyInfo[] properties = modelType.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<w.Text>();
                    // Descendants is lazy and is re-enumerated for each property. Longer names are
                    // tried first, and a replaced value is not replaced again.
                    IEnumerable<w.Text> texts = body.Descendants<w.Text>();
                    // Any enumerates once. With no text elements, the document is saved unchanged.
                    if (texts.Any())
                    {
                        for (int index = wtagqf.oivqye(1); index < properties.Length; index += wtagqf.oivqye(0))
                        {
                            PropertyInfo property = properties[index];
                            foreach (w.Text text in texts)
                            {
                                // Contains is tested first, so only matching texts are recorded.
                                // Add returns false for a text that is already filled, and that
                                // text is skipped.
                                if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                                {
                                    // The getter runs once for each replaced text, so a getter
                                    // with side effects runs that many times.
                                    string value = property.GetValue(model)?.ToString() ?? string.Empty;
                                    text.Text = value;
                                }
                            }
                        }
                    }
                    // Save writes the edited part into the package, and disposing the document at
                    // the end of the using block writes it to the memory stream that ylstdp then
                    // reads.
                    mainPart.Document.Save();
                }
                return ylstdp(stream, "");
            }
        }
        /// <summary>
        /// Builds shape markup the same way as OpenXmlMarkupHelper.BuildStyleMarkup does, but with
        /// its own query, key and format strings.
        /// </summary>
        public string BuildStyleMarkup(string source)
        {
            xml.XmlDocument document = new xml.XmlDocument();
            // As in OpenXmlMarkupHelper, clearing XmlResolver keeps LoadXml from resolving
            // external entities.
            document.XmlResolver = null;
            document.LoadXml(source);
            String result = String.Empty;

            xml.XmlNamespaceManager namespaces = new xml.XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(wtagqe.oivqyb(447), wtagqe.oivqyb(441));
            namespaces.AddNamespace(wtagqe.oivqyb(508), wtagqe.oivqyb(510));
            namespaces.AddNamespace(wtagqe.oivqyb(540), wtagqe.oivqyb(605));
            namespaces.AddNamespace(wtagqe.oivqyb(540), wtagqe.oivqyb(767));
            xml.XmlNodeList styledNodes = document.SelectNodes(wtagqe.oivqyb(789), namespaces);
            if (styledNodes != null)
            {
                foreach (xml.XmlNode node in styledNodes)
                {
                    xml.XmlNode valueNode = node.SelectSingleNode(wtagqe.oivqyb(897), namespaces);
                    if (valueNode != null)
                    {
                        string value = valueNode.Attributes[wtagqe.oivqyb(954)].Value;
                    }
                }
            }

            xml.XmlNodeList shapeNodes = document.SelectNodes(wtagqe.oivqyb(944), namespaces);
            if (shapeNodes != null)
            {
                foreach (xml.XmlNode node in shapeNodes)
                {
                    string shapeStyle = node.Attributes[wtagqe.oivqyb(1006)].Value;
                    string firstPart = node.Attributes[wtagqe.oivqyb(996)].Value.Split((char)wtagqf.oivqye(106))[wtagqf.oivqye(1)];
                    string secondPart = node.Attributes[wtagqe.oivqyb(1120)].Value.Split((char)wtagqf.oivqye(106))[wtagqf.oivqye(1)];
                    string thirdValue = node.Attributes[wtagqe.oivqyb(1172)].Value;
                    // This is the same parse as in OpenXmlMarkupHelper: the first style entry
                    // containing the key is cut at a separator, its suffix is stripped, and the
                    // number is divided by the factor. If no entry matches, Find returns null and
                    // the chained Split throws.
                    double size = Convert.ToDouble(shapeStyle.Split((char)wtagqf.oivqye(91)).ToList().Find(x => x.Contains(wtagqe.oivqyb(5108))).Split((char)wtagqf.oivqye(107))[wtagqf.oivqye(0)].Replace(wtagqe.oivqyb(1230), "")) / wtagqf.oivqyh(28);

                    result = result + wtagqe.oivqyb(1227) + shapeStyle + wtagqe.oivqyb(1344);
                    result = result + String.Format(wtagqe.oivqyb(1405), size, size, size, secondPart, thirdValue, firstPart);
                }
            }

            return result;

        }



    }


}
