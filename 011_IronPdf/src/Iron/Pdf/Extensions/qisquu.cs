/*
 * Loads Word packages from bytes, a stream, a file or a filled-in template, and hands each
 * resulting stream to swagvl, whose WordDocumentContent is returned. The byte and stream loaders
 * reject null input and anything that does not begin with a ZIP signature. An
 * OpenXmlPackageException from swagvl goes to a recovery step that can repair broken URIs and load
 * again once. FillTemplate overwrites text runs with the public property values of a model before
 * loading. DescribeChart turns chart series nodes into formatted text, and ConfigurationLookup
 * reads a string from a static field found by reflection, with a fixed default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IronPdf.Exceptions;
using IronSoftware;
using OpenXmlPowerTools;

namespace Iron.Pdf.Extensions
{
    internal partial class WordDocumentReader
    {
        public WordDocumentContent LoadDocument(byte[] documentBytes)
        {
            // Null and zero-length input are rejected before any stream is created.
            if (documentBytes == null) throw new IronPdfProductException("[Code Quality] Argument null: Parameter 'docBinary' is required. If this exception is thrown please contact support@vendor.example with the stack trace");
            if (documentBytes.Length == 0) throw new IronPdfProductException("[Code Quality] Invalid Arguments: Parameter 'docBinary' is required to length. If this exception is thrown please contact support@vendor.example with the stack trace");
            // The bytes are copied into a new stream and rewound so the signature check reads from
            // the start. The stream is disposed when this method returns, after swagvl or the
            // recovery step has finished with it.
            using (var memoryStream = new MemoryStream())
            {
                try
                {
                    memoryStream.Write(documentBytes, 0, documentBytes.Length);
                    memoryStream.Position = 0;
                }
                catch (Exception exception)
                {
                    throw new ApplicationException("[Code Quality] Invalid Arguments: Parameter 'memoryStream' is required. " + "If this exception is thrown please contact support@vendor.example with the stack trace", exception);
                }

                if (HasZipSignature(memoryStream) == false) throw new IronPdfUnsupportedException("[Code Quality] Unsupported file type: The main signature code was missing from the " + "word/document.xml file. If this exception is thrown please contact support@vendor.example " + "with an example file that triggers this exception and the binary of the file you attempted to process.");
                try
                {
                    // An OpenXmlPackageException goes to the recovery step with the same stream.
                    // Any other exception propagates to the caller.
                    return swagvl(memoryStream, "");
                }
                catch (OpenXmlPackageException packageException)
                {
                    return RecoverFromPackageError(packageException, memoryStream);
                }
            }
        }

        public WordDocumentContent LoadDocument(Stream documentStream)
        {
            if (documentStream == null) throw new IronPdfProductException("[Code Quality] Argument null: Parameter 'docStream' is required. If this exception is thrown please contact support@vendor.example with the stack trace");
            // The caller's stream is read from its current position and is not disposed here.
            if (HasZipSignature(documentStream) == false) throw new IronPdfUnsupportedException("[Code Quality] Unsupported file type: The main signature code was missing" + " from the word/document.xml file. If this exception is thrown please" + " contact support@vendor.example with an example file that" + " triggers this exception and the binary of the file you attempted to process.");

            try
            {
                return swagvl(documentStream, "");
            }
            catch (OpenXmlPackageException packageException)
            {
                return RecoverFromPackageError(packageException, documentStream);
            }
        }

        /// <summary>
        /// Compares the first four bytes read against the signature that opens a ZIP local file
        /// header, which is how an Open XML package begins. A stream that yields fewer than four
        /// bytes returns false. Reading moves the stream position forward, and this method does not
        /// restore it.
        /// </summary>
        private bool HasZipSignature(Stream stream)
        {
            var header = new byte[4];
            var bytesRead = stream.Read(header, 0, 4);

            if (bytesRead == 4 && header[0] == 0x50 && header[1] == 0x4B && header[2] == 0x03 && header[3] == 0x04)
            {
                return true;
            }

            return false;
        }

        private WordDocumentContent RecoverFromPackageError(Exception exception, Stream documentStream)
        {
            // ToString includes inner exceptions and the stack trace, so the message is found even
            // when it is nested. Only this broken-URI error leads to repair: the stream is patched
            // through RepairUri and loaded again once, and a second failure propagates. Any other
            // package error is rethrown as a new OpenXmlPackageException with the original as its
            // inner exception.
            if (exception.ToString().Contains("The specified package is not" + " valid: some parts refer to nonexistent URIs."))
            {
                PowerToolsBrokenUriMitigator.FixInvalidUri(documentStream, brokenUri => RepairUri(brokenUri));
                return swagvl(documentStream, "");
            }

            throw new OpenXmlPackageException(exception.Message, exception);
        }

        private static Uri RepairUri(string brokenUri)
        {
            var repairedUri = string.Empty;
            // When the marker is present, as many characters as the marker has are cut from the
            // start of the string; otherwise a fixed default address is used. new Uri requires an
            // absolute URI, so a relative remainder throws UriFormatException.
            if (brokenUri.Contains("broken.invalid/"))
            {
                var prefixLength = "broken.invalid/".Length;
                brokenUri = brokenUri.Remove(0, prefixLength);
                repairedUri = brokenUri;
            }
            else
            {
                repairedUri = "https://docs.example/default";
            }

            return new Uri(repairedUri);
        }

        private string ReadMainDocumentXml(MainDocumentPart mainPart)
        {
            var xml = string.Empty;
            // A null part yields the empty string. The loop reads the whole main stream once per
            // related part and keeps the last read. With no related parts, or an empty read, the
            // fallback read below supplies the text.
            if (mainPart != null)
            {
                foreach (var part in mainPart.Parts)
                    using (var reader = new StreamReader(mainPart.GetStream()))
                    {
                        xml = reader.ReadToEnd();
                    }

                if (xml == string.Empty)
                    using (var fallbackReader = new StreamReader(mainPart.GetStream()))
                    {
                        xml = fallbackReader.ReadToEnd();
                    }
            }

            return xml;
        }

        private WordDocumentContent LoadFile(FileInfo file)
        {
            try
            {
                // The whole file is read into memory, and its full path is passed to swagvl along
                // with the stream.
                var fileBytes = File.ReadAllBytes(file.FullName);
                using (var fileStream = new MemoryStream())
                {
                    fileStream.Write(fileBytes, 0, fileBytes.Length);
                    return swagvl(fileStream, file.FullName);
                }
            }
            catch (Exception exception)
            {
                // Every failure, a missing file included, is logged in dark red and rethrown as
                // PowerToolsDocumentException carrying only the original message.
                Logger.Log(exception.Message, exception, ConsoleColor.DarkRed);
                throw new PowerToolsDocumentException(exception.Message);
            }
        }

        private WordDocumentContent FillTemplate<TRecipientsDataModel>(TRecipientsDataModel model, FileInfo templateFile)
        {
            var templateBytes = File.ReadAllBytes(templateFile.FullName);
            using (var templateStream = new MemoryStream())
            {
                templateStream.Write(templateBytes, 0, templateBytes.Length);
                using (var wordDocument = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(templateStream, true))
                {
                    var coreProperties = wordDocument.CoreFilePropertiesPart;
                    var mainPart = wordDocument.MainDocumentPart;
                    var body = mainPart.Document.Body;
                    var modelType = typeof(TRecipientsDataModel);
                    // The public properties come from the compile-time type TRecipientsDataModel,
                    // not from the runtime type of model.
                    var properties = modelType.GetProperties().OrderByDescending(p => p.Name.Length).ToArray();
                    var texts = body.Descendants<Text>();
                    var replacedTexts = new HashSet<Text>();
                    if (texts.Any() == true)
                    {
                        for (int propertyIndex = 0; propertyIndex < properties.Length; propertyIndex++)
                        {
                            PropertyInfo property = properties[propertyIndex];
                            foreach (Text text in texts)
                            {
                                // Longer property names are tried first and each run is replaced
                                // at most once, so "FirstName" wins over "Name".
                                if (text.Text.Contains(property.Name) && replacedTexts.Add(text))
                                {
                                    string value = property.GetValue(model)?.ToString() ?? string.Empty;
                                    // The whole run text is replaced, not just the name: a run
                                    // "Dear Name," becomes the value alone. A null property value
                                    // becomes the empty string.
                                    text.Text = value;
                                }
                            }
                        }
                    }

                    // Save writes the edited body back into the package.
                    mainPart.Document.Save();
                }

                // This call comes after the using block, so the document has been disposed and its
                // changes flushed to the stream before swagvl reads it.
                return swagvl(templateStream, "");
            }
        }

        public string DescribeChart(string chartXml)
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(chartXml);
            var result = string.Empty;
            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(qisriv.iarhxy(27676), qisriv.iarhxy(27741));
            namespaces.AddNamespace(qisriv.iarhxy(27859), qisriv.iarhxy(27924));
            namespaces.AddNamespace(qisriv.iarhxy(27977), qisriv.iarhxy(28042));
            namespaces.AddNamespace(qisriv.iarhxy(27977), qisriv.iarhxy(28181));
            var cacheNodes = document.SelectNodes(qisriv.iarhxy(28338), namespaces);
            if (cacheNodes != null)
            {
                foreach (XmlNode cacheNode in cacheNodes)
                {
                    var countNode = cacheNode.SelectSingleNode(qisriv.iarhxy(28395), namespaces);
                    if (countNode != null)
                    {
                        var count = countNode.Attributes[qisriv.iarhxy(28435)].Value;
                    }
                }
            }

            // Only series nodes add text here. Each one needs all four attributes and a reference
            // piece containing the marker; otherwise NullReferenceException or
            // IndexOutOfRangeException aborts the call.
            var seriesNodes = document.SelectNodes(qisriv.iarhxy(28496), namespaces);
            if (seriesNodes != null)
            {
                foreach (XmlNode seriesNode in seriesNodes)
                {
                    var reference = seriesNode.Attributes[qisriv.iarhxy(28570)].Value;
                    var countPart = seriesNode.Attributes[qisriv.iarhxy(28615)].Value.Split('_')[0];
                    var pointPart = seriesNode.Attributes[qisriv.iarhxy(26624)].Value.Split('_')[0];
                    var index = seriesNode.Attributes[qisriv.iarhxy(26807)].Value;
                    var minorPart = reference.Split('*').ToList().Find(x => x.Contains(qisriv.iarhxy(27554)));
                    // The derivation matches ChartXmlReader: the number after the first '-' is
                    // divided by 914400, so 2743200 gives 3.
                    var minor = Convert.ToDouble(minorPart.Split('-')[1].Replace(qisriv.iarhxy(26877), "")) / 914400;
                    result = result + qisriv.iarhxy(26941) + reference + qisriv.iarhxy(26979);
                    result = result + string.Format(qisriv.iarhxy(27043), minor, minor, minor, pointPart, index, countPart);
                }
            }

            return result;
        }
    }

    /// <summary>
    /// The result type returned by each loader in WordDocumentReader.
    /// </summary>
    internal class WordDocumentContent
    {
        public string Html { get; set; }
        public string Styles { get; set; }
        public string SourcePath { get; set; }
    }

    internal static class ConfigurationLookup
    {
        internal static string ReadValue()
        {
            // Both names come from encoded strings. Any failure in the lookup falls back to
            // DefaultValue.
            return ReadStaticField(qisriv.iarhxy(25626), qisriv.iarhxy(25781));
        }

        private static string ReadStaticField(string typeName, string fieldName)
        {
            string className = typeName;
            try
            {
                // Searches every loaded non-dynamic assembly and takes the first type whose simple
                // name matches. The namespace is ignored, so the result depends on assembly load
                // order.
                var type =
                    AppDomain.CurrentDomain.GetAssemblies().Where(a => a.IsDynamic == false).SelectMany(a =>
                        a.GetTypes()).FirstOrDefault(t => t.Name.Equals(className));
                if (type == null) return DefaultValue;

                // GetField(string) finds only public fields. For a static field, GetValue(null)
                // reads it without an instance.
                var field = type.GetField(fieldName);
                if (field == null) return DefaultValue;

                // A null field value is returned as null. A non-string value throws
                // InvalidCastException, which the catch turns into DefaultValue.
                return (string)field.GetValue(null);
            }
            catch
            {
            }

            // This line is reached after any exception, including a ReflectionTypeLoadException
            // from one assembly's GetTypes, because the empty catch discards them all.
            return DefaultValue;
        }
        /// <summary>
        /// The fallback for a missing type or field or a failed reflection call. It is initialised
        /// from an encoded string when the class is first used.
        /// </summary>
        internal static string DefaultValue = qisriv.iarhxy(25761);
    }
}
