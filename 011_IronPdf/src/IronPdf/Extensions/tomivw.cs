/*
 * Holds a list of attributes, an id and a signature, and turns them into content bytes and text,
 * or reads them back from text. A tomiwa builder turns the id, signer and attributes into the
 * bytes to sign and the full content, and tomixj or tomixi turns the content into a string.
 * Parsing goes through tomivz with a nested Resolver, which raises the two events so handlers can
 * supply attributes and signers by name. signedData is a cache that edits to the attribute list
 * clear, so signing with mnocxy or checking with mnocxz uses the current attributes.
 */
using System;


using System.IO;
using System.Web;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime;
 using System.Net.NetworkInformation;
 using System.Security;
 using System.Security.Permissions;
using System.Numerics;
using System.Text;
using System.Threading;


namespace IronPdf.Extensions
{
	internal sealed class tomivw : tomiss, tomisl, tomism, tomita
	{
		/// <summary>
		/// The parse methods replace this list with a new one.
		/// </summary>
		private List<tomixv> attributes;
		private tomitf signer;
		private tomivs format;
		/// <summary>
		/// Its length is passed to the parser as poanoc before each parse.
		/// </summary>
		private byte[] id;
		private byte[] signature;
		/// <summary>
		/// A null value means GetSignedData rebuilds the bytes on its next call.
		/// </summary>
		private byte[] signedData;
		private EventHandler<tomirr> attributeResolving;
		private EventHandler<tomirs> signerResolving;

		public tomivs otuwrj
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

		/// <summary>
		/// Lock-free add: the combined delegate is stored only if the field still holds the
		/// delegate read first; otherwise the loop retries with the one another thread stored.
		/// </summary>
		public event EventHandler<tomirr> waqjhm
		{
			add
			{
				EventHandler<tomirr> eventHandler;
				EventHandler<tomirr> eventHandler2 = attributeResolving;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<tomirr> value2 = (EventHandler<tomirr>)Delegate.Combine(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler<tomirr>>(ref attributeResolving, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
			// Remove uses the same compare-and-retry loop, with Delegate.Remove in place of
			// Combine.
			remove
			{
				EventHandler<tomirr> eventHandler;
				EventHandler<tomirr> eventHandler2 = attributeResolving;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<tomirr> value2 = (EventHandler<tomirr>)Delegate.Remove(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler<tomirr>>(ref attributeResolving, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
		}

		public event EventHandler<tomirs> vnexkj
		{
			add
			{
				EventHandler<tomirs> eventHandler;
				EventHandler<tomirs> eventHandler2 = signerResolving;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<tomirs> value2 = (EventHandler<tomirs>)Delegate.Combine(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler<tomirs>>(ref signerResolving, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
			remove
			{
				EventHandler<tomirs> eventHandler;
				EventHandler<tomirs> eventHandler2 = signerResolving;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<tomirs> value2 = (EventHandler<tomirs>)Delegate.Remove(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler<tomirs>>(ref signerResolving, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
		}

		/// <summary>
		/// With no signer set, the first parse adopts the signer the parser produces.
		/// </summary>
		public tomivw()
		{
			Initialize(null);
		}

		public tomivw(tomitf signer)
		{
			if (signer == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("\u001fk`oh\u007f~u~~`jxxzv`izvrwlvdbr+hb{s{y~actcsax{|*cq$icylt`lrj|i$|b{|x&}py,{uuX{}x}}xm", 63739), tomokh.bfpxhg(852)));
			}
			Initialize(signer);
		}

		/// <summary>
		/// Both constructors call this to start with an empty list, the default format and a new id
		/// from tomiwp.cjsfoh.
		/// </summary>
		private void Initialize(tomitf initialSigner)
		{
			attributes = new List<tomixv>();
			signer = initialSigner;
			format = (tomivs)tomokh.bfpxhg(0);
			id = tomiwp.cjsfoh(tomivv.wbnlqt);
		}

		public string mnocya(string format)
		{
			return mnocxj(format);
		}

		/// <summary>
		/// The field is copied to a local first, so a remove on another thread between the check
		/// and the call cannot leave a null to invoke.
		/// </summary>
		private void OnAttributeResolving(tomirr args)
		{
			EventHandler<tomirr> eventHandler = attributeResolving;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		/// <summary>
		/// Resolver calls this while a parse is running.
		/// </summary>
		internal void RaiseAttributeResolving(tomirr args)
		{
			OnAttributeResolving(args);
		}

		private void OnSignerResolving(tomirs args)
		{
			EventHandler<tomirs> eventHandler = signerResolving;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		internal void RaiseSignerResolving(tomirs args)
		{
			OnSignerResolving(args);
		}

		/// <summary>
		/// A null format throws, and an empty one falls back to ToString. Otherwise the lowercased
		/// name must match one of two fixed names, which pick tomixj or tomixi, and any other name
		/// throws ArgumentException.
		/// </summary>
		public string mnocxj(string format)
		{
			if (format == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62777), tomokh.bfpxhg(853)));
			}
			if (format == string.Empty)
			{
				return ToString();
			}
			tomixl encoder = null;
			string c = format.ToLowerInvariant();
			if (c == tomjhj.qbxjsf(tomokk.bfpxhq("seog6r3v1s9%A7<k\u007fu|tzm2ruc~~jih;|b@Pfdshnfr4:4dj{-vs%ux%%)0$/2*8m!idly~k!k}-P$y!~$|}}p", 61238), tomokh.bfpxhg(854)))
			{
				encoder = new tomixj();
			}
			else if (c == tomjhj.qbxjsf(tomokk.bfpxhq("seog6r3v1s9%A7<k\u007fu|tzm2ruc~~jih;|b@Pfdshnfr4=Hyq.bp>~s=n\n!~%ilm%z(~u/2{{q n | vF|~wvxvyr|q~7", 58762), tomokh.bfpxhg(855)))
			{
				encoder = new tomixi();
			}
			else
			{
				throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60017), tomokh.bfpxhg(856)));
			}
			// GetContent also stores fresh signed bytes in signedData as a side effect.
			byte[] b = GetContent();
			return encoder.xusfez(b);
		}

		/// <summary>
		/// The format property chooses the encoder: tomixi when it equals tomokh.bfpxhg(1), and
		/// tomixj for every other value.
		/// </summary>
		public override string ToString()
		{
			byte[] array = GetContent();
			if ((int)otuwrj == tomokh.bfpxhg(1))
			{
				return new tomixi().xusfez(array);
			}
			return new tomixj().xusfez(array);
		}

		public tomitf otuwrk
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

		/// <summary>
		/// Returns the internal list itself, not a copy.
		/// </summary>
		public IEnumerable<tomixv> mnocxx()
		{
			return attributes;
		}

		/// <summary>
		/// The finally block disposes the StreamReader, and disposing a StreamReader also closes
		/// the stream under it.
		/// </summary>
		public void mnocxt(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq(")!dg{d`g}jnghxr`l`iqlk_`fzv!kkbzlkvmthloj`xul", 62885), tomokh.bfpxhg(857)));
			}
			StreamReader streamReader = new StreamReader(stream);
			try
			{
				mnocxk(streamReader);
			}
			finally
			{
				if (streamReader != null)
				{
					((IDisposable)streamReader).Dispose();
				}
			}
		}

		/// <summary>
		/// Parses all of the text, then takes the attributes, signed bytes and signature from the
		/// parser, so mnocxz checks what was read. A signer that is already set is kept, and the
		/// parser's signer is used only when none is set.
		/// </summary>
		public void mnocxk(TextReader reader)
		{
			if (reader == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60154), tomokh.bfpxhg(858)));
			}
			string text = reader.ReadToEnd();
			tomivz parser = new tomivz((tomitd)new Resolver(this));
			parser.poanoc = id.Length;
			parser.msnyha(text);
			attributes = new List<tomixv>(parser.poanod);
			if (signer == null)
			{
				signer = parser.poannx;
			}
			signedData = parser.poannz;
			signature = parser.poanoa;
		}

