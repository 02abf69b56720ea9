/*
 * Keeps a set of integer counters, a last index and accumulated character text for one handler
 * bound to an xmuxqv context, each counter exposed through its own getter and setter method.
 * Characters passed to yidqak are appended to text. yidqam first hands each token to the inherited
 * lwxgei and the context, forwards a few token codes onward, and picks its return value from the
 * context's fkvhkd state. yidqaq restores the text and counters to their starting values, and
 * yidqap rebinds the handler to another context and rereads its settings.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuxrn : xmuxre
	{
		private int firstCount = 0x00;
		private int secondCount;
		private int thirdCount;
		private int fourthCount;
		private int fifthCount;
		private xmuxqu settings = null;
		private int sixthCount;
		private int seventhCount;
		private int eighthCount;
		private int ninthCount;
		private int tenthCount;
		private int eleventhCount;
		private int twelfthCount;
		private int thirteenthCount = 0x00;
		private int fourteenthCount = 0x00;
		private string label = string.Empty;
		/// <summary>
		/// Starts at -1, unlike the counters, and yidqaq puts it back to -1 rather than to
		/// dmgoao(0).
		/// </summary>
		private int lastIndex = -1;
		private string text = string.Empty;
		private string source = string.Empty;

		/// <summary>
		/// A null context goes to the base here, so settings stays null until yidqap supplies a
		/// context.
		/// </summary>
		public xmuxrn() : base(null)
		{
		}

		public xmuxrn(xmuxqv context, string source) : base(context)
		{
			// Settings are read from the context once here and read again whenever yidqap swaps in
			// another context.
			this.settings = context.fkvhki();
			this.source = source;
		}

		public override bool yidqaj()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public void qnhrds()
		{
		}

		public int qnhrdt()
		{
			return this.firstCount;
		}

		public int qnhrdu()
		{
			return this.secondCount;
		}

		public int qnhrdv()
		{
			return this.thirdCount;
		}

		public int qnhrdw()
		{
			return this.fourthCount;
		}

		public int qnhrdx()
		{
			return this.fifthCount;
		}

		public int qnhrdy()
		{
			return this.seventhCount;
		}

		public int qnhrdz()
		{
			return this.sixthCount;
		}

		public int qnhrea()
		{
			return this.seventhCount;
		}

		public int qnhreb()
		{
			return this.eighthCount;
		}

		public int qnhrec()
		{
			return this.ninthCount;
		}

		public int qnhred()
		{
			return this.tenthCount;
		}

		public int qnhree()
		{
			return this.eleventhCount;
		}

		public int qnhref()
		{
			return this.lastIndex;
		}

		public int qnhreg()
		{
			return this.twelfthCount;
		}

		public int qnhreh()
		{
			return this.thirteenthCount;
		}

		public int qnhrei()
		{
			return this.fourteenthCount;
		}

		public override bool yidqak(int character)
		{
			// The int is cast to char, so only its low 16 bits are kept; 0x41 appends "A", and
			// text keeps growing one character per call until yidqaq empties it.
			this.text += ((char) character).ToString();
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqal()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqam(xmuxrp token)
		{
			// The inherited lwxgei sees the token first, then the context's fkvhkx runs, and only
			// after both does the forwarding check and state check below happen.
			this.lwxgei(token);
			this.ypkyij.fkvhkx();
			// Only tokens whose iawbkg equals one of these three codes reach trfklf; every other
			// token is handled by the two calls above alone.
			if (token.iawbkg == xmuzqi.dmgoao(3) || token.iawbkg == xmuzqi.dmgoao(14) || token.iawbkg == xmuzqi.dmgoao(4))
			{
				this.ypkyij.fkvhkn().hwevfr.trfklf(token);
			}
			// The result depends on the context's fkvhkd value after the calls above: 0, 1 or 2
			// yield the dmgoao(1) comparison, and any other value yields the dmgoao(0) comparison.
			switch (this.ypkyij.fkvhkd())
			{
				case 0:
				case 1:
				case 2:
					return xmuzqi.dmgoao(1) != 0;
				default:
					return xmuzqi.dmgoao(0) != 0;
			}
		}

		public override bool yidqan()
		{
			return xmuzqi.dmgoao(1) != 0;
		}

		public override bool yidqao()
		{
			return xmuzqi.dmgoao(0) != 0;
		}

		public void qnhrej(int value)
		{
			this.firstCount = value;
		}

		/// <summary>
		/// Stores the value and hands the same value back, so a caller can set and use it in one
		/// expression; qnhreq does the same for sixthCount.
		/// </summary>
		public int qnhrek(int value)
		{
			this.secondCount = value;
			return this.secondCount;
		}

		public void qnhrel(int value)
		{
			this.thirdCount = value;
		}

		public void qnhrem(int value)
		{
			this.fourthCount = value;
		}

		public void qnhren(string value)
		{
			this.label = value;
		}

		public void qnhreo(int value)
		{
			this.fifthCount = value;
		}

		public void qnhrep(int value)
		{
			this.seventhCount = value;
		}

		public int qnhreq(int value)
		{
			this.sixthCount = value;
			return this.sixthCount;
		}

		public void qnhrer(int value)
		{
			this.seventhCount = value;
		}

		public void qnhres(int value)
		{
			this.eighthCount = value;
		}

		public void qnhret(int value)
		{
			this.ninthCount = value;
		}

		public void qnhreu(int value)
		{
			this.tenthCount = value;
		}

		public void qnhrev(int value)
		{
			this.eleventhCount = value;
		}

		public void qnhrew(int value)
		{
			this.lastIndex = value;
		}

		public override void yidqap(xmuxqv context)
		{
			// ypkyij is inherited, so replacing it here also changes which context yidqam calls
			// into.
			this.ypkyij = context;
			this.settings = context.fkvhki();
		}

		public void qnhrex(int value)
		{
			this.twelfthCount = value;
		}

		public void qnhrey(int value)
		{
			this.thirteenthCount = value;
		}

		public void qnhrez(int value)
		{
			this.fourteenthCount = value;
		}

		public override void yidqaq()
		{
			// Empties text, resets every counter to dmgoao(0) and lastIndex to -1; label and
			// source are not touched and keep their values across a reset.
			this.text = string.Empty;
			this.tenthCount = xmuzqi.dmgoao(0);
			this.eighthCount = xmuzqi.dmgoao(0);
			this.secondCount = xmuzqi.dmgoao(0);
			this.thirdCount = xmuzqi.dmgoao(0);
			this.sixthCount = xmuzqi.dmgoao(0);
			this.ninthCount = xmuzqi.dmgoao(0);
			this.thirteenthCount = xmuzqi.dmgoao(0);
			this.twelfthCount = xmuzqi.dmgoao(0);
			this.fourthCount = xmuzqi.dmgoao(0);
			this.eleventhCount = xmuzqi.dmgoao(0);
			this.firstCount = xmuzqi.dmgoao(0);
			this.seventhCount = xmuzqi.dmgoao(0);
			this.fifthCount = xmuzqi.dmgoao(0);
			this.lastIndex = -1;
			this.fourteenthCount = xmuzqi.dmgoao(0);
		}

		public void qnhrfa(string value)
		{
			this.source = value;
		}
	}
}
