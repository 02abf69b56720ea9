/*
 * Holds an RSA key and, when built from signed XML, the parsed document, so it can sign the
 * document's root with an enveloped XML-DSig signature, check that signature, and export the key.
 * Only dbdmti sets the document. The public constructors hold a key alone, and the document
 * methods (dbdmtn, dbdmto, dbdmtp) then throw InvalidOperationException through GetRoot. Signing
 * through Sign updates signatureElement and signatureValue, which dfsfse and dfsfsd then report.
 */
namespace IronPdf.Extensions {
	internal sealed class xmutya : xmutza, xmutzb, xmutxy, xmutyz {
		private System.Security.Cryptography.RSA rsaKey;
		private System.Xml.XmlDocument document;
		private System.Xml.XmlElement signatureElement;
		private byte[] signatureValue;
		private bool includeKeyInfo;
		public System.Security.Cryptography.RSA rpmfnf {
			get {
				return rsaKey;
			}
			set {
				rsaKey = value;
			}
		}
		public bool ylcemd {
			get {
				return includeKeyInfo;
			}
			set {
				includeKeyInfo = value;
			}
		}
		public byte[] dfsfsd {
			get {
				return signatureValue;
			}
		}
		/// <summary>
		/// Gives the empty string until a signature has been created or loaded, never null.
		/// </summary>
		internal string dfsfse {
			get {
				if (signatureElement == null) {
					return string.Empty;
				}
				return signatureElement.OuterXml;
			}
		}
		public xmutya(System.Security.Cryptography.RSA key) {
			if (key == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(434)));
			}
			rsaKey = key;
			// Starts as an empty array so dfsfsd returns a non-null value before any signing.
			signatureValue = new byte[0];
		}
		public xmutya(System.Security.Cryptography.RSA key, bool embedKeyInfo) {
			if (key == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(435)));
			}
			rsaKey = key;
			signatureValue = new byte[0];
			ylcemd = embedKeyInfo;
		}
		/// <summary>
		/// Used only by dbdmti. The key may be null when the loaded signature embeds no RSA key,
		/// and it must be set through rpmfnf or rpmfne before signing or checking.
		/// </summary>
		internal xmutya(System.Xml.XmlDocument signedDocument, System.Xml.XmlElement signature, System.Security.Cryptography.RSA key, byte[] value) {
			document = signedDocument;
			rsaKey = key;
			signatureElement = signature;
			signatureValue = value;
		}
		public string ylcemi {
			get {
				return thkrdd;
			}
		}
		/// <summary>
		/// Raw byte signing is not offered here; signatures come only from the document path in
		/// Sign.
		/// </summary>
		byte[] xmutza.wqnnyw(byte[] data) {
			throw new System.NotSupportedException(xmuune.uwuxry(xmuzqi.dmgoao(436)));
		}
		/// <summary>
		/// Passes to dbdmto, so the outcome depends on the loaded document and the current key, not
		/// on the two byte arrays.
		/// </summary>
		bool xmutza.wqnnyx(byte[] data, byte[] signature) {
			return dbdmto();
		}
		public void dbdmtg(string path, bool publicOnly) {
			if (path == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(437)));
			}
			if (path.Length == 0) {
				throw new System.ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(438)));
			}
			// StreamWriter(path) creates the file or overwrites an existing one.
			using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path)) {
				WriteKey(writer, publicOnly);
			}
		}
		public void wqnnza(System.IO.Stream stream, bool publicOnly) {
			if (stream == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(439)));
			}
			// Disposing the StreamWriter also closes the caller's stream, so the stream can't be
			// written to after this returns.
			using (System.IO.StreamWriter writer = new System.IO.StreamWriter(stream)) {
				WriteKey(writer, publicOnly);
			}
		}
		private void WriteKey(System.IO.TextWriter textWriter, bool publicOnly) {
			System.Security.Cryptography.RSA key = rpmfnf;
			if (key == null) {
				throw new System.InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(440)));
			}
			xmuugb writer = new xmuugb(textWriter);
			// The public-only branch returns early so that the private key material is written
			// only when publicOnly is false.
			if (publicOnly) {
				xmuuhz publicKey = xmuugn.ptuvle(key);
				writer.esiviz(new xmutzi(publicKey));
				return;
			}
			xmuugt keyPair = xmuugn.ptuvlc(key);
			writer.esiviz(new xmutzi(keyPair.drconx));
		}
		public bool ylcemg {
			get {
				System.Security.Cryptography.RSA key = rpmfnf;
				if (key != null) {
					return new xmutxz(key).ylcemg;
				}
				return false;
			}
		}
		public bool ylcemh {
			get {
				System.Security.Cryptography.RSA key = rpmfnf;
				if (key != null) {
					return new xmutxz(key).ylcemh;
				}
				return false;
			}
		}
		public byte[] rpmfne {
			get {
				System.Security.Cryptography.RSA key = rpmfnf;
				if (key != null) {
					return new xmutxz(key).rpmfne;
				}
				// Gives null rather than throwing when no key is set, unlike dbdmtl.
				return null;
			}
			set {
				if (value == null) {
					throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(441)));
				}
				// The setter replaces rsaKey with a new key built from the given bytes, and does
				// not change the existing object.
				xmutxz keyData = new xmutxz();
				keyData.rpmfne = value;
				rsaKey = keyData.cilegq();
			}
		}
		public bool ylceme {
			get {
				return rsaKey != null;
			}
		}
		/// <summary>
		/// Gives 0 when no key is set, otherwise the RSA key size in bits.
		/// </summary>
		public int ylcemf {
			get {
				if (rsaKey == null) {
					return 0;
				}
				return rsaKey.KeySize;
			}
		}
		public static xmutya dbdmti(string xml) {
			if (xml == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(442)));
			}
			System.Xml.XmlDocument signedDocument = new System.Xml.XmlDocument();
			// A null resolver stops LoadXml from fetching any external resources the XML refers
			// to.
			signedDocument.XmlResolver = null;
			signedDocument.LoadXml(xml);
			System.Xml.XmlElement signature = FindSignature(signedDocument.DocumentElement);
			if (signature == null) {
				throw new System.ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(443)));
			}
			// SignedXml is created without a document, so LoadXml here only parses the signature
			// element to read its value and KeyInfo; nothing is checked.
			System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml();
			signedXml.LoadXml(signature);
			System.Security.Cryptography.RSA key = GetEmbeddedKey(signedXml);
			return new xmutya(signedDocument, signature, key, signedXml.SignatureValue);
		}
		public static xmutya dbdmtj(string source, string password = null) {
			if (source == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(444)));
			}
			return new xmutya(xmuucj.tnqqan(source, password).tnqqas());
		}
		public static xmutya dbdmtk(string source) {
			if (source == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(445)));
			}
			// A null reader is passed back as a null result rather than an exception.
			xmuucj keyReader = xmuucj.tnqqam(source, null, null);
			if (keyReader == null) {
				return null;
			}
			return new xmutya(keyReader.tnqqas());
		}
		public xmutxz dbdmtl() {
			return new xmutxz(GetKey());
		}
		public void dbdmtn() {
			System.Xml.XmlElement root = GetRoot();
			// An empty xpath means Sign adds no XPath transform, so the whole document apart from
			// the signature is covered.
			signatureElement = ReplaceSignature(root, string.Empty);
		}
		public bool dbdmto() {
			// Needs both a key and a loaded document, otherwise it throws. With no signature found
			// it gives false.
			System.Security.Cryptography.RSA key = GetKey();
			System.Xml.XmlElement root = GetRoot();
			System.Xml.XmlElement signature = FindSignature(root);
			if (signature == null) {
				return false;
			}
			System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(root);
			signedXml.LoadXml(signature);
			// Checks against the held key, not against any key embedded in KeyInfo.
			return signedXml.CheckSignature(key);
		}
		public void dbdmtp(System.Xml.XmlWriter writer) {
			if (writer == null) {
				throw new System.ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(447)));
			}
			// Writes only the root element, without the XML declaration.
			GetRoot().WriteTo(writer);
		}
		private System.Security.Cryptography.RSA GetKey() {
			System.Security.Cryptography.RSA key = rpmfnf;
			if (key == null) {
				throw new System.InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(448)));
			}
			return key;
		}
		private System.Xml.XmlElement GetRoot() {
			if (document == null) {
				throw new System.InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(449)));
			}
			return document.DocumentElement;
		}
		private System.Xml.XmlElement ReplaceSignature(System.Xml.XmlElement element, string xpath) {
			// SelectSingleNode returns the first match. Removing the old signature keeps
			// FindSignature from finding it later instead of the new one. RemoveChild accepts only
			// a direct child of element.
			System.Xml.XmlElement existing = FindSignature(element);
			if (existing != null) {
				element.RemoveChild(existing);
			}
			return Sign(element, xpath);
		}
		private System.Xml.XmlElement Sign(System.Xml.XmlElement element, string xpath) {
			System.Security.Cryptography.RSA key = GetKey();
			// Binding SignedXml to the element lets the empty reference Uri resolve to its whole
			// owning document.
			System.Security.Cryptography.Xml.SignedXml signedXml = new System.Security.Cryptography.Xml.SignedXml(element);
			signedXml.SigningKey = key;
			System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
			reference.Uri = "";
			signedXml.SignedInfo.CanonicalizationMethod = xmuune.uwuxry(xmuzqi.dmgoao(450));
			signedXml.SignedInfo.SignatureMethod = xmuune.uwuxry(xmuzqi.dmgoao(451));
			// The XPath transform goes ahead of the enveloped transform, so the node filter is
			// applied first in the chain.
			if (xpath != null && xpath.Length > 0) {
				System.Security.Cryptography.Xml.XmlDsigXPathTransform xpathTransform = CreateXPathTransform(xpath);
				reference.AddTransform(xpathTransform);
			}
			// The signature is appended inside the signed element afterwards. Excluding it from
			// the digest keeps verification from failing on its own bytes.
			reference.AddTransform(new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(false));
			signedXml.AddReference(reference);
			// When set, the public key is embedded as an RSAKeyValue, which GetEmbeddedKey reads
			// back when this XML is loaded by dbdmti.
			if (ylcemd) {
				System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
				keyInfo.AddClause(new System.Security.Cryptography.Xml.RSAKeyValue(key));
				signedXml.KeyInfo = keyInfo;
			}
			// ComputeSignature must run before GetXml and SignatureValue, since both read its
			// result.
			signedXml.ComputeSignature();
			System.Xml.XmlElement signature = signedXml.GetXml();
			signatureValue = signedXml.SignatureValue;
			element.AppendChild(signature);
			return signature;
		}
		private static System.Xml.XmlElement FindSignature(System.Xml.XmlElement element) {
			// The prefix is registered on a manager that shares the document's name table, so the
			// search expression can use it.
			System.Xml.XmlNamespaceManager namespaces = new System.Xml.XmlNamespaceManager(element.OwnerDocument.NameTable);
			namespaces.AddNamespace(xmuune.uwuxry(xmuzqi.dmgoao(452)), xmuune.uwuxry(xmuzqi.dmgoao(453)));
			return (System.Xml.XmlElement)element.SelectSingleNode(xmuune.uwuxry(xmuzqi.dmgoao(454)), namespaces);
		}
		private static System.Security.Cryptography.Xml.XmlDsigXPathTransform CreateXPathTransform(string xpath) {
			System.Xml.XmlDocument holder = new System.Xml.XmlDocument();
			// The expression is held as the text of a throwaway element, because LoadInnerXml
			// takes a node list, not a string.
			System.Xml.XmlElement xpathElement = holder.CreateElement(xmuune.uwuxry(xmuzqi.dmgoao(455)));
			xpathElement.InnerText = xpath;
			System.Security.Cryptography.Xml.XmlDsigXPathTransform transform = new System.Security.Cryptography.Xml.XmlDsigXPathTransform();
			transform.LoadInnerXml(xpathElement.SelectNodes(xmuune.uwuxry(xmuzqi.dmgoao(456))));
			return transform;
		}
		private static System.Security.Cryptography.RSA GetEmbeddedKey(System.Security.Cryptography.Xml.SignedXml signedXml) {
			System.Security.Cryptography.RSA key = null;
			if (signedXml.KeyInfo != null) {
				// Takes the first RSAKeyValue clause and skips other clause types. With no KeyInfo
				// or no RSA clause it gives null.
				foreach (object clause in signedXml.KeyInfo) {
					System.Security.Cryptography.Xml.RSAKeyValue keyValue = clause as System.Security.Cryptography.Xml.RSAKeyValue;
					if (keyValue != null) {
						key = keyValue.Key;
						break;
					}
				}
			}
			return key;
		}
		public static readonly string thkrdd = xmuune.uwuxry(xmuzqi.dmgoao(457));
	}
}
