/*
 * Returns the value stored for the key, or default(TValue) when the key is absent. A null key
 * makes ContainsKey throw ArgumentNullException.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static class fvdxyx
  {
    public static TValue GetValueOrDefault<TKey, TValue>(
      Dictionary<TKey, TValue> dictionary,
      TKey key)
      where TKey : class
    {
      if (!dictionary.ContainsKey(key))
        return default (TValue);
      return dictionary[key];
    }
  }
}
