/*
 * Holds one working state: two integer settings, a text buffer, a stack, a dttkji from
 * dttkjq.afbu() and a dttkjx. The copy constructor builds a nested state that shares some parts of
 * its source and starts the others fresh.
 */
using System.Collections;
using System.Text;
#nullable enable

namespace IronPdf.Extensions
{
	internal class dttkkc
	{
		public int ybeffb;
		public int ybeffc;
		public object ybeffd;
		public StringBuilder ybeffe;
		public Stack ybefff;
		public object ybeffg;
		public dttkji ybeffh;
		public bool ybeffi;
		public bool ybeffj;
		public dttkjx ybeffk;

		public dttkkc()
		{
			this.ybeffb = dttmln.egwpxv(1745);
			this.ybeffc = dttmln.egwpxv(187);
			this.ybeffd = (object)null;
			this.ybeffe = (StringBuilder)null;
			this.ybefff = (Stack)null;
			this.ybeffg = (object)null;
			this.ybeffh = (dttkji)null;
			this.ybeffi = dttmln.egwpxv(0) != 0;
			this.ybeffj = dttmln.egwpxv(0) != 0;
			this.ybeffk = (dttkjx)null;
			this.ybeffe = new StringBuilder();
			this.ybefff = new Stack();
			this.ybeffh = dttkjq.afbu();
			this.ybeffk = new dttkjx();
		}

		public dttkkc(dttkkc source)
		{
			this.ybeffb = dttmln.egwpxv(1745);
			this.ybeffc = dttmln.egwpxv(187);
			this.ybeffd = (object)null;
			this.ybeffe = (StringBuilder)null;
			this.ybefff = (Stack)null;
			this.ybeffg = (object)null;
			this.ybeffh = (dttkji)null;
			this.ybeffi = dttmln.egwpxv(0) != 0;
			this.ybeffj = dttmln.egwpxv(0) != 0;
			this.ybeffk = (dttkjx)null;
			// ybeffk and ybeffh are shared by reference, so changes made through either state show
			// in both. The two integers are copied. The buffer and stack are new and empty, and
			// ybeffg, ybeffi and ybeffj keep their defaults.
			this.ybeffk = source.ybeffk;
			this.ybeffb = source.ybeffb;
			this.ybeffc = source.ybeffc;
			this.ybeffh = source.ybeffh;
			this.ybefff = new Stack();
			this.ybeffe = new StringBuilder();
			this.ybeffd = (object)null;
		}
	}
}
