/*
 * Keeps one value per key, building it through the key on first request and returning the stored
 * value afterwards; yykgeb copies the cache by calling sajtpt on every stored value.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions;
internal sealed class ExtensionCache : oqlibj<ExtensionCache> {
	private readonly Dictionary<oqlirk, oqlibk> entries = new Dictionary<oqlirk, oqlibk>();

	internal ExtensionCache() {
	}

	internal ExtensionCache(ExtensionCache source){
		foreach (KeyValuePair<oqlirk, oqlibk> item in source.entries) entries.Add(item.Key, item.Value.sajtpt());
	}

	public ExtensionCache yykgeb() {
		return new ExtensionCache(this);
	}

	public TValue GetOrCreate<TSource, TValue>(oqlirm<TSource, TValue> key) where TSource : class where TValue : class, oqlibk {
		oqlibk val;
		bool flag = entries.TryGetValue(key, out val);
		while (flag) return (TValue)val;
		val = key.oehakk();
		entries[key] = val;
		return (TValue)val;
	}
}
