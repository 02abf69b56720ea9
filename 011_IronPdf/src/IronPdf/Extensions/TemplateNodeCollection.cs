using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a collection of attributes or elements.
    /// </summary>
    internal sealed class TemplateNodeCollection : IEnumerable
    {
        #region ===== variables =====
        TemplateDocument _owner;
        IList<TemplateNode> _tags = new List<TemplateNode>();
        #endregion
        #region ===== constructors =====
        /// <summary>
        /// Creates a new tagTree that contains nodes from a document.
        /// </summary>
        /// <param name="source"></param>
        internal TemplateNodeCollection(TemplateDocument source)
        {
            _owner = source;
        }
        #endregion
        #region ===== properties =====
        /// <summary>
        /// Gets the document that owns the tagTree.
        /// </summary>
        public TemplateDocument Owner
        {
            get
            {
                return _owner;
            }
        }

        /// <summary>
        /// Gets the number of nodes in the tagTree.
        /// </summary>
        public int Count
        {
            get
            {
                return _tags.Count;
            }
        }

        /// <summary>
        /// Gets the node at the specified index.
        /// </summary>
        public TemplateNode this[int index]
        {
            get
            {
                return _tags[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
        #region ===== members =====
        /// <summary>
        /// Add a node to the end of the tagTree.
        /// </summary>
        public void Add(TemplateNode node)
        {
            if (node == null) throw new System.ArgumentNullException("node");
            _tags.Add(node);
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(_tags);
        }

        /// <summary>
        /// Add a node to the beginning of the tagTree.
        /// </summary>
        public void Prepend(TemplateNode node)
        {
            if (node == null) throw new System.ArgumentNullException("node");
            _tags.Insert(0, node);
        }

        /// <summary>
        /// Remove a node from the tagTree.
        /// </summary>
        public void Remove(TemplateNode node)
        {
            if (node == null) throw new System.ArgumentNullException("node");

            int index = IndexOf(node);
            if (index == -1) throw new System.IndexOutOfRangeException();

            RemoveAt(index);
        }

        /// <summary>
        /// Remove all nodes from the tagTree.
        /// </summary>
        public void Clear()
        {
            _tags.Clear();
        }

        public void RemoveAt(int index)
        {
            _tags.RemoveAt(index);
        }

        internal void ClearAll()
        {
            _tags.Clear();
        }

        internal int IndexOf(TemplateNode node)
        {
            if (node == null) throw new System.ArgumentNullException("node");

            for (int i = 0; i < _tags.Count; i++)
            {
                if (_tags[i] == node) return i;
            }

            return -1;
        }

        public class Enumerator : IEnumerator
        {
            #region ===== variables =====
            int _position;
            IList<TemplateNode> _items;
            #endregion
            #region ===== constructors =====
            internal Enumerator(IList<TemplateNode> tags)
            {
                _items = tags;
                _position = -1;
            }
            #endregion
            #region ===== properties =====
            /// <summary>
            /// Gets the current node in the tagTree.
            /// </summary>
            public TemplateNode Current
            {
                get
                {
                    return _items[_position];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }
            #endregion
            #region ===== members =====
            /// <summary>
            /// Advances to the node directly after the current node in the tagTree.
            /// </summary>
            public bool MoveNext()
            {
                _position += 1;
                return (_position < _items.Count);
            }
            public void Reset()
            {
                _position = -1;
            }
            #endregion
        }
        #endregion
    }
}
