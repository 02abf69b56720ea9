/*
 * Holds one converted text run. The constructor reads an optional super/subscript offset and an
 * optional background colour from the source chunk's gleedy lookup. It wraps the chunk's jrroqn
 * font in a pwwdwh tied to the document. Callers toggle a soft-line-break flag through the get/set
 * pair, and rebinding with yfgqgq also rebinds the font to bxbdgo.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfChunk : pwwdvo
	{
		public RtfChunk(pwwdyg doc, pwwdss chunk) : base(doc)
		{
			// A null chunk returns before any field is set, so font stays null and both float and
			// colour keep their defaults.
			if (chunk == null)
			{
				return;
			}
			if (chunk.gleedy != null && chunk.gleedy[pwweyr.bddbwd(1663, 57877)] != null)
			{
				this.superSubScript = (float)chunk.gleedy[pwweyr.bddbwd(2388, 57877)];
			}
			if (chunk.gleedy != null && chunk.gleedy[pwweyr.bddbwd(1627, 62355)] != null)
			{
				this.backgroundColor = new pwwdwf(this.bxbdgo, (pwwdso)((object[])chunk.gleedy[pwweyr.bddbwd(1663, 62355)])[pwweyq.fcnweh(0)]);
			}
			this.font = new pwwdwh(doc, chunk.jrroqn);
			this.content = chunk.gleedy;
		}

		public bool GetSoftLineBreak()
		{
			return this.softLineBreak;
		}

		/// <summary>
		/// The font is rebound to bxbdgo after the base call has run, not directly to the doc
		/// argument.
		/// </summary>
		public override void yfgqgq(pwwdyg doc)
		{
			base.yfgqgq(doc);
			this.font.yfgqgq(this.bxbdgo);
		}

		public void SetSoftLineBreak(bool softLineBreak)
		{
			this.softLineBreak = softLineBreak;
		}

		private static readonly byte[] FontSubscript;

		private static readonly byte[] FontSuperscript;

		private static readonly byte[] FontEndSuperSubscript;

		private static readonly byte[] BackgroundColorBytes;

		private readonly pwwdwf backgroundColor;

		private readonly string content;

		private readonly pwwdwh font;

		private bool softLineBreak;

		private readonly float superSubScript;
	}
}
