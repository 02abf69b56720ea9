/*
 * Caches one ctcrki per ctcrqi source, keyed by the source's ofrdnd text compared without case.
 * The key is built once, stored on the source in ofrdne and reused. A source with no ofrdnd first
 * gets one built from a new Guid, so it has an entry of its own.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ctcrkm : ctcrkx
    {
        public class bqgove
        {
            private string key;

            public bqgove(ctcrqi source)
            {
                if (source.ofrdnd == null)
                {
                    // The generated name is written back to source, so every later key built from
                    // it matches this one.
                    source.ofrdnd = string.Format(ctcrsw.rxbajm("", 62269), Guid.NewGuid());
                }

                key = source.ofrdnd.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                bqgove other = obj as bqgove;
                if (other == null)
                {
                    return ctcrst.rxbajm(0) != 0;
                }

                return key == other.key;
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public string pyvxsq
            {
                get { return key;}
                // Changing key after this instance is used in a dictionary leaves it filed under
                // its old hash code.
                set { key = value; }
            }
        }

        private readonly Dictionary<bqgove, ctcrki> cache = new Dictionary<bqgove, ctcrki>();

        public ctcrkm(ctcrfg document)
            : base(document)
        {
        }

        public ctcrki apatoi(ctcrqi source)
        {
            bqgove key = source.ofrdne;
            if (key == null)
            {
                key = new bqgove(source);
                source.ofrdne = key;
            }

            ctcrki result;
            if (cache.TryGetValue(key, out result))
            {
                return result;
            }

            // ofrdnd is not read again here, so a later change to it does not move the source to
            // another entry.
            result = new ctcrki(mtoxwj, source);
            cache[key] = result;
            return result;
        }
    }
}
