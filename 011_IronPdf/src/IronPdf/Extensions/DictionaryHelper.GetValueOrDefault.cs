/*
 * Looks up a key and returns the stored value, or the caller's fallback (the type default when
 * omitted) when the key is absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static partial class DictionaryHelper
	{
		public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) where TKey : class
		{
			if (!dictionary.TryGetValue(key, out var value))
			{
				return defaultValue;
			}
			return value;
		}
	}
}
