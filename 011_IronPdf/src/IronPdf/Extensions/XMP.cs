/*
 * Holds a list of embedded-file metadata sections and an optional metadata package, and turns them
 * into an XDocument on demand. Every string, stream and file writer rebuilds that document first
 * and then serializes it with settings drawn from the same three properties. Every string, stream
 * and file reader sends its text through ParseXml. ParseXml replaces the section list, the stored
 * document and the payload bytes, and fills the metadata only when none is set. CreatePayload
 * builds the document without its payload element, passes it to the metadata package and keeps the
 * resulting bytes, which later serialization embeds as a base64 element. During parsing, a nested
 * resolver turns embedded-file and metadata lookups into the OnGetEmbeddedFile and
 * OnReadEmbeddedFile events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class XMP : IXMP, IXmpReader, IXmpWriter, IXmpPayload
    {
        /// <summary>
        /// Metadata package used for payload creation, verification and the payload element. It
        /// stays null after the parameterless constructor until the property is set or a parse
        /// supplies one, and GetRequiredMetadata throws while it is null.
        /// </summary>
        private MetadataPackageData currentMetadata;

        /// <summary>
        /// Sections in the order they are emitted as children of the root.
        /// AddEmbeddedMetadataParameters replaces a match by removing it and appending the new one,
        /// so a replaced section moves to the end. ParseXml swaps in a whole new list.
        /// </summary>
        private List<EmbeddedFileParameters> embededMetadataSectionsWritten;

        /// <summary>
        /// Payload bytes, set by CreatePayload or ParseXml. The parse path can set them to whatever
        /// the parser reports, including null.
        /// </summary>
        private byte[] payloadData;

        /// <summary>
        /// The most recently generated or parsed document. Each ToXmlString, WriteToStream and
        /// WriteToFile call overwrites it with a fresh document that includes the payload.
        /// CreatePayload overwrites it with one that excludes the payload, and VerifyPayload checks
        /// whatever was stored last.
        /// </summary>
        private XDocument XmlXmpMetadataDocument;

        /// <summary>
        /// Feeds the writer settings, the optional XML declaration and the EncodingStringWriter.
        /// Initialize sets it to Encoding.Unicode, which is UTF-16.
        /// </summary>
        private Encoding xmpContentTextEncoding;

        /// <summary>
        /// Defaults to false because Initialize does not set it, so output has no XML declaration
        /// unless a caller turns this on.
        /// </summary>
        private bool writeXmlDeclaration;

        /// <summary>
        /// Initialize sets this to true. When it is false, ToXmlString(string) ignores its format
        /// argument.
        /// </summary>
        private bool enableIndenting;

        /// <summary>
        /// Raised during parsing when the parser asks the resolver for an embedded file by name. A
        /// handler supplies the file by setting EmbeddedFile on the event arguments.
        /// </summary>
        public event EventHandler<EmbeddedFileWriteEventArgsXMP> OnGetEmbeddedFile;

        /// <summary>
        /// Raised during parsing when the parser asks the resolver for a metadata package by name.
        /// A handler supplies it by setting Metadata on the event arguments.
        /// </summary>
        public event EventHandler<ReadEmbeddedFileEventArgsXMP> OnReadEmbeddedFile;

        public MetadataPackageData CurrentMetadata
        {
            get
            {
                return currentMetadata;
            }

            set
            {
                currentMetadata = value;
            }
        }

        /// <summary>
        /// True only when payload bytes exist and there is at least one of them, so an empty array
        /// counts as having no payload. GetRequiredPayloadData uses this test.
        /// </summary>
        public bool HasXMPMetadata
        {
            get
            {
                return payloadData != null && payloadData.Length > 0;
            }
        }

        public Encoding XMPContentTextEncoding
        {
            get
            {
                return xmpContentTextEncoding;
            }

            set
            {
                xmpContentTextEncoding = value;
            }
        }

        public bool WriteXmlDeclaration
        {
            get
            {
                return writeXmlDeclaration;
            }

            set
            {
                writeXmlDeclaration = value;
            }
        }

        public bool EnableIndenting
        {
            get
            {
                return enableIndenting;
            }

            set
            {
                enableIndenting = value;
            }
        }

        static XMP()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="XMP" /> class.
        /// </summary>
        /// <param name="CurrentMetadata">The initial metadata.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="CurrentMetadata" /> is <c>null</c> .
        /// </exception>
        public XMP(MetadataPackageData CurrentMetadata)
        {
            // The check runs before any assignment, so a null argument throws before Initialize
            // runs.
            if (!(CurrentMetadata != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(57719), 1270));
            }

            // The parameter has the same name as the property, so "this." is what makes this
            // assign the property rather than the parameter.
            this.CurrentMetadata = CurrentMetadata;

            Initialize();
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="XMP" /> class.
        /// </summary>
        public XMP()
        {
            // Metadata stays null here, so CreatePayload and VerifyPayload throw
            // InvalidOperationException until it is supplied.
            Initialize();
        }

        /// <summary>
        /// Shared by both constructors. It creates an empty section list, selects UTF-16 and turns
        /// indenting on, and leaves WriteXmlDeclaration false.
        /// </summary>
        private void Initialize()
        {
            embededMetadataSectionsWritten = new List<EmbeddedFileParameters>();

            XMPContentTextEncoding = Encoding.Unicode;

            EnableIndenting = true;
        }

        /// <summary>
        ///     Returns the XMP metadata as a string, indented unless indenting is disabled or the given format asks for compact output.
        /// </summary>
        /// <param name="format">The output format.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="format" /> is <c>null</c> .
        /// </exception>
        public string ToXmlString(string format)
        {
            // The null check comes before the indenting test, so null throws even when indenting
            // is disabled.
            if (!(format != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(62043), 892));
            }

            // A disabled EnableIndenting wins over any format. For example, with indenting off,
            // every format produces compact output.
            if (!EnableIndenting)
            {
                return ToXmlString(false);
            }

            // With indenting on, a format equal to one fixed keyword (compared ordinally, ignoring
            // case) gives compact output. Any other non-null format gives indented output.
            if (string.Equals(format, kNwMpv.BKuZU(zlGhp.UEXGf(63021), 1271), StringComparison.OrdinalIgnoreCase))
            {
                return ToXmlString(false);
            }

            return ToXmlString(true);
        }

        /// <summary>
        ///     Reads an XMP metadata from a xml string.
        /// </summary>
        /// <param name="xmp">A xml string.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="xmp" /> is <c>null</c> .
        /// </exception>
        public void FromXmpString(string xmp)
        {
            // Behaves the same as FromXmlString: both validate and then hand the text to ParseXml.
            if (!(xmp != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(61996), 1272));
            }

            ParseXml(xmp);
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed after the null check
        /// cannot cause a null invocation. With no handlers, nothing runs and the arguments keep
        /// their constructed values.
        /// </summary>
        private void Raise_OnGetEmbeddedFile(EmbeddedFileWriteEventArgsXMP args)
        {
            EventHandler<EmbeddedFileWriteEventArgsXMP> combinedEvent = OnGetEmbeddedFile;

            if (!(combinedEvent == null))
            {
                combinedEvent(this, args);
            }
        }

        /// <summary>
        /// Entry point that the nested EmbeddedFileResolver calls on its owner while a parse is
        /// running.
        /// </summary>
        internal void synthetic_Raise_OnGetEmbeddedFile(EmbeddedFileWriteEventArgsXMP args)
        {
            Raise_OnGetEmbeddedFile(args);
        }

        /// <summary>
        /// Same local-copy pattern as Raise_OnGetEmbeddedFile, for metadata lookups.
        /// </summary>
        private void Raise_OnReadEmbeddedFile(ReadEmbeddedFileEventArgsXMP args)
        {
            EventHandler<ReadEmbeddedFileEventArgsXMP> combinedEvent = OnReadEmbeddedFile;

            if (!(combinedEvent == null))
            {
                combinedEvent(this, args);
            }
        }

        /// <summary>
        /// Entry point that the resolver calls when the parser needs a metadata package.
        /// </summary>
        internal void synthetic_Raise_OnReadEmbeddedFile(ReadEmbeddedFileEventArgsXMP args)
        {
            Raise_OnReadEmbeddedFile(args);
        }

        /// <summary>
        ///     Returns the XMP metadata as a string.
        /// </summary>
        /// <param name="indent">Insert extra spaces to make it human readable if true.</param>
        public string ToXmlString(bool indent = true)
        {
            // Rebuilt on every call so the output reflects the current sections and payload. This
            // also replaces any previously parsed document.
            XmlXmpMetadataDocument = GenerateXmpDocument(true);

            // When XmlWriter targets a TextWriter, it takes the declaration's encoding from the
            // TextWriter's Encoding property. That is why the writer below wraps the builder in
            // EncodingStringWriter, which reports XMPContentTextEncoding instead of StringWriter's
            // default.
            XmlWriterSettings settings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = !WriteXmlDeclaration,
                Indent = indent,
                Encoding = XMPContentTextEncoding,
            };

            StringBuilder dest = new StringBuilder();

            // Disposing the writer flushes all pending output into dest, which must happen before
            // dest is read.
            using (XmlWriter textWriter = XmlWriter.Create(new EncodingStringWriter(dest, XMPContentTextEncoding), settings))
            {
                XmlXmpMetadataDocument.Save(textWriter);
            }

            return dest.ToString();
        }

        /// <summary>
        ///     Returns the written <see cref="EmbeddedFileParameters" /> sections.
        /// </summary>
        public IEnumerable<EmbeddedFileParameters> ToEmbeddedFileParametersCollection()
        {
            // Returns the internal list itself, so later adds and removes show through it. A later
            // parse assigns a new list, which an earlier returned reference does not see.
            return embededMetadataSectionsWritten;
        }

        /// <summary>
        ///     Reads an XMP metadata from a xml string.
        /// </summary>
        /// <param name="xml">A xml string.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="xml" /> is <c>null</c> .
        /// </exception>
        public void FromXmlString(string xml)
        {
            // Null check only. The text then goes through the same ParseXml path as the other
            // readers.
            if (!(xml != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(62117), 1273));
            }

            ParseXml(xml);
        }

        /// <summary>
        ///     Reads an XMP metadata from a content stream.
        /// </summary>
        /// <param name="contentStream">The content stream of Xml data.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="contentStream" /> is <c>null</c> .
        /// </exception>
        public void FromXmlStream(Stream contentStream)
        {
            // Rejects a null stream before a reader is created.
            if (!(contentStream != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(58854), 1274));
            }

            // Disposing the StreamReader also closes contentStream. The reader decodes as UTF-8
            // unless a byte order mark says otherwise, whatever XMPContentTextEncoding is set to.
            using (StreamReader sr = new StreamReader(contentStream))
            {
                string xmpContent = sr.ReadToEnd();

                ParseXml(xmpContent);
            }
        }

        /// <summary>
        ///     Reads an XMP metadata from a path to a xml file.
        /// </summary>
        /// <param name="path">The path to a xml on disk.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="path" /> is <c>null</c> .
        /// </exception>
        public void FromXmlFile(string path)
        {
            // Rejects a null path before any file access.
            if (!(path != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(60945), 1275));
            }

            // Reads the whole file with StreamReader's default decoding, which is UTF-8 with
            // byte-order-mark detection, and does not use XMPContentTextEncoding.
            using (StreamReader sr = new StreamReader(path))
            {
                string xmpContent = sr.ReadToEnd();

                ParseXml(xmpContent);
            }
        }

        /// <summary>
        ///     Writes the XMP metadata to a stream.
        /// </summary>
        /// <param name="contentStream">The stream to write the xml data to.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="contentStream" /> is <c>null</c> .
        /// </exception>
        public void WriteToStream(Stream contentStream)
        {
            // Declared before the argument check so the finally block can dispose it.
            XmlWriter textWriter = null;

            if (!(contentStream != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(61163), 1276));
            }

            // Regenerates the document with the payload element, the same way ToXmlString does.
            XmlXmpMetadataDocument = GenerateXmpDocument(true);

            // CloseOutput is false so the caller's stream stays open after the writer is disposed,
            // unlike FromXmlStream, which closes its stream.
            XmlWriterSettings settings = new XmlWriterSettings()
            {
                Indent = EnableIndenting,
                OmitXmlDeclaration = !WriteXmlDeclaration,
                CloseOutput = false,
                Encoding = XMPContentTextEncoding,
            };

            textWriter = XmlWriter.Create(contentStream, settings);

            try
            {
                XmlXmpMetadataDocument.WriteTo(textWriter);
            }
            finally
            {
                // Disposing the writer flushes the buffered XML into contentStream.
                textWriter?.Dispose();
            }
        }

        /// <summary>
        ///     Writes the XMP metadata to a xml file.
        /// </summary>
        /// <param name="path">The path of the xml file.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="path" /> is <c>null</c> .
        /// </exception>
        public void WriteToFile(string path)
        {
            if (!(path != null))
            {
                // Rejects a null path before the document is generated.
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(57803), 1277));
            }

            // Regenerates the document with the payload element before writing.
            XmlXmpMetadataDocument = GenerateXmpDocument(true);

            XmlWriterSettings settings = new XmlWriterSettings()
            {
                Indent = EnableIndenting,
                Encoding = XMPContentTextEncoding,
                OmitXmlDeclaration = !WriteXmlDeclaration,
            };

            // XmlWriter.Create with a path creates or overwrites the file. Here the configured
            // encoding does control the bytes written.
            using (XmlWriter textWriter = XmlWriter.Create(path, settings))
            {
                XmlXmpMetadataDocument.Save(textWriter);
            }
        }

        /// <summary>
        ///     Adds an <see cref="EmbeddedFileParameters" /> section, replacing an existing one with the same identity.
        /// </summary>
        /// <param name="EmbeddedMetaDataSection">A <see cref="EmbeddedFileParameters" />.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="EmbeddedMetaDataSection" /> is <c>null</c> .
        /// </exception>
        public void AddEmbeddedMetadataParameters(EmbeddedFileParameters EmbeddedMetaDataSection)
        {
            // A null argument throws rather than being added to the list.
            if (!(EmbeddedMetaDataSection != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(58584), 1278));
            }

            // A section matches an existing one either by Equals or by an equal non-null Id. For
            // example, with the list [A(Id "x"), B], adding C(Id "x") gives [B, C].
            int existingIndex = GetIndexAt(EmbeddedMetaDataSection);

            if (existingIndex != -1)
            {
                embededMetadataSectionsWritten.RemoveAt(existingIndex);
            }

            embededMetadataSectionsWritten.Add(EmbeddedMetaDataSection);
        }

        /// <summary>
        ///     Removes a requested EmbeddedFileParameters
        /// </summary>
        /// <param name="EmbeddedMetaDataSection">A <see cref="EmbeddedFileParameters" />.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="EmbeddedMetaDataSection" /> is <c>null</c> .
        /// </exception>
        public bool RemoveEmbeddedMetadataParametersFromRequest(EmbeddedFileParameters EmbeddedMetaDataSection)
        {
            // A null argument throws instead of returning false.
            if (!(EmbeddedMetaDataSection != null))
            {
                throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(61056), 1279));
            }

            // Uses the same matching as AddEmbeddedMetadataParameters and removes only the first
            // match. It returns true only when something was removed.
            int removeIndex = GetIndexAt(EmbeddedMetaDataSection);

            if (removeIndex != -1)
            {
                embededMetadataSectionsWritten.RemoveAt(removeIndex);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///     Creates the payload over the current XMP document.
        /// </summary>
        public void CreatePayload()
        {
            // Throws before any document work when no metadata is set.
            MetadataPackageData metadata = GetRequiredMetadata();

            // The document is built without the payload element, so the content passed to the
            // package never contains an earlier payload. It is also stored, so VerifyPayload will
            // later check this payload-free document.
            XmlXmpMetadataDocument = GenerateXmpDocument(false);

            XmpPayloadPackage payloadPackage = metadata as XmpPayloadPackage;

            // An XmpPayloadPackage receives the document's string form and computes the payload
            // itself. Its PayloadData is copied into payloadData, and the canonicalizer path is
            // skipped.
            if (payloadPackage != null)
            {
                payloadPackage.LoadDocument(XmlXmpMetadataDocument.ToString());
                payloadPackage.ComputePayload();
                payloadData = payloadPackage.PayloadData;
                return;
            }

            // Any other package receives the canonicalized document and returns the payload bytes
            // directly.
            XmlCanonicalizer canonicalizer = new XmlCanonicalizer();
            payloadData = metadata.CreatePayload(canonicalizer.Canonicalize(XmlXmpMetadataDocument));
        }

        /// <summary>
        ///     Checks the payload against the current XMP document.
        /// </summary>
        public bool VerifyPayload()
        {
            // Checks run in this order: metadata first, then the stored document. Either missing
            // one throws InvalidOperationException.
            MetadataPackageData metadata = GetRequiredMetadata();

            // The document checked is whichever one was stored last, whether by generation or by
            // parsing.
            XDocument document = GetRequiredDocument();

            XmpPayloadPackage payloadPackage = metadata as XmpPayloadPackage;

            if (payloadPackage != null)
            {
                // An XmpPayloadPackage verifies against its own state, so this path does not
                // require payloadData to be present.
                return payloadPackage.VerifyPayload();
            }

            // Any other package needs non-empty payload bytes, which are compared against the
            // canonicalized stored document.
            byte[] payload = GetRequiredPayloadData();
            XmlCanonicalizer canonicalizer = new XmlCanonicalizer();
            return metadata.VerifyPayload(canonicalizer.Canonicalize(document), payload);
        }

        /// <summary>
        /// Returns null when no metadata is set, when an XmpPayloadPackage has empty PayloadXml, or
        /// when no payload bytes exist. In each of those cases GenerateXmpDocument adds no payload
        /// element.
        /// </summary>
        private XElement GeneratePayloadElement()
        {
            if (currentMetadata == null)
            {
                return null;
            }

            XmpPayloadPackage payloadPackage = currentMetadata as XmpPayloadPackage;

            if (payloadPackage != null)
            {
                if (!string.IsNullOrEmpty(payloadPackage.PayloadXml))
                {
                    // For an XmpPayloadPackage, its stored payload XML is parsed and used as-is
                    // instead of being built here.
                    return XElement.Parse(payloadPackage.PayloadXml);
                }

                return null;
            }

            if (payloadData == null)
            {
                return null;
            }

            // Children are added in this order: an element carrying the package's Scheme
            // attribute, then whatever the package writes itself, then the payload bytes as
            // base64.
            XElement payloadElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(58404), 1280));

            XElement xmpNode = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(63344), 1281),
                new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58631), 1282), currentMetadata.Scheme));

            payloadElement.Add(xmpNode);

            // An XmlWriter from CreateWriter appends what it writes as children of payloadElement.
            // The using block commits those children before the base64 element is added after
            // them.
            using (XmlWriter writer = payloadElement.CreateWriter())
            {
                WriteMetadata(currentMetadata, writer);
            }

            payloadElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(62101), 1283), Convert.ToBase64String(payloadData)));

            return payloadElement;
        }

        /// <summary>
        /// A package that does not implement IXmlWritable contributes no XML of its own.
        /// </summary>
        private static void WriteMetadata(MetadataPackageData metadata, XmlWriter writer)
        {
            IXmlWritable writable = metadata as IXmlWritable;

            if (writable != null)
            {
                writable.WriteXml(writer);
            }
        }

        /// <summary>
        /// Builds a new document on each call. The root declares one namespace prefix, sections
        /// follow in list order, and the payload element comes last when requested.
        /// </summary>
        private XDocument GenerateXmpDocument(bool includePayload)
        {
            XNamespace pdfaid = XNamespace.Get(kNwMpv.BKuZU(zlGhp.UEXGf(58212), 1284));

            XDocument document = new XDocument(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(60954), 1285),
                new XAttribute(XNamespace.Xmlns + kNwMpv.BKuZU(zlGhp.UEXGf(57379), 1286), pdfaid)));

            // When the flag is set, the declaration takes the encoding's web name, or an empty
            // string if no encoding is set.
            if (WriteXmlDeclaration)
            {
                document.Declaration = new XDeclaration(kNwMpv.BKuZU(zlGhp.UEXGf(62878), 1287),
                    XMPContentTextEncoding?.WebName ?? string.Empty, string.Empty);
            }

            // Each section in the list becomes one child element of the root, in list order.
            foreach (EmbeddedFileParameters item in embededMetadataSectionsWritten)
            {
                XElement metadataElement = GenerateXMPMetadataSection(document, item);

                document.Root.Add(metadataElement);
            }

            if (includePayload)
            {
                XElement payloadElement = GeneratePayloadElement();

                if (payloadElement != null)
                {
                    document.Root.Add(payloadElement);
                }
            }

            return document;
        }

        /// <summary>
        /// String attributes are added only when they are not blank, and date attributes only when
        /// the date has a value. The Keywords, EmbeddedFiles, Attachments, CustomProperties and
        /// FileReferences collections are read without null checks, so each must be non-null.
        /// </summary>
        private XElement GenerateXMPMetadataSection(XDocument document, EmbeddedFileParameters section)
        {
            XElement sectionElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(62583), 1288));

            if (!string.IsNullOrWhiteSpace(section.Id))
            {
                sectionElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), section.Id));
            }

            if (section.CreationDate.HasValue)
            {
                sectionElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(63014), 1290),
                    XmpHelpers.FormatDate(section.CreationDate.Value)));
            }

            if (section.ModificationDate.HasValue)
            {
                sectionElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58361), 1291),
                    XmpHelpers.FormatDate(section.ModificationDate.Value)));
            }

            if (section.MetadataDate.HasValue)
            {
                sectionElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58620), 1292),
                    XmpHelpers.FormatDate(section.MetadataDate.Value)));
            }

            if (!string.IsNullOrWhiteSpace(section.Title))
            {
                sectionElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59992), 1293), section.Title));
            }

            // Each reference string is parsed into parts. Its name is always written as an
            // attribute, and type, relationship and MIME type are written only when they are not
            // null.
            foreach (string reference in section.FileReferences)
            {
                FileReference fileReference = FileReference.Parse(reference);

                XElement referenceElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(63226), 1295));

                referenceElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57854), 1294), fileReference.Name));

                if (fileReference.Type != null)
                {
                    referenceElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(62317), 1296), fileReference.Type));
                }

                if (fileReference.Relationship != null)
                {
                    referenceElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58155), 1297), fileReference.Relationship));
                }

                if (fileReference.MimeType != null)
                {
                    referenceElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57837), 1298), fileReference.MimeType));
                }

                sectionElement.Add(referenceElement);
            }

            // A producer is optional. Its Data goes into a base64 child element only when the byte
            // array is non-empty.
            if (section.Producer != null)
            {
                ProducerInfo producer = section.Producer;

                XElement producerElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(57956), 1299));

                if (!string.IsNullOrWhiteSpace(producer.Id))
                {
                    producerElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), producer.Id));
                }

                if (!string.IsNullOrWhiteSpace(producer.Name))
                {
                    producerElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57854), 1294), producer.Name));
                }

                if (!string.IsNullOrWhiteSpace(producer.Version))
                {
                    producerElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(61449), 1300), producer.Version));
                }

                if (!string.IsNullOrWhiteSpace(producer.Manufacturer))
                {
                    producerElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58459), 1301), producer.Manufacturer));
                }

                if (!string.IsNullOrWhiteSpace(producer.Model))
                {
                    producerElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(62444), 1302), producer.Model));
                }

                if (!XmpHelpers.IsNullOrEmpty<byte>(producer.Data))
                {
                    producerElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(61036), 1303), Convert.ToBase64String(producer.Data)));
                }

                sectionElement.Add(producerElement);
            }

            // An author is optional. Its Description goes into a child element, while its other
            // fields are attributes.
            if (section.Author != null)
            {
                AuthorInfo author = section.Author;

                XElement authorElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(58445), 1304));

                if (!string.IsNullOrWhiteSpace(author.Id))
                {
                    authorElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), author.Id));
                }

                if (!string.IsNullOrWhiteSpace(author.Name))
                {
                    authorElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57854), 1294), author.Name));
                }

                if (!string.IsNullOrWhiteSpace(author.Type))
                {
                    authorElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(62317), 1296), author.Type));
                }

                if (!string.IsNullOrWhiteSpace(author.Version))
                {
                    authorElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(61449), 1300), author.Version));
                }

                if (!string.IsNullOrWhiteSpace(author.Organization))
                {
                    authorElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(63006), 1190), author.Organization));
                }

                if (!string.IsNullOrWhiteSpace(author.Description))
                {
                    authorElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(62215), 1305), author.Description));
                }

                sectionElement.Add(authorElement);
            }

            // The keywords element is attached before it is filled. If every keyword is blank, an
            // empty keywords element remains, whereas attachments and properties are attached only
            // when they have children.
            if (section.Keywords.Count > 0)
            {
                XElement keywordsElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(58998), 1306));

                sectionElement.Add(keywordsElement);

                foreach (string keyword in section.Keywords)
                {
                    if (!string.IsNullOrWhiteSpace(keyword))
                    {
                        keywordsElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(59065), 1307), keyword));
                    }
                }
            }

            // File elements are written through an XmlWriter into filesElement. Each one carries
            // its name attribute first, then an optional Id and modification date, then the file's
            // own content.
            if (section.EmbeddedFiles.Count > 0)
            {
                ICollection<EmbeddedFile> embeddedFiles = section.EmbeddedFiles;

                XElement filesElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(60543), 1308));

                using (XmlWriter writer = filesElement.CreateWriter())
                {
                    foreach (EmbeddedFile file in embeddedFiles)
                    {
                        writer.WriteStartElement(kNwMpv.BKuZU(zlGhp.UEXGf(59448), 1309));

                        // The name is written first on purpose, so it is attributes[0] when the
                        // namespace pass below rewrites it.
                        writer.WriteAttributeString(kNwMpv.BKuZU(zlGhp.UEXGf(59992), 1293), file.Name);

                        if (!string.IsNullOrWhiteSpace(file.Id))
                        {
                            writer.WriteAttributeString(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), file.Id);
                        }

                        if (file.ModificationDate.HasValue)
                        {
                            writer.WriteAttributeString(kNwMpv.BKuZU(zlGhp.UEXGf(58361), 1291),
                                XmpHelpers.FormatDate(file.ModificationDate.Value));
                        }

                        // Adds the file's own content inside the element, after its attributes.
                        WriteEmbeddedFile(file, writer);

                        writer.WriteEndElement();
                    }
                }

                // This runs after the writer is disposed, so the file elements exist as children.
                // It takes the namespace bound to a prefix declared on the document root.
                XNamespace filesNamespace = document.Root.GetNamespaceOfPrefix(kNwMpv.BKuZU(zlGhp.UEXGf(62027), 1310));

                foreach (XElement fileElement in filesElement.Elements())
                {
                    XAttribute nameAttribute = fileElement.Attribute(kNwMpv.BKuZU(zlGhp.UEXGf(59992), 1293));

                    List<XAttribute> attributes = fileElement.Attributes().ToList();

                    // Replaces the plain name attribute with a namespaced copy holding the same
                    // value, at the same position. The other attributes keep their order.
                    attributes[0] = new XAttribute(filesNamespace + kNwMpv.BKuZU(zlGhp.UEXGf(59992), 1293), nameAttribute.Value);

                    fileElement.ReplaceAttributes(attributes);
                }

                sectionElement.Add(filesElement);
            }

            // Attachments with a blank name are skipped entirely.
            if (section.Attachments.Count > 0)
            {
                ICollection<Attachment> attachments = section.Attachments;

                XElement attachmentsElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(57550), 1311));

                foreach (Attachment attachment in attachments)
                {
                    if (!string.IsNullOrWhiteSpace(attachment.Name))
                    {
                        XElement attachmentElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(62854), 1312));

                        if (!string.IsNullOrWhiteSpace(attachment.Id))
                        {
                            attachmentElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), attachment.Id));
                        }

                        attachmentElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57854), 1294), attachment.Name));

                        if (attachment.ModificationDate.HasValue)
                        {
                            attachmentElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(58361), 1291),
                                XmpHelpers.FormatDate(attachment.ModificationDate.Value)));
                        }

                        if (!string.IsNullOrWhiteSpace(attachment.Description))
                        {
                            attachmentElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(62215), 1305), attachment.Description));
                        }

                        if (!XmpHelpers.IsNullOrEmpty<byte>(attachment.Thumbnail))
                        {
                            attachmentElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(61624), 1313), Convert.ToBase64String(attachment.Thumbnail)));
                        }

                        if (!XmpHelpers.IsNullOrEmpty<byte>(attachment.Data))
                        {
                            attachmentElement.Add(new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(61036), 1303), Convert.ToBase64String(attachment.Data)));
                        }

                        attachmentsElement.Add(attachmentElement);
                    }
                }

                // The attachments element is attached only when at least one named attachment
                // produced a child.
                if (attachmentsElement.Elements().Count() > 0)
                {
                    sectionElement.Add(attachmentsElement);
                }
            }

            // Properties with a blank name are skipped. A property with an empty value becomes an
            // element with no text.
            if (section.CustomProperties.Count > 0)
            {
                ICollection<CustomProperty> customProperties = section.CustomProperties;

                XElement propertiesElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(59956), 1314));

                foreach (CustomProperty property in customProperties)
                {
                    if (!string.IsNullOrWhiteSpace(property.Name))
                    {
                        XElement propertyElement = new XElement(kNwMpv.BKuZU(zlGhp.UEXGf(63180), 1315));

                        if (!string.IsNullOrWhiteSpace(property.Id))
                        {
                            propertyElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(59753), 1289), property.Id));
                        }

                        propertyElement.Add(new XAttribute(kNwMpv.BKuZU(zlGhp.UEXGf(57854), 1294), property.Name));

                        if (!string.IsNullOrEmpty(property.Value))
                        {
                            propertyElement.Value = property.Value;
                        }

                        propertiesElement.Add(propertyElement);
                    }
                }

                // The properties element is attached only when at least one named property
                // produced a child.
                if (propertiesElement.Elements().Count() > 0)
                {
                    sectionElement.Add(propertiesElement);
                }
            }

            return sectionElement;
        }

        /// <summary>
        /// Prefers the file's own IXmlWritable and otherwise asks EmbeddedFileSerializer. If both
        /// give null, the file element keeps only its attributes.
        /// </summary>
        private void WriteEmbeddedFile(EmbeddedFile file, XmlWriter writer)
        {
            IXmlWritable writable = file as IXmlWritable;

            if (writable == null)
            {
                writable = EmbeddedFileSerializer.CreateWritable(file);
            }

            if (writable != null)
            {
                writable.WriteXml(writer);
            }
        }

        private void ParseXml(string xml)
        {
            // The resolver is bound to this instance, so the events fire while Parse runs.
            // Handlers must already be attached when a From method is called.
            XmpParser parser = new XmpParser(new EmbeddedFileResolver(this));

            parser.Parse(xml);

            // Copies the parser's sections into a new list, which discards every section added
            // before the parse.
            embededMetadataSectionsWritten = new List<EmbeddedFileParameters>(parser.Sections);

            XmlXmpMetadataDocument = parser.Document;

            // Metadata that is already set, for example from the constructor, wins over parsed
            // metadata. Payload bytes, by contrast, are always replaced.
            if (currentMetadata == null)
            {
                currentMetadata = parser.Metadata;
            }

            payloadData = parser.PayloadData;
        }

        /// <summary>
        /// Looks up a section first with List.IndexOf, which uses the type's Equals, and then by Id
        /// using ordinal string equality. It returns -1 for a null section, or when there is no
        /// Equals match and the Id is null or matches nothing.
        /// </summary>
        private int GetIndexAt(EmbeddedFileParameters section)
        {
            if (section == null)
            {
                return -1;
            }

            int index = embededMetadataSectionsWritten.IndexOf(section);

            if (index != -1)
            {
                return index;
            }

            if (section.Id == null)
            {
                return index;
            }

            for (int i = 0; i < embededMetadataSectionsWritten.Count; i++)
            {
                if (embededMetadataSectionsWritten[i].Id == section.Id)
                {
                    return i;
                }
            }

            return index;
        }

        /// <summary>
        /// Guard shared by CreatePayload and VerifyPayload. It throws InvalidOperationException
        /// when no metadata is set.
        /// </summary>
        private MetadataPackageData GetRequiredMetadata()
        {
            if (currentMetadata == null)
            {
                throw new InvalidOperationException(kNwMpv.BKuZU(zlGhp.UEXGf(59991), 1316));
            }

            return currentMetadata;
        }

        /// <summary>
        /// Throws InvalidOperationException when payloadData is null or empty, which is the same
        /// test as HasXMPMetadata.
        /// </summary>
        private byte[] GetRequiredPayloadData()
        {
            if (!HasXMPMetadata)
            {
                throw new InvalidOperationException(kNwMpv.BKuZU(zlGhp.UEXGf(57761), 1317));
            }

            return payloadData;
        }

        /// <summary>
        /// Throws when no document has been generated or parsed yet.
        /// </summary>
        private XDocument GetRequiredDocument()
        {
            if (XmlXmpMetadataDocument == null)
            {
                throw new InvalidOperationException(kNwMpv.BKuZU(zlGhp.UEXGf(58055), 1318));
            }

            return XmlXmpMetadataDocument;
        }

        /// <summary>
        /// StringWriter whose Encoding property reports a chosen encoding. XmlWriter puts that
        /// encoding in the declaration, while the text itself still goes into the StringBuilder.
        /// </summary>
        private sealed class EncodingStringWriter : StringWriter
        {
            private readonly Encoding encoding;

            public EncodingStringWriter(StringBuilder builder, Encoding encoding) : base(builder)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get
                {
                    return encoding;
                }
            }
        }

        /// <summary>
        /// Passed to XmpParser during parsing. It forwards every lookup to the owning XMP
        /// instance's events.
        /// </summary>
        private sealed class EmbeddedFileResolver : XmpResolverBase, IXmpContentResolver, IEmbeddedFileResolver, IMetadataResolver, IXmpResolver
        {
            private XMP owner;

            public EmbeddedFileResolver(XMP owner)
            {
                if (!(owner != null))
                {
                    throw new ArgumentNullException(kNwMpv.BKuZU(zlGhp.UEXGf(57444), 1319));
                }

                this.owner = owner;
            }

            /// <summary>
            /// Ignores the id and forwards only the name to the single-argument Resolve.
            /// </summary>
            public EmbeddedFile Resolve(string name, string id)
            {
                return Resolve(name);
            }

            /// <summary>
            /// Wraps the name in event arguments and raises OnGetEmbeddedFile on the owner. It
            /// returns whatever EmbeddedFile the arguments hold after the handlers run.
            /// </summary>
            public override EmbeddedFile ResolveEmbeddedFile(string name)
            {
                EmbeddedFileWriteEventArgsXMP args = new EmbeddedFileWriteEventArgsXMP(name);
                owner.synthetic_Raise_OnGetEmbeddedFile(args);
                return args.EmbeddedFile;
            }

            /// <summary>
            /// Wraps the name in event arguments and raises OnReadEmbeddedFile. It returns whatever
            /// Metadata the arguments hold after the handlers run.
            /// </summary>
            public override MetadataPackageData ResolveMetadata(string name)
            {
                ReadEmbeddedFileEventArgsXMP args = new ReadEmbeddedFileEventArgsXMP(name);
                owner.synthetic_Raise_OnReadEmbeddedFile(args);
                return args.Metadata;
            }
        }
    }
}
