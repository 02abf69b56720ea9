/*
 * Resolves a handler by name from a Hashtable, falling back to one fixed-key entry.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class HandlerRegistry
	{
		private readonly Hashtable handlers;
		
		public lmbtfv Find(string name)
		{
			// A null name makes ContainsKey throw, and the catch turns that into a null result.
			try
			{
				if (handlers.ContainsKey(name))
				{
					return (lmbtfv)handlers[name];
				}
				return (lmbtfv)handlers[lmbyha.ykscjw(280251)];
			}
			catch
			{
			}
			return null;
		}
	}
}
