/*
 * Handles one keyword for the parser. The constructor fixes the keyword's type, default parameter,
 * prefix, suffix and text, and cecxxk stamps these onto an incoming tmkzrq token. It then routes
 * the token by keyword type to the parser's current destination from uannok, either whole, as
 * single characters, or as a call back into the parser. The Report methods give fixed results and
 * log only when the static debug flag is set.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class tmkzrr
	{
		public tmkzrr(tmkzqw parser, string keyword, int defaultParameter, bool useDefaultParameter, int keywordType, string prefix, string suffix, string text)
		{
			this.parser = parser;
			this.keyword = keyword;
			this.defaultParameter = defaultParameter;
			this.useDefaultParameter = useDefaultParameter;
			this.keywordType = keywordType;
			this.prefix = prefix;
			this.suffix = suffix;
			this.text = text;
			// For these two types a null text is replaced by a fixed string, and the text and an
			// empty string go to tmkzrl.awkfnb in a tmless.cilcdv(4)-slot array whose other slots
			// stay null.
			if (this.keywordType == 0 || this.keywordType == tmless.cilcdv(2))
			{
				if (this.text == null)
				{
					this.text = tmlesr.cilcds(487223);
				}
				string empty = string.Empty;
				object[] args = new object[tmless.cilcdv(4)];
				args[tmless.cilcdv(0)] = this.text;
				args[tmless.cilcdv(2)] = empty;
				tmkzrl.awkfnb(this.keyword, args);
			}
			else if (this.keywordType != tmless.cilcdv(3))
			{
				if (this.text == null)
				{
					this.text = this.keyword;
				}
				else if (this.text.Length > tmless.cilcdv(2) && this.text.EndsWith(tmlesr.cilcds(487202)))
				{
					this.text += this.keyword;
				}
			}
		}

		private void Log(string message)
		{
			Console.Out.WriteLine(base.GetType().Name + tmlesr.cilcds(487212) + message);
		}

		protected bool ReportHandled()
		{
			if (tmkzrr.debug)
			{
				this.Log(tmlesr.cilcds(487208));
			}
			return tmless.cilcdv(2) != 0;
		}

		protected bool ReportHandling()
		{
			if (tmkzrr.debug)
			{
				this.Log(tmlesr.cilcds(486617));
			}
			return tmless.cilcdv(2) != 0;
		}

		protected bool ReportIgnored()
		{
			if (tmkzrr.debug)
			{
				this.Log(tmlesr.cilcds(486603));
			}
			return tmless.cilcdv(0) != 0;
		}

		public bool cecxxk(tmkzrq token)
		{
			bool result = tmless.cilcdv(0) != 0;
			this.token = token;
			this.token.uhhbhm = this.prefix;
			this.token.uhhbhk = this.parser.uannot().jefqjw;
			this.token.uhhbhg = this.keywordType;
			this.token.uhhbho = this.suffix;
			this.token.uhhbhn = this.text;
			// A parameter already on the token is kept; otherwise, with a default of 1, uhhbhh is
			// set and uhhbhl becomes "1".
			if (!this.token.uhhbhh && this.useDefaultParameter)
			{
				this.token.uhhbhh = tmless.cilcdv(2) != 0;
				this.token.uhhbhl = this.defaultParameter.ToString();
			}
			if (tmkzrr.debug)
			{
				this.Log(tmlesr.cilcds(486654) + this.token.uhhbhf + tmlesr.cilcds(486639) + token.uhhbhl);
				tmkzqw.uannpj(this.parser.uannos(), this.parser.uannop() + tmless.cilcdv(2), tmlesr.cilcds(486544) + this.token.uhhbhf + tmlesr.cilcds(486577));
			}
			// One fixed keyword returns here, before ReportHandling and any routing.
			if (this.token.uhhbhf.Equals(tmlesr.cilcds(486579)))
			{
				return tmless.cilcdv(2) != 0;
			}
			if (!this.ReportHandling())
			{
				return tmless.cilcdv(2) != 0;
			}
			tmkzrf destination;
			switch (this.keywordType)
			{
			case 0:
			case 1:
				// Types 0 and 1 call uannpl with the keyword before fetching the destination, and
				// deliver the token only when its nrtvif equals tmless.cilcdv(3); otherwise that
				// nrtvif value goes to uannpu.
				this.parser.uannpl(this.keyword);
				destination = this.parser.uannok();
				if (destination != null)
				{
					if (destination.nrtvif() == tmless.cilcdv(3))
					{
						destination.xmigvh(this.token);
					}
					else
					{
						this.parser.uannpu(destination.nrtvif());
					}
				}
				break;
			case 2:
			case 3:
			case 4:
				destination = this.parser.uannok();
				if (destination != null)
				{
					destination.xmigvh(this.token);
				}
				break;
			case 5:
				destination = this.parser.uannok();
				if (destination != null)
				{
					string output = null;
					if (this.parser.uannpd())
					{
						output = this.prefix + this.token.uhhbhf + this.suffix;
					}
					// Checked second, so the plain text wins when both uannpd and uannpc hold; if
					// neither holds, the token is passed whole.
					if (this.parser.uannpc())
					{
						output = this.text;
					}
					if (output != null)
					{
						for (int i = tmless.cilcdv(0); i < output.Length; i += tmless.cilcdv(2))
						{
							destination.xmigvf(output[i]);
						}
					}
					else
					{
						destination.xmigvh(this.token);
					}
				}
				break;
			}
			this.ReportHandled();
			if (tmkzrr.debug)
			{
				tmkzqw.uannpj(this.parser.uannos(), this.parser.uannop() + tmless.cilcdv(2), tmlesr.cilcds(486568) + this.token.uhhbhf + tmlesr.cilcds(486577));
			}
			return result;
		}

		protected int defaultParameter;

		protected tmkzrq token;

		protected bool useDefaultParameter;

		protected tmkzqw parser;

		protected string keyword = string.Empty;

		/// <summary>
		/// The only constructor overwrites these initial values.
		/// </summary>
		protected string prefix = tmlesr.cilcds(487179);

		protected string suffix = tmlesr.cilcds(487221);

		protected int keywordType = -1;

		protected string extraText = string.Empty;

		protected float factor = tmless.cilcdx(45);

		protected string text = string.Empty;

		private static readonly bool debug;
	}
}
