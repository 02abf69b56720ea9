/*
 * Holds one evaluation outcome: an int code with an optional key, check description, check name
 * and exception. The code decides whether the result passes and which xmuudv error code its
 * exception gets. Failing results are turned into xmutwx or xmutzh values for throwing or
 * collecting.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class xmuudi
	{
		private int code;
		private string key;
		private string description;
		private string name;
		private Exception exception;
		public string vfwcmn
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}
		public string vfwcmo
		{
			set
			{
				this.description = value;
			}
		}
		public string vfwcmp
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		public Exception vfwcmq
		{
			get
			{
				return this.exception;
			}
			set
			{
				this.exception = value;
			}
		}
		public static xmuudi xjupbu(xmuubf check, xmuube outcome)
		{
			// A zero outcome gives the shared passing result and copies no check details onto it.
			if (outcome == 0)
			{
				return xmuudj.omonmc;
			}
			xmuudi result;
			// The outcome minus the offset picks one of three codes; any other non-zero outcome
			// throws ArgumentException.
			switch ((int)outcome - xmuzqi.dmgoao(1))
			{
			case 0:
				result = new xmuudi(xmuzqi.dmgoao(27));
				break;
			case 1:
				result = new xmuudi(xmuzqi.dmgoao(59));
				break;
			case 2:
				result = new xmuudi(xmuzqi.dmgoao(33));
				break;
			default:
				throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1496)));
			}
			// The check's description and name are copied only onto the new failing results.
			result.vfwcmo = check.vtgtqc;
			result.vfwcmp = check.Name;
			return result;
		}
		public static xmuudi xjupbv(Exception error)
		{
			return new xmuudi(xmuzqi.dmgoao(0))
			{
				vfwcmq = error
			};
		}
		public xmuudi(int code)
		{
			this.code = code;
		}
		public xmutzh xjupbw()
		{
			string text = this.vfwcmn;
			if (text == null)
			{
				// A missing key becomes empty, so xmutzh never gets a null key.
				text = string.Empty;
			}
			return new xmutzh(text, this.xjupby(null))
			{
				ndxcpq = this.vfwcmp
			};
		}
		internal bool xjupbx()
		{
			return this.code == xmuzqi.dmgoao(1);
		}
		public Exception xjupby(Exception inner = null)
		{
			// The given inner exception wins; without one, the stored exception, possibly null, is
			// used.
			return new xmutwx(this.GetErrorCode(), inner ?? this.vfwcmq);
		}
		private xmuudv GetErrorCode()
		{
			// The code minus the offset indexes cases 0 to 11; any code outside that range, such
			// as the exception code from xjupbv, maps to the default.
			switch (this.code - xmuzqi.dmgoao(3))
			{
			case 0:
				return (xmuudv)xmuzqi.dmgoao(27);
			case 1:
				return (xmuudv)xmuzqi.dmgoao(14);
			case 2:
				return (xmuudv)xmuzqi.dmgoao(4);
			case 3:
				return (xmuudv)xmuzqi.dmgoao(15);
			case 4:
				return (xmuudv)xmuzqi.dmgoao(2);
			case 5:
				return (xmuudv)xmuzqi.dmgoao(59);
			case 6:
				return (xmuudv)xmuzqi.dmgoao(32);
			case 7:
				return (xmuudv)xmuzqi.dmgoao(3);
			case 10:
				return (xmuudv)xmuzqi.dmgoao(33);
			case 8:
				return (xmuudv)xmuzqi.dmgoao(5);
			case 9:
				return (xmuudv)xmuzqi.dmgoao(58);
			case 11:
				return (xmuudv)xmuzqi.dmgoao(1);
			default:
				return (xmuudv)xmuzqi.dmgoao(0);
			}
		}
	}
}
