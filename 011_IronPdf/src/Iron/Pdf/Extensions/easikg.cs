/*
 * Memoizes a string-to-string conversion. fftwal turns the input into a hash key and returns the
 * cached value on a hit. On a miss it runs the supplied converter and stores the result in one
 * shared cache sized by MaxCachedEntries. fftwam and fftwan pass straight through to that cache.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class easikg
    {
        // Default limit for cached conversions
        private const int MaxCachedEntries = 1000;

        public static string fftwal(string input, Func<string, string> convert)
        {
            // Null or empty input returns null without calling the converter or touching the
            // cache.
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }

            string key = ComputeKey(input);
            if (cache.cejqsu(key, out var result))
            {
                return result;
            }
            string converted = convert(input);
            cache.cejqsv(key, converted);
            return converted;
        }
        
        public static void fftwam()
        {
            cache.cejqsw();
        }
        
        public static int fftwan()
        {
            return cache.bcusal;
        }
        
        /// <summary>
        /// 64-bit FNV-1a over UTF-16 chars, with each whole char XORed in and the multiply wrapping
        /// unchecked. The length is appended in hex, so "abc" yields the hash digits followed by
        /// "3".
        /// </summary>
        private static string ComputeKey(string input)
        {
            ulong num = 14695981039346656037UL;
            string text = input;
            int i;
            for (i = 0; i < text.Length; i++)
            {
                char c = text[i];
                num ^= c;
                num *= 1099511628211UL;
            }
            return $"{num:x}{input.Length:x}";
        }
        
        private static readonly easikf<string, string> cache = new easikf<string, string>(MaxCachedEntries);
    }
}
