using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Describes a signature by its algorithm and a single value
    /// </summary>
    internal sealed class SignatureValue
    {
        /// <summary>
        /// Algorithm of the signature
        /// </summary>
        private readonly string algorithm;

        /// <summary>
        /// Value
        /// </summary>
        private readonly BigInteger value;

        /// <summary>
        /// Constructor for the signature
        /// </summary>
        /// <param name="algorithm">Algorithm</param>
        /// <param name="value">Value</param>
        public SignatureValue(string algorithm, BigInteger value)
        {
            this.algorithm = algorithm;
            this.value = value;
        }

        #region Public properties

        public string Algorithm
        {
            get { return algorithm; }
        }

        public BigInteger Value
        {
            get { return value; }
        }
        #endregion
    }
}
