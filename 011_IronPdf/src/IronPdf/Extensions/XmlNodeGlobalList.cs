using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a generalized list of XmlNodes.
    /// </summary>
    internal sealed class XmlNodeGlobalList : XmlNodeList, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Connects to the source data
        /// </summary>
        private ArrayList mNodes;

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        internal XmlNodeGlobalList()
        {
            mNodes = new ArrayList();
        }

        /// <summary>
        /// Retrieves a node at the given index.
        /// </summary>
        /// <remarks>
        /// Index values are 0-based, i.e. the first node has index 0.</remarks>
        public override XmlNode Item(int index)
        {
            // The cast holds because every write path checks for XmlNode first; an index outside 0
            // to Count-1 throws ArgumentOutOfRangeException.
            return ((XmlNode)mNodes[index]);
        }

        /// <summary>
        /// Enumerator for the data source.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            // Changing the list while enumerating makes the ArrayList enumerator throw
            // InvalidOperationException on the next step.
            return mNodes.GetEnumerator();
        }

        /// <summary>
        /// The number of nodes in the XmlNodeList.
        /// </summary>
        public override int Count
        {
            get
            {
                return mNodes.Count;
            }

        }

        /// <summary>
        /// Adds items to the list.
        /// </summary>
        public int Add(object value)
        {
            // The "is" test is false for null, so null is rejected here along with every non-node
            // value; this check is what keeps Item's cast from ever failing on a stored element.
            if (!(value is XmlNode))
                throw new System.ArgumentException("Value must be of type XmlNode.", "value");

            return mNodes.Add(value);
        }

        /// <summary>
        /// Clears the list.
        /// </summary>
        public void Clear()
        {
            mNodes.Clear();
        }

        /// <summary>
        /// Determines if the list contains a particular object.
        /// </summary>
        /// <param name="value">The object to be located.</param>
        public bool Contains(object value)
        {
            // Contains, IndexOf and Remove take any object and skip the type check, so a non-node
            // simply isn't found, and Remove does nothing when the value is absent.
            return mNodes.Contains(value);
        }

        /// <summary>
        /// Returns the index of a particular item in the list.
        /// </summary>
        /// <param name="value">The object to be located.</param>
        public int IndexOf(object value)
        {
            return mNodes.IndexOf(value);
        }

        /// <summary>
        /// Inserts an item in the list at a particular position.
        /// </summary>
        /// <param name="index">The list position at which to add the item.</param>
        /// <param name="value">The object to add.</param>
        public void Insert(int index, object value)
        {
            if (!(value is XmlNode))
                throw new System.ArgumentException("Value must be of type XmlNode.", "value");

            // Index may equal Count, which appends; with three nodes, Insert(3, n) puts n last.
            mNodes.Insert(index, value);
        }

        /// <summary>
        /// Removes the object passed as a parameter from the list.
        /// </summary>
        /// <param name="value">The object to remove.</param>
        public void Remove(object value)
        {
            mNodes.Remove(value);
        }

        /// <summary>
        /// Removes the item at the specified position from the list.
        /// </summary>
        /// <param name="index">The list position from which to remove the item.</param>
        public void RemoveAt(int index)
        {
            mNodes.RemoveAt(index);
        }

        /// <summary>
        /// Determines if the list has a fixed size.
        /// </summary>
        public bool IsFixedSize
        {
            get
            {
                // Both flags come straight from the inner ArrayList, and this class never wraps
                // it, so they report false.
                return mNodes.IsFixedSize;
            }

        }

        /// <summary>
        /// Determines if the list is in Read-only mode.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return mNodes.IsReadOnly;
            }

        }

        /// <summary>
        ///  Indexer
        /// </summary>
        object IList.this[int index]
        {
            get { return mNodes[index]; }
            set
            {
                // Same guard as Add, so replacing an element by index can't smuggle in a non-node
                // or null and break the cast in Item.
                if (!(value is XmlNode))
                    throw new System.ArgumentException("Value must be of type XmlNode.", "value");

                mNodes[index] = value;
            }
        }

        /// <summary>
        /// Copies the list to an array starting at the specified index.
        /// </summary>
        public void CopyTo(System.Array array, int index)
        {
            mNodes.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an object that can be used to synchronize access
        /// to the data source object.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return mNodes.SyncRoot;
            }

        }

        /// <summary>
        /// Returns a value signifying whether the object is thread-safe.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                // Reports false here, so callers sharing the list across threads must lock on
                // SyncRoot themselves.
                return mNodes.IsSynchronized;
            }

        }

    }
}
