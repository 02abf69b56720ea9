/*
 * Holds an immutable kind tag plus up to seven floats, with public constructors for one, three,
 * four, five or seven supplied values. The private constructor stores the fields, and unsupplied
 * slots are padded with the filler value esyylg.vnctqn(1). Equality and hashing cover the kind and
 * all seven slots, padding included. So two tuples built by the same constructor with the same
 * arguments always compare equal.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ComponentTuple : IEquatable<ComponentTuple>
    {
        private readonly esywcr kind;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;
        private readonly float value7;

        /// <summary>
        /// Tags the tuple esywcr.gkgnwr and pads slots two to seven with the filler, so only Value1
        /// carries caller data.
        /// </summary>
        public ComponentTuple(float value1)
            : this(esywcr.gkgnwr, value1, esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1))
        {
        }

        /// <summary>
        /// Tags the tuple esywcr.bqasac and pads slots four to seven; each public constructor pairs
        /// one fixed kind with its count of supplied values.
        /// </summary>
        public ComponentTuple(float value1, float value2, float value3)
            : this(esywcr.bqasac, value1, value2, value3, esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1))
        {
        }

        public ComponentTuple(float value1, float value2, float value3, float value4)
            : this(esywcr.cjxwxe, value1, value2, value3, value4, esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1))
        {
        }

        public ComponentTuple(float value1, float value2, float value3, float value4, float value5)
            : this(esywcr.dqckjd, value1, value2, value3, value4, value5, esyylg.vnctqn(1), esyylg.vnctqn(1))
        {
        }

        /// <summary>
        /// Every slot is supplied here, so no padding is used and the kind is esywcr.bqasbe.
        /// </summary>
        public ComponentTuple(float value1, float value2, float value3, float value4, float value5, float value6, float value7)
            : this(esywcr.bqasbe, value1, value2, value3, value4, value5, value6, value7)
        {
        }

        /// <summary>
        /// All public constructors go through this one, so the kind is always one of the five tags
        /// chosen above.
        /// </summary>
        private ComponentTuple(esywcr kind, float value1, float value2, float value3, float value4, float value5, float value6, float value7)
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

        public esywcr Kind
        {
            get
            {
                return kind;
            }
        }

        public float Value1
        {
            get
            {
                return value1;
            }
        }

        public float Value2
        {
            get
            {
                return value2;
            }
        }

        public float Value3
        {
            get
            {
                return value3;
            }
        }

        public float Value4
        {
            get
            {
                return value4;
            }
        }

        public float Value5
        {
            get
            {
                return value5;
            }
        }

        public float Value6
        {
            get
            {
                return value6;
            }
        }

        public float Value7
        {
            get
            {
                return value7;
            }
        }

        /// <summary>
        /// A null argument gives false, and the same instance gives true at once, since no ==
        /// operator is declared and == compares references.
        /// </summary>
        public bool Equals(ComponentTuple other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            // Uses float.Equals rather than ==, so a NaN in a slot matches a NaN in the same slot
            // of the other tuple. Padding slots take part too, so a one-value tuple never equals a
            // three-value tuple even if Value1 matches.
            if (Kind == other.Kind && Value1.Equals(other.Value1) && Value2.Equals(other.Value2) && Value3.Equals(other.Value3) && Value4.Equals(other.Value4) && Value5.Equals(other.Value5) && Value6.Equals(other.Value6) && Value7.Equals(other.Value7))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Anything that is not a ComponentTuple, including null, gives false; otherwise this
        /// defers to the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ComponentTuple tuple)
            {
                return Equals(tuple);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Passes the same eight members that Equals compares, so the hash follows the same
            // fields as equality.
            return esyvpd.llrscq(Kind, Value1.GetHashCode(), Value2.GetHashCode(), Value3.GetHashCode(), Value4.GetHashCode(), Value5.GetHashCode(), Value6.GetHashCode(), Value7.GetHashCode());
        }
    }
}
