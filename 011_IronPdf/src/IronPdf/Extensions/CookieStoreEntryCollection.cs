/*
 * A read-only, indexable list of cookie store entries, filled once from the given collection.
 */
using System.Collections;
namespace IronPdf.Extensions;
internal class CookieStoreEntryCollection : ReadOnlyCollectionBase
{
	public CookieStoreEntry this[int index] => (CookieStoreEntry)base.InnerList[index];

	internal CookieStoreEntryCollection(ICollection entries)
	{
		base.InnerList.AddRange(entries);
	}
}
