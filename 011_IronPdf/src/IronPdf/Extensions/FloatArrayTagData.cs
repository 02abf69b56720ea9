/*
 * Holds a float array under kind code ofoxdg.ryfcoj(2212), rejecting null but accepting an empty
 * array. Equality runs through the typed Equals, and the hash combines jjilxg with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class FloatArrayTagData : ofouzg, IEquatable<FloatArrayTagData>
    {
        readonly float[] data;

        public FloatArrayTagData(float[] values) : this(values, 0)
        {
        }

        public FloatArrayTagData(float[] values, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2212), tagSignature)
        {
            float[] input = values;

            // Null throws ArgumentNullException before anything is stored.
            if (values == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(429744));
            }

            // Kept by reference, so changes to the caller's array show through Data.
            this.data = input;
        }

        public float[] Data
        {
            get { return this.data; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is FloatArrayTagData array && Equals(array);
        }

        public override bool Equals(object obj)
        {
            return obj is FloatArrayTagData array && Equals(array);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, float[]>(jjilxg, Data);
        }
    }
}
