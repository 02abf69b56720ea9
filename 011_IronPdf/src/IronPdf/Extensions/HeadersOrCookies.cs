/*
 * Holds HeadersOrCookie items so each can be found by position or by its Name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
	internal sealed class HeadersOrCookies : KeyedCollection<string, HeadersOrCookie>, ICollection<HeadersOrCookie>, IEnumerable<HeadersOrCookie>, IEnumerable
	{
		/// <summary>
		/// Name is the key, so adding a second item with an equal Name throws.
		/// </summary>
		protected sealed override string GetKeyForItem(HeadersOrCookie item)
		{
			return item.Name;
		}
	}
}
