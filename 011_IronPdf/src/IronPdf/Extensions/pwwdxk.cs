/*
 * Copies a code and a set of strings, given to the constructor, onto a passed pwwdxj object, then
 * routes that object to the output returned by the pwwdwp's ylb(). The code picks the route: 0 and
 * 1 first pass the stored string to yli, 2 to 4 hand the object over, and 5 may write a text one
 * character at a time. The public equkpf returns true when it exits early and false once routing
 * has run.
 */
using System;

namespace IronPdf.Extensions
{
	internal class pwwdxk
	{
		private static readonly bool isDebugMode;

		protected pwwdxj mccjfw;

		protected string mccjfv;

		protected int mccjga;

		protected string mccjfx;

		protected string mccjfy;

		protected int mccjfz;

		protected bool mccjgc;

		protected string mccjgb;

		protected float mccjge;

		protected pwwdwp mccjgd;

		protected string mccjgf;

		public pwwdxk(pwwdwp msn, string a, int b, bool c, int d, string e, string f, string g)
		{
			this.mccjfv = string.Empty;
			this.mccjfx = "/**/";
			this.mccjfy = "\r\n";
			this.mccjfz = -1;
			this.mccjgb = string.Empty;
			this.mccjge = pwweyq.zls(44);
			this.mccjgf = string.Empty;
			this.mccjgd = msn;
			this.mccjfv = a;
			this.mccjga = b;
			this.mccjgc = c;
			this.mccjfz = d;
			this.mccjfx = e;
			this.mccjfy = f;
			this.mccjgf = g;
			if (this.mccjfz == 0 || this.mccjfz == 1)
			{
				if (this.mccjgf == null)
				{
					this.mccjgf = "/**/";
				}
				string detail = string.Empty;
				object[] args = new object[5];
				args[0] = this.mccjgf;
				args[1] = detail;
				pwwdxe.tkvfpx(this.mccjfv, args);
				return;
			}
			// For codes other than 0, 1 and 28, a null g falls back to a, and a g longer than one
			// character that ends in "." gets a appended, so "x." with "y" gives "x.y".
			if (this.mccjfz != 28)
			{
				if (this.mccjgf == null)
				{
					this.mccjgf = this.mccjfv;
				}
				else if (this.mccjgf.Length > 1 && this.mccjgf.EndsWith("."))
				{
					this.mccjgf += this.mccjfv;
				}
			}
		}

		private void WriteNotice(string message)
		{
			Console.Out.WriteLine(base.GetType().Name + ".ReportNotice: " + message);
		}

		protected bool equkpf()
		{
			if (pwwdxk.isDebugMode)
			{
				this.WriteNotice("ReportError: not in debug mode");
			}
			return true;
		}

		protected bool equkpg()
		{
			if (pwwdxk.isDebugMode)
			{
				this.WriteNotice("TryReport: not in debug mode");
			}
			return true;
		}

		protected bool equkph()
		{
			if (pwwdxk.isDebugMode)
			{
				this.WriteNotice("TryReport: not in debug mode");
			}
			return false;
		}

		public bool equkpf(pwwdxj msp)
		{
			pwwdwy output;
			this.mccjfw = msp;
			this.mccjfw.rsatfy = this.mccjgf;
			this.mccjfw.rsatfv = this.mccjgd.ylh().hoicar;
			this.mccjfw.rsatfz = this.mccjfy;
			this.mccjfw.rsatfx = this.mccjfx;
			this.mccjfw.rsatfr = this.mccjfz;
			// These are set only if rsatfs is still false and the constructor flag was true, so a
			// value already set on the object is kept.
			if (!this.mccjfw.rsatfs && this.mccjgc)
			{
				this.mccjfw.rsatfs = true;
				this.mccjfw.rsatfw = this.mccjga.ToString();
			}
			if (pwwdxk.isDebugMode)
			{
				this.WriteNotice("ReportWarning: " + this.mccjfw.rsatfq + " has already been reported while " + msp.rsatfw);
				pwwdwp.cffghr(this.mccjgd.ylg(), this.mccjgd.cffghs() + 1, string.Concat(new string[]
				{
					"Warning: ",
					this.mccjfw.rsatfq,
					"@document:[.]StatusBar:status:\""
				}));
			}
			if (this.mccjfw.rsatfq.Equals("XDocumentClosed"))
			{
				return true;
			}
			if (!this.equkpg())
			{
				return true;
			}
			// Codes outside 0 to 5 route nothing but still reach the return false below.
			switch (this.mccjfz)
			{
			case 0:
			case 1:
				this.mccjgd.yli(this.mccjfv);
				output = this.mccjgd.ylb();
				if (output != null)
				{
					// Only an output whose xamymq() is 28 receives the object; any other value is
					// passed to cffghu instead.
					if (output.xamymq() == 28)
					{
						output.xqngdh(this.mccjfw);
					}
					else
					{
						this.mccjgd.cffghu(output.xamymq());
					}
				}
				break;
			case 2:
			case 3:
			case 4:
				output = this.mccjgd.ylb();
				if (output != null)
				{
					output.xqngdh(this.mccjfw);
				}
				break;
			case 5:
				output = this.mccjgd.ylb();
				if (output != null)
				{
					string text = null;
					if (this.mccjgd.ylm())
					{
						text = this.mccjfx + this.mccjfw.rsatfq + this.mccjfy;
					}
					// ylk is checked after ylm, so when both are true the constructor's g string
					// replaces the composed text.
					if (this.mccjgd.ylk())
					{
						text = this.mccjgf;
					}
					if (text != null)
					{
						for (int i = 0; i < text.Length; i++)
						{
							output.xqngdf(text[i]);
						}
					}
					else
					{
						output.xqngdh(this.mccjfw);
					}
				}
				break;
			}
			this.equkpf();
			if (pwwdxk.isDebugMode)
			{
				pwwdwp.cffghr(this.mccjgd.ylg(), this.mccjgd.cffghs() + 1, string.Concat(new string[]
				{
					"Error: ",
					this.mccjfw.rsatfq,
					"@document:[.]StatusBar:status:\""
				}));
			}
			return false;
		}

		static pwwdxk()
		{
		}
	}
}
