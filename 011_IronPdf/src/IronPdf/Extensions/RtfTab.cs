/*
 * Represents a single tab stop. The constructor scales the position by pwweyq.zlt(92) and maps the
 * public alignment constants to internal codes. yjsjwx writes an alignment prefix chosen by that
 * code, then the tab marker, then the position encoded through sllmmw.
 */
using System;
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RtfTab : pwwdvn
	{
		public RtfTab(float position, int type)
		{
			// Math.Round on a midpoint goes to the nearest even integer, so 2.5 becomes 2 and 3.5
			// becomes 4.
			this.position = (int)Math.Round(position * pwweyq.zlt(92));
			// Mapping: 1 to 1, 2 to 5, 3 to 6; 0 and any unrecognised value become 0, so they
			// behave like TabLeftAlign.
			switch (type)
			{
			default:
				this.type = pwweyq.fcnweh(0);
				return;
			case 1:
				this.type = pwweyq.fcnweh(1);
				return;
			case 2:
				this.type = pwweyq.fcnweh(5);
				return;
			case 3:
				this.type = pwweyq.fcnweh(6);
				return;
			}
		}

		public override void yjsjwx(Stream output)
		{
			int num = this.type;
			// Code 1 lands on case 0; code 0 matches no case and writes no prefix, leaving only
			// the tab marker and position.
			switch (num - pwweyq.fcnweh(1))
			{
			case 0:
			{
				byte[] alignBytes = pwwdsv.yio(pwweyr.bddbwd(1226, 61949));
				output.Write(alignBytes, pwweyq.fcnweh(0), alignBytes.Length);
				break;
			}
			case 1:
			{
				byte[] alignBytes = pwwdsv.yio(pwweyr.bddbwd(2465, 57556));
				output.Write(alignBytes, pwweyq.fcnweh(0), alignBytes.Length);
				break;
			}
			case 2:
			{
				byte[] alignBytes = pwwdsv.yio(pwweyr.bddbwd(1255, 60143));
				output.Write(alignBytes, pwweyq.fcnweh(0), alignBytes.Length);
				break;
			}
			}
			byte[] tabBytes = pwwdsv.yio(pwweyr.bddbwd(1265, 60509));
			output.Write(tabBytes, pwweyq.fcnweh(0), tabBytes.Length);
			byte[] positionBytes = sllmmw(this.position);
			output.Write(positionBytes, pwweyq.fcnweh(0), positionBytes.Length);
		}

		private readonly int position;

		private readonly int type;

		public const int TabCenterAlign = 1;

		public const int TabDecimalAlign = 3;

		public const int TabLeftAlign = 0;

		public const int TabRightAlign = 2;
	}
}
