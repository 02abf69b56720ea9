/*
 * Holds an immutable group of up to seven floats, tagged with a kind number that each public
 * constructor fixes from how many values it takes. Slots a constructor does not take stay zero.
 * Equality and hashing cover the kind and all seven slots, so instances behave as value-like keys
 * in dictionaries or sets.
 */
using System;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed class ComponentValue : IEquatable<ComponentValue>
    {
        /// <summary>
        /// Set only by the private constructor. The public constructors map their argument count to
        /// it: one value gives 0, three give 1, four give 7, five give 18 and seven give 8.
        /// </summary>
        private readonly ushort kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;
        private readonly float value7;

        public ComponentValue(float value1)
            : this(0, value1, 0, 0, 0, 0, 0, 0)
        {
        }

        public ComponentValue(float value1, float value2, float value3)
            : this(1, value1, value2, value3, 0, 0, 0, 0)
        {
        }

        public ComponentValue(float value1, float value2, float value3, float value4)
            : this(7, value1, value2, value3, value4, 0, 0, 0)
        {
        }

        public ComponentValue(float value1, float value2, float value3, float value4,
            float value5)
            : this(18, value1, value2, value3, value4, value5, 0, 0)
        {
        }

        public ComponentValue(float value1, float value2, float value3, float value4,
            float value5, float value6, float value7)
            : this(8, value1, value2, value3, value4, value5, value6, value7)
        {
        }

        /// <summary>
        /// Every public constructor passes through here and pads the slots it does not take with
        /// zero. Because the kind also differs, new ComponentValue(1f) and new ComponentValue(1f,
        /// 0f, 0f) are not equal even though their slots match.
        /// </summary>
        private ComponentValue(ushort kind,
            float value1, float value2, float value3,
            float value4, float value5, float value6,
            float value7)
        {
            this.kind = kind;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
            this.value7 = value7;
        }

        public ushort Kind => kind;
        public float Value1 => value1;
        public float Value2 => value2;
        public float Value3 => value3;
        public float Value4 => value4;
        public float Value5 => value5;
        public float Value6 => value6;
        public float Value7 => value7;

        [Pure]
        public bool Equals(ComponentValue other)
        {
            if (other == null)
                return false;

            var left = this;
            var right = other;
            // Slots compare with float.Equals rather than ==, so two instances whose matching
            // slots both hold NaN still count as equal.
            return (ReferenceEquals(left, right) ||
                    (left.Kind == right.Kind &&
                     left.Value1.Equals(right.Value1) && left.Value2.Equals(right.Value2) &&
                     left.Value3.Equals(right.Value3) && left.Value4.Equals(right.Value4) &&
                     left.Value5.Equals(right.Value5) && left.Value6.Equals(right.Value6) &&
                     left.Value7.Equals(right.Value7)));
        }

        [Pure]
        public override bool Equals(object obj) => Equals(obj as ComponentValue);

        /// <summary>
        /// Feeds the same eight fields that Equals checks into lvmvaq.fehwjm, so the hash inputs
        /// stay consistent with equality.
        /// </summary>
        [Pure]
        public override int GetHashCode() =>
            lvmvaq.fehwjm(Kind,
                Value1.GetHashCode(),
                Value2.GetHashCode(),
                Value3.GetHashCode(),
                Value4.GetHashCode(),
                Value5.GetHashCode(),
                Value6.GetHashCode(),
                Value7.GetHashCode());
    }
}
