using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Class DictionaryExtensions.
	/// </summary>
	internal static class DictionaryExtensions
	{
		/// <summary>
		/// Gets the value for a key, or a default value when the key is missing.
		/// </summary>
		/// <typeparam name="TKey">The type of the t key.</typeparam>
		/// <typeparam name="TValue">The type of the t value.</typeparam>
		/// <param name="dics">The dictionary.</param>
		/// <param name="key">The key.</param>
		/// <param name="defalt">The default value.</param>
		/// <returns>TValue.</returns>
		public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dics, TKey key, TValue defalt = default(TValue)) where TKey : class
		{
			return dics.TryGetValue(key, out var value) ? value : defalt;
		}
	}
}
