/*
 * Stores seyqjz items keyed by their Name and offers a lookup that returns null instead of
 * throwing.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionCollection : KeyedCollection<string, seyqjz>
	{
		public seyqjz Find(string name)
		{
			IDictionary<string, seyqjz> dictionary = base.Dictionary;
			// base.Dictionary can be null, for example before any item is added, and Find then
			// reports no match.
			if (dictionary == null)
			{
				return null;
			}
			seyqjz result;
			if (base.Dictionary.TryGetValue(name, out result))
			{
				return result;
			}
			return null;
		}

		protected override string GetKeyForItem(seyqjz item)
		{
			return item.Name;
		}
	}
}
