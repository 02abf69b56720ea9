/*
 * Looks up a key with TryGetValue and returns the caller's fallback, or the type's default if none
 * is given, when the key is absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static class DictionaryHelper
	{
		public static TValue GetValueOrDefault<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) where TKey : class
		{
			TValue result;
			if (!dictionary.TryGetValue(key, out result))
			{
				return defaultValue;
			}
			return result;
		}
	}
}
