/*
 * Signs and verifies an XML manifest with an RSA key, using an enveloped XML-DSig signature, and
 * writes the key out in PEM form. A manifest is first parsed by LoadManifestsXml or Read into
 * signatureDocument; CreateSignature then signs the root element, and CheckSignature verifies the
 * first Signature child of the root. Both need a key and a loaded document, and each throws
 * InvalidOperationException if either is missing. The key comes from a constructor, the PrivateKey
 * or PublicKey setters, or the KeyInfo of a loaded signature. The signature element and its raw
 * value are kept so that SignatureXml and Value reflect the last load or signing.
 */
#nullable disable
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class XmlNuGetSignatureHelper : ISignature, IKeyContainer, IPublicKeyProvider, IXmlBasedSignature
	{
		/// <summary>
		/// Used both to sign and to verify; it may hold only public parameters when taken from
		/// KeyInfo or set through PublicKey.
		/// </summary>
		private RSA privateKey;

		/// <summary>
		/// The parsed manifest; it stays null until LoadManifestsXml or Read runs, and
		/// GetRootElement throws while it is null.
		/// </summary>
		private XmlDocument signatureDocument;

		/// <summary>
		/// The Signature element found on load or appended by AddSignature; it is replaced on each
		/// signing.
		/// </summary>
		private XmlElement signatureElement;

		/// <summary>
		/// The raw signature bytes, refreshed by LoadManifestsXml when a signature is found and by
		/// every AddSignature call.
		/// </summary>
		private byte[] value;

		private bool includeKeyInfo;

		public RSA PrivateKey
		{
			get
			{
				return privateKey;
			}
			set
			{
				privateKey = value;
			}
		}

		public bool IncludeKeyInfo
		{
			get
			{
				return includeKeyInfo;
			}
			set
			{
				includeKeyInfo = value;
			}
		}

		public byte[] Value
		{
			get
			{
				return value;
			}
		}

		/// <summary>
		/// Returns an empty string, not null, until a signature has been loaded or created.
		/// </summary>
		internal string SignatureXml
		{
			get
			{
				if (!(signatureElement != null))
				{
					return string.Empty;
				}
				return signatureElement.OuterXml;
			}
		}

		public XmlNuGetSignatureHelper(RSA privateKey)
		{
			if (privateKey == null)
			{
				throw new ArgumentNullException("privateKey");
			}
			this.privateKey = privateKey;
			// An empty array, so Value is not null before any signing.
			value = new byte[0];
		}

		public XmlNuGetSignatureHelper(RSA privateKey, bool includeKeyInfo)
		{
			if (privateKey == null)
			{
				throw new ArgumentNullException("privateKey");
			}
			this.privateKey = privateKey;
			IncludeKeyInfo = includeKeyInfo;
			value = new byte[0];
		}

		/// <summary>
		/// Used by Read; no argument is checked, so key and value may be null.
		/// </summary>
		internal XmlNuGetSignatureHelper(XmlDocument document, XmlElement signatureElement, RSA privateKey, byte[] value)
		{
			signatureDocument = document;
			this.signatureElement = signatureElement;
			this.privateKey = privateKey;
			this.value = value;
		}

		/// <summary>
		/// Reports the SHA-256 digest URI, while AddSignature signs with the separate rsa-sha256
		/// signature method URI.
		/// </summary>
		public string Algorithm
		{
			get
			{
				return DigestAlgorithm;
			}
		}

		byte[] ISignature.ComputeSignature(byte[] bytes)
		{
			throw new NotSupportedException("Detached signatures cannot be computed with this API. Consider using RSACryptoServiceProvider.SignData instead.");
		}

		/// <summary>
		/// Delegates to CheckSignature, which verifies the loaded manifest with the current key.
		/// </summary>
		bool ISignature.VerifySignature(byte[] bytes, byte[] signatureBytes)
		{
			return CheckSignature();
		}

		public void Save(string path, bool inline)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path");
			}
			if (path.Length == 0)
			{
				throw new ArgumentException("Path cannot be empty");
			}
			// StreamWriter on a path creates the file or overwrites an existing one.
			using (StreamWriter streamWriter = new StreamWriter(path))
			{
				Save(streamWriter, inline);
			}
		}

		public void Save(Stream outputStream, bool inline)
		{
			if (outputStream == null)
			{
				throw new ArgumentNullException("outputStream");
			}
			// Disposing the StreamWriter also closes outputStream, so the caller cannot write to
			// it afterwards.
			using (StreamWriter streamWriter = new StreamWriter(outputStream))
			{
				Save(streamWriter, inline);
			}
		}

		private void Save(TextWriter writer, bool inline)
		{
			RSA privateKey = PrivateKey;
			if (privateKey == null)
			{
				throw new InvalidOperationException("The document does not contain a digital signature");
			}
			PemWriter pemWriter = new PemWriter(writer);
			// The inline flag only chooses which PEM object is written: the converted key
			// parameters, or the private half of a converted key pair.
			if (inline)
			{
				RsaKeyParameters keyParameters = RsaKeyConverter.ToKeyParameters(privateKey);
				pemWriter.WriteObject(new PemObjectGenerator(keyParameters));
			}
			else
			{
				KeyPair keyPair = RsaKeyConverter.ToKeyPair(privateKey);
				pemWriter.WriteObject(new PemObjectGenerator(keyPair.Private));
			}
		}

		public bool IsPrivateKeyAvailable
		{
			get
			{
				RSA privateKey = PrivateKey;
				if (privateKey != null)
				{
					return new XmlNuGetCertificate(privateKey).IsPrivateKeyAvailable;
				}
				return false;
			}
		}

		public bool IsValid
		{
			get
			{
				RSA privateKey = PrivateKey;
				if (privateKey != null)
				{
					return new XmlNuGetCertificate(privateKey).IsValid;
				}
				return false;
			}
		}

		/// <summary>
		/// Returns null when no key is set.
		/// </summary>
		public byte[] PublicKey
		{
			get
			{
				RSA privateKey = PrivateKey;
				if (privateKey != null)
				{
					return new XmlNuGetCertificate(privateKey).PublicKey;
				}
				return null;
			}
			// Replaces the current key with the one built from these bytes, discarding any
			// previous key.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				XmlNuGetCertificate xmlNuGetCertificate = new XmlNuGetCertificate();
				xmlNuGetCertificate.PublicKey = value;
				privateKey = xmlNuGetCertificate.ToRSA();
			}
		}

		public bool HasKey
		{
			get
			{
				return privateKey != null;
			}
		}

		/// <summary>
		/// Returns 0 when no key is set, instead of throwing.
		/// </summary>
		public int PrivateKeySize
		{
			get
			{
				RSA privateKey = PrivateKey;
				if (privateKey == null)
				{
					return 0;
				}
				return privateKey.KeySize;
			}
		}

		public static XmlNuGetSignatureHelper Read(string path)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path");
			}
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver, external resources such as DTDs are not fetched while parsing.
			xmlDocument.XmlResolver = null;
			// The argument is handed to LoadXml, which parses it as XML text.
			xmlDocument.LoadXml(path);
			XmlElement xmlElement = FindSignature(xmlDocument.DocumentElement);
			if (xmlElement == null)
			{
				throw new ArgumentException("The path doesn't contain a signature. It may contain a manifest, but no signature.");
			}
			SignedXml signedXml = new SignedXml();
			signedXml.LoadXml(xmlElement);
			// No key is attached, so PrivateKey must be set before CheckSignature or signing, or
			// they throw.
			return new XmlNuGetSignatureHelper(xmlDocument, xmlElement, null, signedXml.SignatureValue);
		}

		public static XmlNuGetSignatureHelper Create(string subject, string issuer = null)
		{
			if (subject == null)
			{
				throw new ArgumentNullException("subject");
			}
			return new XmlNuGetSignatureHelper(KeyCertificate.Create(subject, issuer).ToRSA());
		}

		public static XmlNuGetSignatureHelper Load(string certificatePath)
		{
			if (certificatePath == null)
			{
				throw new ArgumentNullException("certificatePath");
			}
			KeyCertificate certificate = KeyCertificate.Load(certificatePath, null, null);
			// A null certificate yields a null helper rather than an exception.
			if (certificate == null)
			{
				return null;
			}
			return new XmlNuGetSignatureHelper(certificate.ToRSA());
		}

		public XmlNuGetCertificate GetCertificate()
		{
			return new XmlNuGetCertificate(GetPrivateKey());
		}

		public void LoadManifestsXml(string manifestXml)
		{
			if (manifestXml == null)
			{
				throw new ArgumentNullException("manifestXml");
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(manifestXml);
			XmlElement signature = FindSignature(xmlDocument.DocumentElement);
			// The document is replaced even when no signature is found, while the earlier
			// signatureElement and value are kept in that case.
			signatureDocument = xmlDocument;
			if (signature != null)
			{
				SignedXml signedXml = new SignedXml();
				signedXml.LoadXml(signature);
				// A key already set wins over KeyInfo; if KeyInfo has no RSAKeyValue, the key
				// stays null.
				if (privateKey == null)
				{
					privateKey = GetPublicKey(signedXml);
				}
				signatureElement = signature;
				value = signedXml.SignatureValue;
			}
		}

		public void CreateSignature()
		{
			XmlElement rootElement = GetRootElement();
			// The empty id skips the XPath transform in AddSignature, so the whole root element is
			// signed.
			signatureElement = ReplaceSignature(rootElement, string.Empty);
		}

		public bool CheckSignature()
		{
			// Fetched first, so a missing key throws before a missing document is reported.
			RSA privateKey = GetPrivateKey();
			XmlElement xmlElement = GetRootElement();
			XmlElement xmlElement2 = FindSignature(xmlElement);
			if (xmlElement2 == null)
			{
				return false;
			}
			// Passing the root lets SignedXml resolve the empty-URI reference to the whole
			// document during verification.
			SignedXml signedXml = new SignedXml(xmlElement);
			signedXml.LoadXml(xmlElement2);
			// Given an explicit key, verification uses that key and not any key carried in
			// KeyInfo.
			return signedXml.CheckSignature(privateKey);
		}

		public void Save(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException("writer");
			}
			// Only the root element is written, with no XML declaration, and the writer is not
			// flushed here.
			GetRootElement().WriteTo(writer);
		}

		private RSA GetPrivateKey()
		{
			RSA privateKey = PrivateKey;
			if (privateKey == null)
			{
				throw new InvalidOperationException("The document does not contain a digital signature");
			}
			return privateKey;
		}

		private XmlElement GetRootElement()
		{
			if (signatureDocument == null)
			{
				throw new InvalidOperationException("No manifest file has been loaded");
			}
			return signatureDocument.DocumentElement;
		}

		private XmlElement ReplaceSignature(XmlElement element, string referenceId)
		{
			// An old signature is removed first, since FindSignature returns the first match and
			// CheckSignature would otherwise find the stale one.
			XmlElement xmlElement = FindSignature(element);
			if (xmlElement != null)
			{
				element.RemoveChild(xmlElement);
			}
			return AddSignature(element, referenceId);
		}

		private XmlElement AddSignature(XmlElement element, string id)
		{
			RSA privateKey = GetPrivateKey();
			SignedXml signedXml = new SignedXml(element);
			// Inclusive canonical XML without comments, paired with RSA and SHA-256 for the
			// signature method.
			signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
			signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
			Reference reference = new Reference();
			// An empty URI references the entire containing document.
			reference.Uri = "";
			if (id != null && id.Length > 0)
			{
				XmlDsigXPathTransform transform = CreateTransform(id);
				reference.AddTransform(transform);
			}
			// The enveloped transform leaves the Signature element out of the digest, so appending
			// it after signing does not break verification.
			reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));
			signedXml.AddReference(reference);
			if (IncludeKeyInfo)
			{
				KeyInfo keyInfo = new KeyInfo();
				// RSAKeyValue writes only the public modulus and exponent; GetPublicKey reads them
				// back on load.
				keyInfo.AddClause(new RSAKeyValue(privateKey));
				signedXml.KeyInfo = keyInfo;
			}
			signedXml.SigningKey = privateKey;
			signedXml.ComputeSignature();
			// Value is updated before the element is appended, so it matches the new signature.
			value = signedXml.SignatureValue;
			XmlElement xml = signedXml.GetXml();
			element.AppendChild(xml);
			return xml;
		}

		private static XmlElement FindSignature(XmlElement element)
		{
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(element.OwnerDocument.NameTable);
			xmlNamespaceManager.AddNamespace("sig", "http://www.w3.org/2000/09/xmldsig#");
			// Only a direct child in the XML-DSig namespace matches, and the first such child is
			// returned or null.
			return (XmlElement)element.SelectSingleNode("sig:Signature", xmlNamespaceManager);
		}

		private static XmlDsigXPathTransform CreateTransform(string id)
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement xmlElement = xmlDocument.CreateElement("Transform");
			xmlElement.InnerText = id;
			XmlDsigXPathTransform xmlDsigXPathTransform = new XmlDsigXPathTransform();
			xmlDsigXPathTransform.LoadInnerXml(xmlElement.SelectNodes("sig:Signature/sig:SignedInfo/sig:Reference/sig:Manifests/sig:Manifest"));
			return xmlDsigXPathTransform;
		}

		private static RSA GetPublicKey(SignedXml signature)
		{
			RSA rsa = null;
			if (signature.KeyInfo != null)
			{
				// The first RSAKeyValue clause wins; other clause types are skipped.
				foreach (object obj in signature.KeyInfo)
				{
					RSAKeyValue rsakeyValue = obj as RSAKeyValue;
					if (rsakeyValue != null)
					{
						rsa = rsakeyValue.Key;
						break;
					}
				}
			}
			return rsa;
		}

		/// <summary>
		/// The shared W3C SHA-256 digest URI exposed through Algorithm.
		/// </summary>
		public static readonly string DigestAlgorithm = "http://www.w3.org/2001/04/xmlenc#sha256";
	}
}
