/*
 * Holds four fixed integers, three mode integers and three flags, and writes them to a Stream as a
 * block of text fragments in yuldfs. The integers are written as label-and-value pairs, followed
 * by one fragment chosen by the style mode and one chosen by the form mode. The flags add further
 * optional fragments. jbyzic reads the third flag before writing and may switch on the first two,
 * so those setters must run before yuldfs for their fragments to appear.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class jbyzid : jbyzft
	{
		public jbyzid(int primary, int secondary, int tertiary, int quaternary)
		{
			primaryValue = primary;
			secondaryValue = secondary;
			tertiaryValue = tertiary;
			quaternaryValue = quaternary;
		}

		/// <summary>
		/// Accessible within the assembly, which lets jbyzic turn this flag on during its own
		/// write.
		/// </summary>
		protected internal void oyufoy(bool value)
		{
			firstFlag = value;
		}

		protected internal void oyufoz(bool value)
		{
			secondFlag = value;
		}

		/// <summary>
		/// This getter shares its name with the bool setter above but returns thirdFlag, which is
		/// set through oyufpa(bool).
		/// </summary>
		public bool oyufoy()
		{
			return thirdFlag;
		}

		public void oyufpa(bool value)
		{
			thirdFlag = value;
		}

		/// <summary>
		/// Only values 0 to 2 select a fragment in yuldfs; any other value writes nothing for the
		/// style.
		/// </summary>
		public void oyufoy(int value)
		{
			styleMode = value;
		}

		/// <summary>
		/// As with the style mode, only 0 to 2 produce a fragment.
		/// </summary>
		public void oyufoz(int value)
		{
			formMode = value;
		}

		public void oyufpa(int value)
		{
			modeValue = value;
		}

		/// <summary>
		/// The write order is fixed and differs from the constructor's parameter order; for
		/// example, new jbyzid(1, 2, 3, 4) writes 2, then 1, 3 and 4, then modeValue.
		/// </summary>
		public override void yuldfs(Stream output)
		{
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("IcurnqMkrepbybtl", 62034)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("IcurnqMkrepbybtl", 62034)).Length);
			output.Write(wvljkp(secondaryValue), jbzaiw.upnwfu(0), wvljkp(secondaryValue).Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("DbhgbHss=E", 63063)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("DbhgbHss=E", 63063)).Length);
			output.Write(wvljkp(primaryValue), jbzaiw.upnwfu(0), wvljkp(primaryValue).Length);
		    output.Write(jbyzdb.ybs(jbzaiz.upnwfu("EvtugIbpeq=K", 62027)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("EvtugIbpeq=K", 62027)).Length);
			output.Write(wvljkp(tertiaryValue), jbzaiw.upnwfu(0), wvljkp(tertiaryValue).Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("BqpKoT=P", 59639)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("BqpKoT=P", 59639)).Length);
			output.Write(wvljkp(quaternaryValue), jbzaiw.upnwfu(0), wvljkp(quaternaryValue).Length);
			output.Write(jbyzdb.ybs(jbzaiz.upnwfu("FvzcFvta:", 59080)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("FvzcFvta:", 59080)).Length);
			output.Write(wvljkp(modeValue), jbzaiw.upnwfu(0), wvljkp(modeValue).Length);
			// An unset styleMode is 0, so the case 0 fragment is written by default; formMode
			// behaves the same way below.
			switch (styleMode)
			{
			case 0:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("Mkrepybtl", 59957)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("Mkrepybtl", 59957)).Length);
				break;
			case 1:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("GcrqMkrepybtl", 62182)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("GcrqMkrepybtl", 62182)).Length);
				break;
			case 2:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("TeniryMkrepybtl", 58389)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("TeniryMkrepybtl", 58389)).Length);
				break;
			}
			if (firstFlag)
			{
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("EbghtrPnapry", 60091)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("EbghtrPnapry", 60091)).Length);
			}
			switch (formMode)
			{
			case 0:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgVasbezny", 61069)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgVasbezny", 61069)).Length);
				break;
			case 1:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgYrnfvgl", 63570)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgYrnfvgl", 63570)).Length);
				break;
			case 2:
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgQrfvtavsvp", 60519)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("Se=QsbpgQrfvtavsvp", 60519)).Length);
				break;
			}
			if (secondFlag)
			{
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("DvuFvzS=\"gehr\"", 58405)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("DvuFvzS=\"gehr\"", 58405)).Length);
			}
			// Exactly one of these two fragments is always written, so the block always ends with
			// a fragment chosen by this flag.
			if (thirdFlag)
			{
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("HcYzj r", 61664)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("HcYzj r", 61664)).Length);
			}
			else
			{
				output.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 58837)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 58837)).Length);
			}
		}

		public const int defatn = 2;

		public const int defato = 1;

		public const int defatp = 0;

		public const int defatq = 1;

		public const int defatr = 0;

		public const int defats = 2;

		private readonly int quaternaryValue;

		private bool firstFlag;

		private bool secondFlag;

		private readonly int secondaryValue;

		private readonly int tertiaryValue;

		private bool thirdFlag;

		private readonly int primaryValue;

		private int modeValue;

		private int styleMode;

		private int formMode;
	}
}
