/*
 * Caches one value per key, building it from the key on first request; rocknp copies the cache,
 * reusing each key and storing the result of ystrei() on each original value.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions {
	internal sealed class ExtensionCache: ggahhy<ExtensionCache>
	{
		internal ExtensionCache()
		{
		}

		internal ExtensionCache(ExtensionCache other)
		{
			using (Dictionary<ggahxz, ggahhz>.Enumerator enumerator = other.items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<ggahxz, ggahhz> entry = enumerator.Current;
					items.Add(entry.Key, entry.Value.ystrei());
				}
			}
		}

		public ExtensionCache rocknp()
		{
			return new ExtensionCache(this);
		}

		public TValue GetOrCreate<TSource, TValue>(ggahyb<TSource, TValue> key) where TSource : class where TValue : class, ggahhz
		{
			// On a miss the key's hfewku() builds the value, which is stored so later calls with
			// an equal key return that same instance.
			if (!items.TryGetValue(key, out var value))
			{
				TValue result = key.hfewku();
				items[key] = result;
				return result;
			}
			return (TValue)value;
		}

		private readonly Dictionary<ggahxz, ggahhz> items = new Dictionary<ggahxz, ggahhz>();
	}
}
