/*
 * Event data pairing a name, fixed at construction, with a vswleh item that stays settable
 * afterwards.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NamedItemEventArgs : EventArgs
	{
		private string name;

		private vswleh item;

		public string Name => name;

		public vswleh Item
		{
			get
			{
				return item;
			}
			set
			{
				item = value;
			}
		}

		public NamedItemEventArgs(string name)
		{
			// The null test passes through vswqqf.ymnhmm, and a zero result throws
			// ArgumentNullException.
			if (vswqqf.ymnhmm(name != null ? 1 : 0) == 0)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59411), vswqqf.ymnhmm(359)));
			}
			this.name = name;
		}
	}
}
