/*
 * Turns a Word package into a DocxContent by passing a stream to idsaii. The package can arrive as
 * bytes, as a stream, as a file, or as a template filled from a model. The byte and stream entry
 * points check the first four bytes for the ZIP signature before any parsing. When idsaii throws
 * OpenXmlPackageException, those entry points go through RecoverFromInvalidUri, which rewrites
 * broken URIs with UriFixer and FixBrokenUri and then calls idsaii once more. The template path
 * edits Text elements in memory and hands the edited stream on. ConvertImagesToHtml is separate:
 * it turns image nodes of an XML string into an HTML fragment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronPdf.Exceptions;
using OpenXmlPowerTools;

namespace Iron.Pdf.Extensions
{
    internal partial class DocxLoader
    {
        /// <summary>
        /// Null and empty input throw before any stream is made. Otherwise the bytes are copied
        /// into a MemoryStream that this method owns and disposes once parsing or recovery returns.
        /// </summary>
        public DocxContent LoadFromBytes(byte[] documentBinary)
        {
            if (documentBinary == null)
            {
                throw new IronPdfProductException("documentBinary may not be null");
            }

            if (documentBinary.Length == 0)
            {
                throw new IronPdfProductException("Buffer has no Data");
            }
            using (MemoryStream mem = new MemoryStream())
            {
                try
                {
                    mem.Write(documentBinary, 0, documentBinary.Length);
                    // Write leaves the position at the end, and IsZipPackage reads from the
                    // current position, so the stream must be rewound first.
                    mem.Position = 0;
                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Code error, failed to write bytes to file.", ex);
                }

                if (IsZipPackage(mem) == false)
                {
                    throw new IronPdfUnsupportedException("This document has a password and cannot be read");
                }

                // Only OpenXmlPackageException goes to recovery. Any other exception from idsaii
                // propagates, and the using block still disposes the stream.
                try
                {
                    return idsaii(mem, "");
                }
                catch (OpenXmlPackageException oxe)
                {
                    return RecoverFromInvalidUri(oxe, mem);
                }
            }
        }

        /// <summary>
        /// Makes the same checks as LoadFromBytes but works on the caller's stream directly, so the
        /// caller keeps ownership and the stream is not disposed here. The signature check reads
        /// from the stream's current position.
        /// </summary>
        public DocxContent LoadFromStream(Stream documentStream)
        {
            if (documentStream == null)
            {
                throw new IronPdfProductException(viveoi.abscde(1770));
            }

            if (IsZipPackage(documentStream) == false)
            {
                throw new IronPdfUnsupportedException(viveoi.abscde(31059));
            }

            try
            {
                return idsaii(documentStream, "");
            }
            catch (OpenXmlPackageException oxe)
            {
                return RecoverFromInvalidUri(oxe, documentStream);
            }
        }

        /// <summary>
        /// Reads up to four bytes from the current position and advances the stream by that many.
        /// It returns true only when all four were read and equal 0x50 0x4B 0x03 0x04, the ZIP
        /// local file header ("PK" followed by 3 and 4). A stream shorter than four bytes gives
        /// false.
        /// </summary>
        private bool IsZipPackage(Stream stream)
        {
            byte[] header = new byte[4];
            int read = stream.Read(header, 0, 4);
            return read == 4 && header[0] == 0x50 && header[1] == 0x4B && header[2] == 3 && header[3] == 4;
        }

        /// <summary>
        /// Tests the full exception text from Exception.ToString, which includes inner exceptions
        /// and the stack trace, for a marker string. On a match, UriFixer rewrites the package's
        /// URIs through FixBrokenUri and idsaii is retried on the same stream. Otherwise a new
        /// OpenXmlPackageException wrapping the original is thrown.
        /// </summary>
        private DocxContent RecoverFromInvalidUri(Exception exception, Stream stream)
        {
            if (exception.ToString().Contains(viveoi.abscde(31129)))
            {
                UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
                // A second failure here is not caught, so recovery is attempted only once per
                // load.
                return idsaii(stream, "");
            }
            else
            {
                throw new OpenXmlPackageException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Maps an unparsable URI string to a replacement. If the string contains a marker, that
        /// many characters are removed from its start and the rest is used; otherwise a fixed
        /// fallback string is used. new Uri throws UriFormatException if the result is not a valid
        /// absolute URI.
        /// </summary>
        private static Uri FixBrokenUri(string brokenUri)
        {
            string fixedUri = string.Empty;
            if (brokenUri.Contains(viveoi.abscde(31390)))
            {
                int length = viveoi.abscde(31390).Length;
                brokenUri = brokenUri.Remove(0, length);
                fixedUri = brokenUri;
            }
            else
            {
                fixedUri = viveoi.abscde(31416);
            }
            return new Uri(fixedUri);
        }

        /// <summary>
        /// A null part gives an empty string. Otherwise the text comes from part.GetStream(), read
        /// once per child part and read again if the result is still empty. A part with no children
        /// is therefore still read once.
        /// </summary>
        private string ReadPartContent(OpenXmlPart part)
        {
            string content = string.Empty;
            if (part != null)
            {
                foreach (IdPartPair pair in part.Parts)
                {
                    using (StreamReader reader = new StreamReader(part.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
                if (content == string.Empty)
                {
                    using (StreamReader reader = new StreamReader(part.GetStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
            }
            return content;
        }

        /// <summary>
        /// Reads the whole file into memory and passes a MemoryStream to idsaii together with the
        /// file's full path. Any failure, such as a missing file or an error inside idsaii, is
        /// logged and rethrown as OpenXmlPowerToolsException. The new exception carries only the
        /// original message.
        /// </summary>
        private DocxContent LoadFile(FileInfo file)
        {
            try
            {
                byte[] bytes = File.ReadAllBytes(file.FullName);
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                    return idsaii(stream, file.FullName);
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
                throw new OpenXmlPowerToolsException(ex.Message);
            }
        }

        /// <summary>
        /// This replaces the whole text of every Text element that contains a public property's
        /// name with that property's value. A name split across runs is not found. A null property
        /// value leaves the text empty.
        /// </summary>
        private DocxContent LoadTemplate<TRecipientsDataModel>(TRecipientsDataModel model, FileInfo templateFile)
        {
            byte[] bytes = File.ReadAllBytes(templateFile.FullName);
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                // Opening with isEditable true lets the Text edits be written back into the
                // MemoryStream that is later passed to idsaii.
                using (WordprocessingDocument document = WordprocessingDocument.Open(stream, true))
                {
                    MainDocumentPart mainPart = document.MainDocumentPart;
                    Body body = mainPart.Document.Body;
                    // Take properties Name and FullName as an example. A Text reading "FullName"
                    // contains both names. FullName is longer and sorts first, so it claims that
                    // Text, and Name then skips it.
                    PropertyInfo[] properties = typeof(TRecipientsDataModel).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<Text>();
                    // Descendants is evaluated lazily, so the tree is walked again for Any and for
                    // each property. Replacing Text content does not change the set of Text
                    // elements.
                    IEnumerable<Text> texts = body.Descendants<Text>();
                    if (texts.Any())
                    {
                        foreach (PropertyInfo property in properties)
                        {
                            // Longer property names are tried first. A Text that has been
                            // replaced is not matched again.
                            foreach (Text text in texts)
                            {
                                if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                                {
                                    text.Text = property.GetValue(model)?.ToString() ?? string.Empty;
                                }
                            }
                        }
                    }
                    // Saves the edited part. Disposing the document at the end of the using block
                    // writes the package into the stream before idsaii reads it.
                    mainPart.Document.Save();
                }
                return idsaii(stream, "");
            }
        }

        /// <summary>
        /// Parses xml with XmlResolver set to null, so external resources are not fetched, and
        /// malformed xml throws XmlException. It then builds an HTML string from the nodes that the
        /// image query matches. Each matched node must carry all four attributes read below; a
        /// missing one throws NullReferenceException.
        /// </summary>
        public string ConvertImagesToHtml(string xml)
        {   // Load the XML doc
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            string result = string.Empty;
            XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
            nsManager.AddNamespace(viveoi.abscde(32036), viveoi.abscde(31865));
            nsManager.AddNamespace(viveoi.abscde(31924), viveoi.abscde(31930));
            nsManager.AddNamespace(viveoi.abscde(31956), viveoi.abscde(31962));
            nsManager.AddNamespace(viveoi.abscde(31956), viveoi.abscde(32573));

            XmlNodeList listNodes = xmlDoc.SelectNodes("//loext:text-properties", nsManager);
            if (listNodes != null)
            {
                foreach (XmlNode listNode in listNodes)
                {
                    XmlNode contentNode = listNode.SelectSingleNode("./style:style", nsManager);
                    if (contentNode != null)
                    {
                        string fontsize = contentNode.Attributes["font-name"].Value;

                    }
                }
            }
            XmlNodeList imageNodes = xmlDoc.SelectNodes(viveoi.abscde(32746), nsManager);
            if (imageNodes != null)
            {
                foreach (XmlNode imageNode in imageNodes)
                {
                    string imageFile = imageNode.Attributes[viveoi.abscde(32300)].Value;
                    // Keeps the text before the first 'm', so "12.5mm" gives "12.5"; a value with
                    // no 'm' is kept whole.
                    string width = imageNode.Attributes[viveoi.abscde(32342)].Value.Split('m')[0];
                    string height = imageNode.Attributes[viveoi.abscde(32415)].Value.Split('m')[0];
                    string extraValue = imageNode.Attributes[viveoi.abscde(32395)].Value;

                    // Looks at the semicolon-separated parts of the source and keeps the first one
                    // containing a marker. If no part contains it, the node adds nothing to the
                    // result.
                    string data = imageFile.Split(';').ToList().Find(x => x.Contains(viveoi.abscde(29630)));
                    if (data == null)
                    {
                        continue;
                    }
                    double size = Convert.ToDouble(data.Split(',')[1].Replace(viveoi.abscde(28940), "")) / 100;
                    result = result + viveoi.abscde(29004) + imageFile + viveoi.abscde(29173);
                    // The scaled size fills the first three format slots, followed by height, the
                    // fourth attribute and width.
                    result = result + string.Format(viveoi.abscde(29178), size, size, size, height, extraValue, width);
                }
            }
            return result;
        }
    }
}
