/*
 * Holds an RSA key and an XML document, and creates or checks an enveloped XML digital signature
 * over that document's root element. XML comes in either through the static parser, which also
 * reads the signature value and any embedded RSA public key, or through the instance loader, which
 * keeps a key that is already set. Signing removes any signature the lookup finds, computes a new
 * one, appends it to the root and stores its value. Checking validates the signature the lookup
 * finds against the held key. Both signing and checking need a key and a loaded document, or they
 * throw InvalidOperationException.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions {
    internal sealed partial class ywndyg : ywneau, ywndxw, ywndxx, ywneat {
        /// <summary>
        /// Constant returned by qqvjgq.
        /// </summary>
        public static readonly string lpfiej = "fcb2e5b3111844618908338b165a5b20";
        private RSA rsaKey;
        private XmlDocument document;
        private XmlElement signatureElement;

        private byte[] signatureValue;

        private bool includeKeyInfo;

        public RSA qqvjgs {
            get {
                return rsaKey;
            }
            set {
                rsaKey = value;
            }
        }

        public bool qqvjgl {
            get {
                return includeKeyInfo;
            }
            set {
                includeKeyInfo = value;
            }
        }

        public byte[] qqvjgj {
            get {
                return signatureValue;
            }
        }

        /// <summary>
        /// Empty string until a signature has been loaded or created.
        /// </summary>
        internal string qqvjgk {
            get {
                return signatureElement != null
                           ? signatureElement.OuterXml
                           : string.Empty;
            }
        }

        /// <summary>
        /// The key is required here, but no document is set, so ustmdh must load XML before signing
        /// or checking.
        /// </summary>
        public ywndyg(RSA rsaPublicKey) {
            if (rsaPublicKey == null) {
                throw new ArgumentNullException("rsaPublicKey");
            }

            rsaKey = rsaPublicKey;
            signatureValue = new byte[0];
        }

        public ywndyg(RSA rsaPublicKey, bool includeKeyInfo) {
            if (rsaPublicKey == null) {
                throw new ArgumentNullException("rsaPublicKey");
            }

            rsaKey = rsaPublicKey;

            qqvjgl = includeKeyInfo;

            signatureValue = new byte[0];
        }

        /// <summary>
        /// Used by ustmdd, with no null checks; the key may be null if the XML carried no RSA key.
        /// </summary>
        internal ywndyg(XmlDocument envelopeDoc, XmlElement signature, RSA rsaPublicKey, byte[] signatureValue) {
            document = envelopeDoc;
            signatureElement = signature;
            rsaKey = rsaPublicKey;
            this.signatureValue = signatureValue;
        }

        public string qqvjgq {
            get {
                return lpfiej;
            }
        }

        byte[] ywneau.yiwayz(byte[] hash) {
            throw new NotSupportedException("This method is not supported. You should use Eidos.Licensing.LicenseTypes.LicenseSigner");
        }

        /// <summary>
        /// Ignores both arguments and verifies the loaded document against the held key instead.
        /// </summary>
        bool ywneau.yiwaza(byte[] hash, byte[] signature) {
            return ustmdj();
        }

        public void ustmdb(string fileName, bool includePublicKey) {
            if (fileName == null) {
                throw new ArgumentNullException("fileName");
            }
            if (fileName.Length == 0) {
                throw new ArgumentException("fileName");
            }
            using (StreamWriter streamWriter = new StreamWriter(fileName)) {
                ustmdc(streamWriter, includePublicKey);
            }
        }

        public void yiwazd(Stream stream, bool includePublicKey) {
            if (stream == null) {
                throw new ArgumentNullException("stream");
            }
            // Disposing the writer also closes the caller's stream.
            using (StreamWriter streamWriter = new StreamWriter(stream)) {
                ustmdc(streamWriter, includePublicKey);
            }
        }

        /// <summary>
        /// False when no key is held; otherwise ywndxy decides from the key.
        /// </summary>
        public bool qqvjgo {
            get {
                RSA rsa = qqvjgs;
                return rsa != null && new ywndxy(rsa).qqvjgo;
            }
        }

        public bool qqvjgp {
            get {
                RSA rsa = qqvjgs;
                return rsa != null && new ywndxy(rsa).qqvjgp;
            }
        }

        public byte[] qqvjgr {
            get {
                RSA rsa = qqvjgs;
                return (rsa != null)
                           ? new ywndxy(rsa).qqvjgr
                           : null;
            }
            // Replaces the held key with the one that ywndxy builds from the given bytes.
            set {
                if (value == null) {
                    throw new ArgumentNullException("value");
                }
                ywndxy rsakey = new ywndxy();
                rsakey.qqvjgr = value;

                rsaKey = rsakey.yiwayq();
            }
        }

        public bool qqvjgm {
            get {
                return rsaKey != null;
            }
        }

        public int qqvjgn {
            get {
                // Reports 0 rather than throwing when no key is held.
                return rsaKey != null ? rsaKey.KeySize : 0;
            }
        }

        public static ywndyg ustmdd(string xml) {
            if (xml == null) {
                throw new ArgumentNullException("xml");
            }
            XmlDocument envelopeDoc = new XmlDocument();
            envelopeDoc.LoadXml(xml);
            // The lookup searches the whole document; a missing signature throws
            // ArgumentException.
            XmlElement signature = GetSignatureElement(envelopeDoc.DocumentElement);
            if (signature == null) {
                throw new ArgumentException();
            }
            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(signature);
            // Null when the signature's KeyInfo has no RSAKeyValue clause.
            RSA publicKey = GetPublicKey(signedXml);
            return new ywndyg(envelopeDoc, signature, publicKey, signedXml.SignatureValue);
        }

        public static ywndyg ustmde(string base64, string passphrase = null) {
            if (base64 == null) {
                throw new ArgumentNullException("base64");
            }
            // Throws ArgumentNullException through the constructor if mieuwv yields null.
            return new ywndyg(ywneby.mieuwq(base64, passphrase).mieuwv());
        }

        public static ywndyg ustmdf(string data) {
            if (data == null) {
                throw new ArgumentNullException("data");
            }
            ywneby ywnebyInstance = ywneby.mieuwp(data, null, null);
            // Returns null instead of throwing when mieuwp produces nothing.
            return ywnebyInstance == null
                       ? null
                       : new ywndyg(ywnebyInstance.mieuwv());
        }

        public ywndxy ustmdg() {
            return new ywndxy(GetRsaKey());
        }

        public void ustmdh(string xml) {
            if (xml == null) {
                throw new ArgumentNullException("xml");
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The document is replaced even when no signature is found; in that case the previous
            // signature element and value stay as they were.
            document = doc;
            XmlElement signature = GetSignatureElement(doc.DocumentElement);
            if (signature == null) {
                return;
            }
            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(signature);
            signatureElement = signature;
            signatureValue = signedXml.SignatureValue;
            // A key that is already held takes priority over one embedded in the XML.
            if (rsaKey != null) {
                return;
            }
            rsaKey = GetPublicKey(signedXml);
        }

        public void ustmdi() {
            XmlElement xmlElement = GetDocumentElement();
            // The empty URI means no XPath transform, so the whole root is signed.
            signatureElement = ReplaceSignature(xmlElement, string.Empty);
        }

        public bool ustmdj() {
            RSA rsa = GetRsaKey();
            XmlElement element = GetDocumentElement();
            XmlElement signature = GetSignatureElement(element);
            if (signature == null) {
                return false;
            }
            // Binding SignedXml to the element lets the empty reference URI resolve to its
            // containing document.
            SignedXml signedXml = new SignedXml(element);
            signedXml.LoadXml(signature);
            // Returns false on a mismatch; an unloaded document or missing key throws earlier.
            return signedXml.CheckSignature(rsa);
        }

        public void ustmdk(XmlWriter xmlWriter) {
            if (xmlWriter == null) {
                throw new ArgumentNullException("xmlWriter");
            }
            // Writes only the root element, without an XML declaration.
            GetDocumentElement().WriteTo(xmlWriter);
        }

        private RSA GetRsaKey() {
            RSA rsa = qqvjgs;
            if (rsa == null) {
                throw new InvalidOperationException();
            }
            return rsa;
        }

        private XmlElement GetDocumentElement() {
            if (document == null) {
                throw new InvalidOperationException();
            }
            return document.DocumentElement;
        }

        private XmlElement ReplaceSignature(XmlElement element, string uri) {
            XmlElement existingSignature = GetSignatureElement(element);
            if (existingSignature != null) {
                // RemoveChild expects the found signature to be a direct child of the root.
                element.RemoveChild(existingSignature);
            }
            return SignXml(element, uri);
        }

        private XmlElement SignXml(XmlElement element, string uri) {
            RSA rsa = GetRsaKey();
            SignedXml signedXml = new SignedXml(element);
            signedXml.SigningKey = rsa;
            // Sets the RSA-SHA1 signature method and the exclusive canonicalization method.
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
            Reference reference = new Reference();
            // An empty URI makes the reference digest the whole document that contains the
            // element.
            reference.Uri = "";
            if (uri != null && uri.Length > 0) {
                XmlDsigXPathTransform xForm = CreateXpathTransform(uri);
                reference.AddTransform(xForm);
            }
            // The enveloped transform removes the signature element from the digest input, so
            // appending it afterwards does not invalidate the digest. It runs after any XPath
            // transform.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));
            signedXml.AddReference(reference);
            // Embedding the public key lets ustmdd and ustmdh recover the key from the signed XML
            // later.
            if (qqvjgl) {
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new RSAKeyValue(rsa));
                signedXml.KeyInfo = keyInfo;
            }
            signedXml.ComputeSignature();
            // Stored so that qqvjgj reports the latest signature.
            signatureValue = signedXml.SignatureValue;
            XmlElement xml = signedXml.GetXml();
            // The signature is appended only after it has been computed, so it is not part of the
            // digested content.
            element.AppendChild(xml);
            return xml;
        }

        private static XmlElement GetSignatureElement(XmlElement element) {
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(element.OwnerDocument.NameTable);
            // Binds a prefix to the XML-DSig namespace so the XPath can match Signature elements
            // in it.
            nsmgr.AddNamespace("xmldsig", "http://www.w3.org/2000/09/xmldsig#");
            // Returns null when there is no Signature element, which callers treat as "unsigned".
            return (XmlElement) element.SelectSingleNode("//xmldsig:Signature[1]", nsmgr);
        }

        private static XmlDsigXPathTransform CreateXpathTransform(string xpath) {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement xmlElement = xmlDocument.CreateElement("queryBody");

            // The XPath expression is carried as the text of a scratch element.
            xmlElement.InnerText = xpath;

            XmlDsigXPathTransform xmlDsigXPathTransform = new XmlDsigXPathTransform();
            // The nodes selected from that scratch element supply the transform's XPath
            // expression.
            xmlDsigXPathTransform.LoadInnerXml(xmlElement.SelectNodes("ancestor-or-self::node()"));
            return xmlDsigXPathTransform;
        }

        private static RSA GetPublicKey(SignedXml signedXml) {
            RSA result = null;
            // With no KeyInfo the result stays null.
            if (signedXml.KeyInfo != null) {
                IEnumerator enumerator = signedXml.KeyInfo.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        object current = enumerator.Current;
                        if (!(current is RSAKeyValue)) {
                            continue;
                        }
                        // Only the first RSAKeyValue clause is used; later clauses are ignored.
                        result = ((RSAKeyValue) current).Key;
                        break;
                    }
                } finally {
                    // Disposes the enumerator if it supports IDisposable, as a foreach loop would.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }
            }
            return result;
        }
    }
}
