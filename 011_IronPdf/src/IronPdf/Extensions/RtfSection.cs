/*
 * Converts a section into an optional title paragraph plus a flat list of converted items, then
 * shifts indents so nested content sits further in. When bxbdgo.pleokv() is true, title elements
 * whose yxttng is 16 have their gleedy text joined into a pwwdyd, which becomes the first item.
 * Writing emits ParagraphMark, then the title, then each item in order. yfgqgo and yfgqgp reach
 * the items but not the title.
 */
using System;
using System.Collections;
using System.Text;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfSection : pwwdvo
	{
		public RtfSection(pwwdyg doc, pwwduf section) : base(doc)
		{
			this.items = new ArrayList();
			// A pwwdsu thrown anywhere here ends construction early; items gathered so far are
			// kept, and UpdateIndentation may not have run.
			try
			{
				if (section.yxttnd != null)
				{
					// Only the first converted item of the title is kept, and it must be an
					// RtfParagraph.
					this.title = (RtfParagraph)(object)doc.ynn().cfauqd(section.yxttnd)[pwweyq.fcnweh(0)];
				}
				if (this.bxbdgo.pleokv() && section.yxttnd != null)
				{
					StringBuilder stringBuilder = new StringBuilder();
					foreach (pwwdtf element in section.yxttnd)
					{
						if (element.yxttng == pwweyq.fcnweh(16))
						{
							stringBuilder.Append(((pwwdss)(object)element).gleedy);
						}
					}
					// A title that is empty or whitespace-only adds no pwwdyd.
					if (stringBuilder.ToString().Trim().Length > pwweyq.fcnweh(0))
					{
						pwwdyd heading = new pwwdyd(stringBuilder.ToString());
						heading.yfgqgq(this.bxbdgo);
						this.items.Add(heading);
					}
				}
				foreach (pwwdtf element in section)
				{
					pwwdvl[] converted = doc.ynn().cfauqd(element);
					for (int i = pwweyq.fcnweh(0); i < converted.Length; i += pwweyq.fcnweh(1))
					{
						// Null results from cfauqd are dropped so later loops can cast every item.
						if (converted[i] != null)
						{
							this.items.Add(converted[i]);
						}
					}
				}
				this.UpdateIndentation(section.yxttne, section.yxttnf, section.yxttnd);
			}
			catch (pwwdsu)
			{
			}
		}

		/// <summary>
		/// Adds offsets on top of indents already set, each scaled by pwweyq.zlt(92). The title
		/// moves by indentLeft and indentRight only. Direct paragraphs move left by indentLeft +
		/// indentContent. Nested sections recurse with that sum and pwweyq.zls(12), so depth
		/// accumulates. For example, 10 and 5 add (10 + 5) * pwweyq.zlt(92) to a child paragraph's
		/// left indent. Items of other types are untouched.
		/// </summary>
		private void UpdateIndentation(float indentLeft, float indentRight, float indentContent)
		{
			if (this.title != null)
			{
				this.title.SetIndentLeft((int)((float)this.title.GetIndentLeft() + indentLeft * pwweyq.zlt(92)));
				this.title.SetIndentRight((int)((float)this.title.GetIndentRight() + indentRight * pwweyq.zlt(92)));
			}
			for (int i = pwweyq.fcnweh(0); i < this.items.Count; i += pwweyq.fcnweh(1))
			{
				pwwdvl item = (pwwdvl)this.items[i];
				if (item is RtfSection)
				{
					((RtfSection)(object)item).UpdateIndentation(indentLeft + indentContent, indentRight, pwweyq.zls(12));
				}
				else if (item is RtfParagraph)
				{
					((RtfParagraph)(object)item).SetIndentLeft((int)((indentLeft + indentContent) * pwweyq.zlt(92) + (float)((RtfParagraph)(object)item).GetIndentLeft()));
					((RtfParagraph)(object)item).SetIndentRight((int)(indentRight * pwweyq.zlt(92) + (float)((RtfParagraph)(object)item).GetIndentRight()));
				}
			}
		}

		public override void yfgqgo(bool value)
		{
			base.yfgqgo(value);
			for (int i = pwweyq.fcnweh(0); i < this.items.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.items[i]).yfgqgo(value);
			}
		}

		public override void yfgqgp(bool value)
		{
			base.yfgqgp(value);
			for (int i = pwweyq.fcnweh(0); i < this.items.Count; i += pwweyq.fcnweh(1))
			{
				((pwwdvl)this.items[i]).yfgqgp(value);
			}
		}

		public override void yjsjwx(System.IO.Stream output)
		{
			output.Write(RtfParagraph.ParagraphMark, pwweyq.fcnweh(0), RtfParagraph.ParagraphMark.Length);
			if (this.title != null)
			{
				this.title.yjsjwx(output);
			}
			IEnumerator enumerator = this.items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((pwwdvl)enumerator.Current).yjsjwx(output);
				}
			}
			finally
			{
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected ArrayList items;

		protected RtfParagraph title;
	}
}
