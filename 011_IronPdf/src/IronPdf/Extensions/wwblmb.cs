using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Shared, thread-safe cache of loaded items keyed by name or data.
    /// </summary>
    internal sealed class wwblmb
    {
        private static volatile wwblmb instance;
        private readonly Dictionary<string, wwblmm> cache;

        private wwblmb() => cache = new Dictionary<string, wwblmm>();

        private static wwblmr CreateFromBytes(string key, string name, byte[] data) => new wwblmr(key, name, data);

        /// <summary>
        /// Gets the single shared instance.
        /// </summary>
        private static wwblmb Instance
        {
            get
            {
                // Double-checked creation: the field is volatile and is tested again under the
                // lock, so only one instance is ever built.
                if (instance == null)
                {
                    try
                    {
                        wwblly.gulwmb();
                        if (instance == null)
                            instance = new wwblmb();
                    }
                    finally
                    {
                        // Releasing in finally keeps the lock from leaking if construction throws.
                        wwblly.gulwmd();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets or creates the cached item for a name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="options">The options.</param>
        /// <returns>The cached item.</returns>
        public static wwblmm ceqahp(string name, wwbloc options)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(wwbpcs.dulxbi(432016));
            string key = wwblmm.xioedy(name, options);
            try
            {
                // Lookup, creation and insertion happen under one lock so concurrent callers for
                // the same key share one item.
                wwblly.gulwmb();

                if (!Instance.cache.TryGetValue(key, out var item))
                {
                    // Goes through the description overload, which re-enters the lock and may
                    // already insert under its own key; the ContainsKey check keeps Add from
                    // throwing when that key matches.
                    wwblmm created = ceqahp(new wwblpn(name, wwbpct.aybl(82), options));
                    item = created;
                    if (!Instance.cache.ContainsKey(key))
                    {
                        Instance.cache.Add(key, item);
                    }
                }

                return item;
            }
            finally
            {
                wwblly.gulwmd();
            }
        }

        /// <summary>
        /// Gets or creates the cached item for raw data.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="data">The data.</param>
        /// <returns>The cached item.</returns>
        public static wwblmm ceqahp(string name, byte[] data)
        {
            // Only the name forms the key, so later calls with the same name return the first item
            // regardless of data.
            string key = wwblmm.xioedy(name);
            try
            {
                wwblly.gulwmb();

                if (!Instance.cache.TryGetValue(key, out var item))
                {
                    wwblmm created = CreateFromBytes(key, name, data);
                    item = created;
                    Instance.cache.Add(key, item);
                }

                return item;
            }
            finally
            {
                wwblly.gulwmd();
            }
        }

        /// <summary>
        /// Gets or creates the cached item for a description.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <exception cref="ArgumentNullException">description</exception>
        /// <returns>The cached item.</returns>
        public static wwblmm ceqahp(wwblpn description)
        {
            // Rejected before taking the lock, so no key is computed for null.
            if (description == null)
                throw new ArgumentNullException(wwbpcs.dulxbi(428129));
            string key = wwblmm.xioedy(description);
            try
            {
                wwblly.gulwmb();

                if (!Instance.cache.TryGetValue(key, out var item))
                {
                    item = new wwblmr(key, description);
                    Instance.cache.Add(key, item);
                }

                return item;
            }
            finally
            {
                wwblly.gulwmd();
            }
        }
    }
}
