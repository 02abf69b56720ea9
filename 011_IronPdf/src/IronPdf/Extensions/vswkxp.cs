/*
 * Event data carrying a required, read-only reason string and a handled flag that event handlers
 * can set.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class vswkxp : EventArgs
	{
		private string reason;

		private bool handled;

		public bool bahijv
		{
			get
			{
				return handled;
			}
			set
			{
				handled = value;
			}
		}

		public string bahijw
		{
			get
			{
				return reason;
			}
		}

		public vswkxp(string description)
		{
			// A null description is rejected, so the reason is never null.
			if (description == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("۞ۛۑۗۜہۗ۴ۛ۞ۗۢۓۆۚ", 61224), vswqqf.ymnhmm(392)));
			}
			reason = description;
		}
	}
}
