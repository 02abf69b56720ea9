/*
 * Keeps a list of tmkwah items together with a salt, a signer and a signature, and turns them to
 * and from text. Serialize feeds the items, salt, signature and signer into tmkwdt and encodes the
 * bytes with tmkweg or tmkwef. Parsing runs tmkwds with a Resolver, which hands name lookups to
 * the two events. The signedContent cache is shared state: editing items clears it along with the
 * signature, and signing or verifying rebuilds it if needed. A signer must be set, directly or by
 * parsing, before vyrbvs or vyrbvt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class tmkwdp : tmkwal, tmkwac, tmkwad, tmkwat
	{
		private List<tmkwah> items;
		private tmkway signer;
		private tmkwdl outputFormat;
		/// <summary>
		/// The parsers are given this salt's length as jckkpo, so the current salt sets the length
		/// they work with.
		/// </summary>
		private byte[] salt;
		private byte[] signature;
		/// <summary>
		/// When null, GetSignedContent rebuilds this from items and salt; Serialize and parsing
		/// overwrite it.
		/// </summary>
		private byte[] signedContent;

		public tmkwdl vofmqq
		{
			get
			{
				return outputFormat;
			}
			set
			{
				outputFormat = value;
			}
		}

		public event EventHandler<tmkvza> xtvjap;

		public event EventHandler<tmkvzb> xtvjaq;

		/// <summary>
		/// Leaves the signer null, so it must come later from xxgbno or from parsed input.
		/// </summary>
		public tmkwdp()
		{
			Initialize(null);
		}

		public tmkwdp(tmkway signer)
		{
			if (signer == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114471), tmless.cilcdv(1640)));
			}
			Initialize(signer);
		}

		private void Initialize(tmkway initialSigner)
		{
			items = new List<tmkwah>();
			salt = tmkwev.xfxtwd(tmkwdo.kqacyc);
			signer = initialSigner;
			outputFormat = default(tmkwdl);
		}

		public string opypsv(string formatName)
		{
			return exwdoe(formatName);
		}

		private void RaiseItemRequested(tmkvza args)
		{
			EventHandler<tmkvza> eventHandler = xtvjap;
			if (eventHandler == null)
			{
				return;
			}
			eventHandler(this, args);
		}

		internal void OnItemRequested(tmkvza args)
		{
			RaiseItemRequested(args);
		}

		private void RaiseSignerRequested(tmkvzb args)
		{
			EventHandler<tmkvzb> eventHandler = xtvjaq;
			if (eventHandler == null)
			{
				return;
			}
			eventHandler(this, args);
		}

		internal void OnSignerRequested(tmkvzb args)
		{
			RaiseSignerRequested(args);
		}

		/// <summary>
		/// Unknown names throw before anything is serialized; the empty string falls back to
		/// ToString and so to vofmqq.
		/// </summary>
		public string exwdoe(string formatName)
		{
			if (formatName == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113874), tmless.cilcdv(1641)));
			}
			if (formatName == string.Empty)
			{
				return ToString();
			}
			tmkwei encoder = null;
			// Matching ignores case because the name is lowered with the invariant culture before
			// the comparison.
			string text = formatName.ToLowerInvariant();
			if (text == tmkwoh.acrifb(tmlesr.cilcds(113869), tmless.cilcdv(1642)))
			{
				encoder = new tmkweg();
			}
			else if (text == tmkwoh.acrifb(tmlesr.cilcds(113912), tmless.cilcdv(1643)))
			{
				encoder = new tmkwef();
			}
			else
			{
				throw new ArgumentException(tmkwoh.acrifb(tmlesr.cilcds(113896), tmless.cilcdv(1644)));
			}
			// Serialize also refreshes signedContent as a side effect.
			byte[] data = Serialize();
			return encoder.nrmpdy(data);
		}

		public override string ToString()
		{
			byte[] array = Serialize();
			// Only yuasyb selects tmkwef; every other value, including the default set in
			// Initialize, uses tmkweg.
			if (vofmqq == tmkwdl.yuasyb)
			{
				return new tmkwef().nrmpdy(array);
			}
			return new tmkweg().nrmpdy(array);
		}

		public tmkway xxgbno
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

		public IEnumerable<tmkwah> vyrbvr()
		{
			return items;
		}

		public void vyrbvn(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113854), tmless.cilcdv(1645)));
			}
			// Disposing the StreamReader also closes the caller's stream.
			using (StreamReader streamReader = new StreamReader(stream))
			{
				exwdof(streamReader);
			}
		}

		public void exwdof(TextReader reader)
		{
			if (reader == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113833), tmless.cilcdv(1646)));
			}
			string input = reader.ReadToEnd();
			tmkwds parser = new tmkwds(new Resolver(this));
			parser.jckkpo = salt.Length;
			parser.ouygne(input);
			// Parsed items replace the current list rather than merging with it.
			items = new List<tmkwah>(parser.jckkpp);
			// A signer that is already set wins over one found in the input.
			if (signer == null)
			{
				signer = parser.jckkpj;
			}
			// Keeping the parsed bytes lets vyrbvt check the input's signature without
			// re-serializing.
			signedContent = parser.jckkpl;
			signature = parser.jckkpm;
		}

		public void opypsw(string text)
		{
			tmkwds parser = new tmkwds(new Resolver(this));
			parser.jckkpo = salt.Length;
			parser.ouygne(text);
			items = new List<tmkwah>(parser.jckkpp);
			if (signer == null)
			{
				signer = parser.jckkpj;
			}
			signedContent = parser.jckkpl;
			signature = parser.jckkpm;
		}

		public void vyrbvo(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113732), tmless.cilcdv(1647)));
			}
			// The writer is flushed but not disposed, so the caller's stream stays open.
			StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8);
			exwdog(streamWriter);
			streamWriter.Flush();
		}

		public void exwdog(TextWriter writer)
		{
			if (writer == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113783), tmless.cilcdv(1648)));
			}
			writer.Write(ToString());
		}

		public void exwdoh(int length)
		{
			if (length < 0)
			{
				throw new ArgumentOutOfRangeException(tmkwoh.acrifb(tmlesr.cilcds(113762), tmless.cilcdv(1649)));
			}
			salt = tmkwev.xfxtwd(length);
		}

		public void exwdoi(byte[] value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113687), tmless.cilcdv(1650)));
			}
			salt = value;
		}

		public void vyrbvp(tmkwah item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113668), tmless.cilcdv(1527)));
			}
			// An existing match is overwritten in place, which keeps list order; otherwise the
			// item goes to the end.
			int index = IndexOfItem(item);
			if (index != -1)
			{
				items[index] = item;
			}
			else
			{
				items.Add(item);
			}
			// Any edit makes the old signature stale, so the signature and the cached content are
			// both dropped.
			ClearSignature();
		}

		public bool vyrbvq(tmkwah item)
		{
			if (item == null)
			{
				throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113714), tmless.cilcdv(222)));
			}
			int index = IndexOfItem(item);
			if (index == -1)
			{
				// A miss changes nothing and leaves the signature intact.
				return false;
			}
			items.RemoveAt(index);
			ClearSignature();
			return true;
		}

		public void vyrbvs()
		{
			tmkway currentSigner = GetSigner();
			// This reuses the cached bytes when present, such as the bytes kept from a parse, or
			// rebuilds them.
			byte[] data = GetSignedContent();
			try
			{
				signature = currentSigner.yeposd(data);
			}
			catch (Exception innerException)
			{
				// Any signer failure becomes InvalidOperationException, and the previous signature
				// stays in place.
				throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(113704), tmless.cilcdv(1651)), innerException);
			}
		}

		public bool vyrbvt()
		{
			tmkway currentSigner = GetSigner();
			byte[] data = GetSignedContent();
			// After an edit or a fresh construction the signature is null, and yepose receives it
			// as it is.
			return currentSigner.yepose(data, signature);
		}

		private tmkway GetSigner()
		{
			if (signer == null)
			{
				throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(114074), tmless.cilcdv(1652)));
			}
			return signer;
		}

		private void ClearSignature()
		{
			signedContent = null;
			signature = null;
		}

		private int IndexOfItem(tmkwah item)
		{
			if (item == null)
			{
				return -1;
			}
			// The first search uses Equals; for example, a different instance with the same wcwbkj
			// misses here but is found by the loop below.
			int index = items.IndexOf(item);
			if (index != -1)
			{
				return index;
			}
			// Without a wcwbkj there is nothing to fall back on, so -1 is returned.
			if (item.wcwbkj == null)
			{
				return index;
			}
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].wcwbkj == item.wcwbkj)
				{
					return i;
				}
			}
			return index;
		}

		private byte[] GetSignedContent()
		{
			if (signedContent == null)
			{
				// No signature is set, so the bytes to be signed never include a signature.
				tmkwdt writer = new tmkwdt
				{
					xsrarm = salt,
					xsrarn = xxgbno
				};
				writer.nxhiwk(items);
				signedContent = writer.xsrarj;
			}
			return signedContent;
		}

		private byte[] Serialize()
		{
			tmkwdt writer = new tmkwdt
			{
				xsrarm = salt,
				xsrarl = signature,
				xsrarn = xxgbno
			};
			writer.nxhiwk(items);
			signedContent = writer.xsrarj;
			// xsrark is the full output with the signature, while xsrarj is only the part that
			// gets signed.
			return writer.xsrark;
		}

		/// <summary>
		/// Serves the parser's name lookups by raising the owner's events and reading the answer
		/// that a handler leaves in the event args.
		/// </summary>
		private sealed class Resolver : tmkwde, tmkwff, tmkwaw, tmkwav, tmkwau
		{
			private tmkwdp owner;

			public Resolver(tmkwdp owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(114036), tmless.cilcdv(1653)));
				}
				this.owner = owner;
			}

			public tmkwdd wouwmw(string name, string context)
			{
				return wouwmw(name);
			}

			public override tmkwdd vpbmyc(string name)
			{
				tmkvza args = new tmkvza(name);
				owner.OnItemRequested(args);
				// With no handler attached, this returns whatever tmkvza holds by default.
				return args.eyojfr;
			}

			public override tmkway vpbmyd(string name)
			{
				tmkvzb args = new tmkvzb(name);
				owner.OnSignerRequested(args);
				return args.qixymk;
			}
		}
	}
}
