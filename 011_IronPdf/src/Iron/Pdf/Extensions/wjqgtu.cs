/*
 * Loads a Word package from bytes, a stream or a file through etmwfw and returns a wjqgtv, after a
 * header check in etmwfq. When opening throws OpenXmlPackageException, etmwfr looks for a marker
 * in the error text, rewrites invalid URIs in the package with OpenXmlPowerTools and opens it one
 * more time. Other members fill a template's text runs from a model's properties, read a main part
 * as text, and build a string from table nodes of an XML fragment.
 */
namespace Iron.Pdf.Extensions;

using DocumentFormat.OpenXml.Packaging;
using IronPdf.Exceptions;
using OpenXmlPowerTools;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

internal partial class wjqgtu
{
    /// <summary>
    /// The copy goes into a memory stream that this method owns, so the stream is disposed once the
    /// result or exception leaves. Null or empty input fails first with IronPdfProductException,
    /// and a failed write is wrapped in ApplicationException.
    /// </summary>
    public wjqgtv etmwfo(byte[] docxBytes)
    {
        if (docxBytes == null)
            throw new IronPdfProductException(wjqhfv.bodsvl(1594));

        if (docxBytes.Length == 0)
            throw new IronPdfProductException(wjqhfv.bodsvl(1635));

        using (MemoryStream stream = new MemoryStream())
        {
            try
            {
                stream.Write(docxBytes, 0, docxBytes.Length);
                // Writing leaves the position at the end, so the stream is rewound before the
                // header check and the open read it.
                stream.Position = 0;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(wjqhfv.bodsvl(1962), ex);
            }

            if (etmwfq(stream) == false) throw new IronPdfUnsupportedException(wjqhfv.bodsvl(2036));

            try
            {
                return etmwfw(stream); // Happy path to return an OpenXML file
            }
            catch (OpenXmlPackageException openXmlPkgEx)
            {
                return etmwfr(openXmlPkgEx, stream); // Sad path
            }
        }
    }

    /// <summary>
    /// This overload uses the caller's stream as it is and does not rewind or dispose it, so the
    /// header check reads from the caller's current position.
    /// </summary>
    public wjqgtv etmwfp(Stream docxStream)
    {
        if (docxStream == null)
            throw new IronPdfProductException(wjqhfv.bodsvl(1842));

        if (etmwfq(docxStream) == false) throw new IronPdfUnsupportedException(wjqhfv.bodsvl(1907));

        try
        {
            return etmwfw(docxStream); // Happy path to return an OpenXML file
        }
        catch (OpenXmlPackageException openXmlPkgEx)
        {
            return etmwfr(openXmlPkgEx, docxStream); // Sad path
        }
    }

    private bool etmwfq(Stream stream)
    {
        var header = new byte[4];               // DOCX Header
        var content = stream.Read(header, 0, 4);
        if (!(content == 4 &&
              header[0] == wjqhfw.bodsvo(142) &&
              header[1] == wjqhfw.bodsvo(143) &&
              header[2] == 3) ||
            header[3] == 4
            )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Handle the exception thrown from a badly formatted .docx file
    /// </summary>
    /// <exception cref="OpenXmlPackageException"></exception>
    private wjqgtv etmwfr(Exception exception, Stream stream)
    {
        // Exception.ToString includes inner exceptions, so the marker may appear in any of them.
        // The retried open is not guarded, so a second failure reaches the caller. Any other error
        // is rethrown as a new OpenXmlPackageException that wraps the original.
        if (exception.ToString()
            .Contains(wjqhfv.bodsvl(189)))
        {
            // Let's fix it and AGAIN convert it back to docx
            OpenXmlRegex.FixInvalidUri(stream, brokenUri => etmwft(brokenUri));

            // Open with Open XML now since it was fixed.
            return etmwfw(stream);
        }

        throw new OpenXmlPackageException(exception.Message, exception);
    }

    /// <summary>
    /// If the marker appears anywhere in the URI, as many characters as the marker has are cut from
    /// the front of the string. Otherwise a fixed fallback is used. new Uri throws
    /// UriFormatException when the result is not an absolute URI.
    /// </summary>
    private static Uri etmwft(string brokenUri)
    {
        var fixedUri = string.Empty;
        if (brokenUri.Contains(wjqhfv.bodsvl(47)))
        {
            int reLength = wjqhfv.bodsvl(47).Length;
            brokenUri = brokenUri.Remove(0, reLength);
            fixedUri = brokenUri;
        }
        else
        {
            fixedUri = wjqhfv.bodsvl(87);
        }

        return new Uri(fixedUri);
    }

    /// <summary>
    /// Returns the main part's stream read to its end, or an empty string when mainPart is null.
    /// The second read runs when the first gave nothing, including when the part has no child
    /// parts.
    /// </summary>
    private string etmwfu(MainDocumentPart mainPart)
    {
        string html = string.Empty;

        if (mainPart != null)
        {
            foreach (var part in mainPart.Parts)
            {
                using (StreamReader reader = new StreamReader(mainPart.GetStream()))
                {
                    html = reader.ReadToEnd();
                }
            }

            if (html == string.Empty)
            {
                // try again when no parts are found
                using (StreamReader reader1 = new StreamReader(mainPart.GetStream()))
                {
                    html = reader1.ReadToEnd();
                }
            }
        }

        return html;
    }

    private wjqgtv etmwfv(FileInfo file)
    {
        try
        {
            byte[] byteArray = File.ReadAllBytes(file.FullName);
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(byteArray, 0, byteArray.Length);
                return etmwfw(stream, file.FullName);
            }
        }
        catch (Exception ex)
        {
            // Any read or open failure is logged, then rethrown as OpenXmlInvalidException. It
            // carries only the message, so the original type and stack are not passed on.
            IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
            throw new OpenXmlInvalidException(ex.Message);
        }
    }

