/*
 * Keeps a per-type cache of string values with an optional expiry, and resolves service instances
 * through a default resolver before an optional fallback. GetCachedValue and SetCachedValue share
 * two dictionaries, one for values and one for store times, guarded by a single lock. Both consult
 * IsCacheValid, so an entry counts only while its store time plus CacheOptions.Expiration lies in
 * the future. Resolve does not touch the cache at all.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions {
    internal abstract class CachingResolver : ServiceResolver, ICachingResolver {
        public CachingResolver() {
            syncRoot = new object();
            cacheTimes = new Dictionary<Type, DateTime>();
            cacheOptions = new CacheOptions();
            cachedValues = new Dictionary<Type, string>();
        }

        public abstract string Name { get; }

        /// <summary>
        /// Resolve consults this resolver only when the default resolver returns null; leaving it
        /// null makes such lookups return null.
        /// </summary>
        public ServiceResolver Fallback {
            get {
                return fallback;
            }
            set {
                fallback = value;
            }
        }

        /// <summary>
        /// IsCacheValid reads this property on every call, so replacing it changes the validity of
        /// entries already stored; setting it to null makes every entry invalid.
        /// </summary>
        public CacheOptions CacheOptions {
            get {
                return cacheOptions;
            }
            set {
                cacheOptions = value;
            }
        }

        /// <summary>
        /// Returns the stored string only when an entry exists and has not expired; a missing entry
        /// and an expired one both yield null, so callers cannot tell them apart.
        /// </summary>
        public virtual string GetCachedValue(Type type) {
            if (type == null) {
                throw new ArgumentNullException(StringDecoder.Decode(187578));
            }
            object obj = syncRoot;
            bool lockTaken = false;
            string result;
            try {
                // Entering with lockTaken lets the finally block release the monitor only when it
                // was actually acquired.
                Monitor.Enter(obj, ref lockTaken);
                if (IsCacheValid(type)) {
                    string cached;
                    if (cachedValues.TryGetValue(type, out cached)) {
                        result = cached;
                        return result;
                    }
                }
                result = null;
            } finally {
                if (lockTaken) {
                    Monitor.Exit(obj);
                }
            }
            return result;
        }

        /// <summary>
        /// Stores a value only when no unexpired entry exists; while one is live, the new value is
        /// dropped and the timestamp is not refreshed. With Expiration of 10 minutes and a value
        /// stored at 12:00, a call at 12:05 keeps the old value, while a call at 12:11 replaces it
        /// and restamps it.
        /// </summary>
        public virtual void SetCachedValue(Type type, string value) {
            if (type == null) {
                throw new ArgumentNullException(StringDecoder.Decode(187608));
            }
            object obj = syncRoot;
            bool lockTaken = false;
            try {
                Monitor.Enter(obj, ref lockTaken);
                if (!IsCacheValid(type)) {
                    cachedValues[type] = value;
                    // UtcNow matches the clock used in IsCacheValid, so comparisons are unaffected
                    // by local time zone shifts.
                    cacheTimes[type] = DateTime.UtcNow;
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit(obj);
                }
            }
        }

        public virtual object Resolve(Type type) {
            object obj = DefaultServiceResolver.Instance.Resolve(type);
            if (obj != null) {
                return obj;
            }
            ServiceResolver resolver = Fallback;
            if (resolver != null) {
                return resolver.Resolve(type);
            }
            return null;
        }

        /// <summary>
        /// An entry is valid only if options exist, Expiration is set and a timestamp is recorded.
        /// The comparison is strict, so at exactly the expiry moment the entry is already stale.
        /// When Expiration is null nothing is ever valid: GetCachedValue always returns null and
        /// SetCachedValue always overwrites.
        /// </summary>
        protected virtual bool IsCacheValid(Type type) {
            CacheOptions options = CacheOptions;
            if (options != null) {
                TimeSpan? expiration = options.Expiration;
                if (expiration != null) {
                    DateTime cachedAt;
                    if (cacheTimes.TryGetValue(type, out cachedAt)) {
                        return options.Expiration != null && cachedAt + options.Expiration.Value > DateTime.UtcNow;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// SetCachedValue writes this dictionary and cacheTimes together under the lock, so both
        /// always hold the same keys.
        /// </summary>
        private Dictionary<Type, string> cachedValues;

        private Dictionary<Type, DateTime> cacheTimes;

        private CacheOptions cacheOptions;

        private readonly object syncRoot;

        private ServiceResolver fallback;
    }
}
