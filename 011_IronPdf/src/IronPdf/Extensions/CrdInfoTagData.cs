/*
 * Stores a product name and four intent-numbered names under kind code ofoxdg.ryfcoj(2193), with
 * no checks on the strings. Equality first compares the base part, then all five strings in order
 * with ordinal string.Equals. The hash mixes jjilxg with the same five values, so objects that
 * compare equal hash alike.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CrdInfoTagData : ofouzg, IEquatable<CrdInfoTagData>
    {
        readonly string productName;

        readonly string intent0CrdName;
        readonly string intent1CrdName;
        readonly string intent2CrdName;
        readonly string intent3CrdName;

        /// <summary>
        /// Shorthand for a tag signature of 0.
        /// </summary>
        public CrdInfoTagData(string product, string intent0, string intent1, string intent2, string intent3) : this(product, intent0, intent1, intent2, intent3, 0)
        {
            
        }
        public CrdInfoTagData(string product, string intent0, string intent1, string intent2, string intent3, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2193), tagSignature)
        {
            // Any of the five strings may be null or empty, because nothing here rejects them.
            this.productName = product;
            this.intent0CrdName = intent0;
            this.intent1CrdName = intent1;
            this.intent2CrdName = intent2;
            this.intent3CrdName = intent3;
        }

        public string ProductName
        {
            get { return this.productName; }
        }

        public string Intent0CrdName
        {
            get { return this.intent0CrdName; }
        }

        public string Intent1CrdName
        {
            get { return this.intent1CrdName; }
        }

        public string Intent2CrdName
        {
            get { return this.intent2CrdName; }
        }

        public string Intent3CrdName
        {
            get { return this.intent3CrdName; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is CrdInfoTagData crdInfo && Equals(crdInfo);
        }

        public bool Equals(CrdInfoTagData other)
        {
            // A null other gives false, and the same instance gives true without further checks.
            // string.Equals treats two nulls as equal, so two objects with a null ProductName and
            // otherwise matching fields compare equal.
            return other != null &&
                   (ReferenceEquals(this, other) ||
                   (base.Equals(other) &&
                    string.Equals(ProductName, other.ProductName) &&
                    string.Equals(Intent0CrdName, other.Intent0CrdName) &&
                    string.Equals(Intent1CrdName, other.Intent1CrdName) &&
                    string.Equals(Intent2CrdName, other.Intent2CrdName) &&
                    string.Equals(Intent3CrdName, other.Intent3CrdName)));
        }

        public override bool Equals(object obj)
        {
            // Routes object comparisons to the typed overload, and any argument that is not a
            // CrdInfoTagData gives false.
            return obj is CrdInfoTagData crdInfo && Equals(crdInfo);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, string, string, string, string, string>(jjilxg, ProductName, Intent0CrdName, Intent1CrdName, Intent2CrdName, Intent3CrdName);
        }
    }
}
