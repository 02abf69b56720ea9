/*
 * Holds a set of integer settings, a text value, a name suffix and a character buffer, and
 * overrides the dquthw members that dqutii calls on a handler. Each setting has its own getter and
 * setter. vwafsx collects single characters into the buffer, while vwafsz passes whole tokens on
 * to the owner and reports whether the owner's state allows going on. vwaftc attaches an owner
 * after construction, and vwaftd restores the starting values so one instance can be reused.
 */
#pragma warning disable CS1591
namespace IronPdf.Extensions
{
	internal sealed class dqutif : dquthw
	{
		/// <summary>
		/// Passes a null owner to the base and leaves context null; vwaftc can attach an owner
		/// later.
		/// </summary>
		public dqutif()
			: base(null)
		{
		}

		public dqutif(dquthn owner, string suffix)
			: base(owner)
		{
			// context is taken from the owner here, and vwaftc takes it again whenever another
			// owner is attached.
			context = owner.qyofts();
			nameSuffix = suffix;
		}

		public override bool vwafsw()
		{
			return true;
		}

		public void nnqifv()
		{
		}

		public int nnqifw()
		{
			return value1;
		}

		public int nnqifx()
		{
			return value2;
		}

		public int nnqify()
		{
			return value3;
		}

		public int nnqifz()
		{
			return value4;
		}

		public int nnqiga()
		{
			return value5;
		}

		/// <summary>
		/// This getter returns value16, the setting that nnqigs stores.
		/// </summary>
		public int nnqigb()
		{
			return value16;
		}

		public int nnqigc()
		{
			return value6;
		}

		public int nnqigd()
		{
			return value7;
		}

		public int nnqige()
		{
			return value8;
		}

		public int nnqigf()
		{
			return value9;
		}

		public int nnqigg()
		{
			return value10;
		}

		public int nnqigh()
		{
			return value11;
		}

		public int nnqigi()
		{
			return value12;
		}

		public int nnqigj()
		{
			return value13;
		}

		public int nnqigk()
		{
			return value14;
		}

		public int nnqigl()
		{
			return value15;
		}

		private int value1;

		private int value2;

		private int value3;

		private int value4;

		private int value5;

		private dquthm context;

		private int value6;

		private int value7;

		private int value8;

		private int value9;

		private int value10;

		private int value11;

		private string text = string.Empty;

		/// <summary>
		/// value12 starts at -1 rather than 0, and vwaftd restores -1, so a new instance and a
		/// reset one start alike.
		/// </summary>
		private int value12 = -1;

		private int value13;

		private string buffer = string.Empty;

		private int value14;

		private int value15;

		private int value16;

		private string nameSuffix = string.Empty;

		public override bool vwafsx(int character)
		{
			// The int is cast to char without a check, so a value above 0xFFFF keeps only its low
			// 16 bits (0x1F600 becomes 0xF600); buffer grows until vwaftd clears it.
			buffer += (char)character;
			return true;
		}

		public override bool vwafsy()
		{
			return true;
		}

		public override bool vwafsz(dqutih token)
		{
			seoftf(token);
			cgwnhp.qyofuh();
			// Only tokens whose cfsfht is 2, 13 or 3 go on to qqgicx; every token has already
			// passed through seoftf and qyofuh.
			if (token.cfsfht == 2 || token.cfsfht == 13 || token.cfsfht == 3)
			{
				cgwnhp.qyoftx().qlnxkx.qqgicx(token);
			}
			// Returns true when qyoftn reports 0, 1 or 2, and false for any other value, negatives
			// included.
			switch (cgwnhp.qyoftn())
			{
				case 0:
					return true;
				case 1:
					return true;
				case 2:
					return true;
				default:
					return false;
			}
		}

		public override bool vwafta()
		{
			return true;
		}

		public override bool vwaftb()
		{
			return false;
		}

		public void nnqigm(int value)
		{
			value1 = value;
		}

		/// <summary>
		/// nnqign and nnqigt are the only setters that return the value they store.
		/// </summary>
		public int nnqign(int value)
		{
			value2 = value;
			return value2;
		}

		public void nnqigo(int value)
		{
			value3 = value;
		}

		public void nnqigp(int value)
		{
			value4 = value;
		}

		public void nnqigq(string value)
		{
			text = value;
		}

		public void nnqigr(int value)
		{
			value5 = value;
		}

		public void nnqigs(int value)
		{
			value16 = value;
		}

		public int nnqigt(int value)
		{
			value6 = value;
			return value6;
		}

		public void nnqigu(int value)
		{
			value7 = value;
		}

		public void nnqigv(int value)
		{
			value8 = value;
		}

		public void nnqigw(int value)
		{
			value9 = value;
		}

		public void nnqigx(int value)
		{
			value10 = value;
		}

		public void nnqigy(int value)
		{
			value11 = value;
		}

		public void nnqigz(int value)
		{
			value12 = value;
		}

		public override void vwaftc(dquthn owner)
		{
			// Owner and context are replaced together, so context always comes from the current
			// owner.
			cgwnhp = owner;
			context = owner.qyofts();
		}

		public void nnqiha(int value)
		{
			value13 = value;
		}

		public void nnqihb(int value)
		{
			value14 = value;
		}

		public void nnqihc(int value)
		{
			value15 = value;
		}

		/// <summary>
		/// Resets the buffer and the numeric settings, but text and nameSuffix keep their
		/// values across a reset.
		/// </summary>
		public override void vwaftd()
		{
			buffer = string.Empty;
			value1 = 0;
			value2 = 0;
			value3 = 0;
			value4 = 0;
			value5 = 0;
			value16 = 0;
			value6 = 0;
			value7 = 0;
			value8 = 0;
			value9 = 0;
			value10 = 0;
			value11 = 0;
			value12 = -1;
			value13 = 0;
			value14 = 0;
			value15 = 0;
		}

		public void nnqihd(string suffix)
		{
			nameSuffix = suffix;
		}
	}
}
