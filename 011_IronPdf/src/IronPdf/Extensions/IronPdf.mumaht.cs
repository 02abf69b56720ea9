/*
 * Abstract base for named checks, each carrying a text value, an optional date and a list of
 * listeners. Reading the date calls lhfwbh, which passes the check's Name and a fixed string to
 * every registered listener, so listeners see each read. The subclasses' property getters do the
 * same. lhfwbi returns mumahs.None when no date is set. Otherwise it builds a key from a
 * context-supplied prefix, Name and wlndas, and may return mumahs.Expired. Subclasses override
 * lhfwbi to add their own test and then fall back to this one.
 */
using System.Collections.Generic;
using System;
namespace IronPdf.Extensions
{
    internal abstract class mumaht : mumafi
    {
        public abstract string Name { get; }
        /// <summary>
        /// Listeners are kept in the order they were added and duplicates are allowed. A listener
        /// added twice is notified twice, and List.Remove drops only its first occurrence.
        /// </summary>
        private List<mumafh> listeners = new List<mumafh>(); public virtual IEnumerable<mumafh> wlndar => listeners;
        private string text;
        public virtual string wlndas { get => text; set => text = value; }
        private DateTime? date;
        public virtual DateTime? wlndat
        {
            get
            {
                // Listeners are notified even when the stored date is null. lhfwbi reads the field
                // directly, so it raises no event.
                lhfwbh(Name, mumats.wuqmqs(mumfwt.eyypbu("", 60245), mumfwq.eyypbk(745)));
                return date;
            }
            set => date = value;
        }
        protected mumaht() : base() { }
        ///<inheritdoc/>
        public virtual mumahs lhfwbi(mumafd context, Type type, object state)
        {
            // Without a date nothing else is consulted, not even the context.
            if (!date.HasValue)
            {
                return mumahs.None;
            }
            string prefix = string.Empty;
            // If the context supplies no mumaey service, the prefix stays empty and the key is
            // just Name plus wlndas; for example, Name "A" and text "x" give "Ax". A null wlndas
            // adds nothing, and because it is virtual a subclass can change the key.
            var provider = (mumaey)context.wrxqsc(typeof(mumaey));
            if (provider != null)
            {
                prefix = provider.scwqbf;
            }
            string key = prefix + Name + wlndas;
            // An IOException raised while building or reading mumaky is swallowed and the method
            // returns None; any other exception propagates.
            try
            {
                var hash = new mumaky(key);
                // When both flags are true, Expired is returned before the date comparison is
                // made.
                if (context.olpycl != null && context.olpycl.mcgfcz)
                {
                    var settings = (mumaey)context.wrxqsc(typeof(mumaey));
                    if (settings != null && settings.scwqbd)
                    {
                        return mumahs.Expired;
                    }
                }
                // The date counts as expired when it is strictly earlier than the value mumaky
                // derives from the key.
                if (date.Value < hash.tuhigq)
                {
                    return mumahs.Expired;
                }
            }
            catch (System.IO.IOException)
            {
            }
            return mumahs.None;
        }
        /// <summary>
        /// This method is used to add a listener.
        /// </summary>
        /// <param name="listener"></param>
        public virtual void lhfwbf(mumafh listener)
        {
            if (listener == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61371), mumfwq.eyypbk(746)));
            }
            listeners.Add(listener);
        }
        /// <summary>
        /// This method is used to remove a listener.
        /// </summary>
        /// <param name="listener"></param>
        public virtual void lhfwbg(mumafh listener)
        {
            if (listener == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57477), mumfwq.eyypbk(747)));
            }
            listeners.Remove(listener);
        }
        /// <summary>
        /// This method is used to trigger the event.
        /// </summary>
        /// <param name="args">arguments</param>
        public virtual void lhfwbh(params object[] args)
        {
            // The list is iterated directly, so a listener that adds or removes listeners during
            // notification makes the foreach throw InvalidOperationException.
            foreach (var listener in listeners)
            {
                listener.teemyd(this, args);
            }
        }
    }
}
