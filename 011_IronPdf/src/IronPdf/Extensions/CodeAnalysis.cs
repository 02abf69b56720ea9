/*
 * Holds small data types: an attribute with four category ids, a parameterless exception, a record
 * that can be looked up by category id, and a counter pairing a name with a record. Record.Find
 * binary-searches an array by CategoryId and returns the exact match or the nearest lower entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PerformanceCategoryAttribute
    {
        internal readonly int CategoryId;
        internal readonly int CollapsedCategoryId;
        internal readonly int GraphCategoryId;
        internal readonly int LatencyCategoryId;

        /// <summary>
        /// The first argument, name, is stored as CategoryId.
        /// </summary>
        internal PerformanceCategoryAttribute(int name, int collapsedCategoryId, int graphCategoryId, int latencyCategoryId)
        {
            CategoryId = name;
            CollapsedCategoryId = collapsedCategoryId;
            GraphCategoryId = graphCategoryId;
            LatencyCategoryId = latencyCategoryId;
        }
    }

    internal sealed class CategoryDataDoesNotExistException : Exception
    {
        public CategoryDataDoesNotExistException()
        {
        }
    }
    
    internal class Record
    {
        public int CollectionPriority;
        public int CategoryType;
        public int CategoryId;
        public string HelpResource;
        public bool IsMultiInstance;
        /// <summary>
        /// The array must be sorted ascending by CategoryId. For ids {10, 20, 30}, searching 25
        /// gives ~2, so the record with 20 is returned; searching 5 gives ~0 and returns null.
        /// </summary>
        public static Record Find(Record[] records, int categoryId)
        {
            var index = Array.BinarySearch(records, new Record { CategoryId = categoryId }, comparer);

            if (index >= 0)
                return records[index];

            // The complement is the index of the first element larger than the key.
            index = ~index;

            if (index == 0)
                return null;

            return records[index - 1];
        }

        private static readonly CategoryIdComparer comparer = new CategoryIdComparer();

        private class CategoryIdComparer : IComparer<Record>
        {
            /// <summary>
            /// Only CategoryId is compared, so records with equal ids count as equal.
            /// </summary>
            int IComparer<Record>.Compare(Record x, Record y)
            {
                var xKey = x.CategoryId;
                var yKey = y.CategoryId;

                if (xKey > yKey)
                    return 1;

                if (x.CategoryId == y.CategoryId)
                    return 0;

                return -1;
            }
        }
    }

    internal struct Counter
    {
        public readonly string Name;
        public readonly Record CounterType;

        public Counter(string counterName, Record counterType)
        {
            Name = counterName;
            CounterType = counterType;
        }

        /// <summary>
        /// Concatenating null adds nothing, so without a record the result is just Name.
        /// </summary>
        public override string ToString() => Name + (CounterType != null ? ", Type: " + CounterType : null);
    }
}
