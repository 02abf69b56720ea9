/*
 * Keeps one hyphenator per key for the whole process. Built-in languages are keyed
 * "default-{language}" and custom definitions by their pattern and exception sources. Each is
 * built on first request through GetOrAdd, using the hyphenator's default settings.
 */
using System.Collections.Concurrent;

namespace Iron.Pdf.Extensions
{
    internal static class easiki
    {
        private static readonly ConcurrentDictionary<string, easikj> cache;

        static easiki()
        {
            cache = new ConcurrentDictionary<string, easikj>();
        }

        public static easikj kwsfrn(easike language)
        {
            var key = $"default-{language}";
            return cache.GetOrAdd(key, k =>
            {
                var source = new easikm(language);
                return new easikj(source);
            });
        }

        public static easikj kwsfro(IronPdf.CustomHyphenationDefinitions definitions)
        {
            // Null definitions, or ones for which opxluu is false, return null and add nothing to
            // the cache.
            if (definitions == null || !definitions.opxluu()) return null;
            var key = "custom-" + definitions.PatternSource + "-" + definitions.ExceptionSource;
            return cache.GetOrAdd(key, k => {
                var source = new easikk(definitions.PatternSource, definitions.ExceptionSource);
                return new easikj(source);
            });
        }
    }
}
