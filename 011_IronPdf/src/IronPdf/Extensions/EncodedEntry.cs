/*
 * Wraps one jyczcy and reads three values out of its arbsvh member on request: two jycysu elements
 * and a BigInteger taken from uolcjz.twarqh.
 */
using IronPdf.Extensions;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    class EncodedEntry
    {
        /// <summary>
        /// Set only in the constructor, and every property reads through it again on each access.
        /// </summary>
        private readonly jyczcy structure;

        public EncodedEntry(jyczcy source)
        {
            structure = source;
        }

        public jycysu FirstElement { get { return this.structure.arbsvh.cjylle; } }

        public jycysu SecondElement { get { return this.structure.arbsvh.uolcjy; } }

        public BigInteger Number { get { return this.structure.arbsvh.uolcjz.twarqh; } }

        public jyczcy GetStructure()
        {
            return structure;
        }
    }
}
