/*
 * Holds an identifier string and one BigInteger as a read-only pair; unlike the other parameter
 * classes here, its constructor stores both arguments without any Guard check.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedParameter
    {
        private readonly string parameterSetId;
        private readonly BigInteger value;

        public NamedParameter(string name, BigInteger parameterValue)
        {
            parameterSetId = name;
            value = parameterValue;
        }

        public string ParameterSetID
        {
            get { return parameterSetId; }
        }

        public BigInteger Value
        {
            get { return value; }
        }
    }
}
