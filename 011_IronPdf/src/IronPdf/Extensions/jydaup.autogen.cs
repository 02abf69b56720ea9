/*
 * Holds a static registry of font metrics by name and of font records by numeric id and by name,
 * shared by all callers. Registration methods add entries and throw on clashing names, while
 * lookups return null or false on a miss. The family-and-style resolver fills metricsByName on
 * demand from jydaut.mpqlwe when that is set, reusing an entry already known under the result's
 * nwwfls name; otherwise it falls back to jydauv.tdxbun. The parameterless apjvpd writes out every
 * registered entry as sorted text, followed by output from three other types.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class jydaup
    {
        private static readonly Dictionary<string, jydauq> metricsByName;
        private static readonly Dictionary<ulong, jydayd> fontsById;
        private static readonly Dictionary<string, jydayd> fontsByName;

        internal static void apjvpd( string name, jydauq metrics)
        {
            // Both names are checked against existing entries before either Add, so a clash with
            // an entry already present throws with nothing added.
            if (metricsByName.TryGetValue(name, out _))
                throw new InvalidOperationException(string.Concat(jydelf.pobmof(400186), name, jydelf.pobmof(400201)));

            if (metricsByName.TryGetValue(metrics.nwwfls, out _))
                throw new InvalidOperationException(string.Concat(jydelf.pobmof(400198), metrics.nwwfls, jydelf.pobmof(400201)));

            metricsByName.Add(name, metrics);
            metricsByName.Add(metrics.nwwfls, metrics);
        }

        internal static string apjvpd()
        {
            var builder = new StringBuilder();

            builder.Append(jydelf.pobmof(400014));
            builder.Append(jydelf.pobmof(400024));

            var keys = new string[metricsByName.Keys.Count];
            metricsByName.Keys.CopyTo(keys, jydelg.pobmof(0));
            // The case-insensitive ordinal sort makes the listing order independent of dictionary
            // order.
            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);

            for (int idx = jydelg.pobmof(0); idx < keys.Length; idx += jydelg.pobmof(1))
            {
                string key = keys[idx];
                string value = metricsByName[key].nwwflr;

                builder.Append(string.Concat(jydelf.pobmof(400124), key, jydelf.pobmof(400121), value, jydelf.pobmof(400118)));
            }

            builder.Append(jydelf.pobmof(400118));
            builder.Append(jydelf.pobmof(400116));

            var ids = new ulong[fontsById.Keys.Count];
            fontsById.Keys.CopyTo(ids, jydelg.pobmof(0));
            // Sorts ids in ascending numeric order: equal ids take the first branch, and a smaller
            // x sorts before y.
            Array.Sort(ids, (x, y) => x == y ? jydelg.pobmof(0) : (x <= y ? -1 : jydelg.pobmof(1)));

            for (int idx = jydelg.pobmof(0); idx < ids.Length; idx += jydelg.pobmof(1))
            {
                ulong id = ids[idx];

                builder.Append(string.Format(jydelf.pobmof(400087), id, fontsById[id].xtkxod));
            }

            var keys2 = new string[fontsByName.Keys.Count];
            fontsByName.Keys.CopyTo(keys2, jydelg.pobmof(0));
            Array.Sort(keys2, StringComparer.OrdinalIgnoreCase);

            for (int idx = jydelg.pobmof(0); idx < keys2.Length; idx += jydelg.pobmof(1))
            {
                string key = keys2[idx];
                string value = fontsByName[key].xtkxod;

                builder.Append(string.Concat(jydelf.pobmof(400124), key, jydelf.pobmof(400121), value, jydelf.pobmof(400118)));
            }

            builder.Append(jydelf.pobmof(399915));
            builder.Append(jydaxe.dfesbm());
            builder.Append(jydavb.ulgohs());
            builder.Append(jydavg.exifds());

            return builder.ToString();
        }

        ///<summary>
        /// Register a 'well known' supported PDF font
        /// </summary>
        /// <param name="name">A vocabulary term that will map to the layout engine's internally known PDF font</param>
        /// <param name="font">The font metrics to register</param>
        public static void apjvpd( string name, jydayd font)
        {
            try
            {
                jydaul.hyehsv();

                // Add throws if the name is already registered, and finally still runs hyehsx.
                fontsByName.Add(name, font);
            }
            finally
            {
                jydaul.hyehsx();
            }
        }

        public static jydayd apjvpd( jydayd font)
        {
            try
            {
                jydaul.hyehsv();

                // A font whose id is already present yields the object registered earlier, so
                // registering again returns the first instance.
                if (fontsById.TryGetValue(font.xtkxod, out var existing))
                    return existing;

                if (font.xtkxod == null)
                    font.xtkxod = new jydavf(font);

                fontsById.Add(font.xtkxod, font);
                // The xtkxoe name must be new, because Add throws on a duplicate.
                fontsByName.Add(font.xtkxoe, font);

                return font;
            }
            finally
            {
                jydaul.hyehsx();
            }
        }

        /// <summary>
        /// Does the same registration as apjvpd(font), and also adds the caller's name as an extra
        /// key in fontsByName.
        /// </summary>
        public static jydayd awnk( string name, jydayd font)
        {
            if (fontsById.TryGetValue(font.xtkxod, out var existing))
            {
                return existing;
            }

            if (font.xtkxod == null)
                font.xtkxod = new jydavf(font);

            fontsByName.Add(name, font);
            fontsById.Add(font.xtkxod, font);
            fontsByName.Add(font.xtkxoe, font);

            return font;
        }

        public static jydayd apjvpd( string name)
        {
            // Returns null when the name is unregistered; apjvpe performs the same lookup.
            if (fontsByName.TryGetValue(name, out var v))
            {
                return v;
            }

            return null;
        }

        public static jydayd apjvpe( string name)
        {
            if (fontsByName.TryGetValue(name, out var v))
            {
                return v;
            }

            return null;
        }

        public static jydauq apjvpd( string family, jydaur style, string key)
        {
            // Without an explicit key, the cache key comes from family and style through
            // jydayg.ftlkwe.
            if (string.IsNullOrEmpty(key)) key = jydayg.ftlkwe(family, style);

            try
            {
                jydaul.hyehsv();

                if (metricsByName.TryGetValue(key, out var v)) return v;

                // When no instance is set, resolution goes to jydauv.tdxbun instead, and its
                // result is returned without being stored here.
                if (jydaut.mpqlwe is { } ffrInstance)
                {
                    // Try lookup by font family and weight
                    v = ffrInstance.ycamjj(family, style.pvwgjv, style.pvwgjx);

                    if (v != null)
                    {
                        // A jydauw result skips all registration and is returned as is, and a null
                        // result returns null.
                        if (!(v is jydauw))
                        {
                            if (metricsByName.TryGetValue(v.nwwfls, out var byName))
                            {
                                // Swaps in the entry already registered under the same name, so
                                // callers share one metrics object.
                                v = byName;

                                // register this as the one that Developer wanted
                                metricsByName.Add(key, v);
                            }
                            else
                            {
                                // The key was absent at the cache check, so this Add cannot clash,
                                // and nwwfls is added only if it is not yet present.
                                metricsByName.Add(key, v);
                                if (!metricsByName.ContainsKey(v.nwwfls))
                                    metricsByName.Add(v.nwwfls, v);

                                // Ensure that we can also find Metrics By AKA
                                if (!fontsByName.TryGetValue(v.nwwflt, out _))
                                {
                                    var reinvent2 = jydayd.letyfj(ffrInstance.ycamji(v.nwwflt));
                                    // The record rebuilt from ycamji is added under the nwwflt
                                    // name only when its own xtkxoe differs from that name,
                                    // ignoring case.
                                    if (string.Compare(v.nwwflt, reinvent2.xtkxoe, StringComparison.OrdinalIgnoreCase) != 0)
                                    {
                                        fontsByName.Add(v.nwwflt, reinvent2);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    v = jydauv.tdxbun(family, style, key);
                }

                return v;
            }
            finally
            {
                jydaul.hyehsx();
            }
        }

        /// <summary>
        /// Try to bind a font metrics name to something
        /// </summary>
        /// <param name="key">Font Family + Font Weight, or Font Family</param>
        /// <param name="value">the font model, or null</param>
        public static bool apjvpd( string key,  out jydauq value)
        {
            // A plain dictionary lookup: on a miss, value is left at its default and false is
            // returned.
            return metricsByName.TryGetValue(key, out value);
        }

        /// <summary>
        /// Try to bind a key to a Font metric object
        /// </summary>
        /// <param name="key">A hashcode numeric</param>
        /// <param name="metric">The record</param>
        public static bool apjvpd( ulong key, out jydayd metric)
        {
            return fontsById.TryGetValue(key, out metric);
        }

        public static bool apjvpd( string name, out jydayd metric)
        {
            return fontsByName.TryGetValue(name, out metric);
        }

        public static bool grkaxn
        {
            get => fontsByName.Count > jydelg.pobmof(0);
        }
    }
}
