/*
 * Wraps an RSA key and an optional loaded XML document to sign and check enveloped XML signatures,
 * and to export or replace the key. Documents come in through LoadXml or LoadSignature and are
 * held in _document. Sign then appends a signature computed over the whole root, and
 * VerifySignature finds that signature element again and checks it against SigningKey.
 * GetRequiredKey and GetDocumentElement guard the key and document operations, so the needed key
 * and document must be set first or an InvalidOperationException follows. For raw hashes the class
 * only verifies and refuses to generate.
 */
#region
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
#endregion


namespace IronPdf.Extensions
{
    internal sealed class DigitalSignatureVerifier : ICertVerifier, ICertKeyProvider, ICertChainVerifier, ICertEnsureSigner
    {
        public static readonly string FormatName = "signature-format";

        /// <summary>
        /// Null when built through the internal constructor without a key, or when the setter
        /// clears it. The key-state properties then report false, 0 or null instead of throwing.
        /// </summary>
        private RSA _signatureKey;
        private XmlDocument _document;
        private XmlElement _signature;
        /// <summary>
        /// Holds the signature value of the last loaded or computed signature. The public
        /// constructors start it as an empty array, so SignatureValue returns no null from them
        /// until it is replaced.
        /// </summary>
        private byte[] _signedInfoBytes;
        /// <summary>
        /// Read only by ComputeSignature. When true, the public key goes into the signature's
        /// KeyInfo, where a later LoadXml without a preset key can pick it up.
        /// </summary>
        private bool _includeKeyValueInSignature;

        /// <summary>
        /// RSA key used to sign and verify
        /// </summary>
        public RSA SigningKey
        {
            get { return _signatureKey; }
            set { _signatureKey = value; }
        }

        /// <summary>
        /// Indicates whether the public key is written into the signature
        /// </summary>
        public bool IncludeKeyValueInSignature
        {
            get { return _includeKeyValueInSignature; }
            set { _includeKeyValueInSignature = value; }
        }

        /// <summary>
        /// Signature value of the last signature
        /// </summary>
        public byte[] SignatureValue
        {
            get { return _signedInfoBytes; }
        }

        /// <summary>
        /// Returns an empty string rather than null until a signature element has been loaded or
        /// created.
        /// </summary>
        internal string SignatureXml
        {
            get
            {
                if (_signature == null)
                {
                    return string.Empty;
                }
                return _signature.OuterXml;
            }
        }

        /// <summary>
        /// Creates Signature Verification Tool
        /// </summary>
        /// <param name="key">Ceertificate key</param>
        /// <exception cref="ArgumentNullException"></exception>
        public DigitalSignatureVerifier(RSA key)
        {
            if(key == null)
            {
                throw new ArgumentNullException("key");
            }
            _signatureKey = key;
            _signedInfoBytes = new byte[0];
        }

        /// <summary>
        /// Creates signature verification tool
        /// </summary>
        /// <param name="key">Cetificate key</param>
        /// <param name="IncludeKeyValueInSignature">Indicates whether the public will be disclosed with the signature or not</param>
        /// <exception cref="ArgumentNullException"></exception>
        public DigitalSignatureVerifier(RSA key, bool IncludeKeyValueInSignature)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            _signatureKey = key;
            // The parameter has the same name as the property, so this. is needed to reach the
            // property; without it the parameter would be assigned to itself.
            this.IncludeKeyValueInSignature = IncludeKeyValueInSignature;
            _signedInfoBytes = new byte[0];
        }


        #region Internal Constructors
        /// <summary>
        /// Creates signature verification tool internally.
        /// </summary>
        /// <param name="doc">signature XML document</param>
        /// <param name="signature">Signature xml element</param>
        /// <param name="key">Signature key</param>
        /// <param name="signatureValue">Signature bytes</param>
        internal DigitalSignatureVerifier(XmlDocument doc, XmlElement signature, RSA key, byte[] signatureValue)
        {
            // This constructor does no null checks. LoadSignature passes a null key, so SigningKey
            // must be set before anything that goes through GetRequiredKey.
            _document = doc;
            _signatureKey = key;
            _signedInfoBytes = signatureValue;
            _signature = signature;
        }
        #endregion

