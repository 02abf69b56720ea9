/*
 * Wraps an RSA key and, optionally, an XML document that carries an enveloped XMLDSig signature,
 * so one object can sign, verify and export keys. A document comes in through Load or the static
 * LoadXml. Both parse without an XML resolver and look for a dsig:Signature child of the root.
 * GenerateSignature then replaces that child with a freshly computed signature, and
 * VerifySignature checks it against the current key. The key-only constructors leave the document
 * unset, so signing, verifying and writing throw until a document is loaded.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// All members share one state: m_key for every key operation, m_document and m_dsigElement for
    /// the signed XML, and m_signatureValue for the last loaded or computed signature bytes.
    /// </summary>
    internal sealed class SignedPdfDocument : ISignatureVerifier, ISignedDocument, IKeyContainer, ICertificateSource
    {
        private RSA m_key;
        private XmlDocument m_document;
        private XmlElement m_dsigElement;
        /// <summary>
        /// The key constructors set this to an empty array, so SignatureValue returns a non-null
        /// array until a signature is loaded or computed; the internal constructor stores whatever
        /// it is given.
        /// </summary>
        private byte[] m_signatureValue;
        /// <summary>
        /// Only GenerateAndAppendSignature reads this flag, through ContainsPrivateKey, to decide
        /// whether the key goes into KeyInfo.
        /// </summary>
        private bool m_containsKey;

        public RSA PrivateKey
        {
            get { return this.m_key; }
            set { this.m_key = value; }
        }

        public bool ContainsPrivateKey
        {
            get { return this.m_containsKey; }
            set { this.m_containsKey = value; }
        }

        public byte[] SignatureValue
        {
            get { return this.m_signatureValue; }
        }

        /// <summary>
        /// Returns an empty string when no signature element was loaded or generated; otherwise it
        /// returns the element's markup as it now stands in the document.
        /// </summary>
        internal string SignatureXml
        {
            get
            {
                if (this.m_dsigElement != null)
                {
                    return this.m_dsigElement.OuterXml;
                }

                return string.Empty;
            }
        }

        public SignedPdfDocument(RSA key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("rsaKey");
            }

            this.m_key = key;
            this.m_signatureValue = new byte[0];
        }

        /// <summary>
        /// Works like the one-argument constructor, and also sets the flag that makes generated
        /// signatures embed the key in KeyInfo.
        /// </summary>
        public SignedPdfDocument(RSA key, bool containsPrivateKey)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            this.m_key = key;
            this.m_containsKey = containsPrivateKey;
            this.m_signatureValue = new byte[0];
        }

        /// <summary>
        /// LoadXml calls this with a null key and no checks are made, so PrivateKey or PublicKey
        /// must be set before VerifySignature, which otherwise throws through GetKey.
        /// </summary>
        internal SignedPdfDocument(XmlDocument document, XmlElement signature, RSA key, byte[] signatureValue)
        {
            this.m_document = document;
            this.m_key = key;
            this.m_dsigElement = signature;
            this.m_signatureValue = signatureValue;
        }

        /// <summary>
        /// Returns the same constant for every instance, whatever key it holds.
        /// </summary>
        public string CertificateString
        {
            get { return DefaultCertificateString; }
        }

        byte[] ISignatureVerifier.GetData(byte[] data)
        {
            throw new NotSupportedException("The method is not supported.");
        }

        bool ISignatureVerifier.VerifyData(byte[] data, byte[] signature)
        {
            return this.VerifySignature();
        }

        /// <summary>
        /// Saves the key to a file.
        /// </summary>
        /// <param name="fileName">The name of the file where the key should be saved</param>
        /// <param name="saveKey"><c>true</c> if the private key should be written, <c>false</c> if only
        /// the public key should be written</param>
        public void Save(string fileName, bool saveKey)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            if (fileName.Length == 0)
            {
                throw new ArgumentException("fileName");
            }

            // The StreamWriter creates the file or overwrites an existing one, and disposing it
            // closes the file.
            System.IO.StreamWriter xmlFile = new System.IO.StreamWriter(fileName);
            using (xmlFile)
            {
                this.Save(xmlFile, saveKey);
            }
        }

        /// <summary>
        /// Saves the key to a stream.
        /// </summary>
        /// <param name="outputStream">The stream where the key should be saved</param>
        /// <param name="saveKey"><c>true</c> if the private key should be written, <c>false</c> if only
        /// the public key should be written. Writing the private key may be a security risk.
        /// </param>
        public void Save(System.IO.Stream outputStream, bool saveKey)
        {
            if (outputStream == null)
            {
                throw new ArgumentNullException("outputStream");
            }

            // Disposing this writer also closes outputStream, so the caller cannot keep writing to
            // the stream afterwards.
            System.IO.StreamWriter xmlFile = new System.IO.StreamWriter(outputStream);
            using (xmlFile)
            {
                this.Save(xmlFile, saveKey);
            }
        }

        /// <summary>
        /// Both public overloads end up here, and it throws before writing anything when no key is
        /// held. With saveKey true it writes the exported private parameters and returns early;
        /// otherwise it writes only the Value of the public parameters.
        /// </summary>
        private void Save(System.IO.TextWriter xmlFile, bool saveKey)
        {
            RSA privateKey;
            if ((privateKey = this.PrivateKey) == null)
            {
                throw new InvalidOperationException("A private key is required for this method.");
            }

            KeyXmlWriter keyWriter = new KeyXmlWriter(xmlFile);
            if (saveKey)
            {
                PrivateKeyParameters privateParameters = RsaKeyConverter.ExportPrivateKey(privateKey);
                keyWriter.Write(new KeyData(privateParameters));
                return;
            }

            PublicKeyParameters publicParameters = RsaKeyConverter.ExportPublicKey(privateKey);
            keyWriter.Write(new KeyData(publicParameters.Value));
        }

        /// <summary>
        /// Returns false when no key is held; otherwise the answer comes from an RsaKeyPair built
        /// around the current key, as in ContainsSecretKey below.
        /// </summary>
        public bool ContainsPublicKey
        {
            get
            {
                RSA privateKey = this.PrivateKey;
                if (privateKey == null)
                {
                    return false;
                }

                return new RsaKeyPair(privateKey).ContainsPublicKey;
            }
        }

        public bool ContainsSecretKey
        {
            get
            {
                RSA privateKey = this.PrivateKey;
                if (privateKey == null)
                {
                    return false;
                }

                return new RsaKeyPair(privateKey).ContainsSecretKey;
            }
        }

        public byte[] PublicKey
        {
            get
            {
                RSA privateKey = this.PrivateKey;
                if (privateKey != null)
                {
                    return new RsaKeyPair(privateKey).PublicKey;
                }

                return null;
            }
            // A null value throws. Any other value replaces m_key with an RSA that RsaKeyPair
            // builds from these bytes, and the ContainsPrivateKey flag stays as it was.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                RsaKeyPair rsaKeyPair = new RsaKeyPair();
                rsaKeyPair.PublicKey = value;
                this.m_key = rsaKeyPair.CreatePrivateRSA();
            }
        }

        /// <summary>
        /// Returns true whenever a key is present; the key is not compared against anything.
        /// </summary>
        public bool IsKeyMatch
        {
            get
            {
                if (this.m_key == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Reports 0 when no key is held, so callers can test for a key without catching an
        /// exception.
        /// </summary>
        public int KeyRSASize
        {
            get
            {
                if (this.m_key == null)
                {
                    return 0;
                }

                return this.m_key.KeySize;
            }
        }

        /// <summary>
        /// Loads the signed XML document from a string. The key in its signature is not taken;
        /// set <see cref="PrivateKey"/> to the trusted key before verifying.
        /// </summary>
        /// <param name="xmlString">The signed XML document</param>
        /// <returns>The <see cref="SignedPdfDocument"/> containing the signed XML document.</returns>
        public static SignedPdfDocument LoadXml(string xmlString)
        {
            if (xmlString == null)
            {
                throw new ArgumentNullException("xmlString");
            }

            XmlDocument document = new XmlDocument();
            // Clearing XmlResolver before parsing keeps the parser from fetching external DTDs or
            // entities that the input refers to.
            document.XmlResolver = null;
            document.LoadXml(xmlString);
            // Only a dsig:Signature that is a direct child of the root counts, so a signature
            // nested deeper makes this method throw.
            XmlElement dsigElement = GetDsigElement(document.DocumentElement);
            if (dsigElement == null)
            {
                throw new ArgumentException("The input XML is not valid. dsig:Signature element not found.");
            }

            // A SignedXml without a document is enough here, because it only parses the element to
            // read SignatureValue; nothing is checked until VerifySignature.
            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(dsigElement);
            return new SignedPdfDocument(document, dsigElement, null, signedXml.SignatureValue);
        }

        /// <summary>
        /// Loads the RSA key from a certificate file.
        /// </summary>
        /// <param name="fileName">The file name</param>
        /// <param name="password">The certification password</param>
        /// <returns>The loaded certificte</returns>
        public static SignedPdfDocument FromCertificateFile(string fileName, string password = null)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            // A null password is passed on to KeyStore unchanged.
            var cert = KeyStore.LoadStoreFromFile(fileName, password);
            return new SignedPdfDocument(cert.GetPrivateKey());
        }

        /// <summary>
        /// Loads the RSA key from a certificate string.
        /// </summary>
        /// <param name="certificateString">a certificate string</param>
        /// <returns>The loaded certificte, or <c>null</c> if the string holds no certificate</returns>
        public static SignedPdfDocument FromCertificateString(string certificateString)
        {
            if (certificateString == null)
            {
                throw new ArgumentNullException("certificateString");
            }

            var keyStore = KeyStore.LoadStoreFromString(certificateString, null, null);
            // A null store gives a null result rather than an exception, so callers must test what
            // comes back.
            if (keyStore == null)
            {
                return null;
            }

            return new SignedPdfDocument(keyStore.GetPrivateKey());
        }

        /// <summary>
        /// Throws InvalidOperationException through GetKey when no key is held, unlike the
        /// ContainsPublicKey and ContainsSecretKey getters, which return false.
        /// </summary>
        public RsaKeyPair GetKeyPair()
        {
            return new RsaKeyPair(this.GetKey());
        }

        /// <summary>
        /// Loads the signed XML document from a string.
        /// </summary>
        /// <param name="xmlString">The signed XML document</param>
        public void Load(string xmlString)
        {
            if (xmlString == null)
            {
                throw new ArgumentNullException("fileName");
            }

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xmlString);
            // Unlike LoadXml, a missing signature does not throw here. The new document is stored,
            // and m_dsigElement and m_signatureValue keep whatever they held before.
            XmlElement dsigElement = GetDsigElement(document.DocumentElement);
            m_document = document;
            if (dsigElement != null)
            {
                SignedXml signedXml = new SignedXml();
                signedXml.LoadXml(dsigElement);
                if (this.m_key == null)
                {
                    this.m_key = GetPrivateKey(signedXml);
                }

                this.m_dsigElement = dsigElement;
                this.m_signatureValue = signedXml.SignatureValue;
            }
        }

        /// <summary>
        /// Needs a loaded document and a key. Because the reference URI is empty, no XPath
        /// transform is added, so the reference covers the whole document except its signature.
        /// </summary>
        public void GenerateSignature()
        {
            XmlElement xmlParent = GetDocumentElement();
            m_dsigElement = ReplaceSignature(xmlParent, string.Empty);
        }

        public bool VerifySignature()
        {
            // The key is checked first, so a missing key throws even when the document has no
            // signature, while a missing signature returns false instead of throwing.
            RSA key = this.GetKey();
            XmlElement document = this.GetDocumentElement();
            XmlElement xmlElement = GetDsigElement(document);
            if (xmlElement == null)
            {
                return false;
            }

            // SignedXml is built over the root element so the empty reference URI resolves to this
            // document when the digests are recomputed.
            SignedXml signedXml = new SignedXml(document);
            signedXml.LoadXml(xmlElement);
            return signedXml.CheckSignature(key);
        }

        public void WriteToXmlWriter(XmlWriter xmlWriter)
        {
            if (xmlWriter == null)
            {
                throw new ArgumentNullException("xmlWriter");
            }

            // Writes the root element and its subtree, including any signature, but not the XML
            // declaration.
            GetDocumentElement().WriteTo(xmlWriter);
        }

        /// <summary>
        /// Returns the private key.
        /// </summary>
        private RSA GetKey()
        {
            RSA privateKey;
            if ((privateKey = this.PrivateKey) == null)
            {
                throw new InvalidOperationException("A private key is required for this method.");
            }

            return privateKey;
        }

        private XmlElement GetDocumentElement()
        {
            if (m_document == null)
            {
                throw new InvalidOperationException("There is no document. Please, use the Load method.");
            }

            return m_document.DocumentElement;
        }

        /// <summary>
        /// Removing the old signature first leaves a single dsig:Signature child. The new one is
        /// appended after the others, and GetDsigElement returns the first match, so a stale
        /// signature left in place would be the one checked later.
        /// </summary>
        private XmlElement ReplaceSignature(XmlElement element, string referenceUri)
        {
            XmlElement dsigElement = GetDsigElement(element);
            if (dsigElement != null)
            {
                element.RemoveChild(dsigElement);
            }

            return GenerateAndAppendSignature(element, referenceUri);
        }

        private XmlElement GenerateAndAppendSignature(XmlElement xmlParent, string referenceUri)
        {
            RSA privateKey;
            if ((privateKey = this.PrivateKey) == null)
            {
                throw new InvalidOperationException("A private key is required for this method.");
            }

            // The SignedXml is bound to the parent element so the empty reference URI digests that
            // element's document.
            SignedXml signedXml = new SignedXml(xmlParent);
            signedXml.SigningKey = privateKey;
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            Reference reference = new Reference();
            // An empty URI references the whole containing document.
            reference.Uri = "";
            if (referenceUri != null && referenceUri.Length > 0)
            {
                XmlDsigXPathTransform xpathTransform = GenerateXPathTransform(referenceUri);
                reference.AddTransform(xpathTransform);
            }

            // The enveloped-signature transform leaves the Signature element out of the digested
            // content, and that is what lets the result be appended inside the element it signs.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());

            signedXml.AddReference(reference);
            // With the flag set, the key is written into KeyInfo as an RSAKeyValue clause;
            // GetPrivateKey reads such a clause back.
            if (this.ContainsPrivateKey)
            {
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new RSAKeyValue(privateKey));
                signedXml.KeyInfo = keyInfo;
            }

            // ComputeSignature must run before GetXml and SignatureValue, since both reflect its
            // result.
            signedXml.ComputeSignature();
            XmlElement result = signedXml.GetXml();
            m_signatureValue = signedXml.SignatureValue;
            // The element is appended only after the signature is computed.
            xmlParent.AppendChild(result);
            return result;
        }

        private static XmlElement GetDsigElement(XmlElement xmlParent)
        {
            // The prefix is bound here, so a signature written with any prefix, or none, matches
            // as long as it is in the XMLDSig namespace. The relative path searches only direct
            // children and yields null when there is none.
            XmlNamespaceManager nsm = new XmlNamespaceManager(xmlParent.OwnerDocument.NameTable);
            nsm.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");
            XmlElement xmlElement = (XmlElement)xmlParent.SelectSingleNode("dsig:Signature", nsm);
            return xmlElement;
        }

        /// <summary>
        /// Builds the transform from the nodes selected out of a detached element whose text is
        /// referenceUri, and loads them as the transform's inner XML.
        /// </summary>
        private static XmlDsigXPathTransform GenerateXPathTransform(string referenceUri)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement xmlElement = xmlDocument.CreateElement("data");
            xmlElement.InnerText = referenceUri;
            XmlNodeList xmlNodeList = xmlElement.SelectNodes("//qDslOPap/FjcwIE4tTYTsbcDblDyj/qMpt4onJnF1lXx2fOqvC");
            XmlDsigXPathTransform xmlDsigXPathTransform = new XmlDsigXPathTransform();
            xmlDsigXPathTransform.LoadInnerXml(xmlNodeList);
            return xmlDsigXPathTransform;
        }

        /// <summary>
        /// Returns the key of the first RSAKeyValue clause in KeyInfo, or null when KeyInfo is
        /// absent or holds no such clause.
        /// </summary>
        private static RSA GetPrivateKey(SignedXml signedXml)
        {
            RSA result = null;
            if (signedXml.KeyInfo != null)
            {
                foreach (object obj in signedXml.KeyInfo)
                {
                    if (obj is RSAKeyValue)
                    {
                        result = ((RSAKeyValue)obj).Key;
                        break;
                    }
                }
            }

            return result;
        }

        public static readonly string DefaultCertificateString = "_rsaImpl";
    }
}