    /// <summary>
    /// Each public property whose name occurs in a text run replaces that run's whole text with the
    /// property's value, not only the matched name.
    /// </summary>
    private wjqgtv etmwfx<TRecipientsDataModel>(TRecipientsDataModel recipients, FileInfo template)
    {
        byte[] byteArray = File.ReadAllBytes(template.FullName);
        using (MemoryStream stream = new MemoryStream())
        {
            stream.Write(byteArray, 0, byteArray.Length);
            using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(stream, true))
            {
                CoreFilePropertiesPart corePart = wordDoc.CoreFilePropertiesPart;
                MainDocumentPart mainPart = wordDoc.MainDocumentPart;
                DocumentFormat.OpenXml.Wordprocessing.Body body = mainPart.Document.Body;

                Type type = typeof(TRecipientsDataModel);
                // Example: a run reading FirstName matches both a FirstName property and a Name
                // property. Because FirstName has 9 characters to Name's 4, it is tried first, and
                // replacedTexts then stops Name from overwriting the run.
                PropertyInfo[] properties = type.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                var replacedTexts = new System.Collections.Generic.HashSet<DocumentFormat.OpenXml.Wordprocessing.Text>();

                var documentText = body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Text>();
                // Each property scans every text run, so the work grows with properties times
                // runs. Longer names are tried first, and a run is replaced at most once.
                if (documentText.Any())
                {
                    for (var i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo property = properties[i];
                        foreach (DocumentFormat.OpenXml.Wordprocessing.Text text in documentText)
                        {
                            if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                            {
                                // A null property value leaves the run empty.
                                string updatedText = property.GetValue(recipients)?.ToString() ?? string.Empty;
                                text.Text = updatedText;
                            }

                        }
                    }
                }

                // Saving, and disposing wordDoc at the end of its using block, writes the edited
                // package back into stream before etmwfw reads it.
                mainPart.Document.Save();
            }

            return etmwfw(stream);
        }
    }

    /// <summary>
    /// LoadXml throws XmlException on malformed input. The result is built only from table nodes
    /// and stays empty when none match.
    /// </summary>
    public string etmwfy(string bodyXml)
    {
        var doc = new System.Xml.XmlDocument();
        doc.LoadXml(bodyXml);

        string rpbuild = string.Empty;
        var name = new System.Xml.XmlNamespaceManager(doc.NameTable);
        name.AddNamespace(wjqhfv.bodsvl(400), wjqhfv.bodsvl(402));
        name.AddNamespace(wjqhfv.bodsvl(465), wjqhfv.bodsvl(467));
        name.AddNamespace(wjqhfv.bodsvl(497), wjqhfv.bodsvl(499));
        name.AddNamespace(wjqhfv.bodsvl(497), wjqhfv.bodsvl(283));

        var p = doc.SelectNodes(wjqhfv.bodsvl(289), name);
        if (p != null)
        {
            var htmlSb = new System.Text.StringBuilder();

            foreach (System.Xml.XmlNode pNode in p)
            {
                var runNode = pNode.SelectSingleNode(wjqhfv.bodsvl(347), name);
                if (runNode != null)
                {
                    var text = runNode.Attributes[wjqhfv.bodsvl(332)].Value;
                }
            }
        }

        var tbl = doc.SelectNodes(wjqhfv.bodsvl(330), name);
        if (tbl != null)
        {
            foreach (System.Xml.XmlNode tblNode in tbl)
            {
                // Every table node needs all four attributes, because a missing one gives a null
                // attribute and a NullReferenceException on Value. Colspan and align keep only the
                // text before the first separator.
                var gridWidthsString = tblNode.Attributes[wjqhfv.bodsvl(381)].Value;
                var colspan = tblNode.Attributes[wjqhfv.bodsvl(379)].Value.Split((char)wjqhfw.bodsvo(140))[0];
                var align = tblNode.Attributes[wjqhfv.bodsvl(365)].Value.Split((char)wjqhfw.bodsvo(140))[0];
                var tblWidth = tblNode.Attributes[wjqhfv.bodsvl(657)].Value;

                double colWidth =
                    Convert.ToDouble(
                        gridWidthsString
                        .Split((char)wjqhfw.bodsvo(37))
                        .ToList()
                        .Find(x => x.Contains(wjqhfv.bodsvl(745)))
                        .Split((char)wjqhfw.bodsvo(73))[1].Replace(wjqhfv.bodsvl(644), wjqhfv.bodsvl(640))) / wjqhfw.bodsvr(28);

                // Each table appends its raw grid widths, the width computed above three times,
                // then align, table width and colspan, so the results of several tables run
                // together in one string.
                rpbuild = rpbuild +
                          wjqhfv.bodsvl(641) +
                          gridWidthsString +
                          wjqhfv.bodsvl(692);

                rpbuild = rpbuild +
                          $"{wjqhfv.bodsvl(689)}{colWidth}" +
                          $"{wjqhfv.bodsvl(676)}{colWidth}" +
                          $"{wjqhfv.bodsvl(685)}{colWidth}" +
                          $"{wjqhfv.bodsvl(683)}{align}" +
                          $"{wjqhfv.bodsvl(732)}{tblWidth}" +
                          $"{wjqhfv.bodsvl(712)}{colspan}" +
                          wjqhfv.bodsvl(755);
            }
        }

        return rpbuild;
    }

}