		/// <summary>
		/// Same steps as mnocxk, but on a string it is given and with no null check.
		/// </summary>
		public void mnocyb(string text)
		{
			tomivz parser = new tomivz((tomitd)new Resolver(this));
			parser.poanoc = id.Length;
			parser.msnyha(text);
			attributes = new List<tomixv>(parser.poanod);
			if (signer == null)
			{
				signer = parser.poannx;
			}
			signedData = parser.poannz;
			signature = parser.poanoa;
		}

		/// <summary>
		/// The writer is flushed but not disposed, so the caller's stream stays open.
		/// </summary>
		public void mnocxu(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("\u000b)\"('v~y{\u001d+%!,r~x~g\u000b{s!nr!6$9..&~$7:v43=?8-=z#22|.5.7%;3>c", 60235), tomokh.bfpxhg(859)));
			}
			StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8);
			mnocxl(streamWriter);
			streamWriter.Flush();
		}

		public void mnocxl(TextWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("\u0015\u007f\u007f~}yri*(q`}hgkze0tgmg4`f|}q|zd9;h<>@2{cmx#|o`x+(//j$*m{+%!0w%w!%677-!z5 |\u007f=~v|xR|\u00814", 58407), tomokh.bfpxhg(860)));
			}
			writer.Write(ToString());
		}

		/// <summary>
		/// Zero is accepted and a negative size throws; the new id has the given length.
		/// </summary>
		public void mnocxm(int size)
		{
			if (size < tomokh.bfpxhg(0))
			{
				throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62398), tomokh.bfpxhg(861)));
			}
			id = tomiwp.cjsfoh(size);
		}

		/// <summary>
		/// Keeps the caller's array as given.
		/// </summary>
		public void mnocxn(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("#c}=t9{9z9&x|@y=w\u007frz\u0001{tgpty07s39k1ddz=~se<6f|\u007f4*'&c$-)e-$ " + "txJ?|y:(:y$ w.3`\".18<7+y;0", 61047), tomokh.bfpxhg(862)));
			}
			id = data;
		}

		/// <summary>
		/// Replaces a matching attribute in place or appends a new one, then clears the cached
		/// signed bytes and signature.
		/// </summary>
		public void mnocxv(tomixv attribute)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60236), tomokh.bfpxhg(863)));
			}
			int index = IndexOfAttribute(attribute);
			if (index != -1)
			{
				attributes[index] = attribute;
			}
			else
			{
				attributes.Add(attribute);
			}
			ResetSignature();
		}

		/// <summary>
		/// When nothing matches it returns false and leaves the signature as it is.
		/// </summary>
		public bool mnocxw(tomixv attribute)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58432), tomokh.bfpxhg(864)));
			}
			int index = IndexOfAttribute(attribute);
			if (index == -1)
			{
				return false;
			}
			attributes.RemoveAt(index);
			ResetSignature();
			return true;
		}

		/// <summary>
		/// A missing signer throws from GetSigner before the try block. Anything the signer throws
		/// is wrapped in InvalidOperationException, with the original as inner exception.
		/// </summary>
		public void mnocxy()
		{
			tomitf tomitf = GetSigner();
			byte[] bytesToProtect = GetSignedData();
			try
			{
				signature = tomitf.xipwuh(bytesToProtect);
			}
			catch (Exception innerException)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("\u0013\u007f,\u007f#z\ru|{r#t!#~$#$<$(><<,89x99}#;>t!=~%'./'i={s\u007fpgy~j+moxxhw)qoyigxu\u007fewkd3", 57562), tomokh.bfpxhg(865)), innerException);
			}
		}

		/// <summary>
		/// Checks the stored signature against the signed bytes; signer exceptions pass through
		/// unwrapped.
		/// </summary>
		public bool mnocxz()
		{
			tomitf tomitf = GetSigner();
			byte[] array = GetSignedData();
			return tomitf.xipwui(array, signature);
		}

		private tomitf GetSigner()
		{
			if (signer == null)
			{
				throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58237), tomokh.bfpxhg(866)));
			}
			return signer;
		}

		private void ResetSignature()
		{
			signedData = null;
			signature = null;
		}

		/// <summary>
		/// Looks first with List.IndexOf, which uses Equals. It then falls back to an equal whprrd,
		/// so a new attribute whose whprrd equals that of the item at index 2 returns 2 and
		/// replaces that item.
		/// </summary>
		private int IndexOfAttribute(tomixv attribute)
		{
			if (attribute == null)
			{
				return -1;
			}
			int index = attributes.IndexOf(attribute);
			if (index != -1)
			{
				return index;
			}
			if (attribute.whprrd == null)
			{
				return index;
			}
			for (int i = 0; i < attributes.Count; i++)
			{
				if (attributes[i].whprrd == attribute.whprrd)
				{
					return i;
				}
			}
			return index;
		}

		/// <summary>
		/// Built once and cached until ResetSignature or GetContent sets the field again.
		/// </summary>
		private byte[] GetSignedData()
		{
			if (signedData == null)
			{
				tomiwa data = new tomiwa
				{
					frqfhp = id,
					frqfhq = otuwrk
				};
				data.myuehb(attributes);
				signedData = data.frqfhm;
			}
			return signedData;
		}

		/// <summary>
		/// The same build gives both outputs: frqfhm refreshes the signed-bytes cache and frqfhn,
		/// which includes the signature, is returned.
		/// </summary>
		private byte[] GetContent()
		{
			tomiwa tomiwa = new tomiwa
			{
				frqfhp = id,
				frqfho = signature,
				frqfhq = otuwrk
			};
			tomiwa.myuehb(attributes);
			signedData = tomiwa.frqfhm;
			return tomiwa.frqfhn;
		}

		/// <summary>
		/// Passes the parser's lookups by name on to the owner's events, so handlers outside the
		/// class decide what each name resolves to.
		/// </summary>
		private sealed class Resolver : tomivl, tomiwz, tomitd, tomitc, tomitb
		{
			private tomivw owner;

			public Resolver(tomivw owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63047), tomokh.bfpxhg(867)));
				}
				this.owner = owner;
			}

			/// <summary>
			/// The second argument is ignored.
			/// </summary>
			public tomivk yrjxsc(string name, string unused)
			{
				return yrjxsc(name);
			}

			/// <summary>
			/// Returns whatever vplnpu holds after every handler has run.
			/// </summary>
			public override tomivk wdelmp(string name)
			{
				tomirr tomirr = new tomirr(name);
				owner.RaiseAttributeResolving(tomirr);
				return tomirr.vplnpu;
			}

			/// <summary>
			/// Returns whatever ggijse holds after the signerResolving handlers have run.
			/// </summary>
			public override tomitf wdelmq(string name)
			{
				tomirs tomirs = new tomirs(name);
				owner.RaiseSignerResolving(tomirs);
				return tomirs.ggijse;
			}
		}
	}
}
