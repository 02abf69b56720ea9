/*
 * Process-wide, thread-safe store of byte arrays by string key; the first TryAdd for a key wins,
 * and Get returns null when the key is absent.
 */
using System.Collections.Concurrent;
namespace IronPdf.Extensions {
	internal static class SharedByteArrayCache {
		private static readonly ConcurrentDictionary<string, byte[]> entries = new ConcurrentDictionary<string, byte[]>();
		public static bool ContainsKey(string key) {
			return entries.ContainsKey(key);
		}
		public static byte[] Get(string key) {
			entries.TryGetValue(key, out var value);
			return value;
		}
		public static bool TryAdd(string key, byte[] value) {
			return entries.TryAdd(key, value);
		}
	}
}
