/*
 * Keeps a per-type string cache whose entries count as valid only for a time span taken from the
 * expiration settings, and resolves services by asking a shared lookup first and then an optional
 * parent provider. Reads and writes take the same lock and both run the freshness check on the
 * entry's UTC stamp, so an expired entry reads as missing and may then be overwritten.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class cuqwoy : cuqwqy, cuqwro
    {
        Dictionary<Type, string> cachedValues;
        Dictionary<Type, DateTime> entryTimes;
        cuqwqx expirationSettings;
        readonly object syncRoot;
        cuqwqy parentProvider;

        public cuqwoy()
        {
            syncRoot = new object();
            {
                cachedValues = new Dictionary<Type, string>();
                entryTimes = new Dictionary<Type, DateTime>();
                expirationSettings = new cuqwqx();
            }
        }

        public abstract string qxgudt { get; }
        public cuqwqy qxgudr
        {
            get { return parentProvider; }
            set { parentProvider = value; }
        }
        public cuqwqx qxguds
        {
            get { return expirationSettings; }
            set { expirationSettings = value; }
        }
        /// <summary>
        /// Returns null both when no entry exists and when the entry has expired, so callers cannot
        /// tell the two cases apart.
        /// </summary>
        public virtual string saahau(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 61348), 189));
            }
            lock (syncRoot)
            {
                if (qrkkjy(type))
                {
                    string result;
                    if (cachedValues.TryGetValue(type, out result))
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        public virtual void saahav(Type type, string value)
        {
            if (type == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(CurakProtection.curcin.empldf("", 61426), 190));
            }
            lock (syncRoot)
            {
                // A still-fresh entry is left as is; only a missing or expired entry is written,
                // which also resets its time stamp.
                if (qrkkjy(type))
                {
                    return;
                }
                cachedValues[type] = value;
                entryTimes[type] = DateTime.UtcNow;
            }
        }
        /// <summary>
        /// The parent provider is asked only when the shared lookup returns null.
        /// </summary>
        public virtual object ycblbn(Type serviceType)
        {
            var result = cuqwrp.lloiwb.ycblbn(serviceType);
            if (result != null)
            {
                return result;
            }
            var provider = qxgudr;
            if (provider != null)
            {
                return provider.ycblbn(serviceType);
            }
            return null;
        }
        /// <summary>
        /// With a span of 5 minutes, an entry stored at time T is fresh at T+4 minutes and expired
        /// at T+6. When the settings or their span are null, every entry reads as expired, so reads
        /// return null and writes always replace.
        /// </summary>
        protected virtual bool qrkkjy(Type type)
        {
            var expiration = qxguds;
            if (expiration != null && expiration.bqbupw != null &&
                entryTimes.TryGetValue(type, out var lastEntryTime))
            {
                return lastEntryTime.Add((TimeSpan)expiration.bqbupw) > DateTime.UtcNow;
            }
            return false;
        }
    }
}
