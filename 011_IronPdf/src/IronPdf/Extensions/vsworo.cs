/*
 * Looks up a vsworn handler by name in a hashtable.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class vsworo
	{
		public vsworn fiarrv(string name)
		{
			try
			{
				int num;
				if (this.lomcgs.ContainsKey(name))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					return (vsworn)this.lomcgs[name];
				}
				// An unknown name falls back to the entry stored under a fixed key. If that lookup
				// or the cast throws, the catch makes the method return null.
				return (vsworn)this.lomcgs[vswqqi.ymnhmw("", 62985)];
			}
			catch
			{
			}
			return null;
		}

		private readonly Hashtable lomcgs;
	}
}
