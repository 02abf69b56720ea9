/*
 * A named, fixed list of integers that is ordered by name only. CompareByName backs both
 * IComparable and the explicit IComparer, so sorting never looks at the values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal sealed class NamedValueList : IComparer<NamedValueList>, IComparable<NamedValueList>
    {
        private readonly string name;
        private readonly int[] values;
        public string Name
        {
            get
            {
                return name;
            }
        }

        public NamedValueList(string name)
        {
            // Both constructors reject null or empty names; this one allocates a value array sized
            // by easilm.ncmkjp.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException(easill.ncmkjm(179360), easill.ncmkjm(179356));
            }

            this.name = name;
            values = new int[easilm.ncmkjp(1)];
        }

        public NamedValueList(string name, IEnumerable<int> values)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException(easill.ncmkjm(179296), easill.ncmkjm(179282));
            }

            if (values == null)
            {
                throw new ArgumentNullException(easill.ncmkjm(179246));
            }

            this.name = name;
            // ToArray copies the sequence, so later changes to the caller's collection do not
            // affect this list.
            this.values = values.ToArray();
        }

        public int GetValue(int index)
        {
            // Out-of-range indexes throw ArgumentOutOfRangeException, with a message that includes
            // a bound computed from the array length.
            if (index < easilm.ncmkjp(1) || index >= values.Length)
            {
                throw new ArgumentOutOfRangeException(easill.ncmkjm(179260), $"{easill.ncmkjm(179203)}{values.Length - easilm.ncmkjp(0)}{easill.ncmkjm(164846)}");
            }

            return values[index];
        }

        public int GetCount()
        {
            return values.Length;
        }

        /// <summary>
        /// Compares names ordinally by character code. The same reference short-circuits, which
        /// covers two nulls, and a null first argument sorts before any list. Otherwise characters
        /// are compared up to the shorter name's length.
        /// </summary>
        public static int CompareByName(NamedValueList first, NamedValueList second)
        {
            if ((object)first == second)
            {
                return easilm.ncmkjp(1);
            }

            if (first == null)
            {
                return -1;
            }

            if (second == null)
            {
                return easilm.ncmkjp(0);
            }

            // Holds whether the first name is the shorter one; it bounds the loop and breaks the
            // tie after it.
            var length = first.name.Length < second.name.Length;

            for (var i = easilm.ncmkjp(1); length ? (i < first.name.Length) : (i < second.name.Length); i += easilm.ncmkjp(0))
            {
                if (first.name[i] < second.name[i])
                {
                    return -1;
                }

                if (first.name[i] > second.name[i])
                {
                    return easilm.ncmkjp(0);
                }
            }

            // Names that agree over the shorter length are ordered by length: equal lengths tie at
            // 0, and the shorter name comes first.
            return first.name.Length == second.name.Length ? 0 : (length ? -1 : easilm.ncmkjp(0));
        }

        int IComparer<NamedValueList>.Compare(NamedValueList first, NamedValueList second)
        {
            return CompareByName(first, second);
        }

        public int CompareTo(NamedValueList other)
        {
            return CompareByName(this, other);
        }
    }
}
