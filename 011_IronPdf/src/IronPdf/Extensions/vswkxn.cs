/*
 * Holds a key object in two forms: the public and private key texts, and the vswlcq object that
 * the cryptographic calls go through. Instances come from the eclrhz factory, which decodes the
 * given texts and builds vswlcq from the decoded part, or from a constructor that builds vswlcq
 * from a vswkxm key type and leaves both texts unset. The texts must be filled in before most
 * methods run, either by eclric, eclrib or binary loading. Those methods then export the texts as
 * Base64 or PEM-style output, sign or check data, and write the public text through the vswlde
 * reader and writer hooks.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed partial class vswkxn : vswlas, vswlde, vswkxu, vswlar
	{
		private string publicKeyText;

		private string privateKeyText;

		private vswlcq keyPair;

		private bool serializeKey;

		public static vswkxn eclrhz(string publicKey, string privateKey = null)
		{
			// The two checks differ: publicKey "" with privateKey "" passes the first check,
			// because privateKey is not null, but fails the second.
			bool publicKeyMissing = string.IsNullOrEmpty(publicKey);
			if (publicKeyMissing && privateKey == null)
			{
				throw new System.ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw(@"˘ፗᜤᨙ〖䀲唇摛ቑᬇ⠚ᘺ匸焲潓ᄔ嘖₎㊬ᐹ签皋ᨬ頮灓ḃ⬺䤿璇䠺', 'keyA' or one of the methods which accepts a key value may not both be null.'", 58326), vswqqf.ymnhmm(361)));
			}
			bool privateKeyMissing = string.IsNullOrEmpty(privateKey);
			if (publicKeyMissing & privateKeyMissing)
			{
				throw new System.ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw(@"Ꭼᢍ䂺㩩ᜄ唤Ⲋ嵢晤㚈ម搹涎敠塄㉸扌䎊渭捧哉樋䐮敤汩ⷶ碯溋㯥䓎蔅䲑䯤᨞䄒猞㞺乜捏䩠婥牢䡧ᙈ䪨滸√くᄅ扔楌ᴄ楤醮炈璻箕稍᠟ㄌ䟠', 'keyA''", 57955), vswqqf.ymnhmm(362)));
			}
			// One decoder is shared by both texts; each decoded value becomes a vswkxx through a
			// separate vswkxy method for the public and private forms.
			vswldl decoder = new vswldl();
			vswkxx publicPart = null;
			if (!publicKeyMissing)
			{
				publicPart = vswkxy.iyjccv(decoder.rvhvbq(publicKey));
			}
			vswkxx privatePart = null;
			if (!privateKeyMissing)
			{
				privatePart = vswkxy.iyjccw(decoder.rvhvbq(privateKey));
			}
			// When both parts are given, their sjhmdz values must match, so a private key of one
			// kind cannot pair with a public key of another.
			if (privatePart != null && publicPart != null && privatePart.sjhmdz != publicPart.sjhmdz)
			{
				throw new System.ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw(@"ਅ㵧槩呆᳠䶍䆜ᤐ垗扴敇榭┲稳湆㛊䵞ៀ坸獴ࠩ噽烒͟憣⬂㩨ᢑ↎獒䨞䧖㎝岘繖ࡐଜ蟉睕浙繄Ᏽ跔摚☪湀⯦噢慮湄䯫瞞䥙潻佮卬獏稐ᡳṬ', 'key'", 58351), vswqqf.ymnhmm(363)));
			}
			// The private part is preferred as the basis of vswlcq. The original strings are kept
			// as given, including empty ones.
			return new vswkxn(privatePart != null ? privatePart : publicPart)
			{
				wndtnn = publicKey, wndtno = privateKey
			};
		}

		public vswkxm wndtnm
		{
			get
			{
				return this.keyPair.cfvqrb.sjhmdz;
			}
		}

		public string wndtnn
		{
			get
			{
				return this.publicKeyText;
			}
			internal set
			{
				this.publicKeyText = value;
			}
		}

		public string wndtno
		{
			get
			{
				return this.privateKeyText;
			}
			internal set
			{
				this.privateKeyText = value;
			}
		}

		public bool wndtnq
		{
			get
			{
				return this.serializeKey;
			}
			set
			{
				this.serializeKey = value;
			}
		}

		public bool wndtnr
		{
			get
			{
				if (this.keyPair == null)
				{
					return vswqqf.ymnhmm(0) != 0;
				}
				return vswqqf.ymnhmm(1) != 0;
			}
		}

		int vswlar.wndtns
		{
			get
			{
				if (this.keyPair == null)
				{
					return vswqqf.ymnhmm(0);
				}
				vswkxm keyType = this.keyPair.cfvqrb.sjhmdz;
				// Maps each vswkxm value to its own vswqqf lookup; any other value yields -1.
				switch (keyType)
				{
				case vswkxm.iufxip:
					return vswqqf.ymnhmm(156);
				case vswkxm.iufxiq:
					return vswqqf.ymnhmm(229);
				case vswkxm.iufxir:
					return vswqqf.ymnhmm(19);
				case vswkxm.iufxis:
					return vswqqf.ymnhmm(364);
				case vswkxm.iufxit:
					return vswqqf.ymnhmm(365);
				default:
					return -1;
				}
			}
		}

		public bool wndtnt
		{
			get
			{
				return (string.IsNullOrEmpty(this.wndtnn) ? 1 : 0) == vswqqf.ymnhmm(0);
			}
		}

		public bool wndtnu
		{
			get
			{
				return (string.IsNullOrEmpty(this.wndtno) ? 1 : 0) == vswqqf.ymnhmm(0);
			}
		}

		internal vswlcq wndtnp
		{
			get
			{
				return this.keyPair;
			}
		}

		public vswkxn() : this((vswkxm)vswqqf.ymnhmm(0))
		{
		}

		public vswkxn(vswkxm keyType)
		{
			// These constructors leave both key texts null, so EnsurePublicKey and
			// EnsurePrivateKey throw until eclric or eclrib fills them.
			this.keyPair = new vswlcq(vswkxy.iyjccu(keyType));
			this.wndtnq = vswqqf.ymnhmm(1) != 0;
		}

		private vswkxn(vswkxx keyPart)
		{
			this.keyPair = new vswlcq(keyPart);
			this.wndtnq = vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// The public text is always required, even when the private one is also exported. With
		/// publicOnly, aixtjf is left at its default. mofpsp turns the pair into bytes, which are
		/// returned as Base64.
		/// </summary>
		public string eclria(bool publicOnly)
		{
			this.EnsurePublicKey();
			vswlcp keyData = default(vswlcp);
			keyData.aixtje = this.wndtnn;
			if (!publicOnly)
			{
				this.EnsurePrivateKey();
				keyData.aixtjf = this.wndtno;
			}
			return System.Convert.ToBase64String(this.keyPair.mofpsp(keyData));
		}

		/// <summary>
		/// Reverses eclria. It replaces only the two texts, not vswlcq, so the encoded data should
		/// match the current key type.
		/// </summary>
		public void eclrib(string encodedKeys)
		{
			if (encodedKeys == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw(@"˘ፗᜤᨙ〖䀲悎䤿璇䈺', ''bytes''", 59748), vswqqf.ymnhmm(366)));
			}
			vswlcp keyData = default(vswlcp);
			try
			{
				byte[] bytes = System.Convert.FromBase64String(encodedKeys);
				keyData = this.keyPair.mofpsq(bytes);
				this.publicKeyText = keyData.aixtje;
				this.privateKeyText = keyData.aixtjf;
			}
			catch (System.Exception)
			{
				throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw(@"ợ'㙩Ḫ坬妯楲䷴〾潃敮瀠慤圠湡图喷╹ᘻ焨ᨬ܏', invalid Base64 string'", 60149), vswqqf.ymnhmm(367)));
			}
		}

		public string wndtnv
		{
			get
			{
				return vswlnh.clrklj(vswqqi.ymnhmw(@"㵂⡗樳桨паⵗ㉟捵़䍡㙴偶ㇱ吊㾺Ὣ䜌踴砣⹷崂౯穊怐ஔ鍖灷炞緇鲑㷀熳翢̹晇滉珸㊶൴癖Ⰸ⇫唖߆ೳ粊洜歱ޱ掅ρ婷㺗", 62766), vswqqf.ymnhmm(368));
			}
		}

		public void eclric()
		{
			// Takes both texts from mofpsr, replacing any that were loaded before.
			vswlcp keyData = this.keyPair.mofpsr();
			this.publicKeyText = keyData.aixtje;
			this.privateKeyText = keyData.aixtjf;
		}

		/// <summary>
		/// Needs the private text and passes it with the data to mofpss, whose result is returned
		/// as is.
		/// </summary>
		public byte[] sjmbqx(byte[] data)
		{
			string privateKey = this.wndtno;
			if (string.IsNullOrEmpty(privateKey))
			{
				throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw(@"礪ᴎ婕汵奏屳坿唖䱬‧倱嬩妱病䩹㘷ᨷ汉䵏☣疋捉㶄≌䑳晶䠲≩朦楦ぎ䯖棚ᗘĬ䩳㊇̠横ਁᤈ哈幱㕱窯졌緐ݯ潂1ᇎ", 61765), vswqqf.ymnhmm(369)));
			}
			return this.keyPair.mofpss(privateKey, data);
		}

		/// <summary>
		/// Needs the public text and returns the result of mofpst for the data and signature.
		/// </summary>
		public bool sjmbqy(byte[] data, byte[] signature)
		{
			string publicKey = this.wndtnn;
			if (string.IsNullOrEmpty(publicKey))
			{
				throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw(@"匪䡭劯⁴弓㴷汶卋夛䯭院⹵⩷⑹⁺氪县硼橄⨠噡h栢昤୺散奵", 61039), vswqqf.ymnhmm(370)));
			}
			return this.keyPair.mofpst(publicKey, data, signature);
		}

		/// <summary>
		/// Sources of any other type are ignored without error.
		/// </summary>
		void vswlde.tsrvrv(object source)
		{
			System.Xml.XmlReader xmlReader = source as System.Xml.XmlReader;
			if (xmlReader != null)
			{
				this.eclrie(xmlReader);
				return;
			}
			if (source is System.IO.BinaryReader)
			{
				this.ReadBinary((System.IO.BinaryReader)source);
			}
		}

		/// <summary>
		/// Reads the single string that WriteBinary wrote. Only a non-empty string is loaded, so an
		/// empty one leaves the object unchanged.
		/// </summary>
		private void ReadBinary(System.IO.BinaryReader reader)
		{
			string text = reader.ReadString();
			if (text.Length > vswqqf.ymnhmm(0))
			{
				this.LoadPublicKey(text);
			}
		}

		void vswlde.tsrvrw(object target)
		{
			System.Xml.XmlWriter xmlWriter = target as System.Xml.XmlWriter;
			if (xmlWriter != null)
			{
				this.WriteXml(xmlWriter);
				return;
			}
			if (target is System.IO.BinaryWriter)
			{
				this.WriteBinary((System.IO.BinaryWriter)target);
			}
		}

		/// <summary>
		/// Writes exactly one string so ReadBinary stays in step. When wndtnq is off, or there is
		/// no public text, that string is empty.
		/// </summary>
		private void WriteBinary(System.IO.BinaryWriter writer)
		{
			string text = this.wndtnn;
			if (text == null)
			{
				text = string.Empty;
			}
			if (this.wndtnq)
			{
				writer.Write(text);
				return;
			}
			writer.Write(string.Empty);
		}

		/// <summary>
		/// Nothing at all is written when wndtnq is off or when vswlbx.ivvmvw rejects the public
		/// text.
		/// </summary>
		private void WriteXml(System.Xml.XmlWriter writer)
		{
			if (this.wndtnq)
			{
				string text = this.wndtnn;
				if (!vswlbx.ivvmvw(text))
				{
					writer.WriteElementString(vswlnh.clrklj(vswqqi.ymnhmw(@"㵂⡗樳桨паⵗ㉟捵", 61514), vswqqf.ymnhmm(373)), text);
				}
			}
		}

		public void eclrih(string path, bool publicOnly)
		{
			if (path == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw(@"˘ፗᜤᨙ〖䀲唩潬椨੕จㅶ㑸牢㤊唺〹搽湯偎瑻嬼側ᑡ↪啸询䗰᠍橰㘯椚畖1", 58330), vswqqf.ymnhmm(374)));
			}
			// Disposing the writer in finally flushes and closes the file even if WriteKey throws.
			System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(path);
			try
			{
				this.WriteKey(streamWriter, publicOnly);
			}
			finally
			{
				if (streamWriter != null)
				{
					streamWriter.Dispose();
				}
			}
		}

		public void scvkgy(System.IO.Stream stream, bool publicOnly)
		{
			if (stream == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw(@"˘ፗᜤᨙ〖䀲唩潬椨੕੄愵搹渠戠猳䨱䂳儴愶㉼ﱵ＿↖⑜忾敇ឲ㔿", 58575), vswqqf.ymnhmm(375)));
			}
			// Disposing the StreamWriter also closes the caller's stream, so the stream cannot be
			// used after this call.
			System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream);
			try
			{
				this.WriteKey(streamWriter, publicOnly);
			}
			finally
			{
				if (streamWriter != null)
				{
					streamWriter.Dispose();
				}
			}
		}

		/// <summary>
		/// The text being written is decoded again, but its algorithm details come from the current
		/// vswlcq part through sjhmec and sjhmeb, so the texts and vswlcq must describe the same
		/// key.
		/// </summary>
		private void WriteKey(System.IO.TextWriter textWriter, bool publicOnly)
		{
			vswlge keyWriter = new vswlge(textWriter);
			if (publicOnly)
			{
				this.EnsurePublicKey();
				vswldl decoder = new vswldl();
				vswkxx keyPart = this.wndtnp.cfvqrb;
				vswlij publicKeyInfo = new vswlij(keyPart.sjhmeb.hkifht(decoder.rvhvbq(this.wndtnn)), keyPart.sjhmec);
				keyWriter.viejei(new vswlab(publicKeyInfo));
				return;
			}
			this.EnsurePrivateKey();
			vswldl privateDecoder = new vswldl();
			vswkxx privatePart = this.wndtnp.cfvqrb;
			vswlii privateKeyInfo = new vswlii(new vswles(privateDecoder.rvhvbq(this.wndtno)), privatePart.sjhmec);
			keyWriter.viejei(new vswlab(privateKeyInfo));
		}

		/// <summary>
		/// Replaces vswlcq with a public-only part and sets the public text; the private text is
		/// left as it was.
		/// </summary>
		private void LoadPublicKey(string publicKey)
		{
			vswldl decoder = new vswldl();
			this.publicKeyText = publicKey;
			this.keyPair = new vswlcq(vswkxy.iyjccv(decoder.rvhvbq(publicKey)));
		}

		private void EnsurePublicKey()
		{
			if (string.IsNullOrEmpty(this.wndtnn))
			{
				throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw(@"ᚪ㥬匮湯攭捄㭛搨敟ᗮ䄰捯慮湴敤䌠漨㷠檠闀噭瞞撐弧慀浹勈ꄄແ焙㷜教捈焈憤渱敮攲妬㰹⍻⩩", 63050), vswqqf.ymnhmm(376)));
			}
		}

		private void EnsurePrivateKey()
		{
			if (string.IsNullOrEmpty(this.wndtno))
			{
				throw new System.InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw(@"˔ፎ栵偷槦崾ṭ窮喉↪㽁㭈噖늫䠧䏶㑥㈊쩣ᴌ̧坬桵瀼筼ꔳ䁅倠溫䫆愡ߛɤ䥝慈脔ݳ੆舿瀀", 57942), vswqqf.ymnhmm(377)));
			}
		}
	}
}
