using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
// Below is the Nuget Package
using OpenXmlPowerTools;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Processing operations for a Microsoft docx file.
    /// </summary>
    internal partial class DocxProcessor
    {
        /// <summary>
        /// Method to process a Microsoft docx document using an attached filename.
        /// </summary>
        /// <param name="filename">The name of the file that needs to be processed.</param>
        /// <returns>A docx information object that consists of XML and HTML  file contents.</returns>
        public DocxInfo ProcessWordDoc(string filename)
        {
            // Only a ".docx" extension passes here, compared case-sensitively, so "report.DOCX"
            // and ".doc" files are both rejected before any file access.
            if (string.IsNullOrEmpty(filename) ||
                Path.GetExtension(filename) != ".docx")
            {
                throw new IronPdfUnsupportedException("Please use a docx file, the .doc filetype is not supported.");
            }

            var file = new FileInfo(filename);

            try
            {
                // Normal (happy path) scenario without any issues
                return ProcessWordDoc(file);
            }
            catch (OpenXmlPackageException ex)
            {
                // The message text is the only signal separating a repairable hyperlink failure
                // from other package errors; any other OpenXmlPackageException is rethrown with
                // its message.
                if (ex.ToString().Contains(@"Invalid Hyperlink relationship Uri"))
                {
                    //This addresses a known issue with hyperlinks in Word docs not being released and outdated... 
                    //https://github.com/OfficeDev/Open-XML-SDK/issues/594
                    using (FileStream fileStream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        // The repair writes back into the file on disk through a read-write
                        // stream, so the caller's original file is changed before the second
                        // attempt.
                        try
                        {
                            //1.Attempt to fix the Invalid Uri stream by repairing the broken hyperlink relationships.
                            OpenXmlPowerTools.PtOpenXmlUtil.FixInvalidUri(fileStream, brokenUri => GetBrokenUriString(brokenUri));
                        }
                        catch (Exception e)
                        {
                            //2.The repair did not work, so give up on this file.
                            throw new OpenXmlPackageException("The Word document has hyperlinks with a bug from Word that prevents PDF creation. Could not repair this file on your behalf.", e);
                        }
                    }
                    //3) Word file repaired! Let's try again...
                    return ProcessWordDoc(file);
                }
                else
                {
                    // Fail mission...this Word file is misnamed or useless.
                    throw new OpenXmlPackageException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Method to process a Microsoft docx document using a array of bytes.
        /// </summary>
        /// <param name="byArray">A array of bytes that would constitute the data stored in the docx file.</param>
        /// <returns>A docx information object that consists of XML and HTML content.</returns>
        public DocxInfo ProcessWordDoc(byte[] byArray)
        {
            if (byArray == null)
            {
                throw new IronPdfProductException("The wordDoc argument cannot be a null reference.");
            }

            if (byArray.Length == 0)
            {
                throw new IronPdfProductException("The length of the docx data is 0.  Please check to make sure the data is correct and not empty.");
            }

            // The bytes are copied into a MemoryStream so the signature check, the parse and any
            // hyperlink repair can all work on one seekable stream.
            using (Stream stream = new MemoryStream())
            {
                try
                {
                    stream.Write(byArray, 0, byArray.Length);
                    // Rewinding is required; after the write the position sits at the end and the
                    // signature read would return zero bytes.
                    stream.Position = 0;
                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error reading and converting data to MemoryStream.", ex);
                }

                // This read advances the stream by four bytes and nothing here rewinds it before
                // the stream is processed.
                if (!ArrayBytesIsDocX(stream))
                {
                    throw new IronPdfUnsupportedException("IronPDF only supports Microsoft Word documents with docx file extensions.");
                }

                try
                {
                    // Normal scenario without any issues
                    return ProcessWordDoc(stream, "");
                }
                catch (OpenXmlPackageException ex)
                {
                    // Only one repair attempt is made; if processing fails again after the repair,
                    // that exception propagates from inside the catch.
                    return HandleInvalidURI(ex, stream);
                }
            }
        }

        /// <summary>
        /// This method processes a docx file using a stream.
        /// </summary>
        /// <param name="docx">A file stream containing data for thedocx file.</param>
        /// <returns>A DocxInfo object containing the processed details.</returns>
        public DocxInfo ProcessWordDoc(Stream docx)
        {
            if (docx == null)
            {
                throw new IronPdfProductException("The docx stream cannot be null.");
            }

            // The stream is read from its current position, so a caller's stream must be
            // positioned at the start of the zip data for this to pass.
            if (!ArrayBytesIsDocX(docx))
            {
                throw new IronPdfUnsupportedException("IronPDF only supports Microsoft Word documents with docx file extensions.");
            }

            try
            {
                return ProcessWordDoc(docx, "");
            }
            catch (OpenXmlPackageException ex)
            {
                return HandleInvalidURI(ex, docx);
            }
        }

        //backup if file is not a docx...
        private bool ArrayBytesIsDocX(Stream docx)
        {
            // A docx is a zip package, so valid input begins with the zip local-file-header
            // signature "PK" followed by 0x03 0x04; a stream shorter than four bytes fails the
            // check.
            byte[] header = new byte[4];
            if (docx.Read(header, 0, 4) == 4 &&
                header[0] == 0x50 &&
                header[1] == 0x4B &&
                header[2] == 0x03 &&
                header[3] == 0x04)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the file path, this repairs the caller's stream in place and retries once, with
        /// no second catch around either step.
        /// </summary>
        private DocxInfo HandleInvalidURI(Exception ex, Stream docx)
        {
            if (ex.ToString().Contains(@"Invalid Hyperlink relationship Uri"))
            {
                PtOpenXmlUtil.FixInvalidUri(docx, brokenUri => GetBrokenUriString(brokenUri));
                return ProcessWordDoc(docx, "");
            }

            throw new OpenXmlPackageException(ex.Message, ex);
        }

        /// <summary>
        /// Method to process a Microsoft docx document using a docx file and populating fields.
        /// </summary>
        /// <param name="obj">Object containing fields that need to be populated in the docx file.</param>
        /// <param name="filename">The name of the docx file that needs to be processed.</param>
        /// <returns>A DocxInfo object containing the processed details.</returns>
        public DocxInfo ProcessWordDoc<T>(T obj, string filename)
        {
            // Because && binds tighter than ||, this reads "empty name, or an extension that is
            // neither .docx nor .doc", so ".doc" files get past this check.
            if (string.IsNullOrEmpty(filename) ||
                Path.GetExtension(filename) != ".docx" &&
                Path.GetExtension(filename) != ".doc")
            {
                throw new ArgumentException("Please use a Microsoft Word file, with docx filetype.");
            }

            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj), "Obj argument cannot be a null reference.");
            }

            var file = new FileInfo(filename);

            try
            {
                return MergeWordDocDictionary(obj, file);
            }
            catch (OpenXmlPackageException ex)
            {
                // Here a failed repair is not wrapped; any exception from FixInvalidUri reaches
                // the caller as is.
                if (ex.ToString().Contains(@"Invalid Hyperlink relationship Uri"))
                {
                    //This addresses a known issue with hyperlinks in Word docs not being released and outdated... 
                    //https://github.com/OfficeDev/Open-XML-SDK/issues/594
                    using (FileStream fileStream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        //Attempt to fix the Invalid Uri stream by repairing the broken hyperlink relationships.
                        OpenXmlPowerTools.PtOpenXmlUtil.FixInvalidUri(fileStream, brokenUri => GetBrokenUriString(brokenUri));
                    }
                    //Well file cured...try again...
                    return MergeWordDocDictionary(obj, file);
                }
                else
                {
                    //Well...this did not work so we will fail!
                    throw new OpenXmlPackageException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Used as the replacement callback for FixInvalidUri; each broken hyperlink target is
        /// swapped for the Uri returned here.
        /// </summary>
        private static Uri GetBrokenUriString(string brokenUri)
        {
            var brokenString = string.Empty;
            //Deal with Bad URIs...certain clients without any concerns
            if (brokenUri.Contains(@"{5BEC6659-7176-4A58-A76C-1CD42BE7428C}isStandalone=1"))
            {
                var lengthRemove = @"{5BEC6659-7176-4A58-A76C-1CD42BE7428C}isStandalone=1".Length;
                // Removal starts at index 1, not 0, so the first character of the broken value is
                // kept and the marker text after it is cut out.
                brokenUri = brokenUri.Remove(1, lengthRemove);
                brokenString = brokenUri;
            } else
            {
                // Any other unparseable target is replaced with the bare file scheme root so the
                // package can load.
                brokenString = @"file:///";
            }

            return new Uri(brokenString);
        }

        /// <summary>
        /// Method to retrieve the contents of a docx part.
        /// </summary>
        /// <param name="wordDocument">A docx part that may contain HTML text.</param>
        /// <returns>A string containing HTML data that is encapsulated in the docx part.</returns>
        private string GetDocumentContent(OpenXmlPart wordDocument)
        {
            var content = string.Empty;

            if (wordDocument != null)
            {
                // Each pass reads the same part's own stream, not the child part, so with several
                // child parts content ends up as the part's own XML.
                foreach (var part in wordDocument.Parts)
                {
                    using (var sr = new StreamReader(wordDocument.GetStream()))
                    {
                        content = sr.ReadToEnd();
                    }
                }

                //If we do not have document parts we should be able to get some content...
                if (content == string.Empty)
                {
                    using (var sr = new StreamReader(wordDocument.GetStream()))
                    {
                        content = sr.ReadToEnd();
                    }
                }
            }

            return content;
        }

        /// <summary>
        /// Process the docx file and transforms the contents into an instance of a DocxInfo that contains details.
        /// </summary>
        /// <param name="fileInfo">An instance of an information object that describes a physically existing docx file.</param>
        /// <returns>A DocxInfo object.</returns>
        private DocxInfo ProcessWordDoc(FileInfo fileInfo)
        {
            try
            {
                var byteArray = File.ReadAllBytes(fileInfo.FullName);
                using (Stream mem = new MemoryStream())
                {
                    mem.Write(byteArray, 0, byteArray.Length);
                    // The stream is passed on positioned at its end after the write; the full path
                    // is passed as the second argument.
                    return ProcessWordDoc(mem, fileInfo.FullName);
                }
            }
            catch (Exception ex) when (!(ex is OpenXmlPackageException))
            {
                IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
                // Every other failure is rethrown as WordDocProcessException.
                // OpenXmlPackageException passes through, inner exception and all, to the
                // hyperlink repair catch in ProcessWordDoc(string).
                throw new WordDocProcessException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces text in the docx file with the values of the matching properties of an object.
        /// </summary>
        /// <param name="obj">Object containing fields that need to be populated in the docx file.</param>
        /// <param name="fileInfo">An instance of an information object that describes a physically existing docx file.</param>
        /// <returns>A DocxInfo object.</returns>
        private DocxInfo MergeWordDocDictionary<T>(T obj, FileInfo fileInfo)
        {
            var byteArray = File.ReadAllBytes(fileInfo.FullName);
            using (Stream mem = new MemoryStream())
            {
                mem.Write(byteArray, 0, byteArray.Length);
                using (var document = WordprocessingDocument.Open(mem, true))
                {
                    var mainDocumentPart = document.MainDocumentPart;

                    Body body = mainDocumentPart.Document.Body;

                    // Only public instance properties of the static type T are used, not the
                    // runtime type of obj.
                    System.Reflection.PropertyInfo[] properties = typeof(T).GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var replacedTexts = new HashSet<Text>();

                    IEnumerable<Text> elements = body.Descendants<Text>();

                    if (elements.Any())
                    {
                        foreach (var param in properties)
                        {
                            foreach (var item in elements)
                            {
                                // The whole text run is replaced when it merely contains the
                                // property name; a run "Dear Name," becomes just the value, losing
                                // the surrounding text.
                                if (item.Text.Contains(param.Name) && replacedTexts.Add(item))
                                {
                                    // A property whose value is null leaves the run empty.
                                    var newValue = param.GetValue(obj)?.ToString() ?? string.Empty;
                                    item.Text = newValue;
                                }
                            }
                        }
                    }

                    // Saving writes the edited XML back into mem while the package is still open,
                    // so the later processing sees the merged text.
                    mainDocumentPart.Document.Save();
                }

                return ProcessWordDoc(mem, "");
            }
        }

        /// <summary>
        /// Rectifies problems with page numbers when converting docx to pdf using word interop.
        /// </summary>
        public string ReplaceWordDocPageNumberField(string content)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(content);

            var paraText = string.Empty;
            var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);

            nsmgr.AddNamespace("o", "urn:schemas-microsoft-com:office:office");
            nsmgr.AddNamespace("v", "urn:schemas-microsoft-com:vml");
            nsmgr.AddNamespace("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            // Re-adding prefix "w" replaces the earlier mapping, so "w" resolves to the 2003
            // WordML namespace and the 2006 one is never used in the queries.
            nsmgr.AddNamespace("w", "http://schemas.microsoft.com/office/word/2003/wordml");

            var paraNodeList = xmlDoc.SelectNodes("//w:r", nsmgr);

            if (paraNodeList != null)
            {
                var paraTextBuilder = new StringBuilder();

                foreach (XmlNode node in paraNodeList)
                {
                    var textNode = node.SelectSingleNode("w:t", nsmgr);
                    if (textNode != null)
                    {
                        // A w:t without xml:space gives null here; the value read is not used
                        // afterwards.
                        var textAttribute = textNode.Attributes["xml:space"]?.Value;
                    }
                }
            }

            var nodeList = xmlDoc.SelectNodes("//w:pict", nsmgr);

            if (nodeList != null)
                foreach (XmlNode node in nodeList)
                {
                    var styleAttribute = node.Attributes["style"].Value;
                    // Only the text before the first ';' is kept for each of these attributes; a
                    // missing attribute throws here.
                    var position = node.Attributes["o:allowincell"].Value.Split(';', StringSplitOptions.None)[0];
                    // The style must hold an entry containing both "width:" and "="; the part
                    // after '=' has "width:" stripped and must parse as a number.
                    var widthEnd = node.Attributes["style"].Value
                        .Split(';', StringSplitOptions.None)
                        .ToList().Find(x => x.Contains("width:")).Split('=', StringSplitOptions.None)[1].Replace("width:", "");
                    // The width is divided by 13 before being written as millimetres; a parsed
                    // 1300 gives 100, written as "100mm".
                    var width = Convert.ToDouble(widthEnd) / 13;
                    var hangingIndent = node.Attributes["o:hrpct"].Value.Split(';', StringSplitOptions.None)[0];
                    var type = node.Attributes["o:hralign"].Value;
                    // The whole style attribute value is inserted raw as the attribute text of the
                    // new w:pict tag.
                    paraText += "<w:pict " + styleAttribute + ">";
                    paraText +=
                        $@"<v:line id='_x0000_s1026' style='position:absolute;width:{width}mm;height:0;mso-position-vertical-relative:line' from='0,0' to='{width}mm,0' coordsize='21600,21600' stroked='t' strokeweight='0.75pt'><v:stroke dashstyle='1 1' href='#_Hlk529889920' /><v:imagedata o:title='' /><o:lock v:ext='edit' aspectratio='f' /> </v:line><v:rect id='_x0000_i1025' style='width:{width}mm;height:0.05pt' o:hrpct='{hangingIndent}' o:hralign='{type}'  o:hrstd='t' o:hr='t' fillcolor='#aaaaaa' stroked='f' o:allowincell='{position}' /></w:pict>";
                }

            // Only the rebuilt w:pict fragments are returned, concatenated in document order; a
            // document with none yields an empty string.
            return paraText;
        }
    }
}
