/*
 * Keeps tmlddh items keyed by their Name in a Hashtable whose keys ignore case. A readOnly flag,
 * set by mxwaim, makes adding, removing and clearing throw NotSupportedException. Enumeration and
 * copying yield the stored items, not key/value pairs.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class tmlddi : ICollection
    {
        #region Constructor

        public tmlddi()
        {
            // Keys compare with OrdinalIgnoreCase, so names that differ only in case map to the
            // same entry.
            providers = new Hashtable(tmless.cilcdv(16), StringComparer.OrdinalIgnoreCase);
        }

        #endregion

        #region Private Fields

        private readonly Hashtable providers;

        // To catch attempts to modify the collection after it has been set 
        // as readonly. We're throwing an exception in that case.
        private bool readOnly;

        #endregion

        #region Public Properties

        public tmlddh this[string name]
        {
            // A name with no entry gives null, and so does an entry that is not a tmlddh.
            get { return providers[name] as tmlddh; }
        }

        // Required by the IEnumerable interface. 
        public IEnumerator GetEnumerator()
        {
            return providers.Values.GetEnumerator();
        }

        public int Count
        {
            get { return providers.Count; }
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public object SyncRoot
        {
            // SyncRoot is the collection itself and IsSynchronized reports false. Callers that
            // share the collection across threads must lock on it themselves.
            get { return this; }
        }

        // Copies all the values in the collection to an array.
        void ICollection.CopyTo(Array array, int index)
        {
            providers.Values.CopyTo(array, index);
        }

        #endregion

        #region Public Methods

        public virtual void yqnkch(tmlddh provider)
        {
            if (readOnly)
                throw new NotSupportedException(tmlcvk.dpeidg);

            if (provider == null)
                throw new ArgumentNullException(tmlesr.cilcds(657132));

            if (provider.Name == null || provider.Name.Length < tmless.cilcdv(2))
                throw new ArgumentException(tmlcvk.dpeidf);

            // Hashtable.Add throws ArgumentException when the name, ignoring case, is already
            // present, so an existing item is never replaced.
            providers.Add(provider.Name, provider);
        }

        public void mxwail(string name)
        {
            if (readOnly)
                throw new NotSupportedException(tmlcvk.dpeidg);

            // Removing a name that is absent leaves the table unchanged.
            providers.Remove(name);
        }

        // Makes the collection read-only.
        public void mxwaim()
        {
            // Once readOnly is set, a repeat call returns at once. No member here clears the flag.
            if (readOnly)
                return;

            readOnly = tmless.cilcdv(2) != 0;
        }

        public void mxwain()
        {
            if (readOnly)
                throw new NotSupportedException(tmlcvk.dpeidg);

            providers.Clear();
        }

        public void mxwaio(tmlddh[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        #endregion
    }
}
