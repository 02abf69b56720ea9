/*
 * Holds a name, two BigInteger values and two BigInteger arrays as read-only state. The
 * constructor passes each argument to ctcpih.smjdbr and then stores the scalars and private copies
 * of both arrays. Each array getter returns a fresh copy on every call, so neither the caller's
 * input arrays nor any returned array can change what is stored.
 */
using System;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;

namespace IronPdf.Extensions
{
    internal sealed class NamedDualVectorParameters
    {
        public NamedDualVectorParameters(string name, BigInteger firstValue, BigInteger secondValue, BigInteger[] firstVector, BigInteger[] secondVector)
        {
            ctcpih.smjdbr(name, ctcrsw.rxbajm("", 58782));
            ctcpih.smjdbr(firstValue, ctcrsw.rxbajm("", 58133));
            ctcpih.smjdbr(secondValue, ctcrsw.rxbajm("", 60479));
            ctcpih.smjdbr(firstVector, ctcrsw.rxbajm("", 60998));
            ctcpih.smjdbr(secondVector, ctcrsw.rxbajm("", 57396));
            this.name = name;
            this.firstValue = firstValue;
            this.secondValue = secondValue;
            // The array is copied rather than stored as given, so if a caller later writes
            // firstVector[0], this object does not change; the BigInteger elements are shared, and
            // BouncyCastle BigInteger values are immutable.
            this.firstVector = new BigInteger[firstVector.Length];
            Array.Copy(firstVector, this.firstVector, firstVector.Length);
            this.secondVector = new BigInteger[secondVector.Length];
            Array.Copy(secondVector, this.secondVector, secondVector.Length);
        }

        public string Name
        {
            get { return name; }
        }

        public BigInteger FirstValue
        {
            get { return firstValue; }
        }

        public BigInteger SecondValue
        {
            get { return secondValue; }
        }

        public BigInteger[] FirstVector
        {
            get { 
                // Each call builds a new array: with a stored length of 3, two calls return two
                // separate length-3 arrays, and writing into either one leaves the field
                // unchanged.
                BigInteger[] b = new BigInteger[firstVector.Length];
                Array.Copy(firstVector, b, firstVector.Length);
                return b;
            }
        }

        public BigInteger[] SecondVector
        {
            get 
            { 
                BigInteger[] b = new BigInteger[secondVector.Length];
                Array.Copy(secondVector, b, secondVector.Length);
                return b;
            }
        }

        private readonly string name;
        private readonly BigInteger firstValue, secondValue;
        private readonly BigInteger[] firstVector, secondVector;
    }
}
