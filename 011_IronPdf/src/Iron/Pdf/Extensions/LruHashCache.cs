using System;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides static methods for caching a type instance keyed by a hash of a string
/// </summary>
internal static class LruHashCache
{
    private const int CacheCapacity = 1000;

    /// <summary>
    /// Gets or retrieves from cache a value from a given string and hash key
    /// </summary>
    /// <param name="key">The value string to cache</param>
    /// <param name="getter">A method to get the value from the given string</param>
    /// <returns></returns>
    public static string? GetOrAdd(string? key, Func<string, string?> getter)
    {
        // Null or empty input skips the cache and returns null without calling the getter.
        if (string.IsNullOrEmpty(key))
        {
            return null;
        }

        var cacheKey = GetCacheKey(key!);

        // A cached null counts as a hit, so a getter result of null is remembered and not
        // recomputed.
        if (Cache.TryGet(cacheKey, out string? cachedItem))
        {
            return cachedItem;
        }

        // The getter runs outside any lock, so two threads missing on the same key may both
        // compute it; the later write wins.
        var addItem = getter(key!);

        Cache.AddOrUpdate(cacheKey, addItem);

        return addItem;
    }

    /// <summary>
    /// Clears all the items currently stored in the hash cache
    /// </summary>
    public static void CleanupHashCache()
    {
        Cache.Clear();
    }

    /// <summary>
    /// Gets the count of the items in the cache
    /// </summary>
    /// <returns></returns>
    public static int GetCacheCount()
    {
        return Cache.Count;
    }

    /// <summary>
    /// Creates a string key from the FNV-1a hash and the length of a given string
    /// </summary>
    /// <param name="source">The string to create the hash of</param>
    /// <returns></returns>
    private static string GetCacheKey(string source)
    {
        // FNV-1a 64-bit: non-cryptographic content fingerprint used only to key an in-process cache.
        // The source length is appended so distinct-length inputs cannot alias on the 64-bit hash alone.
        ulong hash = Fnv1aOffsetBasis;
        foreach (var ch in source)
        {
            // Each UTF-16 char is XORed in whole, so all 16 bits feed the hash.
            hash ^= ch;
            hash *= Fnv1aPrime;
        }

        // Sixteen hex digits plus the length, for example "…NX42" for a 42-character string;
        // equal-length strings with colliding hashes would still share a key.
        return $"{hash:x16}NX{source.Length}";
    }

    private const ulong Fnv1aOffsetBasis = 14695981039346656037UL;

    private const ulong Fnv1aPrime = 1099511628211UL;

    /// <summary>
    /// One process-wide cache of 1000 entries is shared by every caller of GetOrAdd, so keys from
    /// different getters land in the same cache.
    /// </summary>
    private static readonly LruCache<string, string?> Cache = new LruCache<string, string?>(CacheCapacity);
}
