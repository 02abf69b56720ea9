/*
 * Pairs a string name with one BigInteger, both fixed at construction and exposed unchanged
 * through read-only properties.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedValue
    {
        private readonly string name;

        private readonly BigInteger value;

        public NamedValue(string name, BigInteger value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name => name;

        public BigInteger Value => value;
    }
}
