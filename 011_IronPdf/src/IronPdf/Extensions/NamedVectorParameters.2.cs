/*
 * Bundles a name, one BigInteger and a BigInteger array as read-only state. Each constructor
 * argument goes to ctcpih.smjdbr before anything is stored, and the array is kept only as a
 * private copy.
 */
using System;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;

namespace IronPdf.Extensions
{
    internal sealed class NamedVectorParameters
    {
        public NamedVectorParameters(string name, BigInteger value, BigInteger[] vector)
        {
            ctcpih.smjdbr(name, ctcrsw.rxbajm("", 60025));
            ctcpih.smjdbr(value, ctcrsw.rxbajm("", 57641));
            ctcpih.smjdbr(vector, ctcrsw.rxbajm("", 60127));
            this.name = name;
            this.value = value;
            this.vector = new BigInteger[vector.Length];
            // CopyTo writes every element into the new array of equal length, starting at index 0;
            // an empty input gives an empty stored array.
            vector.CopyTo(this.vector, 0);
        }

        public string Name
        {
            get { return name; }
        }

        public BigInteger Value
        {
            get { return value; }
        }

        public BigInteger[] Vector
        {
            get
            {
                BigInteger[] b = new BigInteger[vector.Length];
                Array.Copy(vector, b, vector.Length);
                return b;
            }
        }

        private readonly string name;
        private readonly BigInteger value;
        private readonly BigInteger[] vector;
    }
}
