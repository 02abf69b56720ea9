/*
 * Pairs a key parameter set name with one BigInteger and an array of BigIntegers, keeping the
 * array private by copying it on the way in and on every read.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class KeyParameterSet
    {
        private readonly string keyParamSet;
        private readonly BigInteger value;
        private readonly BigInteger[] values;

        public KeyParameterSet(string name, BigInteger keyValue, BigInteger[] keyValues)
        {
            Guard.Against(name, "Key param set cannot be null");
            Guard.Against(keyValue, "Key value cannot be null");
            Guard.Against(keyValues, "Value cannot be null");

            keyParamSet = name;
            value = keyValue;
            values = new BigInteger[keyValues.Length];
            // CopyTo into a fresh array of equal length detaches the stored values from the
            // caller's array.
            keyValues.CopyTo(values, 0);
        }

        public string KeyParamSet
        {
            get { return keyParamSet; }
        }

        public BigInteger Value
        {
            get { return value; }
        }

        /// <summary>
        /// Returns a new copy on each call, so edits to it leave the stored values intact.
        /// </summary>
        public BigInteger[] Values
        {
            get
            {
                var result = new BigInteger[values.Length];
                Array.Copy(values, result, values.Length);

                return result;
            }
        }
    }
}
