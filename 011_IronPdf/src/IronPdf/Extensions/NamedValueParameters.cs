/*
 * Pairs a name with one BigInteger in a read-only object; the constructor stores both arguments
 * without any check, so a null name is kept and Name returns it unchanged.
 */
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;

namespace IronPdf.Extensions
{
    internal sealed class NamedValueParameters
    {
        public NamedValueParameters(string name, BigInteger value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name
        {
            get { return name; }
        }

        public BigInteger Value
        {
            get { return value; }
        }

        private readonly string name;
        private readonly BigInteger value;
    }
}
