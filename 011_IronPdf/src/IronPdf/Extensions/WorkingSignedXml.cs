using System;
using System.Collections;
using System.Security.Cryptography;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.IO;

#pragma warning disable 1591, 1573

namespace IronPdf.Extensions
{
    /// <summary>
    /// Signs and verifies XML documents with an RSA key using enveloped XML signatures.
    /// </summary>
    internal sealed partial class WorkingSignedXml : ISignatureProvider, IRsaKeyContainer, ISignedDocument, IWorkingSignedXML
    {
        /// <summary>
        /// The XmlDocument this signed XML document is based on
        /// </summary>
        XmlDocument m_document;

        /// <summary>
        /// The RSA key to sign or verify signatures with
        /// </summary>
        RSA m_key;

        /// <summary>
        /// The signature element created for the XML document associated with this object
        /// </summary>
        XmlElement m_root;

        /// <summary>
        /// The signature method used for RSA signatures
        /// </summary>
        public static readonly string DigitalSignatureMethodUrl = XmlDsigRSASHA2DigitalSignatureDeformatter.XmlDsigRSASHA2Url;

        /// <summary>
        /// The XML element digital signature method associated with the algorithm name used for public RSA key signatures
        /// </summary>
        public string DigitalSignatureMethodXmlElement => DigitalSignatureMethodUrl;

        /// <summary>
        /// The signature value for this XML document
        /// </summary>
        byte[] m_signatureValue;

        /// <summary>
        /// A flag for whether the public RSA key should be included when generating signatures associated with this object
        /// </summary>
        bool m_includePublicKeyWhenExportingSignature;

        /// <summary>
        /// A property for the RSA key of this XML document
        /// </summary>
        public RSA RSAKey
        {
            get => m_key;
            set => m_key = value;
        }

        /// <summary>
        /// A property for whether the public RSA key should be included when generating signatures associated with this object.
        /// </summary>
        public bool IncludePublicKeyWhenExportingSignature
        {
            get => m_includePublicKeyWhenExportingSignature;
            set => m_includePublicKeyWhenExportingSignature = value;
        }

        /// <summary>
        /// The RSA signature bytes
        /// </summary>
        public byte[] SignatureValue => m_signatureValue;

        internal string AssociatedDocumentXml
        {
            get
            {
                if(m_root == null)
                {
                    return string.Empty;
                }

                return m_root.OuterXml;
            }
        }

        /// <summary>
        /// Initializes this object using an RSA key.
        /// </summary>
        /// <param name="key">The RSA key to use when signing this object.</param>
        public WorkingSignedXml(RSA key)
        {
            if (key is null)
            {
                throw new ArgumentNullException(nameof(key), "the public RSA key must not be null.");
            }

            m_key = key;
            m_signatureValue = new byte[0];
        }

        /// <summary>
        /// Initializes this object using an RSA key.
        /// </summary>
        /// <param name="key">The RSA key to use when signing this object.</param>
        /// <param name="includePublicKeyWhenExportingSignature">Whether or not the public RSA key should be included 
        /// when generating the signature associated with this object.</param>
        public WorkingSignedXml(RSA key, bool includePublicKeyWhenExportingSignature)
        {
            if (key is null)
            {
                throw new ArgumentNullException(nameof(key), "the public RSA key must not be null.");
            }

            m_key = key;
            m_includePublicKeyWhenExportingSignature = includePublicKeyWhenExportingSignature;
            m_signatureValue = new byte[0];
        }

        /// <summary>
        /// Initializes this object with an RSA key and pre-existing document and root element.
        /// </summary>
        /// <param name="xmlDocument"></param>
        /// <param name="rootElement"></param>
        /// <param name="key"></param>
        /// <param name="signatureValue"></param>
        internal WorkingSignedXml(XmlDocument xmlDocument, XmlElement rootElement, RSA key, byte[] signatureValue)
        {
            m_document = xmlDocument;
            m_root = rootElement;
            m_key = key;
            m_signatureValue = signatureValue;
        }

