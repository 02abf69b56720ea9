/*
 * Hands out shared Hyphenator instances, either for a built-in language or for custom pattern and
 * exception sources. Instances are cached for the life of the process in a ConcurrentDictionary
 * keyed by a prefix plus the identifying values. Each one uses the same markup, minimum word
 * length 5 and edge length 3.
 */
using System.Collections.Concurrent;
using IronPdf;

namespace IronPdf.Extensions
{
    internal static class HyphenatorFactory
    {
        public static Hyphenator ForLanguage(ampnbc language)
        {
            string key = $"{ampncj.eoxorx(175772)}{language}";
            return Cache.GetOrAdd(key, _
                => new(new ampnbk(language), ampncj.eoxorx(175787), 5, 3, false));
        }

        public static Hyphenator ForCustomDefinitions(CustomHyphenationDefinitions definitions)
        {
            // Null definitions, or definitions whose lburlk() is false, return null and nothing is
            // cached.
            if (definitions == null || !definitions.lburlk())
            {
                return null;
            }

            string key = $"{ampncj.eoxorx(175763)}{definitions.PatternSource}{ampncj.eoxorx(175785)}{definitions.ExceptionSource}"
                ;
            // GetOrAdd may run the factory more than once under concurrent calls, so sources can
            // be loaded more than once, but only one instance is stored per key.
            return Cache.GetOrAdd(key, _
                => new(new HyphenationSourceLoader(definitions.PatternSource, definitions.ExceptionSource),
                       ampncj.eoxorx(175777), 5, 3, false));
        }

        private static readonly ConcurrentDictionary<string, Hyphenator>
            Cache = new();
    }
}
