/*
 * Caches one string per Type, stamping each entry with the UTC time it was stored, and treats an
 * entry as usable only while its age is below the mcgfcy span in the settings. Reads and writes
 * take the same lock on syncRoot and call the freshness check kvgnpm inside it. Separately, wrxqsc
 * resolves an object for a Type by asking mumafu.lnkisg first and then the optional fallback
 * provider.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class mumadd : mumafd, mumaft
    {
        private Dictionary<Type, string> cachedValues;
        private Dictionary<Type, DateTime> cacheTimes;
        private mumafc settings;
        private object syncRoot;
        private mumafd fallbackProvider;

        public abstract string vbeqlf
        {
            get;
        }

        public mumafd olpyck
        {
            get
            {
                return fallbackProvider;
            }

            set
            {
                fallbackProvider = value;
            }
        }

        public mumafc olpycl
        {
            get
            {
                return settings;
            }

            set
            {
                settings = value;
            }
        }

        public mumadd()
        {
            cachedValues = new Dictionary<Type, string>();
            cacheTimes = new Dictionary<Type, DateTime>();
            settings = new mumafc();
            syncRoot = new object();
        }
        public virtual string kvgnpj(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57826), mumfwq.eyypbk(174)));
            }

            lock (syncRoot)
            {
                // An entry that is present but expired is left in the dictionary, and null is
                // returned for it.
                if (kvgnpm(type))
                {
                    string cached;

                    if (cachedValues.TryGetValue(type, out cached))
                    {
                        return cached;
                    }
                }

                return null;
            }
        }

        public virtual void kvgnpk(Type type, string value)
        {
            if (type == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61167), mumfwq.eyypbk(175)));
            }

            lock (syncRoot)
            {
                // A fresh entry is never overwritten; only an absent or expired entry is replaced,
                // which also resets its timestamp.
                if (kvgnpm(type))
                {
                    return;
                }

                cachedValues[type] = value;
                cacheTimes[type] = DateTime.UtcNow;
            }
        }
        public virtual object wrxqsc(Type type)
        {
            // A non-null result from the shared mumafu.lnkisg instance wins, so the fallback is
            // only asked when that lookup returns null.
            object result = mumafu.lnkisg.wrxqsc(type);

            if (result != null)
            {
                return result;
            }

            mumafd fallback = olpyck;

            if (fallback != null)
            {
                return fallback.wrxqsc(type);
            }

            return null;
        }
        /// <summary>
        /// Freshness test that is called under syncRoot by kvgnpj and kvgnpk. For example, with
        /// mcgfcy set to 10 minutes and an entry stored at 12:00 UTC, it is fresh at 12:05 because
        /// 12:10 &gt; 12:05, and expired at 12:11.
        /// </summary>
        protected virtual bool kvgnpm(Type type)
        {
            mumafc currentSettings = olpycl;

            if (currentSettings != null && currentSettings.mcgfcy.HasValue)
            {
                DateTime storedAt;

                if (cacheTimes.TryGetValue(type, out storedAt))
                {
                    return storedAt.Add(currentSettings.mcgfcy.Value) > DateTime.UtcNow;
                }
            }

            // Reached when settings are null, mcgfcy has no value or no time is stored for the
            // type; the result is the flag computed from mumfwq.eyypbk(0).
            return mumfwq.eyypbk(0) != 0;
        }

    }
}