        byte[] ISignatureProvider.SignData(byte[] data)
        {
            throw new NotSupportedException("signing raw data is not supported, sign the XML document instead.");
        }

        bool ISignatureProvider.VerifyData(byte[] data, byte[] signature)
        {
            return CheckSignature();
        }

        /// <summary>
        /// Loads an XML document and, when it holds a signature with an embedded RSA key and no key is set, uses that key.
        /// </summary>
        /// <param name="xml"></param>
        public void LoadXml(string xml)
        {
            if (xml is null)
            {
                throw new ArgumentNullException(nameof(xml), "please specify the Xml document to load.");
            }

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            m_document = xmlDocument;

            XmlElement signatureElement = GetSignatureElement(m_document.DocumentElement);

            if (signatureElement is null)
            {
                return;
            }

            SignedXml signedXml = new SignedXml();

            signedXml.LoadXml(signatureElement);

            if (m_key is null)
            {
                this.m_key = GetRsaKeyFromSignedXml(signedXml);
            }
            m_root = signatureElement;
            m_signatureValue = signedXml.SignatureValue;
        }

        /// <summary>
        /// Create an RSA key from a certificate specification.
        /// </summary>
        /// <param name="fileSpec">The file spec for the certificate.</param>
        /// <param name="fileContents">Additional data used when reading the certificate.</param>
        public static WorkingSignedXml FromFile(string fileSpec, string fileContents = null)
        {
            if(fileSpec is null)
            {
                throw new ArgumentNullException(nameof(fileSpec), "how would you know what file to load in?");
            }

            return new WorkingSignedXml(WorkingX509Certificate2.FromSpecification(fileSpec, fileContents).GetRSAKey());
        }

        /// <summary>
        /// Create an RSA key from an encoded certificate specification, or null when it can't be parsed.
        /// </summary>
        /// <param name="encodedSpecification"></param>
        public static WorkingSignedXml FromString(string encodedSpecification)
        {
            if(encodedSpecification is null)
            {
                throw new ArgumentNullException(nameof(encodedSpecification), $"please specify the encoded data to be parsed.");
            }

            WorkingX509Certificate2 certificate = WorkingX509Certificate2.ParseFromEncodedSpecification(encodedSpecification, null, null);

            return certificate is null ? null : new WorkingSignedXml(certificate.GetRSAKey());
        }

        #region Loading and signing Xml Documents
        public void CreateFromFile(string path, bool indent)
        {
            if(path is null)
            {
                throw new ArgumentNullException(nameof(path), "we won't be able to find the file.");
            }

            if (path.Length == 0)
            {
                throw new ArgumentException("the path must not be empty.");
            }

            StreamWriter streamWriter = new StreamWriter(path);

            try
            {
                CreateFromFileStream(streamWriter, indent);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        public void CreateFromFileStream(Stream stream, bool indent)
        {
            if (stream is null)
            {
                throw new ArgumentNullException(nameof(stream), "the file seems to be non-existent.");
            }

            StreamWriter streamWriter = new StreamWriter(stream);

            try
            {
                CreateFromFileStream(streamWriter, indent);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        /// <summary>
        /// Check whether this object will sign a ds:Object element that doesn't appear in the Signature element
        /// </summary>
        public bool SignDetatchedObject
        {
            get
            {
                if (m_key != null)
                {
                    return new WorkingXmlDigitalSignatureFormatter(m_key).SignDetatchedObject;
                }
                return false;
            }
        }

        /// <summary>
        /// Check whether this object will sign a ds:Object element that is the input.
        /// </summary>
        public bool SignXmlObject
        {
            get
            {
                if (m_key != null)
                {
                    return new WorkingXmlDigitalSignatureFormatter(m_key).SignXmlObject;
                }
                return false;
            }
        }

        /// <summary>
        /// The signature bytes of a formatter for the current key; setting them takes the key pair from the formatter.
        /// </summary>
        public byte[] SignatureBytes
        {
            get
            {
                if (m_key == null)
                {
                    return null;
                }
                return new WorkingXmlDigitalSignatureFormatter(m_key).SignatureValue;
            }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value), "we won't be able to parse a null signature.");
                }
                WorkingXmlDigitalSignatureFormatter signatureFormatter = new WorkingXmlDigitalSignatureFormatter();

                signatureFormatter.SignatureValue = value;
                m_key = signatureFormatter.GetRSAKeyPair();
            }
        }

