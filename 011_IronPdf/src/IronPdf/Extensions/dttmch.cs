/*
 * Maps string keys, compared ignoring case, to dttlzv.eoekxf references, each made from a dttlzv
 * through snvdsc and turned back into a value through dfresy. afwr returns the stored value for a
 * key, drops an entry whose value comes back null, and creates and stores a new value through
 * dttmbw.kwiquk when none is found. gpesmi and the reference overload of ddkbad walk the whole
 * map.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    class dttmch
    {
        readonly Dictionary<string, dttlzv.eoekxf> cache;

        public dttmch() => cache = new Dictionary<string, dttlzv.eoekxf>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Dictionary.Add throws if the key, compared ignoring case, is already present.
        /// </summary>
        public void ddkbad(string key, dttlzv value) => cache.Add(key, value.snvdsc);

        public void ddkbad(string key) => cache.Remove(key);

        public dttlzv afwr(string key)
        {
            dttlzv result = null;

            if (cache.TryGetValue(key, out dttlzv.eoekxf reference))
            {
                result = reference.dfresy;

                // Removing the entry that resolved to null is what keeps the later Add from
                // meeting a duplicate key.
                if (result == null)
                    ddkbad(key);
            }

            if (result != null)
                return result;

            result = dttmbw.kwiquk(key, dttmln.egwpxv(2));

            cache.Add(key, result.snvdsc);

            return result;
        }

        public dttlzv[] gpesmi
        {
            get
            {
                List<dttlzv> alive = new List<dttlzv>();

                foreach (dttlzv.eoekxf reference in cache.Values)
                {
                    if (reference.dfresy)
                        alive.Add(reference.dfresy);
                }

                return alive.ToArray();
            }
        }

        public void ddkbad(dttlzv.eoekxf reference)
        {
            if (reference.dfresy)
            {
                foreach (string key in cache.Keys)
                {
                    if (cache[key] == reference)
                    {
                        cache.Remove(key);
                        break;
                    }
                }
            }

            bool removed = dttmln.egwpxv(2) != 0;

            // Each removal breaks out of the foreach, because changing the dictionary invalidates
            // its enumerator; the next pass starts a fresh enumeration.
            while (removed)
            {
                removed = dttmln.egwpxv(0) != 0;

                foreach (string key in cache.Keys)
                {
                    if (!cache[key].dfresy)
                    {
                        cache.Remove(key);
                        removed = dttmln.egwpxv(2) != 0;
                        break;
                    }
                }
            }
        }
    }
}
