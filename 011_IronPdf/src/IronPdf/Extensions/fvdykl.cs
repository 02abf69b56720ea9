/*
 * Keeps sixteen integer settings, a label, a source name and accumulated text for one fvdykc
 * owner, each setting read and written through its own getter and setter pair. Characters passed
 * to xcffmt build up the text. Tokens passed to xcffmv go through the base's kknlwv and the owner.
 * xcffmy restores the starting values. The owner and its phwmer state come from the two-argument
 * constructor or from lnedug, and one of these must run before xcffmv.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdykl : fvdykc
	{
		private int value1;

		private int value2;

		private int value3;

		private int value4;

		private int value5;

		/// <summary>
		/// Taken from owner.phwmer() both when the object is built and in lnedug, so it follows
		/// whichever owner was set last.
		/// </summary>
		private fvdyjs stateInfo;

		private int value6;

		private int value7;

		private int value8;

		private int value9;

		private int value10;

		private int value11;

		private int value12;

		private int value13;

		private int value14;

		private int value16;

		private string label = string.Empty;

		/// <summary>
		/// Starts at -1, not at the igfdbs(0) value the other integers are reset to, and xcffmy
		/// puts it back to -1; blgwtg reads it and blgwtx writes it.
		/// </summary>
		private int value15 = -1;

		private string text = string.Empty;

		private string source = string.Empty;

		/// <summary>
		/// Gives the base a null owner and leaves stateInfo null, so lnedug must supply an owner
		/// before xcffmv, which calls methods on it.
		/// </summary>
		public fvdykl()
			: base(null)
		{
		}

		public fvdykl(fvdyjt owner, string sourceName)
			: base(owner)
		{
			stateInfo = owner.phwmer();
			source = sourceName;
		}

		public override bool xcffmr()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public void blgwst()
		{
		}

		public int blgwsu()
		{
			return value1;
		}

		public int blgwsv()
		{
			return value2;
		}

		public int blgwsw()
		{
			return value3;
		}

		public int blgwsx()
		{
			return value4;
		}

		public int blgwsy()
		{
			return value5;
		}

		/// <summary>
		/// This returns value16, the setting that blgwtq stores.
		/// </summary>
		public int blgwsz()
		{
			return value16;
		}

		public int blgwta()
		{
			return value6;
		}

		public int blgwtb()
		{
			return value7;
		}

		public int blgwtc()
		{
			return value8;
		}

		public int blgwtd()
		{
			return value9;
		}

		public int blgwte()
		{
			return value10;
		}

		public int blgwtf()
		{
			return value11;
		}

		public int blgwtg()
		{
			return value15;
		}

		public int blgwth()
		{
			return value12;
		}

		public int blgwti()
		{
			return value13;
		}

		public int blgwtj()
		{
			return value14;
		}

		public override bool xcffmt(int character)
		{
			// The int is cast to one char, so in the default unchecked context only its low 16
			// bits count; for example 65 appends "A".
			text += ((char)character).ToString();
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool xcffmu()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool xcffmv(fvdykn token)
		{
			kknlwv(token);
			tvwfwo.phwmfg();
			// Every token first goes through kknlwv and phwmfg; only tokens whose vwabmq matches
			// one of these three kinds are also passed to the owner's phwmew().wetmyo.
			if (token.vwabmq == fvedlp.igfdbs(2) || token.vwabmq == fvedlp.igfdbs(13) || token.vwabmq == fvedlp.igfdbs(3))
			{
				tvwfwo.phwmew().wetmyo.utqcmh(token);
			}
			// The result depends on the owner's phwmem state after the token is handled: states 0,
			// 1 and 2 give the igfdbs(1) result, and any other state gives the igfdbs(0) result.
			switch (tvwfwo.phwmem())
			{
			case 0:
			case 1:
			case 2:
				return fvedlp.igfdbs(1) != 0;
			default:
				return fvedlp.igfdbs(0) != 0;
			}
		}

		public override bool xcffmw()
		{
			return fvedlp.igfdbs(1) != 0;
		}

		public override bool xcffmx()
		{
			return fvedlp.igfdbs(0) != 0;
		}

		public void blgwtk(int value)
		{
			value1 = value;
		}

		/// <summary>
		/// Like blgwtr, this setter returns the value it stores, so a caller can assign the value
		/// and use it in one expression.
		/// </summary>
		public int blgwtl(int value)
		{
			value2 = value;
			return value2;
		}

		public void blgwtm(int value)
		{
			value3 = value;
		}

		public void blgwtn(int value)
		{
			value4 = value;
		}

		public void blgwto(string value)
		{
			label = value;
		}

		public void blgwtp(int value)
		{
			value5 = value;
		}

		/// <summary>
		/// This writes value16, the setting that blgwsz returns.
		/// </summary>
		public void blgwtq(int value)
		{
			value16 = value;
		}

		public int blgwtr(int value)
		{
			value6 = value;
			return value6;
		}

		public void blgwts(int value)
		{
			value7 = value;
		}

		public void blgwtt(int value)
		{
			value8 = value;
		}

		public void blgwtu(int value)
		{
			value9 = value;
		}

		public void blgwtv(int value)
		{
			value10 = value;
		}

		public void blgwtw(int value)
		{
			value11 = value;
		}

		public void blgwtx(int value)
		{
			value15 = value;
		}

		public override void lnedug(fvdyjt owner)
		{
			// Replaces the base's owner field and reloads stateInfo from the new owner so the two
			// stay in step.
			tvwfwo = owner;
			stateInfo = owner.phwmer();
		}

		public void blgwty(int value)
		{
			value12 = value;
		}

		public void blgwtz(int value)
		{
			value13 = value;
		}

		public void blgwua(int value)
		{
			value14 = value;
		}

		/// <summary>
		/// Clears the text and every numeric setting.
		/// </summary>
		public override void xcffmy()
		{
			// label and source keep their values; only text and the integer settings are reset.
			text = string.Empty;
			value13 = fvedlp.igfdbs(0);
			value2 = fvedlp.igfdbs(0);
			value6 = fvedlp.igfdbs(0);
			value5 = fvedlp.igfdbs(0);
			value7 = fvedlp.igfdbs(0);
			value12 = fvedlp.igfdbs(0);
			value1 = fvedlp.igfdbs(0);
			value8 = fvedlp.igfdbs(0);
			value15 = -1;
			value3 = fvedlp.igfdbs(0);
			value4 = fvedlp.igfdbs(0);
			value9 = fvedlp.igfdbs(0);
			value11 = fvedlp.igfdbs(0);
			value10 = fvedlp.igfdbs(0);
			value16 = fvedlp.igfdbs(0);
			value14 = fvedlp.igfdbs(0);
		}

		public void blgwub(string value)
		{
			source = value;
		}
	}
}
