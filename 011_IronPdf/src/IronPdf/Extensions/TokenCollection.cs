/*
 * Ordered list of tokens owned by one document, with its own enumerator so foreach yields the
 * concrete Token type. Add, AddFirst, Remove and IndexOf reject null. Remove finds a token by
 * reference and throws when it is absent. Clear and Reset both empty the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class TokenCollection : IEnumerable
    {
        private TextDocument owner;
        /// <summary>
        /// Duplicates are allowed; nothing here checks whether a token is already present.
        /// </summary>
        private IList<Token> items = new List<Token>();

        internal TokenCollection(TextDocument owner)
        {
            this.owner = owner;
        }

        public TextDocument Owner
        {
            get
            {
                return owner;
            }
        }
        
        public int Count
        {
            get
            {
                return items.Count;
            }
        }
        
        public Token this[int index]
        {
            get
            {
                return items[index];
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(Token token)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }
            items.Add(token);
        }

        /// <summary>
        /// Returns a new Enumerator over the live list, so adding or removing during a walk changes
        /// what it sees instead of throwing.
        /// </summary>
        public TokenCollection.Enumerator GetEnumerator()
        {
            return new TokenCollection.Enumerator(items);
        }

        public void AddFirst(Token token)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }
            items.Insert(0, token);
        }

        public void Remove(Token token)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }
            int i = IndexOf(token);
            if (i == -1)
            {
                // Throws IndexOutOfRangeException, not an argument exception, when the token is
                // not in the list.
                throw new IndexOutOfRangeException();
            }
            RemoveAt(i);
        }

        public void Clear()
        {
            items.Clear();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        internal void Reset()
        {
            items.Clear();
        }

        /// <summary>
        /// Compares by reference, since Token defines no == operator, and returns the first match
        /// or -1.
        /// </summary>
        internal int IndexOf(Token token)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }
            var index = 0;
            while (index < items.Count)
            {
                if (items[index] == token)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Starts before the first item at -1. Current is valid only after MoveNext returns true;
        /// otherwise the list indexer throws.
        /// </summary>
        public class Enumerator : IEnumerator
        {
            private int index;
            private IList<Token> items;

            internal Enumerator(IList<Token> items)
            {
                this.items = items;
                index = -1;
            }

            public Token Current
            {
                get
                {
                    return items[index];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            /// <summary>
            /// Each call moves on one item; with 2 items, successive calls return true, true, then
            /// false.
            /// </summary>
            public bool MoveNext()
            {
                index += 1;
                return index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }
        }
    }
}
