/*
 * Maps handler names to handlers in a Hashtable, with a fallback entry for unknown names.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class seytxf
	{
		public seytxe FindHandler(string name)
		{
			try
			{
				if (this.handlers.ContainsKey(name))
				{
					return (seytxe)this.handlers[name];
				}
				// A missing fallback gives null, and a null name or wrongly typed entry throws,
				// which the catch turns into null.
				return (seytxe)this.handlers[seyvvz.vgnykm("", 63241)];
			}
			catch
			{
			}
			return null;
		}

		private readonly Hashtable handlers;
	}
}
