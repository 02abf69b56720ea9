/*
 * Acts as a list that swaps its font for a symbol font of the same size when constructed. Its
 * ygscea takes items, nested lists or plain strings, and labels each item from a running count.
 */
using System;

namespace IronPdf.Extensions
{
	internal class pwwdtb : pwwdtt
	{
		public pwwdtb()
			: base(pwweyq.fcnweh(1) != 0)
		{
			SetSymbolFont();
		}

		public pwwdtb(int symbolIndent)
			: base(pwweyq.fcnweh(1) != 0, (float)symbolIndent)
		{
			SetSymbolFont();
		}

		public pwwdtb(bool lowercase, int symbolIndent)
			: base(pwweyq.fcnweh(1) != 0, (float)symbolIndent)
		{
			bylxrk = lowercase;
			SetSymbolFont();
		}

		protected void SetSymbolFont()
		{
			// The size is read first so the replacement font keeps it.
			float fontSize = bylxro.jrroqn.guhvdb;
			bylxro.jrroqn = pwwdsz.yilccz("Arződ".Substring(2, 1), fontSize, pwweyq.fcnweh(0));
		}

		public override bool ygscea(object element)
		{
			pwwdtu item = element as pwwdtu;
			if (item != null)
			{
				pwwdss chunk = new pwwdss(bylxrn, bylxro.jrroqn);
				// The label is the start offset bylxrf plus the number of entries already in
				// bylxrj, so the order in which entries are added decides each item's label.
				chunk.orpojz(pwwein.ldyqpb(bylxrf + bylxrj.Count, bylxrk));
				chunk.orpojz(bylxrm);
				item.clqjtd = chunk;
				item.cafmnq(bylxrp, bylxre);
				item.yndpli = pwweyq.zls(12);
				bylxrj.Add((object)item);
				return pwweyq.fcnweh(1) != 0;
			}
			if (element is pwwdtt)
			{
				pwwdtt nested = (pwwdtt)element;
				nested.ipgubd = nested.ipgubd + bylxrp;
				// Here bylxrf is lowered while bylxrj grows by one, and both feed the label sum
				// used in the item branch.
				bylxrf -= pwweyq.fcnweh(1);
				bylxrj.Add((object)nested);
				return pwweyq.fcnweh(1) != 0;
			}
			if (element is string)
			{
				return ygscea(new pwwdtu((string)element));
			}
			return pwweyq.fcnweh(0) != 0;
		}
	}
}
