/*
 * Acts as a tmkzrf destination that gathers characters into a text buffer and keeps a label, a
 * name and fifteen integer values behind getter and setter methods. Its parser is given to the
 * base constructor or bound later through xmigvk, and a state object is read from that parser's
 * uannoo. Tokens reaching xmigvh go first to the base class's nrtvhz, some also go to the parser's
 * uannot().jefqjy, and the parser's uannoj value picks the result. xmigvl clears the gathered text
 * and values so the instance can be reused.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class tmkzro : tmkzrf
	{
		/// <summary>
		/// Passes a null parser to the base, so state stays null until xmigvk binds a parser.
		/// </summary>
		public tmkzro() : base(null)
		{
		}

		/// <summary>
		/// The parser goes to the base constructor first, then its uannoo result is stored as
		/// state; a null parser makes that call throw NullReferenceException.
		/// </summary>
		public tmkzro(tmkzqw parser, string name) : base(parser)
		{
			this.state = parser.uannoo();
			this.name = name;
		}

		public override bool xmigve()
		{
			return tmless.cilcdv(2) != 0;
		}

		public void nudlgz()
		{
		}

		public int nudlha()
		{
			return this.value1;
		}

		public int nudlhb()
		{
			return this.value2;
		}

		public int nudlhc()
		{
			return this.value3;
		}

		public int nudlhd()
		{
			return this.value4;
		}

		public int nudlhe()
		{
			return this.value5;
		}

		public int nudlhf()
		{
			return this.value7;
		}

		public int nudlhg()
		{
			return this.value6;
		}

		public int nudlhh()
		{
			return this.value7;
		}

		public int nudlhi()
		{
			return this.value8;
		}

		public int nudlhj()
		{
			return this.value9;
		}

		public int nudlhk()
		{
			return this.value10;
		}

		public int nudlhl()
		{
			return this.value11;
		}

		public int nudlhm()
		{
			return this.value12;
		}

		public int nudlhn()
		{
			return this.value13;
		}

		public int nudlho()
		{
			return this.value14;
		}

		public int nudlhp()
		{
			return this.value15;
		}

		public override bool xmigvf(int ch)
		{
			// The cast keeps only the low 16 bits of ch, so a code point such as 0x1F600 is stored
			// as 0xF600; each call builds a new string.
			this.text += ((char)ch).ToString();
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvg()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvh(tmkzrq token)
		{
			base.nrtvhz(token);
			// uhhbhg is the keyword type that tmkzrr.cecxxk copies onto the token; only types
			// equal to tmless.cilcdv(4), (1) or (5) are also passed to the parser's
			// uannot().jefqjy.
			if (token.uhhbhg == tmless.cilcdv(4) || token.uhhbhg == tmless.cilcdv(1) || token.uhhbhg == tmless.cilcdv(5))
			{
				this.rlybjg.uannot().jefqjy.lhorgj(token);
			}
			// uannoj values 0, 1 and 2 give the tmless.cilcdv(2) result and any other value gives
			// the tmless.cilcdv(0) result; the token has already been recorded above either way.
			switch (this.rlybjg.uannoj())
			{
			case 0:
			case 1:
			case 2:
				return tmless.cilcdv(2) != 0;
			default:
				return tmless.cilcdv(0) != 0;
			}
		}

		public override bool xmigvi()
		{
			return tmless.cilcdv(2) != 0;
		}

		public override bool xmigvj()
		{
			return tmless.cilcdv(0) != 0;
		}

		public void nudlhq(int value)
		{
			this.value1 = value;
		}

		/// <summary>
		/// Unlike most setters here, returns the value just stored.
		/// </summary>
		public int nudlhr(int value)
		{
			this.value2 = value;
			return this.value2;
		}

		public void nudlhs(int value)
		{
			this.value3 = value;
		}

		public void nudlht(int value)
		{
			this.value4 = value;
		}

		public void nudlhu(string value)
		{
			this.label = value;
		}

		public void nudlhv(int value)
		{
			this.value5 = value;
		}

		public void nudlhw(int value)
		{
			this.value7 = value;
		}

		public int nudlhx(int value)
		{
			this.value6 = value;
			return this.value6;
		}

		public void nudlhy(int value)
		{
			this.value7 = value;
		}

		public void nudlhz(int value)
		{
			this.value8 = value;
		}

		public void nudlia(int value)
		{
			this.value9 = value;
		}

		public void nudlib(int value)
		{
			this.value10 = value;
		}

		public void nudlic(int value)
		{
			this.value11 = value;
		}

		public void nudlid(int value)
		{
			this.value12 = value;
		}

		public override void xmigvk(tmkzqw parser)
		{
			// Rebinding refreshes state from the new parser but keeps the gathered text and
			// values.
			this.rlybjg = parser;
			this.state = parser.uannoo();
		}

		public void nudlie(int value)
		{
			this.value13 = value;
		}

		public void nudlif(int value)
		{
			this.value14 = value;
		}

		public void nudlig(int value)
		{
			this.value15 = value;
		}

		public override void xmigvl()
		{
			// Resets collected text and attributes to zero, except value12, which returns to -1
			// like its field initializer. Neither label nor name is touched.
			this.text = string.Empty;
			this.value1 = tmless.cilcdv(0);
			this.value2 = tmless.cilcdv(0);
			this.value3 = tmless.cilcdv(0);
			this.value4 = tmless.cilcdv(0);
			this.value5 = tmless.cilcdv(0);
			this.value6 = tmless.cilcdv(0);
			this.value7 = tmless.cilcdv(0);
			this.value8 = tmless.cilcdv(0);
			this.value9 = tmless.cilcdv(0);
			this.value10 = tmless.cilcdv(0);
			this.value11 = tmless.cilcdv(0);
			this.value12 = -1;
			this.value13 = tmless.cilcdv(0);
			this.value14 = tmless.cilcdv(0);
			this.value15 = tmless.cilcdv(0);
		}

		public void nudlih(string value)
		{
			this.name = value;
		}

		private int value1;

		private int value2;

		private int value3;

		private int value4;

		private int value5;

		private tmkzqv state;

		private int value6;

		private int value7;

		private int value8;

		private int value9;

		private int value10;

		private int value11;

		private string label = string.Empty;

		/// <summary>
		/// Starts at -1, unlike the other values, which start at 0.
		/// </summary>
		private int value12 = -1;

		private int value13;

		private int value14;

		private int value15;

		private string text = string.Empty;

		private string name = string.Empty;
	}
}
