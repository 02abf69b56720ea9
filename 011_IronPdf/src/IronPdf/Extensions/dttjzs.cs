/*
 * Fans every callback it receives out to each listener registered through jhnxry, in the order
 * they were added, so a group of dttjzn listeners can be attached wherever a single one is
 * expected. Each method passes its arguments on unchanged and returns nothing. Listeners can only
 * be added, never removed. Because the methods are virtual, a subclass can override one to filter
 * or extend an event before calling the base fan-out.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class dttjzs : dttjzn
    {
        /// <summary>
        /// Registered listeners in insertion order; duplicates are kept, so a listener added twice
        /// receives every event twice.
        /// </summary>
        protected ArrayList ssruqs = new ArrayList();
        /// <summary>
        /// The parameter type guarantees each stored item survives the cast in the foreach loops,
        /// unless a subclass adds other objects to the protected list directly.
        /// </summary>
        public void jhnxry(dttjzn listener) => ssruqs.Add(listener);
        public virtual void rnyqyf(dttkcc device, dttkdx state)
        {
            // Registering a listener from inside a callback modifies the ArrayList
            // mid-enumeration, which makes its enumerator throw InvalidOperationException.
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyf(device, state);
            return;
        }
        public virtual void rnyqyg(dttkcc device, dttkdx state)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyg(device, state);
            return;
        }
        public virtual void rnyqyh(dttkcc device, dttkdx state)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyh(device, state);
            return;
        }
        public virtual void rnyqyi(dttkcc device, dttkdx state)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyi(device, state);
            return;
        }
        public virtual void rnyqyj(dttkcc device, dttkdx state, float value)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyj(device, state, value);
            return;
        }
        public virtual void rnyqyk(dttkcc device, dttkdx state, float value)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyk(device, state, value);
            return;
        }
        public virtual void rnyqyl(dttkcc device, dttkdx state, float value, dttkmp extra)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyl(device, state, value, extra);
            return;
        }
        public virtual void rnyqym(dttkcc device, dttkdx state, float value)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqym(device, state, value);
            return;
        }
        /// <summary>
        /// Both the float and the int are forwarded in the same positions, so every listener sees
        /// identical values.
        /// </summary>
        public virtual void rnyqyn(dttkcc device, dttkdx state, float value, int index, dttkmp extra)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyn(device, state, value, index, extra);
            return;
        }
        public virtual void rnyqyo(dttkcc device, dttkdx state, float value)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyo(device, state, value);
            return;
        }
        /// <summary>
        /// With no listeners registered, this and every other forwarding method does nothing.
        /// </summary>
        public virtual void rnyqyp(dttkcc device, dttkdx state, dttkdh item, string text)
        {
            foreach (dttjzn listener in ssruqs)
                listener.rnyqyp(device, state, item, text);
            return;
        }
    }
}
