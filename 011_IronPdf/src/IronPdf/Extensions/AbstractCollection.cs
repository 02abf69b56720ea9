/*
 * Provides an abstract base for non-generic collections: subclasses must supply membership,
 * copying, counting, enumeration and the size and synchronization flags, while every mutating
 * method throws NotSupportedException unless a subclass overrides it.
 */
namespace IronPdf.Extensions
{
    internal abstract class AbstractCollection : jbywsj, System.Collections.ICollection, System.Collections.IEnumerable
    {
        public abstract bool Contains(object item);
        /// <summary>
        /// Add, AddRange, Clear, Remove and RemoveRange share this default, so a subclass that
        /// overrides only the abstract members rejects all changes through them.
        /// </summary>
        public virtual void Add(object item)
        {
            throw new System.NotSupportedException();
        }
        public virtual void AddRange(System.Collections.IEnumerable items)
        {
            throw new System.NotSupportedException();
        }
        public virtual void Clear()
        {
            throw new System.NotSupportedException();
        }
        public virtual bool IsReadOnly
        {
            get
            {
                // The value is whatever jbzaiw.upnwfu(1) returns, tested against zero; a subclass
                // that enables mutators can override it.
                return jbzaiw.upnwfu(1) != 0;
            }
        }
        public virtual void Remove(object item)
        {
            throw new System.NotSupportedException();
        }
        public virtual void RemoveRange(System.Collections.IEnumerable items)
        {
            throw new System.NotSupportedException();
        }
        public abstract void CopyTo(System.Array array, int index);
        public abstract int Count
        {
            get;
        }

        public abstract System.Collections.IEnumerator GetEnumerator();
        public abstract bool IsFixedSize
        {
            get;
        }
        /// <summary>
        /// IsEmpty is declared apart from Count, so each subclass must keep the two consistent.
        /// </summary>
        public abstract bool IsEmpty
        {
            get;
        }
        public abstract bool IsSynchronized
        {
            get;
        }
        public abstract object SyncRoot
        {
            get;
        }

        protected AbstractCollection()
        {
        }
    }
}
