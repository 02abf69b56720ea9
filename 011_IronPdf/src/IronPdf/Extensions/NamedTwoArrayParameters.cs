/*
 * Holds a name, two BigIntegers and two BigInteger arrays, checks them all for null at
 * construction and then exposes them read-only. The constructor copies both arrays into new
 * storage, and each array property returns a new copy on every call. Changes a caller makes to
 * either array therefore never reach the stored ones. The copies are shallow, so the BigInteger
 * elements themselves are shared.
 */
using System;


using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedTwoArrayParameters
    {
        #region Private Fields

        private readonly string name;
        private readonly BigInteger first;
        private readonly BigInteger second;
        private readonly BigInteger[] firstArray;
        private readonly BigInteger[] secondArray;

        #endregion

        #region .ctor

        public NamedTwoArrayParameters(string name, BigInteger first, BigInteger second, BigInteger[] firstArray, BigInteger[] secondArray)
        {
            // Checks run in parameter order, so when several arguments are bad, the first failing
            // one throws. Every failure is an ArgumentException with no message, and empty arrays
            // pass.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException();
            if (first == null)
                throw new ArgumentException();
            if (second == null)
                throw new ArgumentException();
            if (firstArray == null)
                throw new ArgumentException();
            if (secondArray == null)
                throw new ArgumentException();
            this.name = name;
            this.first = first;
            this.second = second;
            this.firstArray = new BigInteger[firstArray.Length];
            Array.Copy(firstArray, this.firstArray, firstArray.Length);
            this.secondArray = new BigInteger[secondArray.Length];
            Array.Copy(secondArray, this.secondArray, secondArray.Length);
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return name;
            }
        }

        public BigInteger First
        {
            get
            {
                return first;
            }
        }

        public BigInteger Second
        {
            get
            {
                return second;
            }
        }

        public BigInteger[] FirstArray
        {
            get
            {
                // Each read allocates and fills a new array, so two reads return different array
                // objects that are not equal by reference.
                BigInteger[] ret = new BigInteger[firstArray.Length];
                Array.Copy(firstArray, ret, firstArray.Length);
                return ret;
            }
        }

        public BigInteger[] SecondArray
        {
            get
            {
                BigInteger[] ret = new BigInteger[secondArray.Length];
                Array.Copy(secondArray, ret, secondArray.Length);
                return ret;
            }
        }

        #endregion
    }
}
