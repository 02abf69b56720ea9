/*
 * Builds output from a stream of character, tag and end callbacks by buffering characters in a
 * StringBuilder and, when nmwnme.avff() is true, flushing that buffer into output as wwbkcz items.
 * When nmwnme.avfd() is true, the buffered text is instead wrapped in wwbjwv chunks that collect
 * in pendingChunks and are handed to the nmwnme.avev() list by CommitChunks. Tag callbacks also
 * rewrite certain attribute values, register or deregister tags with hymswp, and, depending on
 * mode, copy the tag's own text into output.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Collections;
using System.Text;
using System.Resources;
namespace IronPdf.Extensions
{
	internal sealed class wwbkbd : wwbkbb, wwbkau, wwbjzn
	{
		public wwbkbd() : base((wwbkas)null)
		{
		}
		/// <summary>
		/// output and text are set before any callback can append; the instance registers itself
		/// with hymswp only when avfd() holds.
		/// </summary>
		public wwbkbd(wwbkas lll) : base(lll)
		{
			output = lll.avez();
			yvfvmy();
			chunkGroups = lll.avev();
			mode = lll.avet();
			if (nmwnme.avfd())
			{
				nmwnme.avfa().hymswp.loguxv(this);
			}
		}
		/// <summary>
		/// Any exception from the Add is discarded, and pendingChunks is cleared either way, so the
		/// next chunk starts a new group.
		/// </summary>
		private void CommitChunks()
		{
			if (pendingChunks == null)
			{
				return;
			}
			try
			{
				nmwnme.avev().Add(pendingChunks);
			}
			catch
			{
			}
			pendingChunks = null;
		}
		/// <summary>
		/// Writes the buffer to output and then replaces it, so each character is emitted once.
		/// </summary>
		private void FlushText()
		{
			AppendText(text.ToString());
			yvfvmy();
		}
		/// <summary>
		/// While mvwfck() is true, a fixed marker is emitted ahead of the value and the flag is
		/// cleared, so the marker appears once per setting. An empty value adds nothing else.
		/// </summary>
		private void AppendText(string value)
		{
			if (nmwnme.mvwfck())
			{
				output.Add(new wwbkcz(wwbpcs.dulxbi(302236)));
				nmwnme.avfm(false);
			}
			if (value.Length <= 0)
			{
				return;
			}
			output.Add(new wwbkcz(value));
		}
		public void ylefjg(string amcg)
		{
			if (amcg.StartsWith(wwbpcs.dulxbi(302238)) || amcg.StartsWith(wwbpcs.dulxbi(302227)))
			{
				return;
			}
		}
		/// <summary>
		/// Acts only when text is buffered and amci starts with the checked prefix; the buffer
		/// becomes one chunk and is replaced.
		/// </summary>
		public void ylefjh(string amci)
		{
			if (text.Length == 0)
			{
				return;
			}
			if (amci.StartsWith(wwbpcs.dulxbi(302449)))
			{
				wwbjwv chunk = new wwbjwv();
				chunk.fhorax(text.ToString());
				text = new StringBuilder(wwbpct.dulxbi(25));
				Hashtable attributes = nmwnme.avfa().hymswp.avfo(wwbpcs.dulxbi(302449));
				string fontName = (string)attributes[wwbpcs.dulxbi(302410)];
				if (fontName == null)
				{
					fontName = wwbpcs.dulxbi(302427);
				}
				wwbjxb font = ((wwbkbe)nmwnme.mvwfcd(wwbpcs.dulxbi(302421))).yvfvms(fontName);
				// Each present attribute sets its own bit, so the first two present give style 3
				// and all three give 7.
				int style = 0;
				if (attributes.ContainsKey(wwbpcs.dulxbi(302381)))
				{
					style |= 1;
				}
				if (attributes.ContainsKey(wwbpcs.dulxbi(302370)))
				{
					style |= 2;
				}
				if (attributes.ContainsKey(wwbpcs.dulxbi(302349)))
				{
					style |= 4;
				}
				wwbjxb styledFont = wwbjxc.ayegxi(font.oyyqum, wwbpct.aybk(45), style, new wwbjwr(0, 0, 0));
				chunk.vgrhak = styledFont;
				// pendingChunks is created on first use and survives until CommitChunks.
				if (pendingChunks == null)
				{
					pendingChunks = new wwbjyc();
				}
				pendingChunks.Add(chunk);
			}
		}
		/// <summary>
		/// Flushes leftover text, then calls loguxw with this, pairing the loguxv call made in the
		/// constructor.
		/// </summary>
		public override bool yvfvmr()
		{
			if (nmwnme.avff())
			{
				if (text.Length > 0)
				{
					FlushText();
				}
			}
			nmwnme.avfa().hymswp.loguxw(this);
			return true;
		}
		public override bool yvfvms(int amcu)
		{
			this.hfyydh(amcu);
			// The buffer is flushed once it grows past the wwbpct.dulxbi(15) limit, before the new
			// character is added.
			if (nmwnme.avff())
			{
				if (text.Length > wwbpct.dulxbi(15))
				{
					FlushText();
				}
				text.Append((char)amcu);
			}
			if (nmwnme.avfd())
			{
				text.Append((char)amcu);
			}
			return true;
		}
		public override bool yvfvmt()
		{
			this.hfyydf();
			if (nmwnme.avff())
			{
				if (text.Length > 0)
				{
					FlushText();
				}
				AppendText(wwbpcs.dulxbi(302591));
			}
			// Remaining text becomes a final chunk, and the whole group is committed.
			if (nmwnme.avfd())
			{
				if (text.Length > 0 && pendingChunks == null)
				{
					pendingChunks = new wwbjyc();
				}
				if (text.Length > 0)
				{
					wwbjwv chunk = new wwbjwv();
					chunk.fhorax(text.ToString());
					pendingChunks.Add(chunk);
					yvfvmy();
				}
				if (pendingChunks != null)
				{
					CommitChunks();
				}
			}
			return true;
		}
		public override bool yvfvmu(wwbkbm amdd)
		{
			this.hfyydh(amdd);
			// Matched attribute names have wgclte replaced by the avex() result; the first and
			// last names use different rewriting methods from the rest.
			if (nmwnme.avff())
			{
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302585)))
				{
					amdd.wgclte = nmwnme.avex().mdcmge(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302587)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302580)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302577)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302537)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302530)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302554)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302511)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302503)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302527)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgd(amdd.wgclte);
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302516)))
				{
					amdd.wgclte = nmwnme.avex().mdcmgf(amdd.wgclte);
				}
			}
			if (nmwnme.avfd())
			{
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302513)))
				{
					CommitChunks();
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302477)))
				{
					listDepth += 1;
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302470)))
				{
					listDepth += 1;
				}
				if (amdd.wgclsy.Equals(wwbpcs.dulxbi(302470)))
				{
					listDepth += 1;
				}
			}
			// wgclsz 4 deregisters the tag with hymswp; 2 and 3 register it.
			if (amdd.wgclsz == 4)
			{
				nmwnme.avfa().hymswp.loguxw(amdd);
			}
			if (amdd.wgclsz == 2 || amdd.wgclsz == 3)
			{
				nmwnme.avfa().hymswp.loguxv(amdd);
			}
			bool result;
			// Modes 0 and 1 flush buffered text and then emit the tag's string unless it is in
			// skippedTags; mode 2 emits nothing; any other mode returns false.
			switch (mode)
			{
				case 0:
					if (!skippedTags.Contains(amdd.wgclsy))
					{
						FlushText();
						AppendText(amdd.ToString());
					}
					result = true;
					break;
				case 1:
					if (!skippedTags.Contains(amdd.wgclsy))
					{
						FlushText();
						AppendText(amdd.ToString());
					}
					result = true;
					break;
				case 2:
					result = true;
					break;
				default:
					result = false;
					break;
			}
			return result;
		}
		public override bool yvfvmv()
		{
			this.hfyydg();
			// The avff() result is discarded; only avfd() decides whether an empty group is
			// prepared.
			nmwnme.avff();
			if (nmwnme.avfd() && pendingChunks == null)
			{
				pendingChunks = new wwbjyc();
			}
			return true;
		}
		public override bool yvfvmw()
		{
			if (nmwnme.avff() && text.Length > 0)
			{
				FlushText();
			}
			return true;
		}
		public override void yvfvmy()
		{
			text = new StringBuilder();
		}

		private static ArrayList defaultTags = new ArrayList(new string[] { wwbpcs.dulxbi(299684) });
		/// <summary>
		/// Tag names that modes 0 and 1 never copy into output.
		/// </summary>
		private static readonly ArrayList skippedTags = new ArrayList(new string[] { wwbpcs.dulxbi(299684), wwbpcs.dulxbi(299680), wwbpcs.dulxbi(299704), wwbpcs.dulxbi(299703), wwbpcs.dulxbi(299698), wwbpcs.dulxbi(299662), wwbpcs.dulxbi(299658), wwbpcs.dulxbi(299655), wwbpcs.dulxbi(299673), wwbpcs.dulxbi(299667), wwbpcs.dulxbi(299877), wwbpcs.dulxbi(299901), wwbpcs.dulxbi(299893), wwbpcs.dulxbi(299855), wwbpcs.dulxbi(299846) });
		private StringBuilder text;
		private int mode;
		private wwbjww chunkGroups;
		/// <summary>
		/// Null until a chunk or group is started; CommitChunks hands it on and resets it.
		/// </summary>
		private wwbjyc pendingChunks;
		private wwbkcj output;
		private int listDepth;
	}
}
