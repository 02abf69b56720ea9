/*
 * Holds mumaht items keyed by their Name, with a lookup that returns null instead of throwing when
 * the name is absent.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions;

internal sealed class NamedItemCollection : KeyedCollection<string, mumaht>
{
	public mumaht Find(string name)
	{
		IDictionary<string, mumaht> dictionary = Dictionary;
		// The base class's lookup dictionary can be null, for instance before any item is added,
		// so this check avoids calling TryGetValue on null.
		if (dictionary == null)
		{
			return null;
		}
		if (Dictionary.TryGetValue(name, out mumaht value))
		{
			return value;
		}
		return null;
	}

	/// <summary>
	/// Each item's key is its Name, so adding a second item with an equal Name is rejected by the
	/// base collection.
	/// </summary>
	protected override string GetKeyForItem(mumaht item)
	{
		return item.Name;
	}
}
