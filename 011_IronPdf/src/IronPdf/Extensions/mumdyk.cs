/*
 * Serializes one dictionary-style object to a stream, and embeds a mumdyl handler's output inside
 * it. Callers register mumdym entries, set an optional text and a mode, then call xtysvf. That
 * call adds or overwrites a few computed entries and sets handler flags from which keys are
 * present. It then writes the fixed leading tokens, the object number, the handler's output,
 * mode-dependent tokens, every entry, the optional text block, and finally whatever rnyjjj.lysxmr
 * appends. Each call changes the shared entries table and handler flags, so later writes see those
 * changes.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyk : mumdwb
	{
		/// <summary>
		/// The second group of constants below, rnyjkq through rnyjla, covers each value from 0 to
		/// 10 once. That is the same range the mode switch in xtysvf tells apart.
		/// </summary>
		public const int rnyjjt = 19;

		public const int rnyjju = 14;

		public const int rnyjjv = 13;

		public const int rnyjjw = 17;

		public const int rnyjjx = 22;

		public const int rnyjjy = 16;

		public const int rnyjjz = 4;

		public const int rnyjka = 23;

		public const int rnyjkb = 3;

		public const int rnyjkc = 0;

		public const int rnyjkd = 9;

		public const int rnyjke = 15;

		public const int rnyjkf = 20;

		public const int rnyjkg = 10;

		public const int rnyjkh = 7;

		public const int rnyjki = 75;

		public const int rnyjkj = 1;

		public const int rnyjkk = 2;

		public const int rnyjkl = 18;

		public const int rnyjkm = 12;

		public const int rnyjkn = 8;

		public const int rnyjko = 5;

		public const int rnyjkp = 6;

		public const int rnyjkq = 2;

		public const int rnyjkr = 5;

		public const int rnyjks = 3;

		public const int rnyjkt = 0;

		public const int rnyjku = 4;

		public const int rnyjkv = 10;

		public const int rnyjkw = 6;

		public const int rnyjkx = 9;

		public const int rnyjky = 7;

		public const int rnyjkz = 8;

		public const int rnyjla = 1;

		/// <summary>
		/// Its flags are set from this object's entry keys during xtysvf, and its own output is
		/// written in the middle of this object's output.
		/// </summary>
		private readonly mumdyl handler;

		/// <summary>
		/// Keyed by each entry's mrsyal() value. A Hashtable does not guarantee enumeration order,
		/// so the order in which entries are written is not fixed.
		/// </summary>
		private readonly Hashtable entries;

		/// <summary>
		/// Refreshed from rnyjjj.lysxmp() at the start of every xtysvf call, so the value written
		/// is never one from an earlier call.
		/// </summary>
		private int number;

		private readonly int value;

		private int mode;

		private string text = string.Empty;

		public mumdyk(int value, mumdyl handler)
		{
			this.value = value;
			entries = new Hashtable();
			this.handler = handler;
		}

		/// <summary>
		/// Binds the entry to rnyjjj before storing it. Adding a second entry with the same key
		/// replaces the first, so only the last one is written.
		/// </summary>
		public void eumvin(mumdym entry)
		{
			entry.vjbnon(rnyjjj);
			entries[entry.mrsyal()] = entry;
		}

		/// <summary>
		/// An empty string means the text block is left out entirely; null would fail at the Equals
		/// check in xtysvf.
		/// </summary>
		public void eumvio(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Values 1 to 10 pick a specific token sequence in xtysvf; any other value, including the
		/// default 0, takes the default branch.
		/// </summary>
		public void eumvip(int mode)
		{
			this.mode = mode;
		}

		public override void xtysvf(Stream stream)
		{
			number = rnyjjj.lysxmp();
			// Overwrites any caller-added entry with this key, so the constructor's value always
			// wins.
			entries[mumfwt.eyypbu("", 61575)] = new mumdym(mumfwt.eyypbu("", 61575), (long)value);
			if (handler.tvoxgb())
			{
				entries[mumfwt.eyypbu("", 57661)] = new mumdym(mumfwt.eyypbu("", 57661), mumfwq.eyypbk(1) != 0);
			}
			if (rnyjjl)
			{
				entries[mumfwt.eyypbu("", 61888)] = new mumdym(mumfwt.eyypbu("", 61888), mumfwq.eyypbk(1) != 0);
			}
			// These flags must be set before handler.xtysvf runs below, because the handler writes
			// them. They are only ever set here and never cleared, so they persist across calls.
			if (entries.ContainsKey(mumfwt.eyypbu("", 62158)))
			{
				handler.tvoxfz(mumfwq.eyypbk(1) != 0);
			}
			if (entries.ContainsKey(mumfwt.eyypbu("", 58195)))
			{
				handler.tvoxga(mumfwq.eyypbk(1) != 0);
			}
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			byte[] bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 60025));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58942));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(number);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			// The handler writes its own fields at this point, between the object number and the
			// mode tokens.
			handler.xtysvf(stream);
			// Modes 2 to 5 all start with one shared token and modes 6 to 9 with another. Their
			// second tokens then match pairwise: 2 and 6 share one, as do 3 and 7, 4 and 8, and 5
			// and 9. For example, mode 7 writes the 59347 token, then the 61243 token.
			switch (mode)
			{
			case 1:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63189));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 2:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 57892));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58936));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 3:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 57892));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 61243));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 4:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 57892));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59397));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 5:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 57892));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62537));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 6:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59347));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58936));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 7:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59347));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 61243));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 8:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59347));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59397));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 9:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59347));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62537));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 10:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 60885));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			default:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63696));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			}
			if (rnyjjk)
			{
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58868));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			}
			// Writes a single byte derived from rnyjjw (17) via mumfwq.eyypbk, only when the owner
			// reports envdvx().
			if (rnyjjj.lysxmm().envdvx())
			{
				stream.WriteByte((byte)mumfwq.eyypbk(rnyjjw));
			}
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63522));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			// Every stored entry writes itself, including the ones inserted at the top of this
			// method.
			foreach (mumdym entry in entries.Values)
			{
				entry.xtysvf(stream);
			}
			// The text is wrapped between bjrfut and bjrfur after its own label token.
			if (!text.Equals(string.Empty))
			{
				stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 59444));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
				bytes = mumdtj.vqkxrf(text);
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			}
			// Closes the object, then lets rnyjjj append its content, then writes a final bjrfur.
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			rnyjjj.lysxmr(stream);
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
		}
	}
}
