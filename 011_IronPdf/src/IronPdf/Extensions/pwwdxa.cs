/*
 * Receives parse events from its owner: characters, tags, and start and end calls. It routes the
 * text one of two ways, depending on the owner's ylm() and ylk() flags. Under ylm(), characters
 * collect in a buffer that is written through the owner's writer as pwwdyw items. Under ylk(), the
 * buffered text becomes pwwdss blocks with font settings, which are queued in pendingBlocks and
 * handed to ylc().wcafcs in one batch. The mode field decides whether tags missing from
 * handledTags are echoed into the output. This object and some tags are registered on and removed
 * from the owner's shared hoicat.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class pwwdxa : pwwdwy, pwwdwr, pwwdvk
	{
		private static ArrayList firstTags;
		/// <summary>
		/// Tag names that modes 0 and 1 do not echo as text; the array slots the static constructor
		/// does not fill stay null.
		/// </summary>
		private static readonly ArrayList handledTags;
		private StringBuilder text;
		private int mode;
		private pwwdst state;
		private pwwdtz pendingBlocks;
		private pwwdyg writer;
		private int tagCount;

		/// <summary>
		/// Leaves text, writer and mode unset, so xqngdk must run before any event arrives.
		/// </summary>
		public pwwdxa()
		  : base((pwwdwp) null)
		{
		}

		public pwwdxa(pwwdwp owner)
		  : base(owner)
		{
			writer = owner.ylg();
			xqngdl();
			state = owner.ylc();
			mode = owner.yla();
			if (vwfbvi.ylk())
				vwfbvi.ylh().hoicat.hoyvjf((pwwdwr) this);
		}

		/// <summary>
		/// Hands the whole queue over once and discards it even when the hand-off throws, so a
		/// failed batch is never resent.
		/// </summary>
		private void FlushPending()
		{
			if (pendingBlocks == null)
				return;
			try
			{
				vwfbvi.ylc().wcafcs(pendingBlocks);
			}
			catch
			{
			}
			pendingBlocks = null;
		}

		private void FlushText()
		{
			WriteText(text.ToString());
			xqngdl();
		}

		private void WriteText(string value)
		{
			// A one-time marker: the flag is cleared right after the first write, so later calls
			// skip it.
			if (vwfbvi.cffghy())
			{
				writer.pleokv((pwwdvl)new pwwdyw("vbsfam".ycendm()));
				vwfbvi.ylt(false);
			}
			// An empty value writes nothing, so flushing an empty buffer produces no item.
			if (value.Length <= 0)
				return;
			writer.pleokv((pwwdvl)new pwwdyw(value));
		}

		public void ohkrwv(string name)
		{
		}

		/// <summary>
		/// Only a closing tag whose name has the given prefix, arriving with buffered text,
		/// produces a block; otherwise the text stays buffered.
		/// </summary>
		public void ohkrww(string name)
		{
			if (text.Length <= 0)
				return;
			if (name.StartsWith("vrvd".ecgyrf()))
			{
				pwwdss block = new pwwdss();
				block.orpojz(text.ToString());
				text = new StringBuilder(pwweyq.fcnweh(27));
				Hashtable attributes = vwfbvi.ylh().hoicat.ylv("vrvd".ecgyrf());
				string fontName = (string)attributes["vvoe".ecgyrf()];
				// A missing font attribute falls back to a fixed default name.
				if (fontName == null)
					fontName = "kgkx".ecgyrf();
				pwwdsy font = ((pwwdxb)vwfbvi.cffghr("vbsfda".ycendm())).igkvyw(fontName);
				// Each present style key sets its own bit; with only the first key present, flags
				// ends as 1.
				int flags = 0;
				if (attributes.ContainsKey("vbcgfe".ycendm()))
					flags |= 1;
				if (attributes.ContainsKey("vbsfef".ycendm()))
					flags |= pwweyq.fcnweh(5);
				if (attributes.ContainsKey("vbsffk".ycendm()))
					flags |= pwweyq.fcnweh(2);
				// If no font is found, the block keeps its text but no font setting.
				if (font != null)
					block.jrroqn = pwwdsz.yilccz(font.ecwvkh, pwweyq.zls(45), flags, new pwwdso(0, 0, 0));
				if (pendingBlocks == null)
					pendingBlocks = new pwwdtz();
				pendingBlocks.ygscea(block);
			}
		}

		public override bool xqngde()
		{
			if (vwfbvi.ylm())
			{
				if (text.Length > 0)
					FlushText();
			}
			vwfbvi.ylh().hoicat.hoyvjg((pwwdwr)this);
			return true;
		}

		/// <summary>
		/// Runs xamyms first. Under ylm() the buffer is flushed before the append once it passes
		/// the size limit, so the new character starts the next chunk.
		/// </summary>
		public override bool xqngdf(int ch)
		{
			xamyms(ch);
			if (vwfbvi.ylm())
			{
				if (text.Length > pwweyq.fcnweh(17))
					FlushText();
				text.Append((char)ch);
			}
			if (vwfbvi.ylk())
				text.Append((char)ch);
			return true;
		}

		/// <summary>
		/// End handling: ylm() output gets any remaining text plus a closing string. Under ylk()
		/// the leftover text is queued as a block without font settings, then the queue is flushed.
		/// </summary>
		public override bool xqngdg()
		{
			yly();
			if (vwfbvi.ylm())
			{
				if (text.Length > 0)
					FlushText();
				WriteText(pwweyr.bddbwd("", 59554));
			}
			if (!vwfbvi.ylk())
				return true;
			if (text.Length > 0)
			{
				if (pendingBlocks == null)
					pendingBlocks = new pwwdtz();
				pwwdss block = new pwwdss();
				block.orpojz(text.ToString());
				pendingBlocks.ygscea(block);
				xqngdl();
			}
			FlushPending();
			return true;
		}

		public override bool xqngdh(pwwdxj tag)
		{
			xamyms(tag);
			// Rewrites the tag's rsatfw value through yle(), with a different helper per tag name.
			if (vwfbvi.ylm())
			{
				if (tag.rsatfq.Equals("vrgf".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynm(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfu".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgsevraq".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgflw".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfujk".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgfvq".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgder".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgsegu".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfgtlc".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vrfiebo".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynl(tag.rsatfw);
				if (tag.rsatfq.Equals("vraxqh".ecgyrf()))
					tag.rsatfw = vwfbvi.yle().yceynn(tag.rsatfw);
			}
			if (vwfbvi.ylk())
			{
				if (tag.rsatfq.Equals(pwweyr.bddbwd("", 63037)))
					FlushPending();
				if (tag.rsatfq.Equals("vrgk".ecgyrf()))
					tagCount += 1;
				if (tag.rsatfq.Equals(pwweyr.bddbwd("", 60467)))
					tagCount += 1;
				if (tag.rsatfq.Equals(pwweyr.bddbwd("", 60467)))
					tagCount += 1;
			}
			// rsatfr picks whether the tag is removed from or added to hoicat; other values leave
			// it untouched.
			if (tag.rsatfr == pwweyq.fcnweh(2))
				vwfbvi.ylh().hoicat.hoyvjg(tag);
			if (tag.rsatfr == pwweyq.fcnweh(5) || tag.rsatfr == pwweyq.fcnweh(6))
				vwfbvi.ylh().hoicat.hoyvjf(tag);
			switch (mode)
			{
				// Modes 0 and 1 act the same: buffered text is flushed before an unlisted tag's
				// string form, which keeps the output in document order.
				case 0:
					if (!handledTags.Contains(tag.rsatfq))
					{
						FlushText();
						WriteText(tag.ToString());
					}
					return true;
				case 1:
					if (!handledTags.Contains(tag.rsatfq))
					{
						FlushText();
						WriteText(tag.ToString());
					}
					return true;
				case 2:
					return true;
				// An unknown mode returns false, which is the only false result among these
				// handlers.
				default:
					return false;
			}
		}

		public override bool xqngdi()
		{
			xamymr();
			if (vwfbvi.ylk())
			{
				if (pendingBlocks == null)
					pendingBlocks = new pwwdtz();
			}
			return true;
		}

		public override bool xqngdj()
		{
			if (vwfbvi.ylm() && text.Length > 0)
				FlushText();
			return true;
		}

		/// <summary>
		/// Rebinds to a new owner and repeats the constructor's setup, including a fresh buffer and
		/// registration.
		/// </summary>
		public override void xqngdk(pwwdwp owner)
		{
			vwfbvi = owner;
			writer = owner.ylg();
			state = owner.ylc();
			mode = owner.yla();
			xqngdl();
			if (vwfbvi.ylk())
				vwfbvi.ylh().hoicat.hoyvjf((pwwdwr) this);
		}

		public override void xqngdl()
		{
			text = new StringBuilder();
		}

		static pwwdxa()
		{
			string[] a = new string[pwweyq.fcnweh(1)];
			a[pwweyq.fcnweh(0)] = "vrvd".ecgyrf();
			firstTags = new ArrayList((ICollection)a);
			// Entries are placed by computed indices, so their order in the list does not follow
			// this listing.
			string[] b = new string[pwweyq.fcnweh(47)];
			b[pwweyq.fcnweh(0)] = "vrvd".ecgyrf();
			b[pwweyq.fcnweh(1)] = "vrfgkbbs".ecgyrf();
			b[pwweyq.fcnweh(5)] = "vrfbagr".ecgyrf();
			b[pwweyq.fcnweh(6)] = "vrfbor".ecgyrf();
			b[pwweyq.fcnweh(2)] = "vrfcbb".ecgyrf();
			b[pwweyq.fcnweh(28)] = "vrfobq".ecgyrf();
			b[pwweyq.fcnweh(34)] = "vrfcge".ecgyrf();
			b[pwweyq.fcnweh(35)] = "vrfevc".ecgyrf();
			b[pwweyq.fcnweh(7)] = "vrffed".ecgyrf();
			b[pwweyq.fcnweh(33)] = "vrgse".ecgyrf();
			b[pwweyq.fcnweh(16)] = "vrfhyg".ecgyrf();
			b[pwweyq.fcnweh(4)] = "vrfhcf".ecgyrf();
			b[pwweyq.fcnweh(79)] = "vrfcdg".ecgyrf();
			b[pwweyq.fcnweh(80)] = "vrgugp".ecgyrf();
			b[pwweyq.fcnweh(81)] = "vrfwyf".ecgyrf();
			handledTags = new ArrayList((ICollection)b);
		}
	}

}
