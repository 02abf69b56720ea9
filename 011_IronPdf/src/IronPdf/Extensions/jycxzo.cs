/*
 * Produces a jycxut from large integers; the first ffgcwt overload stores the size, certainty and
 * random source that the parameterless ffgcwt later reads, so it must be called first.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class jycxzo
    {
        private int size;
        private int certainty;
        private jycxbl random;

        public void ffgcwt(int size, int certainty, jycxbl random)
        {
            this.size = size;
            this.certainty = certainty;
            this.random = random;
        }

        public jycxut ffgcwt()
        {
            // The helper returns an array, and p and q are read at the indices given by
            // jydelg.pobmof.
            Org.BouncyCastle.Math.BigInteger[] primes = jycxzh.siagin(size, certainty, random);
            Org.BouncyCastle.Math.BigInteger p = primes[jydelg.pobmof(0)];
            Org.BouncyCastle.Math.BigInteger q = primes[jydelg.pobmof(1)];
            // g is derived from both p and q, but only p and g go into the result.
            Org.BouncyCastle.Math.BigInteger g = jycxzh.siagin(p, q, random);
            return new jycxut(p, g);
        }

        public jycxzo() { }
    }
}
