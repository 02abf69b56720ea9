/*
 * Holds a list of items together with a salt, an optional signer and a signature. It turns them
 * into text through a builder and one of two encoders, and reads them back through a parser. While
 * reading, a nested resolver raises the owner's two events so that subscribers can supply the
 * items and signers the parser asks for by name. Signing and checking both work on bytes the
 * builder makes from the salt, the signer and the items. Any add or remove clears those cached
 * bytes together with the signature, so changed items must be signed again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class seyqhk : seyqge, seyqfv, seyqfw, seyqga
	{
		private List<seyqiv> items;
		private seyqgk signer;
		private seyqhh format;
		/// <summary>
		/// Starts at length seyqiz.hlvugt; its length is also handed to the parser when reading.
		/// </summary>
		private byte[] salt;
		private byte[] signature;
		/// <summary>
		/// Cache of the bytes to sign, filled by GetSignedData, Serialize or parsing, and cleared
		/// by Invalidate.
		/// </summary>
		private byte[] signedData;

		public event EventHandler<seyqdc> tmilwl;

		public event EventHandler<seyqdd> tmilwm;

		/// <summary>
		/// Leaves signer null, so a later read may take the signer found in the parsed text.
		/// </summary>
		public seyqhk()
		{
			Initialize(null);
		}

		public seyqhk(seyqgk asr)
		{
			if (asr == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58541), seyvvw.vgnykc(1107)));
			}
			Initialize(asr);
		}

		public seyqhh mnxfnh
		{
			get
			{
				return format;
			}
			set
			{
				format = value;
			}
		}

		public seyqgk vcxcki
		{
			get
			{
				return signer;
			}
			set
			{
				signer = value;
			}
		}

		private void Initialize(seyqgk initialSigner)
		{
			items = new List<seyqiv>();
			salt = seyqhp.euvshz(seyqiz.hlvugt);
			signer = initialSigner;
			format = default(seyqhh);
		}

		public string usflqj(string ayag)
		{
			return sbnbei(ayag);
		}

		private void RaiseItemResolving(seyqdc args)
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot cause a null invocation.
			EventHandler<seyqdc> handler = tmilwl;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		internal void sbnbef(seyqdc asu)
		{
			RaiseItemResolving(asu);
		}

		private void RaiseSignerResolving(seyqdd args)
		{
			EventHandler<seyqdd> handler = tmilwm;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		internal void sbnbeh(seyqdd asw)
		{
			RaiseSignerResolving(asw);
		}

		public string sbnbei(string asx)
		{
			if (asx == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63095), seyvvw.vgnykc(466)));
			}
			// An empty name falls back to ToString, which picks the encoder from mnxfnh.
			if (asx == string.Empty)
			{
				return ToString();
			}
			// Lowercasing makes the name match ignore case; a name matching neither encoder
			// throws, and nothing is serialized.
			string formatName = asx.ToLowerInvariant();
			seyqil encoder;
			if (formatName == seyqsz.gukloc(seyvvz.vgnykm("", 62958), seyvvw.vgnykc(1160)))
			{
				encoder = new seyqjd();
			}
			else if (formatName == seyqsz.gukloc(seyvvz.vgnykm("", 58620), seyvvw.vgnykc(1161)))
			{
				encoder = new seyqik();
			}
			else
			{
				throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 62583), seyvvw.vgnykc(1162)));
			}
			byte[] data = Serialize();
			return encoder.jsylwv(data);
		}

		public override string ToString()
		{
			byte[] data = Serialize();
			// Format value 1 selects seyqik; every other value, including the default set in
			// Initialize, selects seyqjd.
			if ((int)mnxfnh == 1)
			{
				return new seyqik().jsylwv(data);
			}
			return new seyqjd().jsylwv(data);
		}

		public IEnumerable<seyqiv> sbnbey()
		{
			// Returns the live list itself, but a later read replaces the list, so an earlier
			// result keeps the old items.
			return items;
		}

		public void sbnbeu(Stream ayam)
		{
			if (ayam == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 57606), seyvvw.vgnykc(1163)));
			}
			// Disposing the reader also disposes ayam.
			using (StreamReader streamReader = new StreamReader(ayam))
			{
				sbnbej(streamReader);
			}
		}

		public void sbnbej(TextReader asy)
		{
			if (asy == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58392), seyvvw.vgnykc(1164)));
			}
			string text = asy.ReadToEnd();
			seyqhl parser = new seyqhl(new Resolver(this));
			// The current salt's length, not the text, sets tmdcwv, so the salt must be sized
			// before reading.
			parser.tmdcwv = salt.Length;
			parser.pfxqcb(text);
			items = new List<seyqiv>(parser.tmdcww);
			// A signer that is already set wins; the parsed signer is used only when none is set.
			if (signer == null)
			{
				signer = parser.tmdcwq;
			}
			// Taking both from the parse lets sbnbfa check the text as read, without rebuilding
			// the bytes.
			signedData = parser.tmdcws;
			signature = parser.tmdcwt;
		}

		/// <summary>
		/// Same steps as sbnbej, but on a string, without a null check.
		/// </summary>
		public void usflqk(string ayaj)
		{
			seyqhl parser = new seyqhl(new Resolver(this));
			parser.tmdcwv = salt.Length;
			parser.pfxqcb(ayaj);
			items = new List<seyqiv>(parser.tmdcww);
			if (signer == null)
			{
				signer = parser.tmdcwq;
			}
			signedData = parser.tmdcws;
			signature = parser.tmdcwt;
		}

		public void sbnbev(Stream ayap)
		{
			if (ayap == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62774), seyvvw.vgnykc(1165)));
			}
			// The writer is not disposed, so ayam stays open; Flush is what pushes the buffered
			// text into it.
			StreamWriter streamWriter = new StreamWriter(ayap, Encoding.UTF8);
			sbnbek(streamWriter);
			streamWriter.Flush();
		}

		public void sbnbek(TextWriter asz)
		{
			if (asz == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59194), seyvvw.vgnykc(1166)));
			}
			asz.Write(ToString());
		}

		public void sbnbel(int ata)
		{
			if (ata < seyvvw.vgnykc(0))
			{
				throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 59659), seyvvw.vgnykc(1167)));
			}
			salt = seyqhp.euvshz(ata);
		}

		public void sbnbem(byte[] atb)
		{
			if (atb == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60749), seyvvw.vgnykc(1059)));
			}
			salt = atb;
		}

		public void sbnbew(seyqiv ayas)
		{
			if (ayas == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58577), seyvvw.vgnykc(1168)));
			}
			// A match keeps its position and is replaced; otherwise the item is appended. Either
			// way the cached bytes and signature are dropped.
			int index = FindIndex(ayas);
			if (index != -1)
			{
				items[index] = ayas;
			}
			else
			{
				items.Add(ayas);
			}
			Invalidate();
		}

		public bool sbnbex(seyqiv ayav)
		{
			if (ayav == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60692), seyvvw.vgnykc(1169)));
			}
			int index = FindIndex(ayav);
			if (index == -1)
			{
				return false;
			}
			items.RemoveAt(index);
			Invalidate();
			return true;
		}

		public void sbnbez()
		{
			// Throws InvalidOperationException when no signer is set; any failure inside the
			// signer is rethrown as InvalidOperationException with the original as inner
			// exception.
			seyqgk currentSigner = GetSigner();
			byte[] data = GetSignedData();
			try
			{
				signature = currentSigner.qrvhdv(data);
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 59158), seyvvw.vgnykc(607)), innerException);
			}
		}

		public bool sbnbfa()
		{
			seyqgk currentSigner = GetSigner();
			byte[] data = GetSignedData();
			return currentSigner.qrvhdw(data, signature);
		}

		private seyqgk GetSigner()
		{
			if (signer == null)
			{
				throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 61484), seyvvw.vgnykc(1170)));
			}
			return signer;
		}

		private void Invalidate()
		{
			signedData = null;
			signature = null;
		}

		/// <summary>
		/// Tries IndexOf first, then the first item with the same rtpoqf. For example, with [A
		/// named "x"], an unequal B named "x" returns 0, while an unmatched item or one with a null
		/// name returns -1.
		/// </summary>
		private int FindIndex(seyqiv item)
		{
			if (item == null)
			{
				return -1;
			}
			int index = items.IndexOf(item);
			if (index != -1)
			{
				return index;
			}
			string name = item.rtpoqf;
			if (name == null)
			{
				return index;
			}
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].rtpoqf == name)
				{
					return i;
				}
			}
			return index;
		}

		private byte[] GetSignedData()
		{
			if (signedData == null)
			{
				seyqhm builder = new seyqhm
				{
					mgjbfs = salt,
					mgjbft = vcxcki
				};
				builder.lwlkuo(items);
				signedData = builder.mgjbfp;
			}
			return signedData;
		}

		/// <summary>
		/// Unlike GetSignedData this passes the signature to the builder, returns mgjbfq and
		/// refreshes the signedData cache from mgjbfp.
		/// </summary>
		private byte[] Serialize()
		{
			seyqhm builder = new seyqhm
			{
				mgjbfs = salt,
				mgjbfr = signature,
				mgjbft = vcxcki
			};
			builder.lwlkuo(items);
			signedData = builder.mgjbfp;
			return builder.mgjbfq;
		}

		private sealed class Resolver : seyqgt, seyqib, seyqgi, seyqgh, seyqgg
		{
			private seyqhk owner;

			public Resolver(seyqhk owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63130), seyvvw.vgnykc(1171)));
				}
				this.owner = owner;
			}

			public seyqjz yrcdyp(string axzu, string axzv)
			{
				// The second argument is ignored.
				return yrcdyp(axzu);
			}

			public override seyqjz yrcdyq(string aybf)
			{
				seyqdc args = new seyqdc(aybf);
				// The handler fills the args; whatever it leaves in cruakz is returned to the
				// parser.
				owner.sbnbef(args);
				return args.cruakz;
			}

			public override seyqgk yrcdyr(string aybk)
			{
				seyqdd args = new seyqdd(aybk);
				owner.sbnbeh(args);
				return args.aybdza;
			}
		}
	}
}
