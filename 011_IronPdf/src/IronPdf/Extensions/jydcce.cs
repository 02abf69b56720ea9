/*
 * An immutable record of a jydccr kind and seven floats. Each public constructor sets the kind
 * according to how many values it takes: one, three, four, five or seven. Values that are not
 * supplied default to 12. Equality and hashing cover the kind and all seven values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class jydcce : IEquatable<jydcce>
    {
        private readonly jydccr kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;
        private readonly float value7;

        /// <summary>
        /// new jydcce(3f) yields Kind rpflzc with Value1 = 3 and Value2 through Value7 all 12.
        /// </summary>
        public jydcce(float value1)
            : this(jydccr.rpflzc, value1, 12f, 12f, 12f, 12f, 12f, 12f)
        {
        }

        public jydcce(float value1, float value2, float value3)
            : this(jydccr.ktwnsd, value1, value2, value3, 12f, 12f, 12f, 12f)
        {
        }

        /// <summary>
        /// With four values the kind is dpvcek, and Value5 to Value7 become 12.
        /// </summary>
        public jydcce(float value1, float value2, float value3, float value4)
            : this(jydccr.dpvcek, value1, value2, value3, value4, 12f, 12f, 12f)
        {
        }

        public jydcce(float value1, float value2, float value3, float value4, float value5)
            : this(jydccr.dopwko, value1, value2, value3, value4, value5, 12f, 12f)
        {
        }

        /// <summary>
        /// Only this overload sets all seven values from its arguments, and its kind is xmwpaj.
        /// </summary>
        public jydcce(
            float value1,
            float value2,
            float value3,
            float value4,
            float value5,
            float value6,
            float value7)
            : this(jydccr.xmwpaj, value1, value2, value3, value4, value5, value6, value7)
        {
        }

        private jydcce(
            jydccr kind,
            float value1,
            float value2,
            float value3,
            float value4,
            float value5,
            float value6,
            float value7)
        {
            this.kind = kind;
            this.value2 = value2;
            this.value6 = value6;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value7 = value7;
            this.value1 = value1;
        }

        public jydccr Kind => kind;

        public float Value1 => value1;

        public float Value2 => value2;

        public float Value3 => value3;

        public float Value4 => value4;

        public float Value5 => value5;

        public float Value6 => value6;

        public float Value7 => value7;

        public bool Equals(jydcce other)
        {
            if (other == null)
                return false;
            // float.Equals treats NaN as equal to NaN, so instances holding NaN in the same places
            // compare equal and hash alike.
            return this == other || (kind == other.Kind && value1.Equals(other.Value1) && value2.Equals(other.Value2) && value3.Equals(other.Value3) && value4.Equals(other.Value4) && value5.Equals(other.Value5) && value6.Equals(other.Value6) && value7.Equals(other.Value7));
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a jydcce, including null, gives false.
            return obj is jydcce other && Equals(other);
        }

        public override int GetHashCode()
        {
            // Combines the kind with each value's hash through jydbpd.oicruw, in the same field
            // order that Equals uses.
            return jydbpd.oicruw(Kind, Value1.GetHashCode(), Value2.GetHashCode(), Value3.GetHashCode(), Value4.GetHashCode(), Value5.GetHashCode(), Value6.GetHashCode(), Value7.GetHashCode());
        }
    }
}
