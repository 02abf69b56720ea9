/*
 * Holds a static registry of `seyvbt` entries by name and of `seyvfm` maps by numeric id and by
 * name; name lookups ignore case. `ydqhkb` is the main lookup. It returns a cached entry for the
 * key, or asks the provider `seyvbw.kopbtc` to create one, stores it under both the request key
 * and its canonical name `fwwtqv`, and loads a map for its `fwwtqw` name when none is registered.
 * Without a provider it defers to `seyvby.oaaurr`. `ydqhjw`, `ydqhjx` and `ydqhkb` run under the
 * `seyvif` lock; `ydqhju`, `ydqhjy` and the lookups do not.
 */
namespace IronPdf.Extensions
{
    internal static class seyvbs
    {
        /// <summary>
        /// One entry can sit under several keys, such as a request key and its canonical name.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, seyvbt> entriesByName;
        /// <summary>
        /// Keyed by each map's `vqhnlp` value.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<ulong, seyvfm> mapsById;
        private static readonly System.Collections.Generic.Dictionary<string, seyvfm> mapsByName;
        static seyvbs()
        {
            entriesByName = new System.Collections.Generic.Dictionary<string, seyvbt>((System.Collections.Generic.IEqualityComparer<string>)System.StringComparer.OrdinalIgnoreCase);
            mapsById = new System.Collections.Generic.Dictionary<ulong, seyvfm>();
            mapsByName = new System.Collections.Generic.Dictionary<string, seyvfm>((System.Collections.Generic.IEqualityComparer<string>)System.StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Both the given name and the entry's `fwwtqv` must be absent, and they must differ
        /// ignoring case, because each is added as its own key.
        /// </summary>
        internal static void ydqhju(string name, seyvbt entry)
        {
            seyvbt existing;
            int lookup;
            if (entriesByName.TryGetValue(name, out existing))
            {
                lookup = 0;
            }
            else
            {
                lookup = 1;
            }

            if (lookup == 0)
            {
                throw new System.InvalidOperationException(seyvvz.vgnykm("", 62529) + name + seyvvz.vgnykm("", 58887));
            }

            if (entriesByName.TryGetValue(entry.fwwtqv, out existing))
            {
                lookup = 0;
            }
            else
            {
                lookup = 1;
            }

            if (lookup == 0)
            {
                throw new System.InvalidOperationException(seyvvz.vgnykm("", 62558) + entry.fwwtqv + seyvvz.vgnykm("", 58887));
            }

            entriesByName.Add(name, entry);
            entriesByName.Add(entry.fwwtqv, entry);
        }

        public static void ydqhjw(string name, seyvfm map)
        {
            try
            {
                seyvif.docxfi();
                // Add throws if the name is already registered, ignoring case.
                mapsByName.Add(name, map);
            }
            finally
            {
                seyvif.docxfk();
            }
        }

        /// <summary>
        /// If a map with the same id exists, that map is returned and the passed one is dropped.
        /// Otherwise the passed map gets a `seyvci` when `vqhnlo` is null and is registered by id
        /// and by `vqhnlr`.
        /// </summary>
        public static seyvfm ydqhjx(seyvfm map)
        {
            try
            {
                seyvif.docxfi();
                seyvfm b;
                if (mapsById.TryGetValue(map.vqhnlp, out b))
                {
                    return b;
                }

                if (map.vqhnlo == null)
                {
                    map.vqhnlo = new seyvci(map);
                }

                mapsById.Add(map.vqhnlp, map);
                mapsByName.Add(map.vqhnlr, map);
            }
            finally
            {
                seyvif.docxfk();
            }

            return map;
        }

        /// <summary>
        /// Works like `ydqhjx` but also registers the map under an extra name, without taking the
        /// lock. The extra name and `vqhnlr` must differ ignoring case, or the second Add throws.
        /// </summary>
        public static seyvfm ydqhjy(string name, seyvfm map)
        {
            seyvfm pk;
            if (!mapsById.TryGetValue(map.vqhnlp, out pk))
            {
                if (map.vqhnlo == null)
                {
                    map.vqhnlo = new seyvci(map);
                }

                mapsByName.Add(name, map);
                mapsById.Add(map.vqhnlp, map);
                mapsByName.Add(map.vqhnlr, map);
                return map;
            }

            return pk;
        }

        /// <summary>
        /// Returns null when no map has this name.
        /// </summary>
        public static seyvfm ydqhjz(string name)
        {
            seyvfm fm;
            int extant;
            if (mapsByName.TryGetValue(name, out fm))
            {
                extant = 0;
            }
            else
            {
                extant = 1;
            }

            if (extant == 0)
            {
                return fm;
            }

            return null;
        }

        /// <summary>
        /// Behaves the same as `ydqhjz`.
        /// </summary>
        public static seyvfm ydqhka(string name)
        {
            seyvfm fm;
            int extant;
            if (mapsByName.TryGetValue(name, out fm))
            {
                extant = 0;
            }
            else
            {
                extant = 1;
            }

            if (extant == 0)
            {
                return fm;
            }

            return null;
        }

        public static seyvbt ydqhkb(string name, seyvbu options, string key)
        {
            // An empty key is replaced by one derived from name and options.
            if (string.IsNullOrEmpty(key))
            {
                key = seyvfp.igwakh(name, options);
            }

            try
            {
                seyvif.docxfi();
                seyvbt ramp;
                int lookup;
                if (entriesByName.TryGetValue(key, out ramp))
                {
                    lookup = 0;
                }
                else
                {
                    lookup = 1;
                }

                if (lookup == 0)
                {
                    return ramp;
                }

                seyvbx provider = seyvbw.kopbtc;
                if (provider != null)
                {
                    ramp = provider.xtdfxt(name, options.btdbey, options.btdbfa);
                    int created;
                    if (ramp != null)
                    {
                        created = 0;
                    }
                    else
                    {
                        created = 1;
                    }

                    // A null result, or one that is a `seyvbz`, is returned without being cached.
                    if (created == 0 && !(ramp is seyvbz))
                    {
                        // When `xldgmd` is set, the provider's entry is rebuilt with `btdbfb` and
                        // `btdbfc` from the options, keeping its `fwwtqw` and `fwwtqt`.
                        if (options.xldgmd)
                        {
                            ramp = new seyvbt(ramp.fwwtqw, options.btdbfb, options.btdbfc, ramp.fwwtqt);
                        }

                        string canonicalName = ramp.fwwtqv;
                        seyvbt cached;
                        int cachedLookup;
                        // If the canonical name is already cached, that existing entry wins and
                        // the request key becomes an alias for it, so different keys share one
                        // object.
                        if (entriesByName.TryGetValue(canonicalName, out cached))
                        {
                            cachedLookup = 0;
                        }
                        else
                        {
                            cachedLookup = 1;
                        }

                        if (cachedLookup == 0)
                        {
                            ramp = cached;
                            entriesByName.Add(key, ramp);
                        }
                        else
                        {
                            entriesByName.Add(key, ramp);
                            entriesByName.Add(canonicalName, ramp);
                            seyvfm fm;
                            // The map for `fwwtqw` is built from provider data only when no map is
                            // registered under that name.
                            if (!mapsByName.TryGetValue(ramp.fwwtqw, out fm))
                            {
                                seyvfm map = seyvfm.bpkkvq(provider.xtdfxs(ramp.fwwtqw));
                                // The `fwwtqw` alias is added only when it differs from the map's
                                // own name `vqhnlr` under the comparison chosen here.
                                if (string.Compare(ramp.fwwtqw, map.vqhnlr, (System.StringComparison)seyvvw.vgnykc(29)) != 0)
                                {
                                    mapsByName.Add(ramp.fwwtqw, map);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no provider, creating and caching the entry is left to `seyvby.oaaurr`.
                    ramp = seyvby.oaaurr(name, options, key);
                }

                return ramp;
            }
            finally
            {
                seyvif.docxfk();
            }
        }

        /// <summary>
        /// Lookup without the lock.
        /// </summary>
        internal static bool ydqhkc(string name, out seyvbt entry)
        {
            return entriesByName.TryGetValue(name, out entry);
        }

        public static bool ydqhkd(ulong id, out seyvfm map)
        {
            return mapsById.TryGetValue(id, out map);
        }

        public static bool ydqhke(string name, out seyvfm map)
        {
            return mapsByName.TryGetValue(name, out map);
        }

        /// <summary>
        /// True once at least one map is registered by name.
        /// </summary>
        public static bool cpaneq => mapsByName.Count > seyvvw.vgnykc(0);
    }
}
