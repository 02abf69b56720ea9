/*
 * ofoslz is an ofoslq handler that collects characters into a text buffer and keeps fifteen
 * integer slots plus label and source strings, which are read and written through accessor
 * methods. An owning ofoslh supplies the settings, either at construction or later through wbxupy.
 * wbxupv passes certain tokens on to that owner and answers according to the owner's avgc() state.
 * wbxupz clears the buffer and the integer slots so the instance can be reused.
 */
namespace IronPdf.Extensions
{
	internal class ofoslz : ofoslq
	{
		/// <summary>
		/// Leaves the owner and settings unset, so wbxupy must attach an owner before wbxupv, which
		/// reads wwkatl.
		/// </summary>
		public ofoslz() : base(null)
		{
		}

		/// <summary>
		/// The owner must be non-null, because its avgg() supplies the settings here.
		/// </summary>
		public ofoslz(ofoslh owner, string source) : base(owner)
		{
			this.settings = owner.avgg();
			this.source = source;
		}

		public override bool wbxups()
		{
			return ofoxdg.ryfcoj(1) != 0;
		}

		public void spgevk()
		{
		}

		public int avhg()
		{
			return this.valueA;
		}

		public int spgevl()
		{
			return this.valueB;
		}

		public int spgevm()
		{
			return this.valueC;
		}

		public int spgevn()
		{
			return this.valueD;
		}

		public int spgevo()
		{
			return this.valueE;
		}

		public int spgevp()
		{
			return this.valueG;
		}

		public int spgevq()
		{
			return this.valueF;
		}

		public int spgevr()
		{
			return this.valueG;
		}

		public int spgevs()
		{
			return this.valueH;
		}

		public int spgevt()
		{
			return this.valueI;
		}

		public int spgevu()
		{
			return this.valueJ;
		}

		public int spgevv()
		{
			return this.valueK;
		}

		public int spgevw()
		{
			return this.valueL;
		}

		public int spgevx()
		{
			return this.valueM;
		}

		public int spgevy()
		{
			return this.valueN;
		}

		public int spgevz()
		{
			return this.valueO;
		}

		/// <summary>
		/// The int is cast to char, so only its low 16 bits count; 65 appends "A". Each call builds
		/// a new string.
		/// </summary>
		public override bool wbxupt(int character)
		{
			this.buffer = this.buffer + ((char)character).ToString();
			return ofoxdg.ryfcoj(1) != 0;
		}

		public override bool wbxupu()
		{
			return ofoxdg.ryfcoj(1) != 0;
		}

		/// <summary>
		/// Runs the inherited masvvx on every token first, then decides forwarding and the result
		/// from the token's kind and the owner's state.
		/// </summary>
		public override bool wbxupv(ofosmb token)
		{
			masvvx(token);
			// Only tokens whose obcohy equals one of these three codes reach the owner's noggcb;
			// all other tokens are seen by masvvx alone.
			if (token.obcohy == ofoxdg.ryfcoj(7) || token.obcohy == ofoxdg.ryfcoj(8) || token.obcohy == ofoxdg.ryfcoj(18))
			{
				this.wwkatl.avgj().lyiqcf.noggcb(token);
			}
			// States 0, 1 and 2 share one result, and any other avgc() value falls through to
			// ryfcoj(0) != 0.
			switch (this.wwkatl.avgc())
			{
				case 0:
					return ofoxdg.ryfcoj(1) != 0;
				case 1:
					return ofoxdg.ryfcoj(1) != 0;
				case 2:
					return ofoxdg.ryfcoj(1) != 0;
			}
			return ofoxdg.ryfcoj(0) != 0;
		}

		public override bool wbxupw()
		{
			return ofoxdg.ryfcoj(1) != 0;
		}

		public override bool wbxupx()
		{
			return ofoxdg.ryfcoj(0) != 0;
		}

		public void spgevk(int value)
		{
			this.valueA = value;
		}

		/// <summary>
		/// Returns the value just stored, so the call can sit inside an expression.
		/// </summary>
		public int avhh(int value)
		{
			this.valueB = value;
			return this.valueB;
		}

		public void spgevl(int value)
		{
			this.valueC = value;
		}

		public void spgevm(int value)
		{
			this.valueD = value;
		}

		public void spgevk(string value)
		{
			this.label = value;
		}

		public void spgevn(int value)
		{
			this.valueE = value;
		}

		public void spgevo(int value)
		{
			this.valueG = value;
		}

		public int avhi(int value)
		{
			this.valueF = value;
			return this.valueF;
		}

		public void spgevp(int value)
		{
			this.valueG = value;
		}

		public void spgevq(int value)
		{
			this.valueH = value;
		}

		public void spgevr(int value)
		{
			this.valueI = value;
		}

		public void spgevs(int value)
		{
			this.valueJ = value;
		}

		public void spgevt(int value)
		{
			this.valueK = value;
		}

		public void spgevu(int value)
		{
			this.valueL = value;
		}

		/// <summary>
		/// Rebinds to the new owner and re-reads settings from it, so settings follow whichever
		/// owner was attached last.
		/// </summary>
		public override void wbxupy(ofoslh owner)
		{
			this.wwkatl = owner;
			this.settings = owner.avgg();
		}

		public void spgevv(int value)
		{
			this.valueM = value;
		}

		public void spgevw(int value)
		{
			this.valueN = value;
		}

		public void spgevx(int value)
		{
			this.valueO = value;
		}

		/// <summary>
		/// Resets the buffer and every integer slot before reuse, while label and source keep their
		/// values.
		/// </summary>
		public override void wbxupz()
		{
			this.buffer = string.Empty;
			this.valueF = ofoxdg.ryfcoj(0);
			this.valueJ = ofoxdg.ryfcoj(0);
			this.valueM = ofoxdg.ryfcoj(0);
			this.valueK = ofoxdg.ryfcoj(0);
			this.valueH = ofoxdg.ryfcoj(0);
			this.valueC = ofoxdg.ryfcoj(0);
			this.valueI = ofoxdg.ryfcoj(0);
			this.valueB = ofoxdg.ryfcoj(0);
			this.valueD = ofoxdg.ryfcoj(0);
			this.valueN = ofoxdg.ryfcoj(0);
			// valueL goes back to -1, matching its field initializer, unlike the other slots.
			this.valueL = -1;
			this.valueE = ofoxdg.ryfcoj(0);
			this.valueG = ofoxdg.ryfcoj(0);
			this.valueA = ofoxdg.ryfcoj(0);
			this.valueO = ofoxdg.ryfcoj(0);
		}

		public void spgevl(string value)
		{
			this.source = value;
		}

		private int valueA;

		private int valueB;

		private int valueC;

		private int valueD;

		private int valueE;

		private ofoslg settings;

		private int valueF;

		private int valueG;

		private int valueH;

		private int valueI;

		private int valueJ;

		private int valueK;

		private int valueM;

		private int valueN;

		private int valueO;

		private string label = string.Empty;

		/// <summary>
		/// Starts at -1 rather than zero, and wbxupz restores that value.
		/// </summary>
		private int valueL = -1;

		private string buffer = string.Empty;

		private string source = string.Empty;
	}
}
