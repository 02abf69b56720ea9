/*
 * Stores a name, two BigInteger scalars and two BigInteger arrays as an immutable record. The
 * constructor passes each argument to vswncq.dmfrdi before storing it, then copies both arrays
 * into fresh ones of the same length, so later changes to the caller's arrays do not reach this
 * object. Both array properties copy again on every read, so a caller who edits a returned array
 * leaves the stored values untouched.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedValueArrays
    {
        private readonly string name;
        private readonly BigInteger first;
        private readonly BigInteger second;
        private readonly BigInteger[] firstValues;
        private readonly BigInteger[] secondValues;

        public NamedValueArrays(string name,
            BigInteger first,
            BigInteger second,
            BigInteger[] firstValues,
            BigInteger[] secondValues)
        {
            vswncq.dmfrdi(name, vswqqi.ymnhmw("", 60626));
            vswncq.dmfrdi(first, vswqqi.ymnhmw("", 62543));
            vswncq.dmfrdi(second, vswqqi.ymnhmw("", 60957));
            vswncq.dmfrdi(firstValues, vswqqi.ymnhmw("", 58347));
            vswncq.dmfrdi(secondValues, vswqqi.ymnhmw("", 63594));
            this.name = name;
            this.first = first;
            this.second = second;
            // If a null array reaches this line, reading Length throws NullReferenceException.
            this.firstValues = new BigInteger[firstValues.Length];
            System.Array.Copy(firstValues, this.firstValues, firstValues.Length);
            this.secondValues = new BigInteger[secondValues.Length];
            System.Array.Copy(secondValues, this.secondValues, secondValues.Length);
        }

        public string Name => name;

        public BigInteger First => first;

        public BigInteger Second => second;

        public BigInteger[] FirstValues
        {
            get
            {
                // A zero-length stored array yields a new empty array on each call, never null.
                var array = new BigInteger[firstValues.Length];
                Array.Copy(firstValues, array, firstValues.Length);
                return array;
            }
        }

        public BigInteger[] SecondValues
        {
            get
            {
                var array = new BigInteger[secondValues.Length];
                Array.Copy(secondValues, array, secondValues.Length);
                return array;
            }
        }
    }
}
