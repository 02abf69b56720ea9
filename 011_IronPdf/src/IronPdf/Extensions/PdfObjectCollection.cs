/*
 * Stores PdfObjects in a list alongside a separate count, which each add or removal updates
 * together with the list. Entries are read by absolute index through the indexer and GetRange, or
 * from the end through negative indexes in GetObject and GetPosition, where -1 is the last entry.
 * Truncate drops trailing entries, and Insert replaces them with one object.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Resizeable list of objects whose last entries can be read, removed and replaced
    /// relative to the end of the list.
    /// </summary>
	internal class PdfObjectCollection
    {
        readonly List<PdfObject> objects;
        /// <summary>
        /// Mirrors objects.Count, and every method that changes the list adjusts it by the same
        /// amount.
        /// </summary>
        int count;

        public PdfObjectCollection()
        {
            objects = new List<PdfObject>();
        }

        public PdfObject this[int index]
        {
            get
            {
                if (index >= count)
                    throw new ArgumentOutOfRangeException("index", index, "Index must be positive or 0, but value is " + index.ToString() + ".");
                return objects[index];
            }
        }

		public int GetPosition(int index)
        {
            // Accepts -count through -1, and objects[count + index] turns that into an absolute
            // slot; for example, count 4 and index -2 read objects[2]. The entry must be a
            // PdfIndirectObject, or the cast throws.
            if (index >= 0 || -index > count)
                throw new ArgumentOutOfRangeException("index", index, "Index must be negative, but value is " + index.ToString() + ".");
			return ((PdfIndirectObject)objects[count + index]).Position;
        }

		public PdfObject GetObject(int index)
        {
            if (index >= 0 || -index > count)
                throw new ArgumentOutOfRangeException("index", index, "Index must be negative, but value is " + index.ToString() + ".");
            return objects[count + index];
        }

        /// <summary>
        /// Truncates the last entries from the collection.
        /// </summary>
        public void Truncate(int n)
        {
            if (n > count)
                throw new ArgumentException("Cannot truncate to less then zero");
            objects.RemoveRange(count - n, n);
            count -= n;
        }

        /// <summary>
        /// Replaces the last entries of the collection by the specified object.
        /// </summary>
        public void Insert(PdfObject obj, int index)
        {
            // For example, with 5 entries, Insert(obj, 2) removes the last two, leaving 3, then
            // appends obj, giving 4.
            Truncate(index);
            objects.Add(obj);
            count++;
        }

        public void Add(PdfObject value)
        {
            objects.Add(value);
            count++;
        }

        public PdfObject[] GetRange(int startIndex, int count)
        {
            PdfObject[] array = new PdfObject[count];
            int n = 0;
            int i = startIndex;
            // Copies count entries starting at startIndex. Here count is the parameter, not the
            // field, so a range past the list end throws from List indexing.
            while (n < count)
                array[n++] = objects[i++];
            return array;
        }

		public int Count
		{
			get { return count; }
		}
	}
}
