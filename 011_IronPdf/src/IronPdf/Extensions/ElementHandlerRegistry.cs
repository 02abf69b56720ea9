/*
 * Finds a handler by name, falling back to the entry stored under a fixed default key when the
 * name is absent. Any exception, including one from a null name, yields null.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class ElementHandlerRegistry
	{
		private readonly Hashtable handlers;

		public fvdyko GetHandler(string name)
		{
			try
			{
				int lookup;
				if (handlers.ContainsKey(name))
				{
					lookup = 0;
				}
				else
				{
					lookup = 1;
				}
				if (lookup == 0)
				{
					return (fvdyko)handlers[name];
				}
				return (fvdyko)handlers[fvedlo.igfdbp(503913)];
			}
			catch (Exception)
			{
			}
			return null;
		}
	}
}
