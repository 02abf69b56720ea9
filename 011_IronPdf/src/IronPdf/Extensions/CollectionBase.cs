/*
 * Abstract non-generic collection base that makes subclasses supply membership, copying, counting,
 * enumeration and the read-only, fixed-size and synchronization flags. Every mutating member
 * throws NotSupportedException unless overridden, so a subclass is read-only by default and opts
 * into mutation member by member.
 */
namespace IronPdf.Extensions
{
    internal abstract class CollectionBase : ywnewr, System.Collections.ICollection, System.Collections.IEnumerable
    {

        protected CollectionBase()
        {
        }


        public abstract bool Contains(object item);


        public abstract void CopyTo(System.Array array, int index);


        public abstract int Count
        {
            get;
        }


        public abstract System.Collections.IEnumerator GetEnumerator();


        public abstract bool IsReadOnly
        {
            get;
        }


        public abstract bool IsFixedSize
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


        /// <summary>
        /// AddRange does not call Add, so overriding Add alone leaves AddRange throwing; each
        /// mutator needs its own override.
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


        public virtual bool AllowsDuplicates
        {
            get
            {
                // True whenever the call returns any nonzero value.
                return ywnjqh.llstbb(1) != 0;
            }
        }


        /// <summary>
        /// Fails with NotSupportedException until a subclass overrides it.
        /// </summary>
        public virtual void Remove(object item)
        {
            throw new System.NotSupportedException();
        }


        public virtual void RemoveRange(System.Collections.IEnumerable items)
        {
            throw new System.NotSupportedException();
        }
    }
}
