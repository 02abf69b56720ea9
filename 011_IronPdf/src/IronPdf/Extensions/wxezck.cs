/*
 * Holds per-token state for an owner of type wxezbs: integer slots, a label, a name and text
 * gathered one character at a time. Each slot has its own getter and setter. The owner comes from
 * the constructor or later from ykkeyy, and both also cache a source object read from it. ykkeyv
 * hands each token to base handling and to the owner, forwards some tokens further, and then bases
 * its result on the owner's state. ykkeyz clears the gathered text and resets every slot.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezck : wxezcb
	{
		/// <summary>
		/// Passes a null owner to the base and leaves source null and name empty until ykkeyy or
		/// ibsfdu supply them.
		/// </summary>
		public wxezck()
			: base(null)
		{
		}
		/// <summary>
		/// The owner must be non-null here, because qpdsmr is called on it directly to fill source.
		/// </summary>
		public wxezck(wxezbs owner, string name)
			: base(owner)
		{
			this.source = owner.qpdsmr();
			this.name = name;
		}
		public override bool ykkeys()
		{
			return wxfbbf.ohecwr(1) != 0;
		}
		public void ibsfcm()
		{
		}
		public int ibsfcn()
		{
			return this.value1;
		}
		public int ibsfco()
		{
			return this.value2;
		}
		public int ibsfcp()
		{
			return this.value3;
		}
		public int ibsfcq()
		{
			return this.value4;
		}
		public int ibsfcr()
		{
			return this.value5;
		}
		public int ibsfcs()
		{
			return this.value7;
		}
		public int ibsfct()
		{
			return this.value6;
		}
		public int ibsfcu()
		{
			return this.value7;
		}
		public int ibsfcv()
		{
			return this.value8;
		}
		public int ibsfcw()
		{
			return this.value9;
		}
		public int ibsfcx()
		{
			return this.value10;
		}
		public int ibsfcy()
		{
			return this.value11;
		}
		public int ibsfcz()
		{
			return this.value12;
		}
		public int ibsfda()
		{
			return this.value13;
		}
		public int ibsfdb()
		{
			return this.value14;
		}
		public int ibsfdc()
		{
			return this.value15;
		}
		public override bool ykkeyt(int character)
		{
			// The int is cast to char, so only its low 16 bits are kept: a value such as 0x1F600
			// is truncated rather than stored as a surrogate pair.
			this.collectedText += ((char)character).ToString();
			return wxfbbf.ohecwr(1) != 0;
		}
		public override bool ykkeyu()
		{
			return wxfbbf.ohecwr(1) != 0;
		}
		public override bool ykkeyv(wxezcm token)
		{
			// The token goes through xujywd and the owner's qpdsng before the type check, so the
			// owner is told of every token, and only tokens whose ysxmgq matches one of the three
			// codes reach ygundg.
			xujywd(token);
			fgjaag.qpdsng();
			if (token.ysxmgq == wxfbbf.ohecwr(6) || token.ysxmgq == wxfbbf.ohecwr(2) || token.ysxmgq == wxfbbf.ohecwr(7))
			{
				fgjaag.qpdsmw().aabusf.ygundg(token);
			}
			// The result depends only on the owner's qpdsmm state after the token is handled:
			// states 0, 1 and 2 share one outcome, and any other state gives the other.
			switch (fgjaag.qpdsmm())
			{
			case 0:
				return wxfbbf.ohecwr(1) != 0;
			case 1:
				return wxfbbf.ohecwr(1) != 0;
			case 2:
				return wxfbbf.ohecwr(1) != 0;
			default:
				return wxfbbf.ohecwr(0) != 0;
			}
		}
		public override bool ykkeyw()
		{
			return wxfbbf.ohecwr(1) != 0;
		}
		public override bool ykkeyx()
		{
			return wxfbbf.ohecwr(0) != 0;
		}
		public void ibsfdd(int value)
		{
			this.value1 = value;
		}
		/// <summary>
		/// Unlike most setters here, this one returns the stored value, as ibsfdk does.
		/// </summary>
		public int ibsfde(int value)
		{
			this.value2 = value;
			return this.value2;
		}
		public void ibsfdf(int value)
		{
			this.value3 = value;
		}
		public void ibsfdg(int value)
		{
			this.value4 = value;
		}
		public void ibsfdh(string value)
		{
			this.label = value;
		}
		public void ibsfdi(int value)
		{
			this.value5 = value;
		}
		public void ibsfdj(int value)
		{
			this.value7 = value;
		}
		public int ibsfdk(int value)
		{
			this.value6 = value;
			return this.value6;
		}
		public void ibsfdl(int value)
		{
			this.value7 = value;
		}
		public void ibsfdm(int value)
		{
			this.value8 = value;
		}
		public void ibsfdn(int value)
		{
			this.value9 = value;
		}
		public void ibsfdo(int value)
		{
			this.value10 = value;
		}
		public void ibsfdp(int value)
		{
			this.value11 = value;
		}
		public void ibsfdq(int value)
		{
			this.value12 = value;
		}
		/// <summary>
		/// Replaces the owner and re-reads source from it so the two stay in step; fgjaag is
		/// already replaced if the qpdsmr call then throws on a null besa.
		/// </summary>
		public override void ykkeyy(wxezbs besa)
		{
			this.fgjaag = besa;
			this.source = besa.qpdsmr();
		}
		public void ibsfdr(int value)
		{
			this.value13 = value;
		}
		public void ibsfds(int value)
		{
			this.value14 = value;
		}
		public void ibsfdt(int value)
		{
			this.value15 = value;
		}
		public override void ykkeyz()
		{
			this.collectedText = string.Empty;
			this.value1 = wxfbbf.ohecwr(0);
			this.value2 = wxfbbf.ohecwr(0);
			this.value3 = wxfbbf.ohecwr(0);
			this.value4 = wxfbbf.ohecwr(0);
			this.value5 = wxfbbf.ohecwr(0);
			this.value6 = wxfbbf.ohecwr(0);
			this.value7 = wxfbbf.ohecwr(0);
			this.value8 = wxfbbf.ohecwr(0);
			this.value9 = wxfbbf.ohecwr(0);
			this.value10 = wxfbbf.ohecwr(0);
			this.value11 = wxfbbf.ohecwr(0);
			// value12 returns to -1, matching its field initializer, not to the shared start
			// value; label and name are left as they are.
			this.value12 = -1;
			this.value13 = wxfbbf.ohecwr(0);
			this.value14 = wxfbbf.ohecwr(0);
			this.value15 = wxfbbf.ohecwr(0);
		}
		public void ibsfdu(string value)
		{
			this.name = value;
		}
		private int value1;
		private int value2;
		private int value3;
		private int value4;
		private int value5;
		private wxezbr source;
		private int value6;
		private int value7;
		private int value8;
		private int value9;
		private int value10;
		private int value11;
		private int value13;
		private int value14;
		private int value15;
		private string label = string.Empty;
		private int value12 = -1;
		private string collectedText = string.Empty;
		private string name = string.Empty;
	}
}
