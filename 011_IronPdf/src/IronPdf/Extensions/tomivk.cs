/*
 * Abstract base for named entries that work out a tomivj result from an optional expiration and
 * that notify registered tomisy listeners when some properties are read. tjjomx builds a key from
 * the context's tomisp prefix, Name and rkbqnp. It creates a tomiyp from that key and compares the
 * expiration against the stamp's flrrtd. Subclasses override tjjomx to add checks of their own and
 * then fall back to this base version.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal abstract class tomivk : tomisz
    {
        private string argument;
        private DateTime? expiration;
        public abstract string Name
        {
            get;
        }
        public virtual IEnumerable<tomisy> rkbqno
        {
            get
            {
                return listeners;
            }
        }
        public virtual string rkbqnp { get => argument; set => argument = value; }
        /// <summary>
        /// Reading moggfn notifies listeners with Name and "moggfn" before it returns the value;
        /// setting it notifies no one.
        /// </summary>
        public virtual DateTime? moggfn { get { xqpmyy(Name, nameof(moggfn)); return expiration; } set => expiration = value; }
        private readonly List<tomisy> listeners = new();
        public virtual tomivj tjjomx(tomisu context, Type type, object instance)
        {
            // With no expiration set, the result is tomiwd at once and the context is never
            // consulted.
            if (this.expiration is null)
            {
                return tomivj.tomiwd;
            }
            string prefix = string.Empty;
            var provider = (tomisp)context.xtwjqd(typeof(tomisp));
            if (provider is not null)
            {
                prefix = provider.oqvcfn;
            }
            // Example: prefix "p", Name "MD5" and rkbqnp "x" give the key "pMD5x". A null prefix
            // or rkbqnp adds nothing to the key.
            string key = prefix + this.Name + this.rkbqnp;
            var stamp = default(tomiyp);
            try
            {
                stamp = new(key);
                if (context.xcnixe is not null && context.xcnixe.wifmwv)
                {
                    var current = (tomisp)context.xtwjqd(typeof(tomisp));
                    // When xcnixe.wifmwv is true and the provider's oqvcfl flag is set, tomiwb is
                    // returned before the date comparison.
                    if (current is not null && current.oqvcfl)
                    {
                        return tomivj.tomiwb;
                    }
                }
                // An expiration strictly earlier than the stamp's flrrtd gives tomiwb; an equal or
                // later one falls through to tomiwd.
                if (this.expiration.Value < stamp.flrrtd)
                {
                    return tomivj.tomiwb;
                }
            }
            catch (System.IO.IOException)
            {
            }
            // An IOException from creating or reading the stamp is swallowed, so the result falls
            // back to tomiwd.
            return tomivj.tomiwd;
        }
        public virtual void xqpmyw(tomisy listener)
        {
            if (listener is null)
            {
                throw new System.ArgumentNullException(nameof(listener));
            }
            // The same listener may be added more than once and is then notified once per
            // registration; xqpmyx removes only the first occurrence.
            listeners.Add(listener);
        }
        public virtual void xqpmyx(tomisy listener)
        {
            if (listener is null)
            {
                throw new System.ArgumentNullException(nameof(listener));
            }
            listeners.Remove(listener);
        }
        public virtual void xqpmyy(params object[] args)
        {
            foreach(var listener in listeners)
            {
                // Listeners run in the order they were added. Adding or removing a listener from
                // inside a callback would make the List enumerator throw.
                listener.xwwkrl(this, args);
            }
        }
    }
}
