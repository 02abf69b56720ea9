/*
 * Event data pairing a name, fixed at construction, with a vswlas entry that stays settable
 * afterwards.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NamedEntryEventArgs : EventArgs
	{
		private string name;

		private vswlas entry;

		public string Name => name;

		public vswlas Entry
		{
			get
			{
				return entry;
			}
			set
			{
				entry = value;
			}
		}

		public NamedEntryEventArgs(string name)
		{
			// The null test passes through vswqqf.ymnhmm, and a zero result throws
			// ArgumentNullException.
			if (vswqqf.ymnhmm(name != null ? 1 : 0) == 0)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 63591), vswqqf.ymnhmm(360)));
			}
			this.name = name;
		}
	}
}
