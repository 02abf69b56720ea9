/*
 * Holds a name, one BigInteger and an array of BigIntegers, checks them once at construction and
 * exposes them read-only. The array is copied on the way in and again on every read, so no caller
 * can change the stored array's contents or length after construction.
 */
using System;
using System.Collections.Generic;


using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedArrayParameters
    {
        #region Private Fields

        private readonly string name;
        private readonly BigInteger value;
        private readonly BigInteger[] values;

        #endregion

        #region .ctor

        public NamedArrayParameters(string name, BigInteger value, BigInteger[] values)
        {
            // A null or empty name, a null value or a null array each throws an ArgumentException
            // with no message; an empty array is accepted.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException();
            if (value == null)
                throw new ArgumentException();
            if (values == null)
                throw new ArgumentException();
            this.name = name;
            this.value = value;
            this.values = new BigInteger[values.Length];
            values.CopyTo(this.values, 0);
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

        public BigInteger[] Values
        {
            get
            {
                BigInteger[] ret = new BigInteger[values.Length];
                Array.Copy(values, ret, values.Length);
                return ret;
            }
        }

        #endregion
    }
}