        public string Format
        {
            get { return FormatName; }
        }

        /// <summary>
        /// Explicit interface implementation that always throws NotSupportedException. Signing goes
        /// through Sign on a loaded document instead.
        /// </summary>
        byte[] ICertVerifier.GenerateSignature(byte[] hashValue)
        {
            throw new NotSupportedException("GenerateSignature is not supported with digital signatures verification tool");
        }

        /// <summary>
        /// Chooses the digest algorithm from the hash length and checks with PKCS#1 v1.5 padding. A
        /// missing key or an unsupported length throws rather than returning false.
        /// </summary>
        bool ICertVerifier.VerifySignature(byte[] hash, byte[] signature)
        {
            return GetRequiredKey().VerifyHash(hash, signature, GetHashAlgorithmName(hash), RSASignaturePadding.Pkcs1);
        }

        /// <summary>
        /// Infers the algorithm from byte length alone: a 32-byte hash maps to SHA-256 and a
        /// 48-byte one to SHA-384. Any length other than 20, 32, 48 or 64 throws ArgumentException.
        /// </summary>
        private static HashAlgorithmName GetHashAlgorithmName(byte[] hash)
        {
            switch (hash.Length)
            {
                case 20: return HashAlgorithmName.SHA1;
                case 32: return HashAlgorithmName.SHA256;
                case 48: return HashAlgorithmName.SHA384;
                case 64: return HashAlgorithmName.SHA512;
                default: throw new ArgumentException("Unsupported hash length");
            }
        }