        /// <summary>
        /// Determine whether this object has an RSA key.
        /// </summary>
        public bool HasRSAKey
        {
            get
            {
                return m_key != null;
            }
        }

        /// <summary>
        /// The size in bits of the RSA key, or 0 when no key is set.
        /// </summary>
        public int RSAKeyPairSize
        {
            get
            {
                if (m_key == null)
                {
                    return 0;
                }
                return m_key.KeySize;
            }
        }

        /// <summary>
        /// Parses a signed XML document and reads its signature; the embedded RSA key is not taken, so set RSAKey to the trusted key before verifying.
        /// </summary>
        /// <param name="filename">The signed XML document text.</param>
        /// <returns></returns>
        public static WorkingSignedXml FindWorkingXmlSignatureFromFile(string filename)
        {
            if(filename is null)
            {
                throw new ArgumentNullException(nameof(filename), "we don't know what exact file to load.");
            }

            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument.XmlResolver = null;

            xmlDocument.LoadXml(filename);

            XmlElement signatureElement = GetSignatureElement(xmlDocument.DocumentElement);

            if(signatureElement is null)
            {
                throw new ArgumentException($"we can't find the Xml element to load.");
            }

            SignedXml signedXml = new SignedXml();
            
            signedXml.LoadXml(signatureElement);

            return new WorkingSignedXml(xmlDocument, signatureElement, null, signedXml.SignatureValue);
        }

        public WorkingXmlDigitalSignatureFormatter CreateSignatureFormatter()
        {
            return new WorkingXmlDigitalSignatureFormatter(ProtectedKey);
        }

        /// <summary>
        /// Signs the loaded XML document, replacing any existing signature.
        /// </summary>
        public void ComputeSignature()
        {
            XmlElement documentElement = GetXml();
            m_root = RemoveUnsafeXmlElements(documentElement, string.Empty);
        }

        /// <summary>
        /// Verifies the signature of the loaded XML document with the current RSA key.
        /// </summary>
        public bool CheckSignature()
        {
            RSA key = ProtectedKey;

            XmlElement documentElement = GetXml();

            XmlElement signatureElement = GetSignatureElement(documentElement);

            if (signatureElement is null)
            {
                return false;
            }

            SignedXml signedXml = new SignedXml(documentElement);

            signedXml.LoadXml(signatureElement);

            return signedXml.CheckSignature(key);
        }

        public void WriteTo(XmlWriter writer)
        {
            if (writer is null)
            {
                throw new ArgumentNullException(nameof(writer), "please specify the writer to write the Xml document to.");
            }

            GetXml().WriteTo(writer);
        }
        #endregion

        #region XML Serialization and Deserialization
        private RSA ProtectedKey
        {
            get
            {
                RSA signingKey = RSAKey;

                if (signingKey is null)
                {
                    throw new InvalidOperationException($"a cryptographic protocol must be selected, but we couldn't read a signing key for this instance.");
                }
                return signingKey;
            }
        }

        private XmlElement GetXml()
        {
            if (m_document is null)
            {
                throw new InvalidOperationException($"we couldn't find an XmlDocument to convert into a document tree, and so will be unable to serialize this object.");
            }
            return m_document.DocumentElement;
        }

