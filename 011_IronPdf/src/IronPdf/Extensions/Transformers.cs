/*
 * Keeps one shared Transformers object with an empty string-keyed map, and builds strings by
 * adding a fixed suffix plus up to two optional parts.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class Transformers
    {
        private readonly Dictionary<string, ggagqd> entries = new Dictionary<string, ggagqd>();
        private Transformers()
        {
        }
        internal static Transformers Instance
        {
            get => instance;
        }
        /// <summary>
        /// Masks the options value twice and passes each nonzero test as a flag to the overload
        /// below.
        /// </summary>
        private static string AppendFlags(string text, ggagom options) => AppendFlags(text, ((int)options & ggakdd.aibjvo(1)) != ggakdd.aibjvo(0), ((int)options & ggakdd.aibjvo(2)) != ggakdd.aibjvo(0));
        /// <summary>
        /// A false flag adds an empty string, so its part is left out.
        /// </summary>
        private static string AppendFlags(string text, bool first, bool second) => text + ggakdc.aibjvo(439954) + (first ? ggakdc.aibjvo(440172) : string.Empty) + (second ? ggakdc.aibjvo(440174) : string.Empty);
        internal static Transformers instance = new Transformers();
    }
}
