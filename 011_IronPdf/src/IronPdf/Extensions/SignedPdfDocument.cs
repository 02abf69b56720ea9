using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds an RSA key and signs or verifies XML data with it.
    /// </summary>
    internal sealed class SignedPdfDocument : ISignable, IKeyContainer, IPublicKeyProvider, IKeySource
    {
        private System.Security.Cryptography.RSA _key;
        private XmlDocument _document;
        private XmlElement _signature;
        private byte[] _signatureValue;
        private bool _includeKeyInfo;

        private const string SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
        private const string CanonicalizationMethod = SignedXml.XmlDsigCanonicalizationUrl;

        #region Constructors

        public SignedPdfDocument(System.Security.Cryptography.RSA key)
        {

            if (key == null)
                throw new ArgumentNullException("key");

            _key = key;
            _signatureValue = new byte[0];
        }

        public SignedPdfDocument(System.Security.Cryptography.RSA key, bool includeKeyInfo)
        {
            if (key == null)
                throw new ArgumentNullException("key");

            _key = key;
            IncludeKeyInfo = includeKeyInfo;
            _signatureValue = new byte[0];
        }

        internal SignedPdfDocument(XmlDocument document, XmlElement element, System.Security.Cryptography.RSA key, byte[] signatureValue)
        {
            _document = document;
            _signature = element;
            _key = key;
            _signatureValue = signatureValue;
        }
        #endregion



        #region ISignable Members

        /// <inheritdoc/>
        public System.Security.Cryptography.RSA SigningKey
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <inheritdoc/>
        public bool IncludeKeyInfo
        {
            get { return _includeKeyInfo; }
            set { _includeKeyInfo = value; }
        }

        /// <inheritdoc/>
        public byte[] SignatureValue
        {
            get
            {
                return _signatureValue;
            }
        }
        internal string SignatureXml
        {
            get
            {
                if (_signature == null)
                    return String.Empty;

                return _signature.OuterXml;
            }
        }

        /// <inheritdoc/>
        public string Algorithm
        {
            get { return SignatureAlgorithm; }
        }

        byte[] ISignable.PrepareSignature(byte[] signedInfo)
        {
            throw new NotSupportedException("The provided RSA key doesn't support signing of external data.");
        }

        bool ISignable.ValidateSignature(byte[] signedInfo, byte[] signature)
        {
            return CheckSignature();
        }

        /// <inheritdoc/>
        public void Save(string path, bool includePrivateKey)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            if (path.Length == 0)
                throw new ArgumentException("The path cannot be empty.", "path");

            using (StreamWriter writer = new StreamWriter(path))
            {
                Save(writer, includePrivateKey);
            }
        }

        /// <inheritdoc/>
        public void Save(Stream stream, bool includePrivateKey)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            using (StreamWriter writer = new StreamWriter(stream))
            {
                Save(writer, includePrivateKey);
            }
        }

        private void Save(TextWriter writer, bool includePrivateKey)
        {
            System.Security.Cryptography.RSA key = SigningKey;
            if (key == null)
                throw new InvalidOperationException("Cannot save document without a signing key.");

            KeyWriter output = new KeyWriter(writer);
            if (includePrivateKey)
            {
                PrivateKeyInfo privateKey = RsaKeyConverter.ToPrivateKey(key);
                output.Write(new KeyElement(privateKey));
            }
            else
            {
                PublicKeyInfo publicKey = RsaKeyConverter.ToPublicKey(key);
                output.Write(new KeyElement(publicKey.Key));
            }
        }

        public bool ValidateSignature
        {
            get
            {
                RSA key = SigningKey;
                if (key == null)
                    return (false);

                return (new SignatureVerifier(key).ValidateSignature);
            }
        }

        public bool SignatureIsValid
        {
            get
            {
                RSA key = SigningKey;
                if (key == null)
                    return (false);

                return (new SignatureVerifier(key).SignatureIsValid);
            }
        }

        /// <inheritdoc/>
        public byte[] PublicKey
        {
            get
            {
                RSA key = SigningKey;
                if (key == null)
                    return null;

                return (new SignatureVerifier(key).PublicKey);
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");

                SignatureVerifier verifier = new SignatureVerifier();
                verifier.PublicKey = value;
                _key = verifier.CreateKey();
                return;
            }
        }

        /// <inheritdoc/>
        public bool HasSigningKey
        {
            get
            {
                if (_key == null)
                    return (false);

                return (true);
            }
        }

        /// <inheritdoc/>
        public int KeySize
        {
            get
            {
                if (_key == null)
                    return (0);

                return (_key.KeySize);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Load a signed document from the given XML text. The key in its signature is not taken;
        /// set <see cref="SigningKey"/> to the trusted key before checking the signature.
        /// </summary>
        /// <param name="xml">The XML text.</param>
        /// <returns>A signed document.</returns>
        public static SignedPdfDocument FromXml(string xml)
        {
            if (xml == null)
                throw new ArgumentNullException("xml");

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            XmlElement element = GetSignatureElement(document.DocumentElement);
            if (element == null)
                throw new ArgumentException("The XML is not a valid signed document.", "xml");

            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(element);

            return new SignedPdfDocument(document, element, null, signedXml.SignatureValue);
        }

        /// <summary>
        /// Load a signed document from the given DER-encoded binary certificate.
        /// </summary>
        /// <param name="certificate">The DER-encoded binary certificate.</param>
        /// <param name="password">The certificate password, if any.</param>
        /// <returns>A signed document.</returns>
        public static SignedPdfDocument FromCertificate(string certificate, string password = null)
        {
            if (certificate == null)
                throw new ArgumentNullException("certificate");

            return new SignedPdfDocument(CertHelper.FromRawBytes(certificate, password).ToRSACrypto());
        }

        /// <summary>
        /// Load a signed document from the given certificate.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <returns>A signed document, or <see langword="null"/> if the certificate could not be loaded.</returns>
        public static SignedPdfDocument TryFromCertificate(string certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException("certificate");

            CertHelper helper = CertHelper.Load(certificate, null, null);
            if (helper == null)
                return null;

            return new SignedPdfDocument(helper.ToRSACrypto());
        }

        /// <summary>
        /// Creates a verifier for the signing key.
        /// </summary>
        /// <returns>The verifier.</returns>
        public SignatureVerifier CreateVerifier()
        {
            return new SignatureVerifier(GetPrivateKey());
        }

        /// <summary>
        /// Loads the data from the given XML text and, when no key is set, takes the key from its signature, if any.
        /// </summary>
        /// <param name="xml">The XML text.</param>
        public void LoadXml(string xml)
        {
            if (xml == null)
                throw new ArgumentNullException("xml");

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            _document = document;
            XmlElement element = GetSignatureElement(document.DocumentElement);
            if (element == null)
                return;

            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(element);
            if (_key == null)
                _key = GetPublicKey(signedXml);
            _signature = element;
            _signatureValue = signedXml.SignatureValue;
        }

        /// <summary>
        /// Computes a new signature for the document.
        /// </summary>
        public void Sign()
        {
            XmlElement data = GetDataElement();
            _signature = ComputeSignature(data, String.Empty);
        }

        /// <summary>
        /// Checks whether the signature is valid.
        /// </summary>
        /// <returns><see langword="true"/> if the signature is valid, <see langword="false"/> otherwise.</returns>
        public bool CheckSignature()
        {
            RSA key = GetPrivateKey();
            XmlElement data = GetDataElement();
            XmlElement element = GetSignatureElement(data);
            if (element == null)
                return false;

            SignedXml signature = new SignedXml(data);
            signature.LoadXml(element);

            return signature.CheckSignature(key);
        }


        /// <summary>
        /// Writes the data to the given XML writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public void WriteTo(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            GetDataElement().WriteTo(writer);
        }

        private RSA GetPrivateKey()
        {
            RSA key = SigningKey;
            if (key == null)
                throw new InvalidOperationException("Cannot sign the document without a private key.");

            return key;
        }

        private XmlElement GetDataElement()
        {
            if (_document == null)
                throw new InvalidOperationException("Cannot sign the document since the data is missing.");

            return _document.DocumentElement;
        }

        private XmlElement ComputeSignature(XmlElement parent, String options)
        {
            XmlElement signature = GetSignatureElement(parent);
            if (signature != null)
                parent.RemoveChild(signature);

            return AttachSignature(parent, options);
        }
        /// <summary>
        /// Creates a new signature for the given data and appends it to the data.
        /// </summary>
        /// <param name="parent">The element to sign.</param>
        /// <param name="options">The transform settings.</param>
        /// <returns>The signature element.</returns>
        private XmlElement AttachSignature(XmlElement parent, String options)
        {
            RSA key = GetPrivateKey();
            SignedXml signature = new SignedXml(parent);
            signature.SigningKey = key;
            signature.SignedInfo.CanonicalizationMethod = CanonicalizationMethod;
            signature.SignedInfo.SignatureMethod = SignatureMethod;

            Reference reference = new Reference();

            reference.Uri = "";

            if (options != null && options.Length > 0)
            {
                XmlDsigXPathTransform xform = BuildTransform(options);
                reference.AddTransform(xform);
            }

            // The second transform strips off the signature element if it's present.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));

            signature.AddReference(reference);
            if (IncludeKeyInfo)
            {
                KeyInfo info = new KeyInfo();
                info.AddClause(new RSAKeyValue(key));
                signature.KeyInfo = info;
            }
            signature.ComputeSignature();
            _signatureValue = signature.SignatureValue;

            XmlElement element = signature.GetXml();
            parent.AppendChild(element);
            return element;
        }
        private static XmlElement GetSignatureElement(XmlElement parent)
        {
            XmlNamespaceManager manager = new XmlNamespaceManager(parent.OwnerDocument.NameTable);
            manager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            return (XmlElement)parent.SelectSingleNode("ds:Signature", manager);
        }

        private static XmlDsigXPathTransform BuildTransform(String options)
        {
            // Build up a <XPath> element so that we can easily grab the XPath strings.
            // XPath expects the document to have a single root, hence we add a <XPaths>
            // element to do the job.
            //

            XmlDocument document = new XmlDocument();
            XmlElement temp = document.CreateElement("XPaths");
            temp.InnerText = options;

            // Now get the list of XPath and build up the array.
            //

            XmlDsigXPathTransform xform = new XmlDsigXPathTransform();
            xform.LoadInnerXml(temp.SelectNodes("XPath"));
            return xform;
        }

        private static RSA GetPublicKey(SignedXml signature)
        {
            RSA key = null;
            if (signature.KeyInfo != null)
            {
                IEnumerator enumerator = signature.KeyInfo.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    object c = enumerator.Current;
                    if (c is RSAKeyValue)
                    {
                        key = ((RSAKeyValue)c).Key;
                        break;
                    }
                }
            }

            return (key);
        }

        #endregion

        #region Internals

        public static readonly string SignatureAlgorithm = SignedXml.XmlDsigRSASHA1Url;
        #endregion

    }
}
