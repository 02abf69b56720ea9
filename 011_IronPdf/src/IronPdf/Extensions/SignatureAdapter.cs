using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Class used to store EcDsa signature components 
    /// </summary>
    internal sealed class EcDsaSignature
    {
        /// <summary>
        /// Algorithm used to create the signature
        /// </summary>
        private readonly string _signAlgorithm;

        /// <summary>
        /// Certificate contained in the signature
        /// </summary>
        private readonly BigInteger _certificate;

        /// <summary>
        /// Check Value
        /// </summary>
        private readonly BigInteger _checkValue;

        /// <summary>
        /// Root certificates
        /// </summary>
        private readonly BigInteger[] _rooCertificates;

        /// <summary>
        /// Values
        /// </summary>
        private readonly BigInteger[] _values;

        /// <summary>
        /// Constructor for the signature
        /// </summary>
        /// <param name="algorithm">Algorithm used to create the sign</param>
        /// <param name="certificate">Certificate</param>
        /// <param name="checkValue">Check Value</param>
        /// <param name="rootCerts">Root Certificates</param>
        /// <param name="values">Values</param>
        public EcDsaSignature(string algorithm, BigInteger certificate, BigInteger checkValue, BigInteger[] rootCerts, BigInteger[] values)
        {
            if (algorithm == null) throw new ArgumentNullException("algorithm");
            if (certificate == null) throw new ArgumentNullException("certificate");
            if (checkValue == null) throw new ArgumentNullException("checkValue");
            if (rootCerts == null) throw new ArgumentNullException("rootCerts");
            if (values == null) throw new ArgumentNullException("values");

            _signAlgorithm = algorithm;
            _certificate = certificate;
            _checkValue = checkValue;
            _rooCertificates = new BigInteger[rootCerts.Length];
            _values = new BigInteger[values.Length];
            
            Array.Copy(rootCerts, _rooCertificates, rootCerts.Length);
            Array.Copy(values, _values, values.Length);
        }

        #region Public properties

        public string SignAlgorithm
        {
            get { return _signAlgorithm; }
        }

        public BigInteger Certificate
        {
            get { return _certificate; }
        }

        public BigInteger CheckValue
        {
            get { return _checkValue; }
        }

        public BigInteger[] RootCerts
        {
            get 
            {
                var ret = new BigInteger[_rooCertificates.Length];
                Array.Copy(_rooCertificates, ret, _rooCertificates.Length);
                return ret;
            }
        }

        public BigInteger[] Values
        {
            get
            {
                var ret = new BigInteger[_values.Length];
                Array.Copy(_values, ret, _values.Length);
                return ret;
            }
        }
        #endregion
    }

    /// <summary>
    /// Describes a signature
    /// </summary>
    internal sealed class ParsedSignature
    {
        /// <summary>
        /// Mode of the signature
        /// </summary>
        private readonly string mode;

        /// <summary>
        /// Certificate
        /// </summary>
        private readonly BigInteger certificate;

        /// <summary>
        /// Values
        /// </summary>
        private readonly BigInteger[] values;

        /// <summary>
        /// Constructor for the signature
        /// </summary>
        /// <param name="mode">Mode</param>
        /// <param name="certificate">Certificate</param>
        /// <param name="values">Values</param>
        public ParsedSignature(string mode, BigInteger certificate, BigInteger[] values)
        {
            if (mode == null) throw new ArgumentNullException("mode");
            if (certificate == null) throw new ArgumentNullException("certificate");
            if (values == null) throw new ArgumentNullException("values");

            this.mode = mode;
            this.certificate = certificate;
            this.values = new BigInteger[values.Length];
            
            values.CopyTo(this.values, 0);
        }

        #region Public properties

        public string Mode
        {
            get { return mode; }
        }

        public BigInteger Certificate
        {
            get { return certificate; }
        }

        public BigInteger[] Values
        {
            get
            {
                var ret = new BigInteger[values.Length];
                Array.Copy(values, ret, values.Length);
                return ret;
            }
        }
        #endregion
    }
}
