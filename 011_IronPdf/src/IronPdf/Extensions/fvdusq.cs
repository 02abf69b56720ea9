/*
 * Holds an RSA key together with an optional XML document and one key element inside it, which is
 * read from or written into that document through fvduqn. Loading with bhbxds or bhbxdw parses the
 * XML and finds the element with a namespace-qualified XPath query. The element is then read into
 * fvduqn, and the RSA is taken from the first fvduqe entry of its noryjt collection. bhbxdx
 * rebuilds the element from the current key, bhbxdy checks the stored element against the key with
 * asoxmj, and bhbxdz writes the root out; all three throw InvalidOperationException until a
 * document is loaded, and the first two also throw without a key.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class fvdusq : fvdutw, fvdutx, fvduso, fvdutv
	{
		public static readonly string bpften = fvdvhf.lgbvvv(fvedlo.igfdbp(97530), fvedlp.igfdbs(1414));

		private RSA key;

		private XmlDocument document;

		private XmlElement keyElement;

		/// <summary>
		/// Filled from fvduqn.noryjs whenever an element is read or built; the public constructors
		/// start it as an empty array, while the internal constructor stores whatever it is given.
		/// </summary>
		private byte[] keyData;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool includeKeyInfo;

		public RSA vlfjux
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}

		public bool vlfjuq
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

		public byte[] vlfjuo => keyData;

		/// <summary>
		/// Returns an empty string, not null, when no key element has been loaded or built.
		/// </summary>
		internal string vlfjup
		{
			get
			{
				if (keyElement == null)
				{
					return string.Empty;
				}
				return keyElement.OuterXml;
			}
		}

		/// <summary>
		/// Both public constructors leave the document null, so the document-based methods throw
		/// until bhbxdw is called.
		/// </summary>
		public fvdusq(RSA rsa)
		{
			if (rsa == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94508), fvedlp.igfdbs(1393)));
			}
			key = rsa;
			keyData = new byte[0];
		}

		public fvdusq(RSA rsa, bool withKeyInfo)
		{
			if (rsa == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94522), fvedlp.igfdbs(1394)));
			}
			key = rsa;
			keyData = new byte[0];
			vlfjuq = withKeyInfo;
		}

		/// <summary>
		/// Used by bhbxds; all four values are stored as given, with no null checks.
		/// </summary>
		internal fvdusq(XmlDocument xmlDocument, XmlElement element, RSA rsa, byte[] data)
		{
			document = xmlDocument;
			key = rsa;
			keyElement = element;
			keyData = data;
		}

		public string vwcdjw => bpften;

		/// <summary>
		/// This member of the interface always throws.
		/// </summary>
		byte[] fvdutw.quhceb(byte[] cacf)
		{
			throw new NotSupportedException(fvdvhf.lgbvvv(fvedlo.igfdbp(94464), fvedlp.igfdbs(1395)));
		}

		/// <summary>
		/// Neither array affects the result, which comes from bhbxdy, so this throws when no key or
		/// document is set.
		/// </summary>
		bool fvdutw.quhcec(byte[] cacl, byte[] cacm)
		{
			return bhbxdy();
		}

		public void bhbxdq(string path, bool includePrivate)
		{
			if (path == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94394), fvedlp.igfdbs(1396)));
			}
			if (path.Length == 0)
			{
				throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(94341), fvedlp.igfdbs(1397)));
			}
			// StreamWriter creates or overwrites the file at path, and it is disposed once the key
			// is written.
			using (StreamWriter streamWriter = new StreamWriter(path))
			{
				WriteKey(streamWriter, includePrivate);
			}
		}

		public void wxiyeg(Stream stream, bool includePrivate)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94289), fvedlp.igfdbs(1398)));
			}
			// Disposing this StreamWriter also closes the caller's stream.
			using (StreamWriter streamWriter = new StreamWriter(stream))
			{
				WriteKey(streamWriter, includePrivate);
			}
		}

		private void WriteKey(TextWriter writer, bool includePrivate)
		{
			RSA rsa = vlfjux;
			if (rsa == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(94246), fvedlp.igfdbs(1399)));
			}
			fvdvac keyWriter = new fvdvac(writer);
			// The choice decides what fvduui wraps: the full ikjbnp result, or only the vqujnl
			// part of the ikjbnn result.
			if (includePrivate)
			{
				keyWriter.qsqhhv(new fvduui(fvdvao.ikjbnp(rsa)));
			}
			else
			{
				keyWriter.qsqhhv(new fvduui(fvdvao.ikjbnn(rsa).vqujnl));
			}
		}

		public bool vlfjut
		{
			get
			{
				RSA rsa = vlfjux;
				if (rsa == null)
				{
					return false;
				}
				// Each read builds a new fvdusp from the current key; a null key gives false
				// instead of throwing.
				return new fvdusp(rsa).vlfjut;
			}
		}

		public bool vlfjuu
		{
			get
			{
				RSA rsa = vlfjux;
				if (rsa == null)
				{
					return false;
				}
				return new fvdusp(rsa).vlfjuu;
			}
		}

		public byte[] vlfjuw
		{
			get
			{
				RSA rsa = vlfjux;
				if (rsa == null)
				{
					return null;
				}
				return new fvdusp(rsa).vlfjuw;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(94217), fvedlp.igfdbs(1400)));
				}
				// Setting replaces the key with an RSA built from a fresh fvdusp that carries only
				// this value; the document and key element are not touched.
				fvdusp parameters = new fvdusp();
				parameters.vlfjuw = value;
				key = parameters.mujiye();
			}
		}

		public bool vlfjur
		{
			get
			{
				return key != null;
			}
		}

		public int vlfjus
		{
			get
			{
				// Zero here means that no key is held.
				if (key == null)
				{
					return 0;
				}
				return key.KeySize;
			}
		}

		public static fvdusq bhbxds(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98256), fvedlp.igfdbs(1401)));
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(xml);
			// Unlike bhbxdw, this rejects a document that has no key element.
			XmlElement element = FindKeyElement(xmlDocument.DocumentElement);
			if (element == null)
			{
				throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(98270), fvedlp.igfdbs(1402)));
			}
			fvduqn encryptedKey = new fvduqn();
			encryptedKey.asoxmh(element);
			// rsa stays null when the element has no fvduqe entry, and the instance is still
			// created.
			RSA rsa = ExtractKey(encryptedKey);
			return new fvdusq(xmlDocument, element, rsa, encryptedKey.noryjs);
		}

		public static fvdusq bhbxdt(string source, string password = null)
		{
			if (source == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98154), fvedlp.igfdbs(1403)));
			}
			fvduxb keySource = fvduxb.dxhleu(source, password);
			return new fvdusq(keySource.dxhlfa());
		}

		public static fvdusq bhbxdu(string source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98172), fvedlp.igfdbs(1404)));
			}
			// Returns null instead of throwing when fvduxb.dxhlet yields nothing.
			fvduxb keySource = fvduxb.dxhlet(source, null, null);
			if (keySource == null)
			{
				return null;
			}
			return new fvdusq(keySource.dxhlfa());
		}

		public fvdusp bhbxdv()
		{
			// Throws InvalidOperationException through GetKey when no key is set.
			return new fvdusp(GetKey());
		}

		public void bhbxdw(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98136), fvedlp.igfdbs(1405)));
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(xml);
			// The document is replaced before the search, so when no element is found the new
			// document is kept while key, keyElement and keyData keep their earlier values.
			document = xmlDocument;
			XmlElement element = FindKeyElement(xmlDocument.DocumentElement);
			if (element == null)
			{
				return;
			}
			fvduqn encryptedKey = new fvduqn();
			encryptedKey.asoxmh(element);
			key = ExtractKey(encryptedKey);
			keyElement = element;
			keyData = encryptedKey.noryjs;
		}

		public void bhbxdx()
		{
			XmlElement root = GetRootElement();
			// With empty content, AppendKeyElement adds no fvduqv entry, only the fvduqx(false)
			// one.
			keyElement = ReplaceKeyElement(root, string.Empty);
		}

		public bool bhbxdy()
		{
			// GetKey runs first, so a missing key throws even when the document has no key
			// element.
			RSA rsa = GetKey();
			XmlElement root = GetRootElement();
			XmlElement element = FindKeyElement(root);
			if (element == null)
			{
				// A document without the element gives false rather than an exception.
				return false;
			}
			fvduqn encryptedKey = new fvduqn(root);
			encryptedKey.asoxmh(element);
			return encryptedKey.asoxmj(rsa);
		}

		public void bhbxdz(XmlWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(98086), fvedlp.igfdbs(1406)));
			}
			XmlElement root = GetRootElement();
			root.WriteTo(writer);
		}

		private RSA GetKey()
		{
			RSA rsa = vlfjux;
			if (rsa == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(98107), fvedlp.igfdbs(1407)));
			}
			return rsa;
		}

		private XmlElement GetRootElement()
		{
			if (document == null)
			{
				throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(98028), fvedlp.igfdbs(1408)));
			}
			return document.DocumentElement;
		}

		private XmlElement ReplaceKeyElement(XmlElement parent, string content)
		{
			XmlElement existing = FindKeyElement(parent);
			if (existing != null)
			{
				// Only the first match is removed; any further matching elements stay in the
				// parent.
				parent.RemoveChild(existing);
			}
			return AppendKeyElement(parent, content);
		}

		private XmlElement AppendKeyElement(XmlElement parent, string content)
		{
			RSA rsa = GetKey();
			fvduqn encryptedKey = new fvduqn(parent);
			encryptedKey.noryjq.xxlwoa = fvdvhf.lgbvvv(fvedlo.igfdbp(97979), fvedlp.igfdbs(1409));
			encryptedKey.noryjo = rsa;
			fvduqk properties = new fvduqk();
			properties.rsnhfi = "";
			encryptedKey.noryjq.xxlwny = fvdvhf.lgbvvv(fvedlo.igfdbp(97844), fvedlp.igfdbs(1410));
			// Null or empty content adds no fvduqv entry.
			if (content != null && content.Length > 0)
			{
				fvduqv value = CreateContent(content);
				properties.otaiix(value);
			}
			properties.otaiix(new fvduqx(false));
			encryptedKey.asoxmi(properties);
			// Key information is embedded only when vlfjuq is true, and ExtractKey reads it back
			// from this same noryjt collection, so without it a later reload yields a null key.
			if (vlfjuq)
			{
				fvduqa keyInfo = new fvduqa();
				keyInfo.ivsuxx(new fvduqe(rsa));
				encryptedKey.noryjt = keyInfo;
			}
			// keyData and the returned element are read only after asoxmk has run.
			encryptedKey.asoxmk();
			keyData = encryptedKey.noryjs;
			XmlElement xmlElement = encryptedKey.asoxmg();
			parent.AppendChild(xmlElement);
			return xmlElement;
		}

		private static XmlElement FindKeyElement(XmlElement parent)
		{
			// The namespace manager binds a prefix so that the XPath query can match by namespace;
			// SelectSingleNode returns the first match or null.
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(parent.OwnerDocument.NameTable);
			xmlNamespaceManager.AddNamespace(fvdvhf.lgbvvv(fvedlo.igfdbp(97650), fvedlp.igfdbs(1057)), fvdvhf.lgbvvv(fvedlo.igfdbp(97661), fvedlp.igfdbs(1411)));
			return (XmlElement)parent.SelectSingleNode(fvdvhf.lgbvvv(fvedlo.igfdbp(97669), fvedlp.igfdbs(514)), xmlNamespaceManager);
		}

		private static fvduqv CreateContent(string text)
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement element = xmlDocument.CreateElement(fvdvhf.lgbvvv(fvedlo.igfdbp(97510), fvedlp.igfdbs(1412)));
			// The text goes in as InnerText, so markup characters are kept as text rather than
			// parsed.
			element.InnerText = text;
			fvduqv result = new fvduqv();
			result.wysbut(element.SelectNodes(fvdvhf.lgbvvv(fvedlo.igfdbp(97526), fvedlp.igfdbs(1413))));
			return result;
		}

		private static RSA ExtractKey(fvduqn encryptedKey)
		{
			RSA result = null;
			if (encryptedKey.noryjt != null)
			{
				IEnumerator enumerator = encryptedKey.noryjt.GetEnumerator();
				try
				{
					// Stops at the first fvduqe entry and skips every other kind; the result stays
					// null when none is present.
					while (enumerator.MoveNext())
					{
						object current = enumerator.Current;
						if (current is fvduqe clause)
						{
							result = clause.whffii;
							break;
						}
					}
				}
				finally
				{
					// Disposes the enumerator if it is disposable, as a foreach loop would.
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			return result;
		}
	}
}
