/*
 * Holds fifteen integer slots plus name, label and text strings, with getters and setters for each
 * slot, and acts as an lmbtfj receiver whose callbacks mostly just report true. xckusx builds up
 * text one character at a time, and xckusz passes some token kinds on through iiiywu before it
 * decides its result. xckutd returns every slot to its starting value, and xckutc rebinds the
 * receiver to a new lmbtfa.
 */
namespace IronPdf.Extensions
{
	internal class lmbtfs : lmbtfj
	{
		public lmbtfs() : base(null)
		{
		}

		public lmbtfs(lmbtfa lmu, string a) : base(lmu)
		{
			// source is taken from the given lmbtfa at construction, and xckutc replaces it
			// whenever a new lmbtfa is bound.
			source = lmu.avfm();
			label = a;
		}

		public override bool xckusu()
		{
			return true;
		}

		public void ssvrer()
		{
		}

		public int avgn()
		{
			return value1;
		}

		public int ssvres()
		{
			return value2;
		}

		public int ssvret()
		{
			return value3;
		}

		public int ssvreu()
		{
			return value4;
		}

		public int ssvrev()
		{
			return value5;
		}

		public int ssvrew()
		{
			return value7;
		}

		public int ssvrex()
		{
			return value6;
		}

		public int ssvrey()
		{
			return value7;
		}

		public int ssvrez()
		{
			return value8;
		}

		public int ssvrfa()
		{
			return value9;
		}

		public int ssvrfb()
		{
			return value10;
		}

		public int ssvrfc()
		{
			return value11;
		}

		public int ssvrfd()
		{
			return value12;
		}

		public int ssvrfe()
		{
			return value13;
		}

		public int ssvrff()
		{
			return value14;
		}

		public int ssvrfg()
		{
			return value15;
		}

		public override bool xckusx(int amdf)
		{
			// The code is cast to a char and appended, so for example 65 adds "A" to text.
			text += ((char)amdf).ToString();
			return true;
		}

		public override bool xckusy()
		{
			return true;
		}

		public override bool xckusz(lmbtfu amdo)
		{
			cauubj(amdo);
			// Only tokens whose omsoao is 7, 8 or 18 go on to benivi, and cauubj above runs for
			// every token.
			if (amdo.omsoao == 7 || amdo.omsoao == 8 || amdo.omsoao == 18)
			{
				iiiywu.avfp().ybdjey.benivi(amdo);
			}
			// The result depends only on iiiywu.avfi(): 0, 1 or 2 gives true, and any other value
			// gives false.
			switch (iiiywu.avfi())
			{
				case 0:
					return true;
				case 1:
					return true;
				case 2:
					return true;
			}
			return false;
		}

		public override bool xckuta()
		{
			return true;
		}

		public override bool xckutb()
		{
			return false;
		}

		public void ssvrer(int lmv)
		{
			value1 = lmv;
		}

		/// <summary>
		/// avgo and avgp store the value and hand back what was stored in the same call.
		/// </summary>
		public int avgo(int lmw)
		{
			value2 = lmw;
			return value2;
		}

		public void ssvres(int lmx)
		{
			value3 = lmx;
		}

		public void ssvret(int lmy)
		{
			value4 = lmy;
		}

		public void ssvrer(string lmz)
		{
			name = lmz;
		}

		public void ssvreu(int lna)
		{
			value5 = lna;
		}

		public void ssvrev(int lnb)
		{
			value7 = lnb;
		}

		public int avgp(int lnc)
		{
			value6 = lnc;
			return value6;
		}

		public void ssvrew(int lnd)
		{
			value7 = lnd;
		}

		public void ssvrex(int lne)
		{
			value8 = lne;
		}

		public void ssvrey(int lnf)
		{
			value9 = lnf;
		}

		public void ssvrez(int lng)
		{
			value10 = lng;
		}

		public void ssvrfa(int lnh)
		{
			value11 = lnh;
		}

		public void ssvrfb(int lni)
		{
			value12 = lni;
		}

		public override void xckutc(lmbtfa amdv)
		{
			// iiiywu and source are both taken from the same lmbtfa, so later xckusz calls route
			// through the newly bound object.
			iiiywu = amdv;
			source = amdv.avfm();
		}

		public void ssvrfc(int lnj)
		{
			value13 = lnj;
		}

		public void ssvrfd(int lnk)
		{
			value14 = lnk;
		}

		public void ssvrfe(int lnl)
		{
			value15 = lnl;
		}

		public override void xckutd()
		{
			text = string.Empty;
			value1 = 0;
			value2 = 0;
			value3 = 0;
			value4 = 0;
			value5 = 0;
			value6 = 0;
			value7 = 0;
			value8 = 0;
			value9 = 0;
			value10 = 0;
			value11 = 0;
			// value12 goes back to -1, matching its field initializer, while every other slot is
			// set to 0.
			value12 = -1;
			value13 = 0;
			value14 = 0;
			value15 = 0;
		}

		public void ssvres(string lnm)
		{
			label = lnm;
		}

		private int value1;

		private int value2;

		private int value3;

		private int value4;

		private int value5;

		private string name = string.Empty;

		private lmbtez source;

		private int value6;

		private int value7;

		private int value8;

		private int value9;

		private int value10;

		private int value11;

		private int value12 = -1;

		private int value13;

		private int value14;

		private int value15;

		/// <summary>
		/// text collects the characters from xckusx until xckutd empties it.
		/// </summary>
		private string text = string.Empty;

		private string label = string.Empty;
	}
}
