/*
 * Keeps a lock-guarded, per-Type cache of strings with time-based expiry, plus a service lookup
 * that tries a shared provider before an optional fallback. sprxbk and sprxbl take the same lock.
 * Reads return a value only while its entry is fresh, and writes store the value with the current
 * UTC time only when no fresh entry exists. Freshness comes from dupkqr, which uses the lifetime
 * in khlpad.oqknqv. With no options or no lifetime nothing counts as fresh, so reads return null
 * and writes always overwrite.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
    internal abstract class seyqcg : seyqfy, seyqgl
    {
        private Dictionary<Type, string> cachedValues;
        private Dictionary<Type, DateTime> cacheTimes;
        private seyqfx cacheOptions;
        /// <summary>
        /// Guards both dictionaries; every access to them in this class is inside a Monitor block
        /// on this object.
        /// </summary>
        private object syncRoot;
        private seyqfy fallbackProvider;

        public abstract string khlpae { get; }

        public seyqfy khlpac
        {
            get
            {
                return this.fallbackProvider;
            }
            set
            {
                this.fallbackProvider = value;
            }
        }

        public seyqfx khlpad
        {
            get
            {
                return this.cacheOptions;
            }
            set
            {
                this.cacheOptions = value;
            }
        }

        public seyqcg()
        {
            this.syncRoot = new object();
            this.cacheOptions = new seyqfx();
            this.cacheTimes = new Dictionary<Type, DateTime>();
            this.cachedValues = new Dictionary<Type, string>();
        }

        public virtual string sprxbk(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61090), seyvvw.vgnykc(178)));
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                // An expired entry stays in the dictionaries. It is not returned, and the next
                // sprxbl call for that type replaces it.
                if (this.dupkqr(type))
                {
                    string value;
                    if (this.cachedValues.TryGetValue(type, out value))
                    {
                        return value;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }
            // Null means either that no fresh entry exists or that a null value was cached, and
            // callers cannot tell the two apart.
            return null;
        }

        public virtual void sprxbl(Type type, string value)
        {
            if (type == null)
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59767), seyvvw.vgnykc(179)));
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                // A fresh entry is kept unchanged, so a write within the lifetime does nothing and
                // does not extend the stored time.
                if (this.dupkqr(type))
                    return;
                this.cachedValues[type] = value;
                this.cacheTimes[type] = DateTime.UtcNow;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }
        }

        public virtual object wlvise(Type type)
        {
            // The static seyqgm.pptptu provider is asked first, and the fallback in khlpac is
            // consulted only when that returns null.
            object service = seyqgm.pptptu.wlvise(type);
            if (service != null)
                return service;
            seyqfy khlpac = this.khlpac;
            return khlpac != null ? khlpac.wlvise(type) : null;
        }

        protected virtual bool dupkqr(Type type)
        {
            seyqfx khlpad = this.khlpad;
            if (khlpad != null)
            {
                TimeSpan? khlpadNullable = khlpad.oqknqv;
                if (khlpadNullable.HasValue)
                {
                    DateTime dateTime;
                    if (this.cacheTimes.TryGetValue(type, out dateTime))
                    {
                        khlpadNullable = khlpad.oqknqv;
                        // Example: an entry stored at 10:00 with a 5-minute lifetime is fresh
                        // until just before 10:05. At exactly 10:05 the comparison is false.
                        return dateTime.Add(khlpadNullable.Value) > DateTime.UtcNow;
                    }
                }
            }
            return false;
        }
    }
}
