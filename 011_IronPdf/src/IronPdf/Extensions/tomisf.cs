using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Signs and verifies XML documents with an RSA key using an enveloped XML signature.
	/// </summary>
	internal sealed class tomisf : tomitf, tomitg, tomisd, tomite
	{
		public static readonly string stsnfb = tomjhj.qbxjsf(tomokk.bfpxhq("", 57697), tomokh.bfpxhg(342));

		private RSA rsaKey;

		private XmlDocument document;

		private XmlElement signatureElement;

		private byte[] signatureValue;

		private bool includeKeyInfo;

		public RSA xkhutg
		{
			get
			{
				return rsaKey;
			}
			set
			{
				rsaKey = value;
			}
		}

		public bool xwfwsu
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

		/// <summary>
		/// Gets the value of the generated signature
		/// </summary>
		public byte[] xkhusx
		{
			get
			{
				return signatureValue;
			}
		}

		/// <summary>
		/// Gets the XML representation of the signature.
		/// </summary>
		/// <returns>XML representation of the signature, otherwise an empty string.</returns>
		internal string xkhusy
		{
			get
			{
				if (signatureElement == null)
				{
					return string.Empty;
				}
				return signatureElement.OuterXml;
			}
		}

		/// <summary>
		/// Initializes an instance with the RSA key used for signing
		/// </summary>
		/// <param name="key">RSA key to use for signing</param>
		public tomisf(RSA key)
		{
			if (key == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63707), tomokh.bfpxhg(319)));
			}
			rsaKey = key;
			signatureValue = new byte[0];
		}

		/// <param name="key">RSA key to use for signing</param>
		/// <param name="embedKey">If true, the public key is embedded in the key info of the generated signature.</param>
		public tomisf(RSA key, bool embedKey)
		{
			if (key == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60418), tomokh.bfpxhg(320)));
			}
			rsaKey = key;
			xwfwsu = embedKey;
			signatureValue = new byte[0];
		}

		/// <summary>
		/// Initializes an instance from a signed document
		/// </summary>
		/// <param name="doc">The XML document</param>
		/// <param name="el">The signature element</param>
		/// <param name="key">RSA key of the signature</param>
		/// <param name="sigVal">The signature value</param>
		internal tomisf(XmlDocument doc, XmlElement el, RSA key, byte[] sigVal)
		{
			document = doc;
			rsaKey = key;
			signatureElement = el;
			signatureValue = sigVal;
		}

		/// <summary>
		/// Returns a string used to tag/identify the signature
		/// </summary>
		public string xwfwsz
		{
			get
			{
				return stsnfb;
			}
		}

		/// <summary>
		/// This method is not supported in this version.
		/// </summary>
		/// <param name="data">The data to sign</param>
		/// <returns>The signature in an array of bytes</returns>
		byte[] tomitf.xipwuh(byte[] data)
		{
			throw new NotSupportedException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57722), tomokh.bfpxhg(322)));
		}

		/// <summary>
		/// Verifies the signature of the loaded document.
		/// </summary>
		/// <param name="signedData">The signed data</param>
		/// <param name="signature">The signature</param>
		/// <returns>true if the signature is valid, false otherwise</returns>
		bool tomitf.xipwui(byte[] signedData, byte[] signature)
		{
			return huetuu();
		}

		/// <summary>
		/// Writes the key data to a file
		/// </summary>
		/// <param name="path">The file into which the data is written.</param>
		/// <param name="simple">Selects which of the two output formats is written.</param>
		public void huetum(string path, bool simple)
		{
			if (path == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60609), tomokh.bfpxhg(323)));
			}
			if (path.Length == 0)
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57396), tomokh.bfpxhg(324)));
			}
			using (StreamWriter streamWriter = new StreamWriter(path))
			{
				WriteKeyData(streamWriter, simple);
			}
		}

		/// <summary>
		/// Writes the key data to a stream
		/// </summary>
		/// <param name="stream">The stream to which the data is written.</param>
		/// <param name="simple">Selects which of the two output formats is written.</param>
		public void xipwul(Stream stream, bool simple)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62619), tomokh.bfpxhg(325)));
			}
			using (StreamWriter streamWriter = new StreamWriter(stream))
			{
				WriteKeyData(streamWriter, simple);
			}
		}

		private void WriteKeyData(TextWriter writer, bool simple)
		{
			RSA rsa = xkhutg;
			if (rsa == null)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57603), tomokh.bfpxhg(326)));
			}
			tomjag output = new tomjag(writer);
			if (simple)
			{
				tomjce value = tomjas.qptmtp(rsa);
				output.eabgbe(new tomitn(value));
			}
			else
			{
				tomjay data = tomjas.qptmtn(rsa);
				output.eabgbe(new tomitn(data.rxlmih));
			}
		}

		public bool xwfwsx
		{
			get
			{
				RSA rsa = xkhutg;
				if (rsa != null)
				{
					return new tomise(rsa).xwfwsx;
				}
				return false;
			}
		}

		public bool xwfwsy
		{
			get
			{
				RSA rsa = xkhutg;
				if (rsa != null)
				{
					return new tomise(rsa).xwfwsy;
				}
				return false;
			}
		}

		public byte[] xkhutf
		{
			get
			{
				RSA rsa = xkhutg;
				if (rsa != null)
				{
					return new tomise(rsa).xkhutf;
				}
				return null;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58336), tomokh.bfpxhg(327)));
				}
				tomise keyData = new tomise();
				keyData.xkhutf = value;
				rsaKey = keyData.kbhjpw();
			}
		}

		/// <summary>
		/// Gets a value specifying whether a key is set.
		/// </summary>
		public bool xwfwsv
		{
			get
			{
				return rsaKey != null;
			}
		}

		/// <summary>
		/// Gets the key length of the key
		/// </summary>
		public int xwfwsw
		{
			get
			{
				if (rsaKey == null)
				{
					return 0;
				}
				return rsaKey.KeySize;
			}
		}

		/// <summary>
		/// Parses an XML string containing a signed document and returns an instance holding its signature.
		/// </summary>
		public static tomisf huetuo(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63100), tomokh.bfpxhg(328)));
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(xml);
			XmlElement xmlElement = FindSignatureElement(xmlDocument.DocumentElement);
			if (xmlElement == null)
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61542), tomokh.bfpxhg(329)));
			}
			SignedXml signedXml = new SignedXml();
			signedXml.LoadXml(xmlElement);
			RSA key = GetKeyFromSignature(signedXml);
			return new tomisf(xmlDocument, xmlElement, key, signedXml.SignatureValue);
		}

		public static tomisf huetup(string data, string password = null)
		{
			if (data == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61497), tomokh.bfpxhg(330)));
			}
			return new tomisf(tomiwo.ckvkxv(data, password).ckvkya());
		}

		public static tomisf huetuq(string path)
		{
			if (path == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62487), tomokh.bfpxhg(331)));
			}
			tomiwo source = tomiwo.ckvkxu(path, null, null);
			if (source != null)
			{
				return new tomisf(source.ckvkya());
			}
			return null;
		}

		public tomise huetur()
		{
			return new tomise(GetSigningKey());
		}

		/// <summary>
		/// Initializes the instance with a signed XML document
		/// </summary>
		/// <param name="xml">An XML string containing the signed document</param>
		public void huetus(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62527), tomokh.bfpxhg(332)));
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(xml);
			document = xmlDocument;
			XmlElement element = FindSignatureElement(xmlDocument.DocumentElement);
			if (element == null)
			{
				return;
			}
			SignedXml signedXml = new SignedXml();
			signedXml.LoadXml(element);
			rsaKey = GetKeyFromSignature(signedXml);
			signatureElement = element;
			signatureValue = signedXml.SignatureValue;
		}

		public void huetut()
		{
			XmlElement el = GetDocumentElement();
			signatureElement = ReplaceSignature(el, string.Empty);
		}

		/// <summary>
		/// Verifies the signature against the key
		/// </summary>
		/// <returns>true if the signature is ok, false otherwise</returns>
		public bool huetuu()
		{
			RSA pubkey = GetSigningKey();
			XmlElement documentElement = GetDocumentElement();
			XmlElement element = FindSignatureElement(documentElement);
			if (element == null)
			{
				return false;
			}
			SignedXml signedXml = new SignedXml(documentElement);
			signedXml.LoadXml(element);
			return signedXml.CheckSignature(pubkey);
		}

		public void huetuv(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60977), tomokh.bfpxhg(333)));
			}
			GetDocumentElement().WriteTo(writer);
		}

		/// <summary>
		/// Returns the RSA key, failing when none is set
		/// </summary>
		private RSA GetSigningKey()
		{
			RSA rsa = xkhutg;
			if (rsa == null)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58702), tomokh.bfpxhg(313)));
			}
			return rsa;
		}

		/// <summary>
		/// Retrieves the root element of the loaded document
		/// </summary>
		private XmlElement GetDocumentElement()
		{
			if (document == null)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61786), tomokh.bfpxhg(334)));
			}
			return document.DocumentElement;
		}

		/// <summary>
		/// If an existing signature exists, delete it
		/// Then add the signature
		/// </summary>
		private XmlElement ReplaceSignature(XmlElement element, string xpath)
		{
			XmlElement existing = FindSignatureElement(element);
			if (existing != null)
			{
				element.RemoveChild(existing);
			}
			return AddSignature(element, xpath);
		}

		/// <summary>
		/// Internal method to compute a signature and append it to a given element
		/// </summary>
		private XmlElement AddSignature(XmlElement element, string xpath)
		{
			RSA privKey = GetSigningKey();
			SignedXml signedXml = new SignedXml(element);
			signedXml.SigningKey = privKey;
			signedXml.SignedInfo.SignatureMethod = tomjhj.qbxjsf(tomokk.bfpxhq("", 61735), tomokh.bfpxhg(335));
			signedXml.SignedInfo.CanonicalizationMethod = tomjhj.qbxjsf(tomokk.bfpxhq("", 63716), tomokh.bfpxhg(336));
			Reference reference = new Reference();
			reference.Uri = "";
			if (xpath != null && xpath.Length > 0)
			{
				reference.AddTransform(CreateXPathTransform(xpath));
			}
			reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));
			signedXml.AddReference(reference);
			if (xwfwsu)
			{
				KeyInfo keyInfo = new KeyInfo();
				keyInfo.AddClause(new RSAKeyValue(privKey));
				signedXml.KeyInfo = keyInfo;
			}
			signedXml.ComputeSignature();
			XmlElement result = signedXml.GetXml();
			signatureValue = signedXml.SignatureValue;
			element.AppendChild(result);
			return result;
		}

		private static XmlElement FindSignatureElement(XmlElement element)
		{
			XmlNamespaceManager namespaceManager = new XmlNamespaceManager(element.OwnerDocument.NameTable);
			namespaceManager.AddNamespace(tomjhj.qbxjsf(tomokk.bfpxhq("", 61130), tomokh.bfpxhg(337)), tomjhj.qbxjsf(tomokk.bfpxhq("", 59534), tomokh.bfpxhg(338)));
			return (XmlElement)element.SelectSingleNode(tomjhj.qbxjsf(tomokk.bfpxhq("", 58258), tomokh.bfpxhg(339)), namespaceManager);
		}

		private static XmlDsigXPathTransform CreateXPathTransform(string xpath)
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement xpathElement = xmlDocument.CreateElement(tomjhj.qbxjsf(tomokk.bfpxhq("", 63485), tomokh.bfpxhg(340)));
			xpathElement.InnerText = xpath;
			XmlDsigXPathTransform transform = new XmlDsigXPathTransform();
			transform.LoadInnerXml(xpathElement.SelectNodes(tomjhj.qbxjsf(tomokk.bfpxhq("", 59850), tomokh.bfpxhg(341))));
			return transform;
		}

		private static RSA GetKeyFromSignature(SignedXml signedXml)
		{
			RSA key = null;
			if (signedXml.KeyInfo != null)
			{
				foreach (object clause in signedXml.KeyInfo)
				{
					RSAKeyValue rsaKeyValue = clause as RSAKeyValue;
					if (rsaKeyValue != null)
					{
						key = rsaKeyValue.Key;
						break;
					}
				}
			}
			return key;
		}
	}
}