        private XmlElement RemoveUnsafeXmlElements(XmlElement element, string excludedXPath)
        {
            XmlElement signatureElement = GetSignatureElement(element);

            if(!(signatureElement is null))
            {
                element.RemoveChild(signatureElement);
            }

            return BuildNewSignatureKeyValuePairFromXml(element, excludedXPath);
        }
        
        /// <summary>
        /// Creates a signature element for the given element and appends it to that element.
        /// </summary>
        private XmlElement BuildNewSignatureKeyValuePairFromXml(XmlElement workingElement, string excludedXPath)
        {
            SignedXml signedXml = null;

            RSA rsa = ProtectedKey;

            signedXml = new SignedXml(workingElement);
            
            signedXml.SigningKey = rsa;

            signedXml.SignedInfo.SignatureMethod = m_signedInfoSignatureMethodName;

            signedXml.SignedInfo.CanonicalizationMethod = m_signedInfoCanonicalizationMethodName;

            Reference reference = new Reference();
            
            reference.Uri = "";

            if (!(excludedXPath is null) && excludedXPath.Length > 0)
            {
                XmlDsigXPathTransform transform = CreateXmlDsigXPathTransformFromXPath(excludedXPath);
                reference.AddTransform(transform);
            }
            
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            
            signedXml.AddReference(reference);
            
            if (m_includePublicKeyWhenExportingSignature)
            {
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new RSAKeyValue(rsa));
                signedXml.KeyInfo = keyInfo;
            }


            signedXml.ComputeSignature();

            XmlElement result = signedXml.GetXml();

            this.m_signatureValue = signedXml.SignatureValue;

            workingElement.AppendChild(result);
            
            return result;
        }

        private static XmlElement GetSignatureElement(XmlElement workingElement)
        {
            XmlNamespaceManager nsManager = new XmlNamespaceManager(workingElement.OwnerDocument.NameTable);

            nsManager.AddNamespace(DigitalSigXMLNamespacePrefix, DigitalSigXMLNamespace);

            return (XmlElement)(object)workingElement.SelectSingleNode(DigitalSigXMLSignatureSafeNavigation, nsManager);
        }

        private static XmlDsigXPathTransform CreateXmlDsigXPathTransformFromXPath(string xPath)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement element = xmlDocument.CreateElement(DigitalSigXMLSignatureXPathLabel);
            element.InnerText = xPath;

            XmlDsigXPathTransform dsigXPathTransform = new XmlDsigXPathTransform();
            dsigXPathTransform.LoadInnerXml(element.SelectNodes(DigitalSigXMLSignatureXPathDefaultNS));

            return dsigXPathTransform;
        }

        /// <summary>
        /// Reads the first RSAKeyValue clause of the KeyInfo element and returns its RSA key.
        /// </summary>
        /// <param name="signedXml"></param>
        private static RSA GetRsaKeyFromSignedXml(SignedXml signedXml)
        {
            RSA key = null;

            if (signedXml.KeyInfo != null)
            {
                IEnumerator enumerator = signedXml.KeyInfo.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        object current = enumerator.Current;
                        if (current is RSAKeyValue)
                        {
                            key = ((RSAKeyValue)current).Key;
                            break;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            return key;
        }

        #region Readonly strings for signature, signed info and namespace information
        private const string m_signedInfoSignatureMethodName = "";
        private const string m_signedInfoCanonicalizationMethodName = "";
        private static readonly string DigitalSigXMLNamespace = "http://www.w3.org/2000/09/xmldsig#";
        private const string DigitalSigXMLNamespacePrefix = "ds";
        private const string DigitalSigXMLSignatureSafeNavigation = "*[local-name()='Signature']";
        private const string DigitalSigXMLSignatureXPathLabel = "XPath";
        private const string DigitalSigXMLSignatureXPathDefaultNS = ".//namespace::*[not(. = ancestor::*/namespace::*)]";
        #endregion

        #endregion
    }
}
