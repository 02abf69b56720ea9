/*
 * Pairs a name with one BigInteger and returns both unchanged through read-only properties.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedValue
    {
        #region Private Fields

        private readonly string name;
        private readonly BigInteger value;

        #endregion

        #region .ctor

        /// <summary>
        /// No checks are made here, so a null or empty name or a null value is stored as given.
        /// </summary>
        public NamedValue(string name, BigInteger value)
        {
            this.name = name;
            this.value = value;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
        }


        public BigInteger Value
        {
            get { return value; }
        }

        #endregion
    }
}
