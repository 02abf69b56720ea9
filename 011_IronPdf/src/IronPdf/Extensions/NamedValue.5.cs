/*
 * Pairs a string name with an arbitrary-precision BouncyCastle integer in an immutable holder; the
 * constructor stores both exactly as passed, with no checks, and the properties return them.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class NamedValue
    {
        readonly String name;

        readonly Org.BouncyCastle.Math.BigInteger value;

        public NamedValue(String name, Org.BouncyCastle.Math.BigInteger value)
        {
            this.name = name;
            this.value = value;
        }

        public String Name
        {
            get { return name; }
        }

        public Org.BouncyCastle.Math.BigInteger Value
        {
            get { return value; }
        }
    }
}
