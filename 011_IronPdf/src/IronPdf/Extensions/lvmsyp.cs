/*
 * Builds a paragraph element on top of the phrase element lvmsyq. The constructor resolves an
 * lvmszd style and maps each child through document.avhn().pnsmbk into gkdnxa. ytbnwn writes the
 * phrase markers, then the style's opening output, the children and the style's closing output.
 * The fclgeg and fclgeh pairs read and change the style's left and right indents, which lvmsyr
 * uses to shift nested list content.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsyp : lvmsyq
	{
		public static readonly byte[] gkdnwv = lvmsvp.bkwyji(lvmxri.dykfqh(222449));

		protected lvmszd gkdnww;

		public lvmsyp(lvmtba document, lvmswt paragraph)
			: base(document)
		{
			lvmszb baseFont = null;
			// If iymfoo is already an lvmszd, the style is looked up through the document and also
			// serves as the base font. Otherwise a fresh style is filled from the paragraph's own
			// fields.
			if (((lvmswu)paragraph).iymfoo is lvmszd)
			{
				gkdnww = gkdnwf.avhk().jxfhnc(((lvmszd)(object)((lvmswu)paragraph).iymfoo).avfc());
				baseFont = gkdnww;
			}
			else
			{
				baseFont = new lvmszb(gkdnwf, ((lvmswu)paragraph).iymfoo);
				gkdnww = new lvmszd(gkdnwf, gkdnwf.avhk().jxfhnc(lvmxri.dykfqh(222456)));
				gkdnww.fqktdj(paragraph.khhlqg);
				// Each length is multiplied by lvmxrj.aybw(91) and cast to int, so any fractional
				// part is dropped toward zero.
				gkdnww.fqktdk((int)(paragraph.khhlqh * lvmxrj.aybw(91)));
				gkdnww.fqktdl((int)(paragraph.khhlqi * lvmxrj.aybw(91)));
				gkdnww.fqktdm((int)(paragraph.khhlqj * lvmxrj.aybw(91)));
				gkdnww.fqktdp((int)(paragraph.khhlqm * lvmxrj.aybw(91)));
				gkdnww.fqktdo((int)(paragraph.khhlql * lvmxrj.aybw(91)));
				// The khhlqo value is applied only when jggbvt is true; otherwise the style keeps
				// its own setting.
				if (paragraph.jggbvt())
				{
					gkdnww.fqktdn((int)(paragraph.khhlqo * lvmxrj.aybw(91)));
				}
				gkdnww.fqktdj(paragraph.khhlqg);
			}
			for (int i = lvmxrj.dykfqh(0); i < paragraph.Count; i++)
			{
				// Before mapping, chunks have their tpgrae merged through baseFont.xfrfge so that
				// paragraph settings fill in, and lvmtap children receive the style's fqktdj
				// value.
				lvmsvz element = (lvmsvz)paragraph[i];
				if (element is lvmsvm)
				{
					((lvmsvm)(object)element).tpgrae = baseFont.xfrfge(((lvmsvm)(object)element).tpgrae);
				}
				else if (element is lvmtap)
				{
					((lvmtap)(object)element).pkuyfu(gkdnww.fqktdj());
				}
				// If mapping one child throws lvmsvo, only that child is dropped and the loop goes
				// on.
				try
				{
					lvmsyf[] mapped = document.avhn().pnsmbk(element);
					for (int j = lvmxrj.dykfqh(0); j < mapped.Length; j++)
					{
						gkdnxa.Add(mapped[j]);
					}
				}
				catch (lvmsvo)
				{
				}
			}
		}

		public int fclgeg()
		{
			return gkdnww.fqktdl();
		}

		public int fclgeh()
		{
			return gkdnww.fqktdm();
		}

		public void fclgeg(int indentLeft)
		{
			gkdnww.fqktdl(indentLeft);
		}

		public void fclgeh(int indentRight)
		{
			gkdnww.fqktdm(indentRight);
		}

		public void fclgeg(bool value)
		{
			gkdnww.fqktdk(value);
		}

		public override void ytbnwn(Stream output)
		{
			output.Write(lvmsyq.gkdnwy, lvmxrj.dykfqh(0), lvmsyq.gkdnwy.Length);
			output.Write(lvmsyq.gkdnwz, lvmxrj.dykfqh(0), lvmsyq.gkdnwz.Length);
			// When gkdnwe is set, its bytes are written here and the trailing gkdnwv at the end is
			// left out. When it is not set, the reverse happens.
			if (((lvmsyi)this).gkdnwe)
			{
				output.Write(lvmsyq.gkdnwe, lvmxrj.dykfqh(0), lvmsyq.gkdnwe.Length);
			}
			gkdnww?.fqktdk(output);
			output.Write(lvmsyq.gkdnwz, lvmxrj.dykfqh(0), lvmsyq.gkdnwz.Length);
			for (int i = lvmxrj.dykfqh(0); i < gkdnxa.Count; i++)
			{
				((lvmsyf)gkdnxa[i]).ytbnwn(output);
			}
			gkdnww?.fqktdl(output);
			if (!((lvmsyi)this).gkdnwe)
			{
				output.Write(gkdnwv, lvmxrj.dykfqh(0), gkdnwv.Length);
			}
			// gkdnwf.kukuue(output) is always the last write, after the style's closing output.
			gkdnwf.kukuue(output);
		}
	}
}
