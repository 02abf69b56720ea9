/*
 * Builds a node holding a wwbmwm array, a number and two names, and records the kmrtgz length
 * measured across the entries as SequenceLength. Five shorter constructors chain into the
 * five-argument one. They fill an omitted number or flags from wwbpct.dulxbi(0) and omitted names
 * with null. The Equals overloads route into the typed Equals, and GetHashCode passes loblio and
 * every stored value to wwbmgq.cxotsw.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class CodeSequenceListNode : wwbmut, IEquatable<CodeSequenceListNode>
    {
        private readonly int sequenceLength;
        private readonly string firstName;
        private readonly string secondName;
        private readonly int number;
        private readonly wwbmwm[] entries;

        #region Constructors

        public CodeSequenceListNode(wwbmwm[] entries) : this(wwbpct.dulxbi(0), null, null, entries, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public CodeSequenceListNode(string firstName, string secondName, wwbmwm[] entries) : this(wwbpct.dulxbi(0), firstName, secondName, entries, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public CodeSequenceListNode(int number, string firstName, string secondName, wwbmwm[] entries) : this(number, firstName, secondName, entries, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public CodeSequenceListNode(wwbmwm[] entries, wwbmui flags) : this(wwbpct.dulxbi(0), null, null, entries, flags)
        {
        }

        public CodeSequenceListNode(string firstName, string secondName, wwbmwm[] entries, wwbmui flags) : this(wwbpct.dulxbi(0), firstName, secondName, entries, flags)
        {
        }

        /// <summary>
        /// Number and both names are stored without checks, so null names are accepted; only
        /// entries goes through the wwbmgt guards.
        /// </summary>
        public CodeSequenceListNode(int number, string firstName, string secondName, wwbmwm[] entries, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2206), flags)
        {
            wwbmgt.puqbjg(entries, wwbpcs.dulxbi(407668));
            // Keeps this value when entries is empty, and in that case the length scan below is
            // skipped entirely.
            int length = wwbpct.dulxbi(0);
            if (entries.Length != 0)
            {
                ushort[] firstCodes = entries[wwbpct.dulxbi(0)].kmrtgz;
                // A null kmrtgz is measured as wwbpct.dulxbi(0), the same substitute the scan
                // uses. For entries with lengths 4, 4 and 3, length becomes 4, and the third entry
                // is the one the Any predicate singles out.
                length = (firstCodes == null) ? wwbpct.dulxbi(0) : firstCodes.Length;
                wwbmgt.puqbjh(Enumerable.Any(entries, entry => ((((entry.kmrtgz == null) ? wwbpct.dulxbi(0) : entry.kmrtgz.Length) == length) ? 1 : 0) == wwbpct.dulxbi(0)), wwbpcs.dulxbi(407668), wwbpcs.dulxbi(407629));
            }
            this.number = number;
            this.secondName = secondName;
            sequenceLength = length;
            // The array is kept by reference, so the caller must not resize its entries' kmrtgz
            // afterwards if SequenceLength is to stay accurate.
            this.entries = entries;
            this.firstName = firstName;
        }
        #endregion
        #region Properties

        public int SequenceLength => sequenceLength;

        public string FirstName => firstName;

        public string SecondName => secondName;

        public int Number => number;

        public wwbmwm[] Entries => entries;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is CodeSequenceListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is CodeSequenceListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, SequenceLength, FirstName, SecondName, Number, Entries);
        }
        #endregion
    }
}
