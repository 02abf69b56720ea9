/*
 * Keeps an ordered list of pwwdwf entries, where an entry's position is its index, and writes them
 * out. The constructor seeds two entries. vnixaj returns the position of an equal entry or appends
 * the new one. vsyugk writes bxbdgn, headerKeyword, each entry's index record and bxbdgk, then
 * hands the stream to bxbdgo.pleokv.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class pwwdwg : pwwdvo, pwwdvm, pwwdvl, pwwdto
	{
		private readonly ArrayList entries = new ArrayList();

		private static readonly byte[] headerKeyword = pwwdsv.yio(pwweyr.bddbwd("8×¸°·¢»¬È", 62459));

		public pwwdwg(pwwdyg mmg)
			: base(mmg)
		{
			entries.Add(new pwwdwf(mmg, pwweyq.fcnweh(0), pwweyq.fcnweh(0), pwweyq.fcnweh(0), pwweyq.fcnweh(0)));
			entries.Add(new pwwdwf(mmg, pwweyq.fcnweh(27), pwweyq.fcnweh(27), pwweyq.fcnweh(27), pwweyq.fcnweh(1)));
		}

		public int vnixaj(pwwdwf mmh)
		{
			int num = -1;
			for (int i = pwweyq.fcnweh(0); i < entries.Count; i += pwweyq.fcnweh(1))
			{
				if (entries[i].Equals(mmh))
				{
					num = i;
				}
			}
			if (num != -1)
			{
				return num;
			}
			// With only the two seed entries and no match, the entry is appended and 2 is
			// returned.
			num = entries.Count;
			entries.Add(mmh);
			return num;
		}

		public override void yjsjwx(Stream vub)
		{
		}

		public virtual void vsyugk(Stream vvf)
		{
			vvf.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
			vvf.Write(headerKeyword, pwweyq.fcnweh(0), headerKeyword.Length);
			for (int n = pwweyq.fcnweh(0); n < entries.Count; n += pwweyq.fcnweh(1))
			{
				((pwwdwf)entries[n]).vsyugi(vvf);
			}
			vvf.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
			bxbdgo.pleokv(vvf);
		}
	}
}
