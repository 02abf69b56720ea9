/*
 * Wraps a checked string as a name. The checking constructor rejects null and any string whose
 * first character differs from one fixed character. The wrapped text then drives equality,
 * hashing, string output and the == and != operators against plain strings. A nested Comparer
 * orders names by ordinal text, with null sorting last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("({Value})")]
    internal sealed class PdfName : ywnipn
    {
        private readonly string _value;

        public PdfName()
        {
            _value = ywnjqk.llstbl("", 57483);
        }

        public PdfName(string value)
        {
            if (value == null)
                throw new ArgumentNullException(ywnjqk.llstbl("", 63406));
            // The length test runs first, so value[0] is never read on an empty string.
            if (value.Length == 0 || value[0] != ywnjqh.llstbb(45))
                throw new ArgumentException(ywninf.cthcvs);

            _value = value;
        }

        /// <summary>
        /// Each read builds a new Comparer.
        /// </summary>
        public static Comparer NameComparer => new Comparer();

        public static bool operator !=(PdfName name, string str)
        {
            return ReferenceEquals(name, null) ? str != null : name._value != str;
        }

        /// <summary>
        /// Built through the checking constructor, so its text must pass the same checks when the
        /// class initializes.
        /// </summary>
        public static readonly PdfName EmptyName = new PdfName(ywnjqk.llstbl("", 59450));

        public string Value => _value;

        public static bool operator ==(PdfName name, string str)
        {
            // A null name equals only a null string; otherwise the text must match exactly.
            return ReferenceEquals(name, null) ? str == null : name._value == str;
        }

        internal override void ycedlm(ywnirv bhzs)
        {
            bhzs.iymgeu(this);
        }

        public override bool Equals(object obj)
        {
            // string.Equals(object) is true only when obj is a string with the same characters.
            return _value.Equals(obj);
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public override string ToString()
        {
            return _value;
        }

        public class Comparer : IComparer<PdfName>
        {
            public int Compare(PdfName l, PdfName r)
            {
                // Non-null sorts before null and two nulls are equal; otherwise the comparison is
                // ordinal, so "/A" comes before "/a" because 65 < 97.
                return l != null ? r == null ? -1 : string.Compare(l._value, r._value, StringComparison.Ordinal) :
                    r != null ? 1 : 0;
            }
        }
    }
}
