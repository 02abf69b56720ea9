/*
 * Holds a key as its encoded public and private text, alongside a tomixg container built from a
 * parsed tomirt, and passes that text to the container for byte operations: xipwuh uses the
 * private text, and xipwui uses the public text plus a signature. xipwtu parses and cross-checks
 * the two strings, while xipwtv and xipwtw round-trip both texts through Base64 using the
 * container's ftvgan and ftvgao. The tomixw members read and write only the public key, in XML or
 * binary form, gated by xwfwsu. Each operation that needs a key checks the matching text first, so
 * the texts, not the container, decide what is available.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class tomisb : tomitf, tomixw, tomitg, tomite
	{
		private string publicKeyText;

		private string privateKeyText;

		private tomixg keyContainer;

		private bool includeKey;

		/// <summary>
		/// Throws if publicKey is empty and privateKey is null, or if both are empty. When both
		/// parse, their vndlwr values must match, and the parsed private key is preferred for the
		/// container. Both original strings are stored unchanged, so exports later reuse the exact
		/// input text.
		/// </summary>
		public static tomisb xipwtu(string publicKey, string privateKey = null)
		{
			bool noPublicKey = string.IsNullOrEmpty(publicKey);
			if (noPublicKey && privateKey == null)
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58086), tomokh.bfpxhg(272)));
			}
			bool noPrivateKey = string.IsNullOrEmpty(privateKey);
			if (noPublicKey && noPrivateKey)
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60340), tomokh.bfpxhg(273)));
			}
			tomixj decoder = new tomixj();
			tomirt parsedPublicKey = null;
			if (!noPublicKey)
			{
				parsedPublicKey = tomiru.luldnl(decoder.xusfey(publicKey));
			}
			tomirt parsedPrivateKey = null;
			if (!noPrivateKey)
			{
				parsedPrivateKey = tomiru.luldnm(decoder.xusfey(privateKey));
			}
			if (parsedPrivateKey != null && parsedPublicKey != null && parsedPrivateKey.vndlwr != parsedPublicKey.vndlwr)
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60468), tomokh.bfpxhg(274)));
			}
			return new tomisb(parsedPrivateKey != null ? parsedPrivateKey : parsedPublicKey)
			{
				xwfwsr = publicKey,
				xwfwss = privateKey
			};
		}

		public tomisa xwfwsq
		{
			get
			{
				return keyContainer.gtwgbf.vndlwr;
			}
		}

		public string xwfwsr
		{
			get
			{
				return publicKeyText;
			}
			internal set
			{
				publicKeyText = value;
			}
		}

		public string xwfwss
		{
			get
			{
				return privateKeyText;
			}
			internal set
			{
				privateKeyText = value;
			}
		}

		public bool xwfwsu
		{
			get
			{
				return includeKey;
			}
			set
			{
				includeKey = value;
			}
		}

		public bool xwfwsv
		{
			get
			{
				return keyContainer != null;
			}
		}

		/// <summary>
		/// Maps the container's key kind to a number from tomokh, and returns -1 for any kind not
		/// listed in the switch.
		/// </summary>
		int tomite.xwfwsw
		{
			get
			{
				if (keyContainer == null)
				{
					return tomokh.bfpxhg(0);
				}
				switch (keyContainer.gtwgbf.vndlwr)
				{
					case tomisa.bhcgag:
						return tomokh.bfpxhg(155);
					case tomisa.bhcgah:
						return tomokh.bfpxhg(199);
					case tomisa.bhcgai:
						return tomokh.bfpxhg(19);
					case tomisa.bhcgaj:
						return tomokh.bfpxhg(275);
					case tomisa.bhcgak:
						return tomokh.bfpxhg(276);
					default:
						return -1;
				}
			}
		}

		public bool xwfwsx
		{
			get
			{
				return !string.IsNullOrEmpty(xwfwsr);
			}
		}

		public bool xwfwsy
		{
			get
			{
				return !string.IsNullOrEmpty(xwfwss);
			}
		}

		internal tomixg xwfwst
		{
			get
			{
				return keyContainer;
			}
		}

		public tomisb()
			: this((tomisa)tomokh.bfpxhg(0))
		{
		}

		/// <summary>
		/// Builds the container from a fresh tomirt for the given kind, so both key texts stay null
		/// until xipwtx or an import fills them.
		/// </summary>
		public tomisb(tomisa aco)
		{
			keyContainer = new tomixg(tomiru.luldnk(aco));
			xwfwsu = tomokh.bfpxhg(1) != 0;
		}

		private tomisb(tomirt acp)
		{
			keyContainer = new tomixg(acp);
			xwfwsu = tomokh.bfpxhg(1) != 0;
		}

		/// <summary>
		/// Requires the public text even when the private text is also exported. The two texts
		/// travel in one tomixf, which the container turns into bytes before Base64 encoding.
		/// </summary>
		public string xipwtv(bool publicOnly)
		{
			tomixf keyData = default(tomixf);
			EnsurePublicKey();
			keyData.xlrmiz = xwfwsr;
			if (!publicOnly)
			{
				EnsurePrivateKey();
				keyData.xlrmja = xwfwss;
			}
			return Convert.ToBase64String(keyContainer.ftvgan(keyData));
		}

		/// <summary>
		/// Any failure, whether bad Base64 or rejected bytes, becomes an InvalidOperationException
		/// and the inner exception is dropped. Only the texts are replaced here; the container
		/// keeps its current key.
		/// </summary>
		public void xipwtw(string encoded)
		{
			tomixf keyData = default(tomixf);
			if (encoded == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58340), tomokh.bfpxhg(278)));
			}
			try
			{
				byte[] data = Convert.FromBase64String(encoded);
				keyData = keyContainer.ftvgao(data);
				publicKeyText = keyData.xlrmiz;
				privateKeyText = keyData.xlrmja;
			}
			catch (Exception)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60136), tomokh.bfpxhg(279)));
			}
		}

		public string xwfwsz
		{
			get
			{
				return tomjhj.qbxjsf(tomokk.bfpxhq("", 58302), tomokh.bfpxhg(280));
			}
		}

		/// <summary>
		/// Replaces both texts with those from the container's ftvgap result, leaving the container
		/// itself in place.
		/// </summary>
		public void xipwtx()
		{
			tomixf keyData = keyContainer.ftvgap();
			publicKeyText = keyData.xlrmiz;
			privateKeyText = keyData.xlrmja;
		}

		public byte[] xipwuh(byte[] data)
		{
			string key = xwfwss;
			if (string.IsNullOrEmpty(key))
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62613), tomokh.bfpxhg(281)));
			}
			return keyContainer.ftvgaq(key, data);
		}

		public bool xipwui(byte[] data, byte[] signature)
		{
			string key = xwfwsr;
			if (string.IsNullOrEmpty(key))
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62652), tomokh.bfpxhg(282)));
			}
			return keyContainer.ftvgar(key, data, signature);
		}

		/// <summary>
		/// Dispatches on the runtime type of source, and silently ignores anything that is neither
		/// an XmlReader nor a BinaryReader.
		/// </summary>
		void tomixw.xipwuj(object source)
		{
			XmlReader xmlReader = source as XmlReader;
			if (xmlReader != null)
			{
				ReadXml((XmlReader)source);
				return;
			}
			if (source is BinaryReader)
			{
				ReadBinary((BinaryReader)source);
			}
		}

		/// <summary>
		/// Reads one length-prefixed string. An empty string leaves the current key untouched,
		/// which pairs with WriteBinary writing an empty string when nothing is to be kept.
		/// </summary>
		private void ReadBinary(BinaryReader reader)
		{
			string key = reader.ReadString();
			if (key.Length > 0)
			{
				LoadPublicKey(key);
			}
		}

		/// <summary>
		/// Consumes the reader to its end. The first recognised element reloads the public key and
		/// rebuilds the container, while the second sets only the private text, so the container
		/// still reflects the public key.
		/// </summary>
		private void ReadXml(XmlReader reader)
		{
			string text = null;
			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 58855), tomokh.bfpxhg(283)))
				{
					if (reader.Read())
					{
						text = reader.ReadContentAsString();
						LoadPublicKey(text);
					}
				}
				else if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 60614), tomokh.bfpxhg(284)))
				{
					if (reader.Read())
					{
						privateKeyText = reader.ReadContentAsString();
					}
				}
			}
		}

		void tomixw.xipwuk(object target)
		{
			XmlWriter xmlWriter = target as XmlWriter;
			if (xmlWriter != null)
			{
				WriteXml((XmlWriter)target);
				return;
			}
			if (target is BinaryWriter)
			{
				WriteBinary((BinaryWriter)target);
			}
		}

		/// <summary>
		/// Always writes exactly one string, so ReadBinary can always read one back. The private
		/// key is never written.
		/// </summary>
		private void WriteBinary(BinaryWriter writer)
		{
			string text = xwfwsr;
			if (text == null)
			{
				text = string.Empty;
			}
			if (xwfwsu)
			{
				writer.Write(text);
				return;
			}
			writer.Write(string.Empty);
		}

		/// <summary>
		/// Writes nothing when xwfwsu is false or when tomiwp.cjsfon accepts the public text, and
		/// it never writes a private key element even though ReadXml accepts one.
		/// </summary>
		private void WriteXml(XmlWriter writer)
		{
			if (!xwfwsu)
			{
				return;
			}
			string text = xwfwsr;
			if (!tomiwp.cjsfon(text))
			{
				writer.WriteElementString(tomjhj.qbxjsf(tomokk.bfpxhq("", 60047), tomokh.bfpxhg(285)), text);
			}
		}

		public void xipwuc(string path, bool publicOnly)
		{
			if (path == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59260), tomokh.bfpxhg(286)));
			}
			using (StreamWriter writer = new StreamWriter(path))
			{
				WriteKey(writer, publicOnly);
			}
		}

		/// <summary>
		/// Disposing the StreamWriter also closes the caller's stream.
		/// </summary>
		public void xipwul(Stream stream, bool publicOnly)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60360), tomokh.bfpxhg(287)));
			}
			using (StreamWriter writer = new StreamWriter(stream))
			{
				WriteKey(writer, publicOnly);
			}
		}

		/// <summary>
		/// Both branches decode the stored text and pair it with vndlwu from the container's
		/// current key, so the text and the container must describe the same key for the output to
		/// be consistent.
		/// </summary>
		private void WriteKey(TextWriter writer, bool publicOnly)
		{
			tomjag keyWriter = new tomjag(writer);
			if (publicOnly)
			{
				EnsurePublicKey();
				tomixj decoder = new tomixj();
				tomirt key = xwfwst.gtwgbf;
				tomjcl publicKeyInfo = new tomjcl(key.vndlwt.uifsyb(decoder.xusfey(xwfwsr)), key.vndlwu);
				keyWriter.eabgbe(new tomitn(publicKeyInfo));
			}
			else
			{
				EnsurePrivateKey();
				tomixj decoder = new tomixj();
				tomirt key = xwfwst.gtwgbf;
				tomjck privateKeyInfo = new tomjck(new tomiyu(decoder.xusfey(xwfwss)), key.vndlwu);
				keyWriter.eabgbe(new tomitn(privateKeyInfo));
			}
		}

		/// <summary>
		/// Replaces the container with one parsed from this public key, and leaves the private text
		/// as it was.
		/// </summary>
		private void LoadPublicKey(string key)
		{
			tomixj decoder = new tomixj();
			publicKeyText = key;
			keyContainer = new tomixg(tomiru.luldnl(decoder.xusfey(key)));
		}

		private void EnsurePublicKey()
		{
			if (string.IsNullOrEmpty(xwfwsr))
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57344), tomokh.bfpxhg(288)));
			}
		}

		private void EnsurePrivateKey()
		{
			if (string.IsNullOrEmpty(xwfwss))
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61203), tomokh.bfpxhg(289)));
			}
		}
	}
}
