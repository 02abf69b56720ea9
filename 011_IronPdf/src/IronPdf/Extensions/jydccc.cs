/*
 * A jydccb whose kind comes from jydelg.pobmof(2178) and which carries a jydcco subtype plus six
 * float values, all fixed at construction. Two instances are equal only when they have the same
 * Kind, the same runtime type and every field matching.
 */
using System;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed class jydccc : jydccb, IEquatable<jydccc>
    {
        private readonly jydcco subtype;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;

        public jydccc(
            jydcco subtype,
            float value1,
            float value2,
            float value3,
            float value4,
            float value5,
            float value6)
            : base((jydccl)jydelg.pobmof(2178))
        {
            this.subtype = subtype;
            this.value4 = value4;
            this.value3 = value3;
            this.value2 = value2;
            this.value6 = value6;
            this.value1 = value1;
            this.value5 = value5;
        }

        public jydcco Subtype => subtype;

        public float Value1 => value1;

        public float Value2 => value2;

        public float Value3 => value3;

        public float Value4 => value4;

        public float Value5 => value5;

        public float Value6 => value6;

        public override bool Equals(jydccb other)
        {
            // Floats are compared with ==, so a NaN in any value makes two otherwise identical
            // instances unequal, while 0 and -0 compare equal.
            return base.Equals(other) && other is jydccc a && (subtype == a.Subtype && value1 == a.Value1 && value2 == a.Value2 && value3 == a.Value3 && value4 == a.Value4 && value5 == a.Value5 && value6 == a.Value6);
        }

        public bool Equals(jydccc other)
        {
            // The typed overload casts to jydccb so that the override above does the comparison.
            return Equals((jydccb)other);
        }
    }
}
