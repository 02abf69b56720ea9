/*
 * A wwbmut node holding two wwboes operands and a wwbmum mode, built with a fixed wwbmuo kind.
 * Every Equals overload funnels into the typed Equals. That method returns false for null and true
 * for the same instance, and otherwise requires base equality plus equal operands and mode. The
 * hash combines the inherited loblio with the same three values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PairNode : 
    wwbmut,
    IEquatable<PairNode>
    {
        private readonly wwboes first;
        private readonly wwboes second;
        private readonly wwbmum mode;

        public PairNode(wwboes firstValue, wwboes secondValue, wwbmum modeValue)
          : this(firstValue, secondValue, modeValue, (wwbmui) wwbpct.dulxbi(0))
        {
        }

        public PairNode(wwboes firstValue, wwboes secondValue, wwbmum modeValue, wwbmui flags)
          : base((wwbmuo) wwbpct.dulxbi(2218), flags)
        {
            this.first = firstValue;
            this.second = secondValue;
            this.mode = modeValue;
        }

        public wwboes First
        {
            get
            {
                return this.first;
            }
        }

        public wwboes Second
        {
            get
            {
                return this.second;
            }
        }

        public wwbmum Mode
        {
            get
            {
                return this.mode;
            }
        }

        /// <summary>
        /// Overriding the base wwbmut Equals means comparisons made through the base type still
        /// reach the PairNode fields.
        /// </summary>
        public override bool Equals(wwbmut other) => other is PairNode node && this.Equals(node);

        public bool Equals(PairNode other)
        {
            if ((object) other == null)
                return false;
            if ((object) this == (object) other)
                return true;
            // Base equality is checked first, so nodes with different base state are rejected
            // before the operands' Equals runs.
            return base.Equals((wwbmut) other) && this.First.Equals(other.First) && this.Second.Equals(other.Second) && this.Mode == other.Mode;
        }

        public override bool Equals(object obj) => obj is PairNode node && this.Equals(node);

        public override int GetHashCode() => wwbmgq.cxotsw<wwbmuo, wwboes, wwboes, wwbmum>(this.loblio, this.First, this.Second, this.Mode);
    }
}
