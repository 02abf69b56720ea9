/*
 * One tab stop. The constructor stores the position scaled by lvmxrj.aybw(91) and rounded, and
 * maps the type code (constants jhbjbh, jhbjbf, jhbjbi and jhbjbg for 0 to 3) to a tabKind. ytbnwn
 * writes a kind-specific prefix, then a common marker, then the position encoded by igiqpz.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmsys : lvmsyh
	{
		public const int jhbjbf = 1;

		public const int jhbjbg = 3;

		public const int jhbjbh = 0;

		public const int jhbjbi = 2;

		private readonly int position;

		private readonly int tabKind;

		public lvmsys(float position, int type)
		{
			// Math.Round is used here, unlike the truncating int casts used for paragraph indents.
			this.position = (int)Math.Round(position * lvmxrj.aybw(91));
			switch (type)
			{
			case 0:
				tabKind = lvmxrj.dykfqh(0);
				break;
			case 1:
				tabKind = lvmxrj.dykfqh(1);
				break;
			case 2:
				tabKind = lvmxrj.dykfqh(7);
				break;
			case 3:
				tabKind = lvmxrj.dykfqh(18);
				break;
			// Any type code outside 0 to 3 gets the same kind as type 0.
			default:
				tabKind = lvmxrj.dykfqh(0);
				break;
			}
		}

		public override void ytbnwn(Stream output)
		{
			byte[] bytes;
			// Only results 0, 1 and 2 write a prefix; any other result goes straight to the common
			// marker.
			switch (tabKind - lvmxrj.dykfqh(1))
			{
			case 0:
				bytes = lvmsvp.bkwyji(lvmxri.dykfqh(222420));
				output.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
				break;
			case 1:
				bytes = lvmsvp.bkwyji(lvmxri.dykfqh(222419));
				output.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
				break;
			case 2:
				bytes = lvmsvp.bkwyji(lvmxri.dykfqh(222382));
				output.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
				break;
			}
			bytes = lvmsvp.bkwyji(lvmxri.dykfqh(222375));
			output.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
			bytes = igiqpz(position);
			output.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
		}
	}
}
