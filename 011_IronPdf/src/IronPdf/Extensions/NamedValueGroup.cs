/*
 * Bundles a name, two single BouncyCastle integers and two integer arrays into one immutable
 * record. The constructor passes every argument through tomkws.ravgkw before assigning any field,
 * then keeps private copies of both arrays. The array properties hand out a fresh copy on each
 * read, so neither the caller's original arrays nor any returned array can change the stored
 * values.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class NamedValueGroup
    {
        readonly String name;

        readonly Org.BouncyCastle.Math.BigInteger firstValue;

        readonly Org.BouncyCastle.Math.BigInteger secondValue;

        readonly Org.BouncyCastle.Math.BigInteger[] firstValues;

        readonly Org.BouncyCastle.Math.BigInteger[] secondValues;

        public NamedValueGroup(String name, Org.BouncyCastle.Math.BigInteger firstValue,
            Org.BouncyCastle.Math.BigInteger secondValue, Org.BouncyCastle.Math.BigInteger[] firstValues, Org.BouncyCastle.Math.BigInteger[] secondValues)
        {
            tomkws.ravgkw(name, tomokk.bfpxhq("", 58404));
            tomkws.ravgkw(firstValue, tomokk.bfpxhq("", 62816));
            tomkws.ravgkw(secondValue, tomokk.bfpxhq("", 59516));
            tomkws.ravgkw(firstValues, tomokk.bfpxhq("", 60310));
            tomkws.ravgkw(secondValues, tomokk.bfpxhq("", 60477));
            this.name = name;
            this.firstValue = firstValue;
            this.secondValue = secondValue;
            // Copying into new arrays detaches this object from the caller's arrays, so replacing
            // an element of the passed array afterwards leaves firstValues unchanged. The copy is
            // shallow, which is enough because BouncyCastle BigInteger instances are immutable.
            this.firstValues = new Org.BouncyCastle.Math.BigInteger[firstValues.Length];
            Array.Copy(firstValues, this.firstValues, firstValues.Length);
            this.secondValues = new Org.BouncyCastle.Math.BigInteger[secondValues.Length];
            Array.Copy(secondValues, this.secondValues, secondValues.Length);
        }

        public String Name
        {
            get { return name; }
        }

        public Org.BouncyCastle.Math.BigInteger FirstValue
        {
            get { return firstValue; }
        }

        public Org.BouncyCastle.Math.BigInteger SecondValue
        {
            get { return secondValue; }
        }

        public Org.BouncyCastle.Math.BigInteger[] FirstValues
        {
            get
            {
                // Because each read builds a new array, a caller writing to copy[0] cannot alter
                // the stored firstValues. Each call also allocates, so callers reading this in a
                // loop should keep the result.
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[firstValues.Length];
                Array.Copy(firstValues, copy, firstValues.Length);
                return copy;
            }
        }

        public Org.BouncyCastle.Math.BigInteger[] SecondValues
        {
            get
            {
                Org.BouncyCastle.Math.BigInteger[] copy = new Org.BouncyCastle.Math.BigInteger[secondValues.Length];
                Array.Copy(secondValues, copy, secondValues.Length);
                return copy;
            }
        }
    }
}
