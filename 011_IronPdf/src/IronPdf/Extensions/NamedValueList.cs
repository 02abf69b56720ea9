/*
 * Keeps a name, one BigInteger and a BigInteger array, passing each argument to vswncq.dmfrdi
 * before storing it. The array is copied in with CopyTo and copied out again on every read of
 * Values, so neither the caller's array nor a returned one shares storage with the stored field.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class NamedValueList
    {
        private readonly string name;
        private readonly BigInteger value;
        private readonly BigInteger[] values;

        public NamedValueList(string name,
            BigInteger value,
            BigInteger[] values)
        {
            vswncq.dmfrdi(name, vswqqi.ymnhmw("", 58470));
            vswncq.dmfrdi(value, vswqqi.ymnhmw("", 59554));
            vswncq.dmfrdi(values, vswqqi.ymnhmw("", 57652));
            this.name = name;
            this.value = value;
            this.values = new BigInteger[values.Length];
            values.CopyTo(this.values, 0);
        }

        public string Name => name;

        public BigInteger Value => value;

        public BigInteger[] Values
        {
            get
            {
                var array = new BigInteger[values.Length];
                Array.Copy(values, array, values.Length);
                return array;
            }
        }
    }
}
