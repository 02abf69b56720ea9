/*
 * Holds a name, one BouncyCastle integer and an integer array as one immutable unit. Each argument
 * passes through tomkws.ravgkw, the array is stored as a private copy, and Values returns a fresh
 * copy on every read.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class NamedValueList
    {
        readonly String name;

        readonly Org.BouncyCastle.Math.BigInteger value;

        readonly Org.BouncyCastle.Math.BigInteger[] values;

        public NamedValueList(String name, Org.BouncyCastle.Math.BigInteger value, Org.BouncyCastle.Math.BigInteger[] values)
        {
            tomkws.ravgkw(name, tomokk.bfpxhq("", 58755));
            tomkws.ravgkw(value, tomokk.bfpxhq("", 60405));
            tomkws.ravgkw(values, tomokk.bfpxhq("", 58909));
            this.name = name;
            this.value = value;
            // CopyTo fills the new array from index 0, giving the same shallow copy as Array.Copy;
            // an empty input array gives an empty stored array.
            this.values = new Org.BouncyCastle.Math.BigInteger[values.Length];
            values.CopyTo(this.values, 0);
        }

        public String Name
        {
            get { return name; }
        }

        public Org.BouncyCastle.Math.BigInteger Value
        {
            get { return value; }
        }

        public Org.BouncyCastle.Math.BigInteger[] Values
        {
            get
            {
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[values.Length];
                Array.Copy(values, copy, values.Length);
                return copy;
            }
        }
    }
}
