/*
 * Opens Word documents from bytes, a stream or a file and returns the emithe that pkiill produces,
 * after checking the four-byte ZIP signature. The byte and stream loaders share one flow: validate
 * the input, check the signature, call pkiill, and on OpenXmlPackageException hand the exception
 * and stream to RecoverFromInvalidUri, which may rewrite broken URIs and retry once. MergeFields
 * edits an in-memory copy of a template, replacing text nodes that mention a model property with
 * that property's value, and loads the result the same way. BuildEffectMarkup turns an XML
 * fragment into effect markup with the same parsing as the style converter's effect pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronPdf.Exceptions;

namespace Iron.Pdf.Extensions;

internal partial class WordDocumentLoader
{
    // Reads bytes into the memory stream, gets the OpenXMLDocument, then fixes any issues with the input.
    public emithe Load(byte[] bytes)
    {
        // Null and empty input are rejected as product errors before any stream is created.
        if (bytes == null)
            throw new IronPdfProductException(emitvg.tsmsuy(14735));
        if (bytes.Length == 0)
            throw new IronPdfProductException(emitvg.tsmsuy(14695));

        using var stream = new MemoryStream();
        // A failure while copying is wrapped in ApplicationException, with the original as the
        // inner exception.
        try
        {
            stream.Write(bytes, 0, bytes.Length);
            // Rewinding lets IsZipPackage read the signature from the first byte instead of from
            // the end of the written data.
            stream.Position = 0;
        }
        catch (Exception writeException)
        {
            throw new ApplicationException(emitvg.tsmsuy(14556), writeException);
        }

        // Input without the signature is reported as unsupported instead of being passed to the
        // package loader.
        if (IsZipPackage(stream) == false)
            throw new IronPdfUnsupportedException(emitvg.tsmsuy(14578));

        try
        {
            return pkiill(stream, "");
        }
        catch (OpenXmlPackageException packageException)
        {
            // Only OpenXmlPackageException gets the URI recovery attempt; any other exception from
            // pkiill reaches the caller unchanged.
            return RecoverFromInvalidUri(packageException, stream);
        }
    }

    // Reads Stream, gets the OpenXMLDocument, then fixes any issues with the input.
    public emithe Load(Stream stream)
    {
        // Unlike the byte overload, the caller's stream is used as given, from its current
        // position, and is not disposed here.
        if (stream == null)
            throw new IronPdfProductException(emitvg.tsmsuy(14516));

        if (IsZipPackage(stream) == false)
            throw new IronPdfUnsupportedException(emitvg.tsmsuy(14447));

        try
        {
            return pkiill(stream, "");
        }
        catch (OpenXmlPackageException packageException)
        {
            return RecoverFromInvalidUri(packageException, stream);
        }
    }

    private bool IsZipPackage(Stream stream)
    {
        // A DOCX file is a ZIP archive: starts with the bytes PK\x03\x04
        // https://en.wikipedia.org/wiki/List_of_file_signatures
        var header = new byte[4];
        int read = stream.Read(header, 0, 4);

        // A read that returns fewer than four bytes, as from an empty stream, gives false before
        // any byte is compared.
        return read == 4 && header[0] == 0x50 && header[1] == 0x4B && header[2] == 3 && header[3] == 4;
    }

    /// <summary>
    /// ToString is searched, so the marker constant can match in the message, the stack trace or an
    /// inner exception. On a match, UriFixer rewrites the stream's broken URIs through FixBrokenUri
    /// and pkiill is tried once more, and a second failure goes straight to the caller; otherwise a
    /// new OpenXmlPackageException with the same message wraps the original.
    /// </summary>
    private emithe RecoverFromInvalidUri(Exception exception, Stream stream)
    {
        // Fix for https://github.com/OfficeDev/Open-XML-SDK/issues/523
        if (exception.ToString().Contains(emitvg.tsmsuy(14373)))
        {
            OpenXmlPowerTools.UriFixer.FixInvalidUri(stream, brokenUri => FixBrokenUri(brokenUri));
            return pkiill(stream, "");
        }
        else
        {
            throw new OpenXmlPackageException(exception.Message, exception);
        }
    }

    /// <summary>
    /// A URI containing the prefix constant loses that many characters from its start and the rest
    /// is used; any other URI is replaced by a fixed fallback. new Uri throws UriFormatException
    /// when the resulting text is not an absolute URI.
    /// </summary>
    private static Uri FixBrokenUri(string brokenUri)
    {
        string fixedUri = string.Empty;
        if (brokenUri.Contains(emitvg.tsmsuy(15217)))
        {
            var prefixLength = emitvg.tsmsuy(15217).Length;
            brokenUri = brokenUri.Remove(0, prefixLength);
            fixedUri = brokenUri;
        }
        else
        {
            fixedUri = emitvg.tsmsuy(15146);
        }

        var uri = new Uri(fixedUri);
        return uri;
    }

    /// <summary>
    /// Returns the part's own stream read as text, or an empty string when part is null.
    /// </summary>
    private string ReadPartContent(OpenXmlPart part)
    {
        string content = string.Empty;
        if (part != null)
        {
            foreach (var childPart in part.Parts)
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
    /// The whole file is copied into memory and passed to pkiill along with its full path. Any
    /// failure, a missing file included, is logged and rethrown as OpenXmlPowerToolsException
    /// carrying only the message, so the original type and stack trace are not carried into the new
    /// exception.
    /// </summary>
    private emithe LoadFile(FileInfo file)
    {
        try
        {
            byte[] bytes = File.ReadAllBytes(file.FullName);
            using (var stream = new MemoryStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                return pkiill(stream, file.FullName);
            }
        }
        catch (Exception exception)
        {
            IronSoftware.Logger.Log(exception.Message, exception, ConsoleColor.DarkRed);
            throw new OpenXmlPowerTools.OpenXmlPowerToolsException(exception.Message);
        }
    }

    private emithe MergeFields<TRecipientsDataModel>(TRecipientsDataModel recipient, FileInfo templateFile)
    {
        byte[] bytes = File.ReadAllBytes(templateFile.FullName);
        using (var stream = new MemoryStream())
        {
            stream.Write(bytes, 0, bytes.Length);
            // The template is opened editable on the in-memory copy, so the file on disk is never
            // changed.
            using (WordprocessingDocument wordDocument = WordprocessingDocument.Open(stream, true))
            {
                MainDocumentPart mainPart = wordDocument.MainDocumentPart;
                Body body = mainPart.Document.Body;
                var modelType = typeof(TRecipientsDataModel);
                // With properties Name and FirstName, for example, a node reading FirstName is
                // claimed by FirstName before Name is tested.
                PropertyInfo[] properties = modelType.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                var replacedTexts = new System.Collections.Generic.HashSet<Text>();
                var texts = body.Descendants<Text>();
                // When a text node contains a property name, its whole text is replaced by the
                // value, not just the name. Longer names are tried first, and nodes already
                // replaced are not checked again.
                if (texts.Any())
                {
                    foreach (var property in properties)
                    {
                        foreach (Text text in texts)
                        {
                            if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                            {
                                // A null property value empties the node instead of leaving the
                                // name in place.
                                var value = property.GetValue(recipient)?.ToString() ?? string.Empty;
                                text.Text = value;
                            }
                        }
                    }
                }

                // Saving before the document is disposed writes the edits into the stream that
                // pkiill then loads.
                mainPart.Document.Save();
            }

            return pkiill(stream, "");
        }
    }

    /// <summary>
    /// Returns only effect entries: for each matched node, the position text plus dx, dy and dz set
    /// to the parsed offset, with width and color cut at the first semicolon. An empty string is
    /// returned when nothing matches, and malformed XML throws from LoadXml.
    /// </summary>
    public string BuildEffectMarkup(string xml)
    {
        var document = new XmlDocument();

        document.LoadXml(xml);
        string markup = string.Empty;
        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
        namespaceManager.AddNamespace(emitvg.tsmsuy(15509), emitvg.tsmsuy(15501));
        namespaceManager.AddNamespace(emitvg.tsmsuy(15438), emitvg.tsmsuy(15436));
        namespaceManager.AddNamespace(emitvg.tsmsuy(15470), emitvg.tsmsuy(15468));
        namespaceManager.AddNamespace(emitvg.tsmsuy(15470), emitvg.tsmsuy(15364));

        XmlNodeList styleNodes = document.SelectNodes(emitvg.tsmsuy(16320), namespaceManager);
        if (styleNodes != null)
        {
            foreach (XmlNode styleNode in styleNodes)
            {
                XmlNode valueNode = styleNode.SelectSingleNode(emitvg.tsmsuy(10183), namespaceManager);
                if (valueNode != null)
                {
                    string value = valueNode.Attributes[emitvg.tsmsuy(10175)].Value;
                }
            }
        }

        XmlNodeList effectNodes = document.SelectNodes(emitvg.tsmsuy(10098), namespaceManager);
        if (effectNodes != null)
        {
            foreach (XmlNode effectNode in effectNodes)
            {
                string position = effectNode.Attributes[emitvg.tsmsuy(10036)].Value;

                var width = effectNode.Attributes[emitvg.tsmsuy(9963)].Value.Split(';')[0];

                var color = effectNode.Attributes[emitvg.tsmsuy(9890)].Value.Split(';')[0];

                var style = effectNode.Attributes[emitvg.tsmsuy(9755)].Value;
                // The offset is the segment after the first colon of the first position entry that
                // contains the search constant, with the removal constant stripped, divided by 17;
                // a segment of 34 gives 2, and no matching entry throws NullReferenceException.
                var offset = Convert.ToDouble(position.Split(',').ToList().Find(x => x.Contains(emitvg.tsmsuy(11788))).Split(':')[1]
                    .Replace(emitvg.tsmsuy(10705), "")) / 17;
                markup += emitvg.tsmsuy(10641) + position + emitvg.tsmsuy(10575);
                markup += $@" dx=""{offset}"" dy=""{offset}"" dz=""{offset}"" color=""{color}"" style=""{style}"" width=""{width}"" />";
            }
        }

        return markup;
    }
}
