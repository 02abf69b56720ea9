/*
 * Keeps a per-Type cache of strings whose entries expire after the period held in the esypta
 * settings. It also resolves services by asking a shared provider first and then a chain of
 * parents. rfhaky reads the cache and rfhakz writes it, both under one lock, and both use rfhalb
 * to decide whether an entry is still fresh. When the settings are null or have no period, no
 * entry counts as fresh, so reads return null. Subclasses supply xseguf.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class esypqs : esyptb, esyptu
    {
        public esypqs()
        {
            // Guards cachedValues and cacheTimes, which are plain Dictionary instances and not
            // safe for concurrent use.
            syncRoot = new object();
            cacheTimes = new Dictionary<Type, DateTime>();
            settings = new esypta();
            cachedValues = new Dictionary<Type, string>();
        }

        public abstract string xseguf
        {
            get;
        }

        public esyptb xsegud
        {
            get
            {
                return parent;
            }

            set
            {
                parent = value;
            }
        }

        public esypta xsegue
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

        /// <summary>
        /// Returns null for a missing entry, for an expired one, and when the stored value was
        /// itself null.
        /// </summary>
        public virtual string rfhaky(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(66927), 1038));
            }

            lock (syncRoot)
            {
                if (rfhalb(type))
                {
                    string value;

                    if (cachedValues.TryGetValue(type, out value))
                    {
                        return value;
                    }
                }

                return null;
            }
        }

        public virtual void rfhakz(Type type, string value)
        {
            if (type == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(66844), 1169));
            }

            lock (syncRoot)
            {
                // A fresh entry is kept, not overwritten. With a 10-minute period, a value stored
                // at time T blocks new writes until T+10 min; the next write after that replaces
                // it and restarts the clock.
                if (rfhalb(type))
                {
                    return;
                }

                cachedValues[type] = value;
                cacheTimes[type] = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// The shared provider esyptv.rjsewu takes precedence over the parent; if neither yields a
        /// service, the result is null.
        /// </summary>
        public virtual object wanohq(Type serviceType)
        {
            object service = esyptv.rjsewu.wanohq(serviceType);

            if (service != null)
            {
                return service;
            }

            esyptb parentProvider = xsegud;

            if (parentProvider != null)
            {
                return parentProvider.wanohq(serviceType);
            }

            return null;
        }

        /// <summary>
        /// Reads cacheTimes without locking, so callers must hold syncRoot, as both public methods
        /// do. The comparison is strict, so an entry expires exactly at storage time plus the
        /// period, and a zero period makes every entry stale.
        /// </summary>
        protected virtual bool rfhalb(Type type)
        {
            esypta currentSettings = xsegue;

            if (currentSettings == null || !currentSettings.bfvhgr.HasValue)
            {
                return false;
            }

            DateTime storedAt;

            if (cacheTimes.TryGetValue(type, out storedAt))
            {
                return storedAt.Add(currentSettings.bfvhgr.Value) > DateTime.UtcNow;
            }

            return false;
        }

        /// <summary>
        /// Entries are never removed; expired ones stay until rfhakz replaces them.
        /// </summary>
        private Dictionary<Type, string> cachedValues;

        private Dictionary<Type, DateTime> cacheTimes;

        private esypta settings;

        private object syncRoot;

        private esyptb parent;
    }
}
