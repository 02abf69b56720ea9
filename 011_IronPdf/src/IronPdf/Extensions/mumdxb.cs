/*
 * mumdxv is a handler bound to a mumdxd parser. It keeps fifteen integer slots, each with a getter
 * and a setter, plus label, text and identifier strings. Characters given to xryfao build up in
 * text. Tokens given to xryfaq go first to ujcxxs, and tokens of three kinds are then passed to an
 * object reached through the parser. xryfau clears text and puts every integer slot back to its
 * starting value, so one instance can be used again. mumdxx is the token record: its number text
 * can be read as int or long with a separate sign flag, and ToString joins its parts back
 * together.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal sealed class mumdxv : mumdxm
	{
		private int valueA;
		private int valueB;
		private int valueC;
		private int valueD;
		private int valueE;
		private mumdxc context;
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
		/// valueL starts at -1, unlike the other slots, and xryfau puts that -1 back.
		/// </summary>
		private int valueL = -1;
		private string text = string.Empty;
		private string identifier = string.Empty;
		/// <summary>
		/// Passes null to the base, and context stays null until xryfat binds a parser.
		/// </summary>
		public mumdxv()
			: base(null)
		{
		}
		/// <summary>
		/// context is read once from parser.wetmbm() here, and xryfat makes the same read when it
		/// rebinds.
		/// </summary>
		public mumdxv(mumdxd parser, string identifier)
			: base(parser)
		{
			this.context = parser.wetmbm();
			this.identifier = identifier;
		}
		public override bool xryfan()
		{
			return mumfwq.eyypbk(1) != 0;
		}
		public void gptpul()
		{
		}
		public int gptpum()
		{
			return this.valueA;
		}
		public int gptpun()
		{
			return this.valueB;
		}
		public int gptpuo()
		{
			return this.valueC;
		}
		public int gptpup()
		{
			return this.valueD;
		}
		public int gptpuq()
		{
			return this.valueE;
		}
		public int gptpur()
		{
			return this.valueG;
		}
		public int gptpus()
		{
			return this.valueF;
		}
		public int gptput()
		{
			return this.valueG;
		}
		public int gptpuu()
		{
			return this.valueH;
		}
		public int gptpuv()
		{
			return this.valueI;
		}
		public int gptpuw()
		{
			return this.valueJ;
		}
		public int gptpux()
		{
			return this.valueK;
		}
		public int gptpuy()
		{
			return this.valueL;
		}
		public int gptpuz()
		{
			return this.valueM;
		}
		public int gptpva()
		{
			return this.valueN;
		}
		public int gptpvb()
		{
			return this.valueO;
		}
		/// <summary>
		/// The cast to char keeps only the low 16 bits, so for example 0x1F600 is appended as
		/// 0xF600.
		/// </summary>
		public override bool xryfao(int character)
		{
			this.text += ((char)character).ToString();
			return mumfwq.eyypbk(1) != 0;
		}
		public override bool xryfap()
		{
			return mumfwq.eyypbk(1) != 0;
		}
		/// <summary>
		/// ujcxxs sees every token, including tokens that are not passed on below.
		/// </summary>
		public override bool xryfaq(mumdxx token)
		{
			this.ujcxxs(token);
			// Only tokens whose adnvsw equals one of the three codes from mumfwq.eyypbk reach
			// wppcxh.
			if (token.adnvsw == mumfwq.eyypbk(6) || token.adnvsw == mumfwq.eyypbk(2) || token.adnvsw == mumfwq.eyypbk(7))
			{
				this.blavza.wetmbr().epdlsd.wppcxh(token);
			}
			// The result depends on the parser's wetmbh() state, not on the token: states 0, 1 and
			// 2 give the eyypbk(1) result, and every other state gives the eyypbk(0) result.
			switch (this.blavza.wetmbh())
			{
			case 0:
			case 1:
			case 2:
				return mumfwq.eyypbk(1) != 0;
			default:
				return mumfwq.eyypbk(0) != 0;
			}
		}
		public override bool xryfar()
		{
			return mumfwq.eyypbk(1) != 0;
		}
		public override bool xryfas()
		{
			return mumfwq.eyypbk(0) != 0;
		}
		public void gptpvc(int value)
		{
			this.valueA = value;
		}
		public int gptpvd(int value)
		{
			this.valueB = value;
			return this.valueB;
		}
		public void gptpve(int value)
		{
			this.valueC = value;
		}
		public void gptpvf(int value)
		{
			this.valueD = value;
		}
		public void gptpvg(string value)
		{
			this.label = value;
		}
		public void gptpvh(int value)
		{
			this.valueE = value;
		}
		public void gptpvi(int value)
		{
			this.valueG = value;
		}
		public int gptpvj(int value)
		{
			this.valueF = value;
			return this.valueF;
		}
		public void gptpvk(int value)
		{
			this.valueG = value;
		}
		public void gptpvl(int value)
		{
			this.valueH = value;
		}
		public void gptpvm(int value)
		{
			this.valueI = value;
		}
		public void gptpvn(int value)
		{
			this.valueJ = value;
		}
		public void gptpvo(int value)
		{
			this.valueK = value;
		}
		public void gptpvp(int value)
		{
			this.valueL = value;
		}
		public override void xryfat(mumdxd parser)
		{
			this.blavza = parser;
			this.context = parser.wetmbm();
		}
		public void gptpvq(int value)
		{
			this.valueM = value;
		}
		public void gptpvr(int value)
		{
			this.valueN = value;
		}
		public void gptpvs(int value)
		{
			this.valueO = value;
		}
		/// <summary>
		/// label and identifier are not cleared, so they keep their values through a reset.
		/// </summary>
		public override void xryfau()
		{
			this.text = string.Empty;
			this.valueA = mumfwq.eyypbk(0);
			this.valueB = mumfwq.eyypbk(0);
			this.valueC = mumfwq.eyypbk(0);
			this.valueD = mumfwq.eyypbk(0);
			this.valueE = mumfwq.eyypbk(0);
			this.valueF = mumfwq.eyypbk(0);
			this.valueG = mumfwq.eyypbk(0);
			this.valueH = mumfwq.eyypbk(0);
			this.valueI = mumfwq.eyypbk(0);
			this.valueJ = mumfwq.eyypbk(0);
			this.valueK = mumfwq.eyypbk(0);
			this.valueL = -1;
			this.valueM = mumfwq.eyypbk(0);
			this.valueN = mumfwq.eyypbk(0);
			this.valueO = mumfwq.eyypbk(0);
		}
		public void gptpvt(string value)
		{
			this.identifier = value;
		}
	}
	internal sealed class mumdxx
	{
		public string adnvsv = string.Empty;
		public int adnvsw = -1;
		public bool adnvsx;
		public bool adnvsy;
		public bool adnvsz;
		public bool adnvta;
		public string adnvtb = string.Empty;
		public string adnvtc = string.Empty;
		public string adnvtd = string.Empty;
		public string adnvte = string.Empty;
		/// <summary>
		/// Parses adnvtb and applies the sign from adnvsy, so "42" with adnvsy set gives -42.
		/// int.Parse throws on the default empty string, on text that is not a number and on values
		/// outside the int range.
		/// </summary>
		public int sagwsj()
		{
			int num = int.Parse(this.adnvtb);
			if (this.adnvsy)
			{
				num = -num;
			}
			return num;
		}
		/// <summary>
		/// Same steps as sagwsj, but within the long range.
		/// </summary>
		public long sagwsk()
		{
			long num = long.Parse(this.adnvtb);
			if (this.adnvsy)
			{
				num = -num;
			}
			return num;
		}
		/// <summary>
		/// Joins adnvtc and adnvsv, then the signed number only when adnvsx is set, then adnvte.
		/// For example, "(", "n", adnvsx set, adnvsy set, "5", ")" gives "(n-5)". If adnvsx is not
		/// set, adnvtb and the sign are left out.
		/// </summary>
		public override string ToString()
		{
			string text = string.Empty;
			text = this.adnvtc + this.adnvsv;
			if (this.adnvsx)
			{
				if (this.adnvsy)
				{
					text += "-";
				}
				text += this.adnvtb;
			}
			text += this.adnvte;
			return text;
		}
	}
}
