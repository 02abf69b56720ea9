/*
 * Holds an ordered list of blocks for one TemplateParser, with indexed access, add, prepend,
 * removal and enumeration. The nested Enumerator walks the collection's own list directly, so
 * changes made during a loop show up in it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class BlockCollection : IEnumerable
    {
        private TemplateParser parser;
        private IList<Block> items = new List<Block>();
        
        internal BlockCollection(TemplateParser csvreader)
        {
            this.parser = csvreader;
        }

        public TemplateParser Parser
        {
            get
            {
                return this.parser;
            }
        }

        public int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        public Block this[int index]
        {
            get
            {
                return this.items[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Appends to the end. Null is rejected, and the same block may be added more than once.
        /// </summary>
        public void Add(Block csvrecord)
        {
            if (csvrecord == null)
            {
                throw new ArgumentNullException("csvrecord");
            }
            items.Add(csvrecord);
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(items);
        }

        /// <summary>
        /// Inserts at index 0, which moves every existing block one place later.
        /// </summary>
        public void Prepend(Block csvrecord)
        {
            if (csvrecord == null)
            {
                throw new ArgumentNullException("csvrecord");
            }
            items.Insert(0, csvrecord);
        }

        /// <summary>
        /// Finds the block by reference and removes its first occurrence. A block that is not
        /// present raises IndexOutOfRangeException instead of being ignored.
        /// </summary>
        public void Remove(Block csvrecord)
        {
            if (csvrecord == null)
            {
                throw new ArgumentNullException("csvrecord");
            }
            int index = this.IndexOf(csvrecord);
            if (index == -1)
            {
                throw new IndexOutOfRangeException();
            }
            this.RemoveAt(index);
        }

        public void Clear()
        {
            items.Clear();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        /// <summary>
        /// Empties the list just as Clear does; TemplateParser.Load calls it on codeBlocks and
        /// textBlocks before reading new content.
        /// </summary>
        internal void Reset()
        {
            items.Clear();
        }

        /// <summary>
        /// Compares by reference, not by content, and returns the first match or -1.
        /// </summary>
        internal int IndexOf(Block csvrecord)
        {
            if (csvrecord == null)
            {
                throw new ArgumentNullException("csvrecord");
            }
            for (int i = 0; i < this.items.Count; i++)
            {
                if (this.items[i] == csvrecord)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Starts before the first item at index -1, so MoveNext must be called before Current.
        /// Reading Current first, or after MoveNext has returned false, fails in the list indexer.
        /// </summary>
        public class Enumerator : IEnumerator
        {
            private int index;
            private IList<Block> items;
            
            internal Enumerator(IList<Block> records)
            {
                this.items = records;
                this.index = -1;
            }

            public Block Current
            {
                get
                {
                    return this.items[this.index];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public bool MoveNext()
            {
                this.index++;
                // Returns true while index is still inside the list. Count is read on every call,
                // so the bound follows the live list.
                return this.index < this.items.Count;
            }

            public void Reset()
            {
                this.index = -1;
            }
        }
    }
}
