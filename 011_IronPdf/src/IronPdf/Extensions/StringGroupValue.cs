/*
 * Groups five strings into one value of the esywdg hierarchy, with no checks in the constructor,
 * so any of the strings may be null. The typed Equals matches the base part and then each string
 * in order, stopping at the first mismatch. GetHashCode feeds the base xmwxne value and all five
 * strings to esyvpd, so the hash covers the same fields as equality.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StringGroupValue : esywdg, IEquatable<StringGroupValue>
    {
        public StringGroupValue(string first, string second, string third, string fourth, string fifth) : this(first, second, third, fourth, fifth, (esywcv)esyylg.vnctql(0))
        {
        }

        public StringGroupValue(string first, string second, string third, string fourth, string fifth, esywcv flags) : base((esywdb)esyylg.vnctql(5217), flags)
        {
            // Null strings are stored as given and come back unchanged through the matching
            // properties.
            this.first = first;
            this.second = second;
            this.third = third;
            this.fourth = fourth;
            this.fifth = fifth;
        }

        public string First
        {
            get
            {
                return this.first;
            }
        }

        public string Second
        {
            get
            {
                return this.second;
            }
        }

        public string Third
        {
            get
            {
                return this.third;
            }
        }

        public string Fourth
        {
            get
            {
                return this.fourth;
            }
        }

        public string Fifth
        {
            get
            {
                return this.fifth;
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as StringGroupValue != null) ? this.Equals(other as StringGroupValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(StringGroupValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            // The static string.Equals is ordinal, case-sensitive and null-safe: two nulls match,
            // a null and "" do not, and "Abc" differs from "abc". Position matters too, so
            // swapping First and Second gives an unequal group.
            return ((base.Equals(other) && string.Equals(this.First, other.First) && string.Equals(this.Second, other.Second) && string.Equals(this.Third, other.Third) && string.Equals(this.Fourth, other.Fourth)) ? string.Equals(this.Fifth, other.Fifth) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as StringGroupValue != null) ? this.Equals(obj as StringGroupValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsco<esywdb, string, string, string, string, string>(this.xmwxne, this.First, this.Second, this.Third, this.Fourth, this.Fifth);
        }

        private readonly string first;

        private readonly string second;

        private readonly string third;

        private readonly string fourth;

        private readonly string fifth;
    }
}
