/*
 * Keeps a per-instance cache of jydbqc values keyed by jydcgc, filled lazily through GetOrCreate.
 * xummcw produces a separate cache whose entries each come from tgrtcy applied to the source
 * values.
 */
using IronPdf;
using System.Collections.Generic;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed class jydcby : jydbqb<jydcby>
    {
        private readonly Dictionary<jydcgc, jydbqc> entries = new Dictionary<jydcgc, jydbqc>();

        internal jydcby()
        {
        }

        internal jydcby(jydcby source)
        {
            using (var enumerator = source.entries.GetEnumerator())
            {
                KeyValuePair<jydcgc, jydbqc> current;
                while (enumerator.MoveNext())
                    entries.Add((current = enumerator.Current).Key, current.Value.tgrtcy());
            }
        }

        public jydcby xummcw()
        {
            return new jydcby(this);
        }

        public TValue GetOrCreate<TSource, TValue>(jydcge<TSource, TValue> key) where TSource : class where TValue : class, jydbqc
        {
            jydbqc actual;
            if (entries.TryGetValue(key, out actual))
                return (TValue)actual;
            // On a miss the key builds the value with vjseui, and it is stored so later calls with
            // an equal key return that same instance.
            var instance = key.vjseui();
            entries[key] = instance;
            return instance;
        }
    }
}
