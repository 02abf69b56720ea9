/*
 * Memoizes string-to-string computations in a bounded ampnbd cache whose capacity is MaxEntries.
 * GetOrCompute looks up a key derived from the input and computes and stores the result on a miss.
 * The key holds a hash of the input plus its length rather than the input itself, so lookups
 * compare only those two.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class StringResultCache
    {
        private const int MaxEntries = 1000;

        public static string GetOrCompute(string input, Func<string, string> compute)
        {
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }

            string key = BuildKey(input);
            if (Cache.ryskbn(key, out string cached))
            {
                return cached;
            }

            string result = compute(input);
            Cache.ryskbo(key, result);
            return result;
        }

        public static void Clear()
        {
            Cache.ryskbp();
        }

        public static int GetCount()
        {
            return Cache.gbhnos;
        }

        private static string BuildKey(string input)
        {
            // Folds each character into a 64-bit value with an XOR then a multiply; ulong
            // arithmetic wraps on overflow. Adding the input length to the key keeps inputs with
            // equal hashes but different lengths apart.
            ulong hash = (ulong)ampnck.eoxosb(13);
            foreach (char c in input)
            {
                hash ^= c;
                hash *= (ulong)ampnck.eoxosb(14);
            }

            return hash.ToString(ampncj.eoxorx(176077)) + ampncj.eoxorx(176065) +
                   input.Length.ToString(ampncj.eoxorx(176067));
        }

        private static readonly ampnbd<string, string> Cache = new(MaxEntries);
    }
}
