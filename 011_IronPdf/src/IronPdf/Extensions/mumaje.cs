using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions


{
    #region XmlExtension

    /// <summary>
    /// Builds, saves, loads and verifies an XML signature document.
    /// </summary>
    internal sealed class mumaje : mumafb, mumaeu, mumaev, mumafj

    {
        #region Main properties

        private mumafo _signingKey;
        private List<mumake> _references;
        private byte[] _base64EncodedData;
        private XDocument _xmlDocument;

        #endregion

        #region KeyInfo events

        public event EventHandler<mumaea> ygbkdl;

        public event EventHandler<mumaeb> ygbkdm;

        #endregion

        #region Main implementation

        /// <summary>
        /// Gets or sets the key used to check the signature.
        /// </summary>
        public mumafo wthxhy
        {
            get { return _signingKey; }

            set { _signingKey = value; }
        }

        /// <summary>
        /// Determines whether the original data section is present 
        /// </summary>
        /// <value>
        ///   <see langword="true"/> if the original data section is present; 
        ///   otherwise, <see langword="false"/>.
        /// </value>
        public bool vrptoc
        {
            get { return
                            (_base64EncodedData != null && _base64EncodedData.Length > 0); }
        }

        /// <summary>
        /// The encoding used when writing the xml
        /// </summary>
        public Encoding vrptod { get; set; }

        /// <summary>
        /// Represents the xml header string setting
        /// </summary>
        public bool vrptoe { get; set; }

        /// <summary>
        /// Represents the xml indentation setting
        /// </summary>
        public bool vrptof { get; set; }

        #endregion

        #region Constructors

        static mumaje()
        {
        }

        public mumaje(mumafo
            signingKey)
        {
            if (signingKey == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        57890), mumfwq.eyypbk(603)));

            wthxhy = signingKey;
            Initialize();
        }

        public mumaje()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes the default properties
        /// </summary>
        private void Initialize()
        {
            // initializing inner references list
            _references = new List<mumake>();

            // initializing indentation and encoding properties
            vrptof = true;
            vrptod = Encoding.Unicode;
        }

        #endregion

        #region Public methods

        public string kkkecg(string
            format)
        {
            if (format == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        61823), mumfwq.eyypbk(1034)));

            return !vrptof || format.Equals(
                        mumats.wuqmqs(mumfwt.eyypbu("",
                            58320), mumfwq.eyypbk(1035)),
                        StringComparison.OrdinalIgnoreCase)
                ? gcrlsc(
                    false) :
                gcrlsc(true);
        }

        public void kkkech(string xml)
        {
            if (xml == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        59333), mumfwq.eyypbk(1036)));
            LoadXml(xml);
        }

        #endregion

        #region Private methods

        private void RaiseKeyByName(mumaea
            args)
        {
            EventHandler<mumaea> handler = ygbkdl;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// KeyInfo name delegate 
        /// </summary>
        /// <param name="args">The KeyInfo name arguments</param>
        internal void OnKeyByName(mumaea
            args)
        {
            RaiseKeyByName(args);
        }

        private void RaiseKeyFromDigest(mumaeb
            args)
        {
            EventHandler<mumaeb> handler = ygbkdm;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// KeyInfo digest - value delegate implementation. 
        /// </summary>
        /// <param name="args">The key arguments</param>
        internal void OnKeyFromDigest(mumaeb
            args)
        {
            RaiseKeyFromDigest(args);
        }

        /// <summary>
        /// Returns the XML representation of the 
        /// this instance.
        /// </summary>
        /// <param name="indent">Indicates if the XML output should be indented</param>
        /// <returns>A string containing the XML representation of
        /// this instance.</returns>
        public string gcrlsc(bool
            indent = true

            )
        {
            XmlWriterSettings writerFormatSettings = default(XmlWriterSettings);
            StringBuilder builder = default(StringBuilder);

            _xmlDocument = CreateXmlDocument(true);

            // writer formatting settings
            writerFormatSettings = new XmlWriterSettings();
            writerFormatSettings.OmitXmlDeclaration = vrptoe == false;
            writerFormatSettings.Encoding = vrptod;
            builder = new StringBuilder();

            writerFormatSettings.Indent = indent;

            var xmlWriter = XmlWriter.Create(
                new EncodedStringWriter(builder, vrptod),
                writerFormatSettings);

            // saving the xml with the encoding settings and formatting
            using (xmlWriter)
            {
                _xmlDocument.Save(xmlWriter);
            }

            // returning the string representation of the XmlSignature
            return builder.ToString();
        }

        public IEnumerable<mumake> hvebgy()
        {
            return _references;
        }

        /// <summary>
        /// Loads the XML from the given string value
        /// </summary>
        /// <param name="xml">The string xml value</param>
        public void gcrlsd(string xml)
        {
            if (xml == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        59603), mumfwq.eyypbk(172)));
            LoadXml(xml);
        }

        /// <summary>
        /// Loads XML from a Stream
        /// </summary>
        /// <param name="stream">Stream of xml value</param>
        public void hvebgu(Stream
            stream)
        {
            if (stream == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        62835), mumfwq.eyypbk(1037)));
            using (var reader = new StreamReader(stream))
            {
                string xmlString = reader.ReadToEnd();

                LoadXml(xmlString);
            }
        }

        /// <summary>
        /// Loads XML from string path
        /// </summary>
        /// <param name="path">The path of the xml file [String]</param>
        public void gcrlse(string path)
        {
            if (path == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        62519), mumfwq.eyypbk(1038)));

            using (var reader = new StreamReader(path))
            {
                string xmlString = reader.ReadToEnd();

                LoadXml(xmlString);
            }
        }

        /// <summary>
        /// Saves the file 
        /// </summary>
        /// <param name="stream">Stream for the xml file</param>
        public void hvebgv(Stream
            stream)
        {
            XmlWriterSettings writerFormatSettings = default(XmlWriterSettings);

            // checking if the signature stream object is nulled
            if (stream == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        62793), mumfwq.eyypbk(1039)));
            // ensuring the recent changes by calling the CreateXmlDocument method
            _xmlDocument = CreateXmlDocument(true);

            // writer formatting settings
            writerFormatSettings = new XmlWriterSettings();
            writerFormatSettings.OmitXmlDeclaration = vrptoe == false;
            writerFormatSettings.Encoding = vrptod;
            writerFormatSettings.CloseOutput = false;
            writerFormatSettings.Indent = vrptof;

            var xmlWriter = XmlWriter.Create(
                stream,
                writerFormatSettings);

            using (xmlWriter)
            {
                _xmlDocument.WriteTo(xmlWriter);
            }
        }

        /// <summary>
        /// Saves the file 
        /// </summary>
        /// <param name="path">Path for the saved xml file</param>
        public void gcrlsf(string path)
        {
            XmlWriterSettings writerFormatSettings = default(XmlWriterSettings);

            // checking if the signature path is nulled
            if (path == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        58010), mumfwq.eyypbk(1040)));
            // ensuring the recent changes by calling the CreateXmlDocument method
            _xmlDocument = CreateXmlDocument(true);

            // writer formatting settings
            writerFormatSettings = new XmlWriterSettings();
            writerFormatSettings.OmitXmlDeclaration = vrptoe == false;
            writerFormatSettings.Encoding = vrptod;
            writerFormatSettings.Indent = vrptof;

            var xmlWriter = XmlWriter.Create(
                path,
                writerFormatSettings);

            using (xmlWriter)
            {
                _xmlDocument.Save(xmlWriter);
            }
        }

        public void hvebgw(mumake
            reference)
        {
            if (reference == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        59672), mumfwq.eyypbk(1041)));

            // finding the references
            var referenceIndex = FindReferenceIndex(reference);

            // removing the existing reference
            if (referenceIndex != -1)
            {
                _references.RemoveAt(referenceIndex);
            }

            // adding the new reference
            _references.Add(reference);
        }

        public bool hvebgx(mumake
            reference)
        {
            if (reference == null)
                throw new ArgumentNullException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        60761), mumfwq.eyypbk(1042)));

            var referenceIndex = FindReferenceIndex(reference);

            // removing the existing reference
            if (referenceIndex != -1)
            {
                _references.RemoveAt(referenceIndex);
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool hvebha()
        {
            var signingKey = GetSigningKey();
            var xmlNode = GetXmlDocument();

            if (signingKey is mumaeo)
                return ((mumaeo)(
                    object)signingKey).bplaxv();

            byte[] base64EncodedData = GetOriginalData();
            var xml = new mumajl().jjnwnc(xmlNode);

            return signingKey.xrfpfx(
                xml,
                base64EncodedData);
        }

        /// <summary>
        /// Returns the Original Source as an XmlElement
        /// </summary>
        /// <returns>The original source in element notation</returns>
        private XElement CreateOriginalDataElement()
        {
            XElement xmlElement = null;
            var originalSource = _signingKey;

            if (originalSource == null)
                return null;

            if (originalSource is mumaeo)
            {
                if (string.IsNullOrEmpty(
                        ((mumaeo)
                            originalSource).qghfnt))
                    return null;

                return XElement.Parse(((mumaeo)
                    originalSource).qghfnt);
            }

            // getting the base 64 string encoded data
            var data = _base64EncodedData;
            if (data == null)
                return null;

            // creating an entirely new element
            xmlElement = new XElement(
                mumats.wuqmqs(mumfwt.eyypbu("", 62755), mumfwq.eyypbk(1043)));

            // adding the key element
            var keyElement = new XElement(
                mumats.wuqmqs(mumfwt.eyypbu("", 58242), mumfwq.eyypbk(1044)),
                new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 61440), mumfwq.eyypbk(1045)),
                    _signingKey.yteonu));
            xmlElement.Add(keyElement);

            // filling the new element with values from the
            // current Base64 encoded data
            using (var writer = xmlElement.CreateWriter())
                WriteKey(_signingKey, writer);
            xmlElement.Add(
                new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 59049), mumfwq.eyypbk(1046)),
                    Convert.ToBase64String(
                        _base64EncodedData)));


            return xmlElement;
        }

        private static void WriteKey(mumafo
                key,
            XmlWriter writer)
        {
            var abstractXml = (object)key as mumakf;
            if (abstractXml != null)
            {
                abstractXml.xrfpfz(writer);
            }
        }

        /// <summary>
        /// Returns the XmlDocument representation of the 
        /// this instance.
        /// </summary>
        /// <param name="includeOriginalData">Indicates if the xml should include the original data</param>
        /// <returns>The xml document</returns>
        private XDocument CreateXmlDocument(bool
            includeOriginalData)
        {
            // the signature namespace
            var xmlns = XNamespace.Get(mumats.wuqmqs(mumfwt.eyypbu("", 63129), mumfwq.eyypbk(1047)));

            var xmlDocument = new XDocument(
                            new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 58313), mumfwq.eyypbk(1048)),
                                    new XAttribute(XNamespace.Xmlns + mumats.wuqmqs(mumfwt.eyypbu("", 62533), mumfwq.eyypbk(1049)),
                                        xmlns)));

            if (vrptoe)
            {
                xmlDocument.Declaration = new XDeclaration(mumats.wuqmqs(mumfwt.eyypbu("", 61537), mumfwq.eyypbk(1050)),
                        vrptod?.WebName ??
                                                           string.Empty
                        , string.Empty);
            }
            // writing the references
            foreach (var reference in _references)
            {
                var element = CreateReferenceElement(xmlDocument,
                    reference);
                xmlDocument.Root.Add(element);
            }

            if (includeOriginalData)
            {
                // getting the original data
                XElement dataElement = CreateOriginalDataElement();
                if (dataElement != null)
                    xmlDocument.Root.Add(
                        dataElement);
            }

            return xmlDocument;
        }

        /// <summary>
        /// Creates the element of the given reference
        /// </summary>
        /// <param name="document">XmlDocument</param>
        /// <param name="reference">Current reference for the object</param>
        /// <returns>Returns the reference element</returns>
        private XElement CreateReferenceElement(XDocument document, mumake
            reference)
        {
            XElement xmlReferenceElement = default(XElement);

            // creating the "Reference" element
            var xmlElement = new XElement(
                mumats.wuqmqs(mumfwt.eyypbu("", 62184), mumfwq.eyypbk(1051)));

            if (string.IsNullOrWhiteSpace(reference.vnmrdl) == false)
                xmlElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052))
                        ,
                        reference.vnmrdl));

            if (reference.vnmrdn != null)
            {
                xmlElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59599), mumfwq.eyypbk(1053))
                        , mumaiy.asqrbd(reference.vnmrdn.Value)));
            }

            if (reference.vnmrdo != null)
            {
                xmlElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 60944), mumfwq.eyypbk(1054))
                        , mumaiy.asqrbd(reference.vnmrdo.Value)));
            }

            if (reference.vnmrdp != null)
            {
                xmlElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 61489), mumfwq.eyypbk(1055))
                        , mumaiy.asqrbd(reference.vnmrdp.Value)));
            }

            // check for Null or empty
            if (string.IsNullOrWhiteSpace(reference.vnmrdm) == false)
                xmlElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 57584), mumfwq.eyypbk(1056))
                        , reference.vnmrdm));

            // checking for transforms
            foreach (var transformHolder in reference.vnmrds)
            {
                var xmlTransformElement = mumakn.qyrnbu(transformHolder);

                // creating the "Transform" element
                xmlReferenceElement = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 61164), mumfwq.eyypbk(1057)));
                xmlReferenceElement.Add(
                    new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59314), mumfwq.eyypbk(948))
                        ,
                        xmlTransformElement.apulez));
                if (xmlTransformElement.apulfb != null)
                    xmlReferenceElement.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 57777), mumfwq.eyypbk(1058))
                        ,
                        xmlTransformElement.apulfb));

                if (xmlTransformElement.apulfa != null)
                    xmlReferenceElement.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 63006), mumfwq.eyypbk(1059))
                        ,
                        xmlTransformElement.apulfa));

                if (xmlTransformElement.apulfc != null)
                    xmlReferenceElement.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 60026), mumfwq.eyypbk(1060))
                        ,
                        xmlTransformElement.apulfc));
                // adding to the xml element
                xmlElement.Add(
                    xmlReferenceElement);
            }

            // adding the digest method element and value
            if (reference.vnmrdq != null)
            {
                var xmlDigestMethodElement = reference.vnmrdq;
                // creating the "DigestMethod" element
                var xmlElementDigestMethod = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 61360), mumfwq.eyypbk(1061)));

                if (string.IsNullOrWhiteSpace(xmlDigestMethodElement.fwbkbi) == false)
                    xmlElementDigestMethod.Add(
                        new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052))
                            ,
                            xmlDigestMethodElement.fwbkbi));
                if (string.IsNullOrWhiteSpace(xmlDigestMethodElement.Name) == false)
                    xmlElementDigestMethod.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59314), mumfwq.eyypbk(948))
                        ,
                        xmlDigestMethodElement.Name));
                if (string.IsNullOrWhiteSpace(xmlDigestMethodElement.fwbkbk) == false)
                    xmlElementDigestMethod.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 63723), mumfwq.eyypbk(1062))
                        ,
                        xmlDigestMethodElement.fwbkbk));
                if (string.IsNullOrWhiteSpace(xmlDigestMethodElement.fwbkbj) == false)
                    xmlElementDigestMethod.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59752), mumfwq.eyypbk(1063))
                        ,
                        xmlDigestMethodElement.fwbkbj));
                if (string.IsNullOrWhiteSpace(xmlDigestMethodElement.fwbkbl) == false)
                    xmlElementDigestMethod.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 63518), mumfwq.eyypbk(1064))
                        ,
                        xmlDigestMethodElement.fwbkbl));
                if (mumaiy.asqral(xmlDigestMethodElement.fwbkbm) == false)
                    xmlElementDigestMethod.Add(
                        new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 58224), mumfwq.eyypbk(1065)),
                            Convert.ToBase64String(xmlDigestMethodElement.fwbkbm)));


                // the value element
                xmlElement.Add(
                    xmlElementDigestMethod);
            }

            // adding the digest value
            if (reference.vnmrdr != null)
            {
                var xmlDigestValueElement = reference.vnmrdr;
                // creating the "DigestValue" element
                var xmlElementDigestValue = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 60923), mumfwq.eyypbk(1066)));

                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.yuniqw) == false)
                    xmlElementDigestValue.Add(
                        new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052))
                            ,
                            xmlDigestValueElement.yuniqw));

                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.Name) == false)
                    xmlElementDigestValue.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59314), mumfwq.eyypbk(948))
                        ,
                        xmlDigestValueElement.Name));

                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.yuniqx) == false)
                    xmlElementDigestValue.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 57777), mumfwq.eyypbk(1058))
                        ,
                        xmlDigestValueElement.yuniqx));
                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.yuniqz) == false)
                    xmlElementDigestValue.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 63723), mumfwq.eyypbk(1062))
                        ,
                        xmlDigestValueElement.yuniqz));
                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.yuniqy) == false)
                    xmlElementDigestValue.Add(new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59927), mumfwq.eyypbk(1067))
                        ,
                        xmlDigestValueElement.yuniqy));

                if (string.IsNullOrWhiteSpace(xmlDigestValueElement.yunira) == false)
                    xmlElementDigestValue.Add(new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 60053), mumfwq.eyypbk(581))
                        ,
                        xmlDigestValueElement.yunira));

                // the value element
                xmlElement.Add(
                    xmlElementDigestValue);
            }

            // adding the list of digest values
            if (reference.vnmrdt.Count > 0)
            {
                var xmlDigestValueList = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 61962), mumfwq.eyypbk(1068)));
                xmlElement.Add(
                    xmlDigestValueList);

                // going through the list of the given digest values
                foreach (string digestValue in reference.vnmrdt)
                {
                    if (string.IsNullOrWhiteSpace(digestValue) == false)
                        xmlDigestValueList.Add(
                            new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 63371), mumfwq.eyypbk(1069))
                                ,
                                digestValue));
                }
            }

            // if a manifest object is present
            if (reference.vnmrdw.Count > 0)
            {
                var referenceManifestList = reference.vnmrdw;

                // creating the xml structure
                var xmlManifestElement = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 59048), mumfwq.eyypbk(1070)));
                XmlWriter writer = xmlManifestElement.CreateWriter();

                using (writer)
                {
                    foreach (var namespaceNode in referenceManifestList)
                    {
                        writer.WriteStartElement(mumats.wuqmqs(mumfwt.eyypbu("", 58528), mumfwq.eyypbk(1071)));
                        writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 57584), mumfwq.eyypbk(1056))
                            ,
                            namespaceNode.Name
                        );

                        if (string.IsNullOrWhiteSpace(namespaceNode.wlndas) == false)
                            writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052)),
                                namespaceNode.wlndas);

                        if (namespaceNode.wlndat != null)
                            writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 60944), mumfwq.eyypbk(1054)),
                                mumaiy.asqrbd(namespaceNode.wlndat.Value));
                        // serializing the XmlElement to add
                        // it to the "Manifest" element node
                        WriteManifestItem(namespaceNode, writer);

                        // closing the node element
                        writer.WriteEndElement();
                    }
                }

                // getting the namespace of the given prefix from the document root
                var defaultNamespace = document.Root.GetNamespaceOfPrefix(mumats.wuqmqs(mumfwt.eyypbu("", 57713), mumfwq.eyypbk(1072)));

                // iterating through the elements and their attributes and ensuring
                // that they are prefixed with the namespace
                foreach (var manifestElement in xmlManifestElement.Elements())
                {
                    // getting the name attribute
                    var idAttribute = manifestElement.Attribute(mumats.wuqmqs(mumfwt.eyypbu("", 57584), mumfwq.eyypbk(1056)));
                    var attribs = manifestElement.Attributes().ToList();

                    // replacing the values from the attributes
                    attribs[0] = new XAttribute(defaultNamespace + mumats.wuqmqs(mumfwt.eyypbu("", 57584), mumfwq.eyypbk(1056)),
                            idAttribute.Value);


                    // replacing the attribute values for the given element
                    manifestElement.ReplaceAttributes(attribs);
                }

                // appending the whole element to the "Reference" element
                xmlElement.Add(xmlManifestElement);
            }

            // also checking for the "SignatureProperties" element, since the "Reference"
            // element should be able to hold the list of signature properties
            if (reference.vnmrdu.Count > 0)
            {
                // creating the "SignatureProperties" element
                var xmlSignaturePropertyList = reference.vnmrdu;
                var XelementXmlSignatureProperties =
                    new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 63047), mumfwq.eyypbk(1073)));


                // going through the list of the given signature properties
                foreach (var signatureProperty in xmlSignaturePropertyList)
                {
                    if (string.IsNullOrWhiteSpace(signatureProperty.Name))
                        continue;

                    // creating the signature element
                    var xmlElementSignatureProperties =
                        new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 58019), mumfwq.eyypbk(1074)));

                    // writing the Id attribute to the current signature element
                    if (string.IsNullOrWhiteSpace(signatureProperty.wlndas) == false)
                        xmlElementSignatureProperties.Add(
                            new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052)),
                                signatureProperty.wlndas));

                    xmlElementSignatureProperties.Add(
                        new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59314), mumfwq.eyypbk(948)),
                            signatureProperty.Name));

                    if (signatureProperty.wlndat != null)
                        xmlElementSignatureProperties.Add(
                            new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 60944), mumfwq.eyypbk(1054)),
                                mumaiy.asqrbd(signatureProperty.wlndat.Value)));

                    // the signature child
                    if (string.IsNullOrWhiteSpace(signatureProperty.wlndau) == false)
                        xmlElementSignatureProperties.Add(
                            new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 60053), mumfwq.eyypbk(581)),
                                signatureProperty.wlndau));
                    if (mumaiy.asqral(signatureProperty.wlndaw) == false)
                        xmlElementSignatureProperties.Add(
                            new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 59830), mumfwq.eyypbk(1075)),
                                Convert.ToBase64String(signatureProperty.wlndaw)));
                    if (mumaiy.asqral(signatureProperty.wlndav) == false)
                        xmlElementSignatureProperties.Add(
                            new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 58224), mumfwq.eyypbk(1065)),
                                Convert.ToBase64String(signatureProperty.wlndav)));

                    // assigning the current "SignatureProperty" to the
                    // signature properties element
                    XelementXmlSignatureProperties.Add(
                        xmlElementSignatureProperties);
                }

                // checking for the element target count
                if (XelementXmlSignatureProperties.Elements().Count() > 0)
                    xmlElement.Add(
                        XelementXmlSignatureProperties);
            }

            // adding the reference type data, if any is given
            if (reference.vnmrdv.Count > 0)
            {
                // creating the list element
                var xmlTypeElementList = reference.vnmrdv;
                var xmlTypeList = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 60197), mumfwq.eyypbk(1076)));

                foreach (var type in xmlTypeElementList)
                {
                    if (string.IsNullOrWhiteSpace(type.Name))
                        continue;

                    var xmlElementType = new XElement(mumats.wuqmqs(mumfwt.eyypbu("", 57874), mumfwq.eyypbk(1077)));
                    if (string.IsNullOrWhiteSpace(type.wlndas) == false)
                        xmlElementType.Add(
                            new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59316), mumfwq.eyypbk(1052)),
                                type.wlndas));

                    xmlElementType.Add(
                        new XAttribute(mumats.wuqmqs(mumfwt.eyypbu("", 59314), mumfwq.eyypbk(948)),
                            type.Name));

                    if (string.IsNullOrEmpty(type.budgff) == false)
                        xmlElementType.Value = type.budgff;

                    xmlTypeList.Add(
                        xmlElementType);
                }

                // checking for the element target count
                if (xmlTypeList.Elements().Count() > 0)
                    xmlElement.Add(
                        xmlTypeList);
            }

            return xmlElement;
        }

        /// <summary>
        /// Adds the XmlElement of the object from the given input
        /// </summary>
        /// <param name="item">The XML - Input element</param>
        /// <param name="writer">The xml writer to write to</param>
        private void WriteManifestItem(mumaht
                item,
            XmlWriter writer)
        {
            var abstractXml = (object)item as mumakf;

            if (abstractXml == null)
            {
                // getting the xml representation of the item
                abstractXml = mumajk.boipcb(item);
            }

            // checking if the given XML representation is nulled
            if (abstractXml != null)
            {
                abstractXml.xrfpfz(writer);
            }
        }

        /// <summary>
        /// Loads the XmlDocument from the given string value
        /// </summary>
        /// <param name="xml">The xml string to load from</param>
        private void LoadXml(string xml)
        {
            var document = new mumajj(new SignatureKeyResolver(this));

            // loading the assigned xml string to an xml document
            document.uovkgb(
                xml);


            // getting the original xml document from the xml file
            _xmlDocument = document.sspxkw;

            // getting the references collection of all the references in the signature
            _references = new List<mumake>(
                (IEnumerable<mumake>)document.sspxkx);

            // getting the signing key from the loaded document, unless one is already assigned
            if (_signingKey == null)
                _signingKey = document.sspxku;

            // getting the original data from the signature
            _base64EncodedData = document.sspxkv;
        }

        /// <summary>
        /// Gets the index of the given reference in the current
        /// list of existing references
        /// </summary>
        /// <param name="reference">The reference to look for</param>
        /// <returns>The index of the given reference, else -1</returns>
        private int FindReferenceIndex(mumake reference)
        {
            int i = default(int), referenceIndex = default(int);

            if (reference == null)
                return -1;

            referenceIndex = _references.IndexOf(reference);

            if (referenceIndex == -1 && reference.vnmrdl != null)
            {
                for (i = 0; i < _references.Count; i++)
                {
                    if (_references[i].vnmrdl == reference.vnmrdl)
                    {
                        referenceIndex = i;
                        break;
                    }
                }
            }

            return referenceIndex;
        }

        #endregion

        #region CheckNullExtensions

        /// <summary>
        /// Gets the signing key. If it is
        /// nulled, it throws an <exception cref="InvalidOperationException">InvalidOperationException</exception>
        /// </summary>
        /// <returns>The retrieved key.</returns>
        private mumafo GetSigningKey()
        {
            if (_signingKey == null)
                throw new InvalidOperationException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        58822), mumfwq.eyypbk(1078)));
            return _signingKey;
        }

        /// <summary>
        /// Gets the original source data. If is set as nulled, then
        /// it throws an <exception cref="InvalidOperationException">InvalidOperationException</exception>
        /// </summary>
        /// <returns>The retrieved data</returns>
        private byte[] GetOriginalData()
        {
            if (vrptoc == false)
                throw new InvalidOperationException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        60825), mumfwq.eyypbk(1079)));

            return _base64EncodedData;
        }

        /// <summary>
        /// Gets the xml document which is engaged during the load. If it
        /// is nulled, it throws an <exception cref="InvalidOperationException">InvalidOperationException</exception>
        /// </summary>
        /// <returns>The xml document element</returns>
        private XDocument GetXmlDocument()
        {
            if (_xmlDocument == null)
                throw new InvalidOperationException(
                    mumats.wuqmqs(mumfwt.eyypbu("",
                        57711), mumfwq.eyypbk(1080)));
            return _xmlDocument;
        }
        #endregion CheckNullExtensions

        #region XmlWriter extension
        /// <summary>
        /// A StringWriter that reports the given encoding
        /// </summary>
        private sealed class EncodedStringWriter : StringWriter
        {
            // fields
            private readonly Encoding _encoding;

            // constructor
            public EncodedStringWriter
                (StringBuilder builder, Encoding encoding)
                : base(builder)
            {
                // initializing the encoding variable
                _encoding = encoding;
            }

            // overriding the encoding property of StringWriter
            public override Encoding Encoding
            {
                get
                {
                    return _encoding;
                }
            }
        }
        #endregion

        #region Key resolver
        /// <summary>
        /// Resolves keys during loading through the events of the owning instance
        /// </summary>
        private sealed class SignatureKeyResolver : 
            mumahu,
            mumaji,
            mumafm,
            mumafl,
            mumafk
        {
            // fields
            private mumaje _owner;

            // constructor
            public SignatureKeyResolver(
                mumaje
                    owner)
            {
                // checking if the given xml signature instance is not-nulled
                if (owner == null)
                    throw new ArgumentNullException(
                        mumats.wuqmqs(mumfwt.eyypbu("",
                            61335), mumfwq.eyypbk(1081)));

                // assigning the local XmlSignature instance
                _owner = owner;
            }

            // method implementations

            public mumaht vmcrti(
                string name,
                string value)
            {
                return vmcrti(name);
            }

            public override mumaht
                tbwodv(string
                    name)
            {
                var eventArgs = new mumaea(name);

                _owner.OnKeyByName(eventArgs);

                return eventArgs.nmcsqd;
            }

            public override mumafo
                tbwodw(string
                    digestValue)
            {
                var eventArgs = new mumaeb(digestValue);

                _owner.OnKeyFromDigest(eventArgs);

                return eventArgs.opcglt;
            }
        }

        #endregion
    }
}
#endregion XmlExtension