        /// <summary>
        /// Writes the key as PEM text into a file
        /// </summary>
        public void ExportKey(string path, bool includePrivateKey)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            if (path.Length == 0)
            {
                throw new ArgumentException("Path must not be empty");
            }
            // The writer creates or overwrites the file and is disposed at the end, which flushes
            // the PEM text.
            using (StreamWriter writer = new StreamWriter(path))
            {
                WriteKey(writer, includePrivateKey);
            }
        }

        /// <summary>
        /// Writes the key as PEM text into a stream
        /// </summary>
        public void ExportKey(Stream stream, bool includePrivateKey)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            // Disposing this StreamWriter also closes the caller's stream, so the stream cannot be
            // written to after this call.
            using (StreamWriter writer = new StreamWriter(stream))
            {
                WriteKey(writer, includePrivateKey);
            }
        }

        /// <summary>
        /// Shared by both ExportKey overloads. With includePrivateKey the private key is converted
        /// and written. Otherwise a key pair is built from the key and only its public half is
        /// written.
        /// </summary>
        private void WriteKey(TextWriter textWriter, bool includePrivateKey)
        {
            RSA key = SigningKey;
            if (key == null)
            {
                throw new InvalidOperationException("No key is assigned");
            }
            PemWriter pemWriter = new PemWriter(textWriter);
            if (includePrivateKey)
            {
                var privateKey = DotNetUtilities.GetRsaPrivateKey(key);
                pemWriter.WriteObject(new MiscPemGenerator(privateKey));
            }
            else
            {
                var keyPair = DotNetUtilities.GetRsaKeyPair(key);
                pemWriter.WriteObject(new MiscPemGenerator(keyPair.Public));
            }
        }

        /// <summary>
        /// Builds a fresh RsaKey wrapper around the current key on each read and asks it; false
        /// when no key is set.
        /// </summary>
        public bool HasPrivateKey
        {
            get
            {
                RSA key = SigningKey;
                if (key != null)
                {
                    return new RsaKey(key).HasPrivateKey;
                }
                return false;
            }
        }

        public bool IsKeyValid
        {
            get
            {
                RSA key = SigningKey;
                if (key != null)
                {
                    return new RsaKey(key).IsKeyValid;
                }
                return false;
            }
        }

        public byte[] KeyBlob
        {
            get
            {
                RSA key = SigningKey;
                if (key != null)
                {
                    return new RsaKey(key).KeyBlob;
                }
                return null;
            }
            // Rejects null, decodes the blob through RsaKey and replaces the current key outright.
            // The loaded document and the last signature value are left as they are.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                RsaKey rsaKey = new RsaKey();
                rsaKey.KeyBlob = value;
                _signatureKey = rsaKey.ToRsa();
            }
        }

        public bool HasKey
        {
            get { return _signatureKey != null; }
        }

        public int KeySize
        {
            get
            {
                if (_signatureKey == null)
                {
                    return 0;
                }
                return _signatureKey.KeySize;
            }
        }

        /// <summary>
        /// Loads a signed XML document; the key in its key information is not taken, so set SigningKey to the trusted key before verifying
        /// </summary>
        public static DigitalSignatureVerifier LoadSignature(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException("xml");
            }
            XmlDocument doc = new XmlDocument();
            // Clearing XmlResolver stops LoadXml from resolving external DTDs or entities while
            // parsing.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlElement signatureElement = FindSignatureElement(doc.DocumentElement);
            if (signatureElement == null)
            {
                throw new ArgumentException("The document contains no signature");
            }
            // SignedXml only parses the found element here to read its signature value. The new
            // instance gets a null key whatever the KeyInfo contains.
            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(signatureElement);
            return new DigitalSignatureVerifier(doc, signatureElement, null, signedXml.SignatureValue);
        }

        /// <summary>
        /// Creates the tool from a key file
        /// </summary>
        public static DigitalSignatureVerifier LoadKey(string path, string password = null)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            // Whatever GetRsa returns goes to the public constructor, which throws
            // ArgumentNullException if it is null.
            return new DigitalSignatureVerifier(KeyFile.Load(path, password).GetRsa());
        }

        /// <summary>
        /// Creates the tool from a key file, or returns null if the file holds no key
        /// </summary>
        public static DigitalSignatureVerifier TryLoadKey(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            // Only a null from TryLoad leads to a null result. No password is passed, so files
            // that need one reach TryLoad with null.
            KeyFile keyFile = KeyFile.TryLoad(path, null, null);
            if (keyFile == null)
            {
                return null;
            }
            return new DigitalSignatureVerifier(keyFile.GetRsa());
        }

        public RsaKey GetKey()
        {
            // Throws InvalidOperationException instead of wrapping a null key.
            return new RsaKey(GetRequiredKey());
        }

        /// <summary>
        /// Loads the XML document and, when no key is set, takes the key from its signature, if there is one
        /// </summary>
        public void LoadXml(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException("xml");
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // The document is replaced before the signature search, so a document without a
            // signature still becomes the one Sign works on.
            _document = doc;
            XmlElement signatureElement = FindSignatureElement(doc.DocumentElement);
            if (signatureElement != null)
            {
                SignedXml signedXml = new SignedXml();
                signedXml.LoadXml(signatureElement);
                // A key that is already set takes precedence over the key embedded in the
                // signature. The embedded key is only a fallback and is null if KeyInfo has no RSA
                // key value.
                if (_signatureKey == null)
                {
                    _signatureKey = GetKeyFromKeyInfo(signedXml);
                }
                _signature = signatureElement;
                _signedInfoBytes = signedXml.SignatureValue;
            }
        }

        /// <summary>
        /// Signs the loaded document, replacing an existing signature
        /// </summary>
        public void Sign()
        {
            XmlElement root = GetDocumentElement();
            // Passes an empty xpath, so ComputeSignature adds only the enveloped-signature
            // transform and the whole document is signed.
            _signature = SignElement(root, string.Empty);
        }

        /// <summary>
        /// Returns false only when no signature element is found; a missing key or document throws
        /// instead. SignedXml is built over root so that the empty reference URI resolves against
        /// this document.
        /// </summary>
        public bool VerifySignature()
        {
            RSA key = GetRequiredKey();
            XmlElement root = GetDocumentElement();
            XmlElement signatureElement = FindSignatureElement(root);
            if (signatureElement == null)
            {
                return false;
            }
            SignedXml signedXml = new SignedXml(root);
            signedXml.LoadXml(signatureElement);
            return signedXml.CheckSignature(key);
        }

        public void WriteTo(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // Writes only the root element, with any appended signature, and not the XML
            // declaration or other top-level nodes.
            GetDocumentElement().WriteTo(writer);
        }

        private RSA GetRequiredKey()
        {
            RSA key = SigningKey;
            if (key == null)
            {
                throw new InvalidOperationException("Signing key is not assigned");
            }
            return key;
        }

        private XmlElement GetDocumentElement()
        {
            if (_document == null)
            {
                throw new InvalidOperationException("No XML document is loaded");
            }
            return _document.DocumentElement;
        }

        private XmlElement SignElement(XmlElement root, string xpath)
        {
            // Removing the old signature first means FindSignatureElement finds the new one after
            // re-signing. RemoveChild requires the found element to be a direct child of root.
            XmlElement existingSignature = FindSignatureElement(root);
            if (existingSignature != null)
            {
                root.RemoveChild(existingSignature);
            }
            return ComputeSignature(root, xpath);
        }

        private XmlElement ComputeSignature(XmlElement root, string xpath)
        {
            RSA key = GetRequiredKey();
            SignedXml signedXml = new SignedXml(root);
            signedXml.SignedInfo.CanonicalizationMethod = "canonicalization-method";
            signedXml.SignedInfo.SignatureMethod = "signature-method";
            signedXml.SigningKey = key;

            Reference reference = new Reference();
            // An empty URI references the whole document that contains root. The enveloped
            // transform added below drops the signature element from the digest, so appending it
            // to root afterwards leaves what was hashed unchanged.
            reference.Uri = "";
            if (xpath != null && xpath.Length > 0)
            {
                reference.AddTransform(CreateXPathTransform(xpath));
            }
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));
            signedXml.AddReference(reference);

            // Without this flag no KeyInfo is written, and a verifier then needs the key from
            // elsewhere.
            if (IncludeKeyValueInSignature)
            {
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new RSAKeyValue(key));
                signedXml.KeyInfo = keyInfo;
            }

            // Signing happens before the element is built and appended as the last child of root.
            // The new value is stored so SignatureValue reflects this signature.
            signedXml.ComputeSignature();
            _signedInfoBytes = signedXml.SignatureValue;
            XmlElement signatureElement = signedXml.GetXml();
            root.AppendChild(signatureElement);
            return signatureElement;
        }

        private static XmlElement FindSignatureElement(XmlElement element)
        {
            // The namespace manager shares the owner document's name table so the prefixed path
            // resolves. The result is null when nothing matches, and the cast assumes any match is
            // an element.
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(element.OwnerDocument.NameTable);
            namespaceManager.AddNamespace("signature-prefix", "signature-namespace");
            return (XmlElement)element.SelectSingleNode("signature-path", namespaceManager);
        }

        /// <summary>
        /// Wraps the xpath text in an element of a throwaway document and hands the selected nodes
        /// to LoadInnerXml, which reads the expression from them.
        /// </summary>
        private static XmlDsigXPathTransform CreateXPathTransform(string xpath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement xpathElement = doc.CreateElement("xpath-element");
            xpathElement.InnerText = xpath;
            XmlDsigXPathTransform transform = new XmlDsigXPathTransform();
            transform.LoadInnerXml(xpathElement.SelectNodes("xpath-nodes"));
            return transform;
        }

        /// <summary>
        /// Returns the key of the first RSAKeyValue clause in KeyInfo, skipping other clause types.
        /// Null when KeyInfo is absent or holds no such clause.
        /// </summary>
        private static RSA GetKeyFromKeyInfo(SignedXml signedXml)
        {
            RSA key = null;
            if (signedXml.KeyInfo != null)
            {
                foreach (object clause in signedXml.KeyInfo)
                {
                    if (clause is RSAKeyValue)
                    {
                        key = ((RSAKeyValue)clause).Key;
                        break;
                    }
                }
            }
            return key;
        }
    }
}
