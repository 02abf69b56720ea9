/*
 * Turns a paragraph into an ordered list of converted children plus a pwwdwj style, and writes the
 * children between the style's opening (lulybv) and closing (lulybw) output. When the paragraph's
 * iodouh is already a pwwdwj, the style comes from bxbdgo.ynk().jesxud. Otherwise a fresh style is
 * built from the paragraph's numeric settings. Before conversion, each child chunk's font is
 * merged with the base font. RtfSection later shifts the result through the indent accessors.
 */
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfParagraph : RtfPhrase
	{
		public RtfParagraph(pwwdyg doc, pwwdtz paragraph) : base(doc)
		{
			pwwdwh baseFont = null;
			if (((pwwdua)paragraph).iodouh as pwwdwj != null)
			{
				this.paragraphStyle = this.bxbdgo.ynk().jesxud(((pwwdwj)(object)((pwwdua)paragraph).iodouh).ykx());
				baseFont = this.paragraphStyle;
			}
			else
			{
				baseFont = new pwwdwh(this.bxbdgo, ((pwwdua)paragraph).iodouh);
				this.paragraphStyle = new pwwdwj(this.bxbdgo, this.bxbdgo.ynk().jesxud(pwweyr.bddbwd(1596, 60728)));
				this.paragraphStyle.avfkvf(paragraph.yndplf);
				// Every numeric setting is scaled by pwweyq.zlt(92) and cast to int, which
				// truncates toward zero; for example 10.7 gives (int)(10.7 * pwweyq.zlt(92)).
				this.paragraphStyle.avfkvg((int)(paragraph.yndplg * pwweyq.zlt(92)));
				this.paragraphStyle.avfkvh((int)(paragraph.yndplh * pwweyq.zlt(92)));
				this.paragraphStyle.avfkvi((int)(paragraph.yndpli * pwweyq.zlt(92)));
				this.paragraphStyle.avfkvl((int)(paragraph.yndpll * pwweyq.zlt(92)));
				this.paragraphStyle.avfkvk((int)(paragraph.yndplk * pwweyq.zlt(92)));
				// Leading is copied only when ygscdz reports it set; otherwise avfkvj is never
				// called on the new style.
				if (paragraph.ygscdz())
				{
					this.paragraphStyle.avfkvj((int)(paragraph.yndpln * pwweyq.zlt(92)));
				}
				this.paragraphStyle.avfkve(paragraph.yndplf);
			}
			for (int i = pwweyq.fcnweh(0); i < paragraph.Count; i += pwweyq.fcnweh(1))
			{
				pwwdtf element = (pwwdtf)paragraph[i];
				// Chunks get jrroqn replaced by baseFont.lulybp of their own font before cfauqd
				// runs, so conversion sees the merged font; pwwdxv elements receive the style's
				// avfkvf value instead.
				if (element is pwwdss)
				{
					((pwwdss)(object)element).jrroqn = baseFont.lulybp(((pwwdss)(object)element).jrroqn);
				}
				else if ((object)element is pwwdxv)
				{
					((pwwdxv)(object)element).hfuktq(this.paragraphStyle.avfkvf());
				}
				// One element may convert into several items, appended in order; an element whose
				// conversion throws pwwdsu adds nothing and the loop continues with the next.
				try
				{
					pwwdvl[] converted = doc.ynn().cfauqd(element);
					for (int j = pwweyq.fcnweh(0); j < converted.Length; j += pwweyq.fcnweh(1))
					{
						this.chunks.Add(converted[j]);
					}
				}
				catch (pwwdsu)
				{
				}
			}
		}

		public int GetIndentLeft()
		{
			return this.paragraphStyle.avfkvh();
		}

		public int GetIndentRight()
		{
			return this.paragraphStyle.avfkvi();
		}

		/// <summary>
		/// RtfSection adds its offsets through this getter/setter pair, so values are already in
		/// the scaled integer units used by the style.
		/// </summary>
		public void SetIndentLeft(int indentLeft)
		{
			this.paragraphStyle.avfkvh(indentLeft);
		}

		public void SetIndentRight(int indentRight)
		{
			this.paragraphStyle.avfkvi(indentRight);
		}

		public void SetKeepTogetherWithNext(bool keepTogetherWithNext)
		{
			this.paragraphStyle.avfkvf(keepTogetherWithNext);
		}

		public override void yjsjwx(Stream output)
		{
			output.Write(RtfPhrase.ParagraphDefaults, pwweyq.fcnweh(0), RtfPhrase.ParagraphDefaults.Length);
			output.Write(RtfPhrase.Plain, pwweyq.fcnweh(0), RtfPhrase.Plain.Length);
			// The same bxbdgq flag that adds InTable here also suppresses ParagraphMark at the
			// end.
			if (this.bxbdgq)
			{
				output.Write(RtfPhrase.InTable, pwweyq.fcnweh(0), RtfPhrase.InTable.Length);
			}
			if (this.paragraphStyle != null)
			{
				this.paragraphStyle.lulybv(output);
			}
			output.Write(RtfPhrase.Plain, pwweyq.fcnweh(0), RtfPhrase.Plain.Length);
			for (int i = pwweyq.fcnweh(0); i < this.chunks.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.chunks[i]).yjsjwx(output);
			}
			if (this.paragraphStyle != null)
			{
				this.paragraphStyle.lulybw(output);
			}
			if (!this.bxbdgq)
			{
				output.Write(RtfParagraph.ParagraphMark, pwweyq.fcnweh(0), RtfParagraph.ParagraphMark.Length);
			}
			// bxbdgo.pleokv(output) runs last, after the paragraph mark or its omission.
			this.bxbdgo.pleokv(output);
		}

		public static readonly byte[] ParagraphMark = pwwdsv.yio(pwweyr.bddbwd(1514, 62319));

		protected pwwdwj paragraphStyle;
	}
}
