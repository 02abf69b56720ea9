/*
 * Describes a function definition of base kind esywcl.gkgnwr, made of a variant tag and six
 * floats. Equality extends the base kind check by requiring the same concrete type, the same
 * variant and six equal values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ParametricFunction : FunctionDefinition, IEquatable<ParametricFunction>
    {
        private readonly esywco variant;
        private readonly float value1;
        private readonly float value2;
        private readonly float value3;
        private readonly float value4;
        private readonly float value5;
        private readonly float value6;

        /// <summary>
        /// The base kind is fixed to esywcl.gkgnwr for every instance, so the base equality check
        /// alone cannot tell two parametric functions apart.
        /// </summary>
        public ParametricFunction(esywco variant, float value1, float value2, float value3, float value4, float value5, float value6) : base(esywcl.gkgnwr)
        {
            this.variant = variant;
            this.value1 = value1;
            this.value2 = value2;
            this.value3 = value3;
            this.value4 = value4;
            this.value5 = value5;
            this.value6 = value6;
        }

        public esywco Variant
        {
            get
            {
                return variant;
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

        /// <summary>
        /// base.Equals rejects null and a different kind and passes the same reference through. The
        /// type test then makes any other FunctionDefinition subclass of kind gkgnwr unequal.
        /// Floats are compared with ==, under which NaN equals nothing, unlike ComponentTuple's
        /// float.Equals.
        /// </summary>
        public override bool Equals(FunctionDefinition other)
        {
            if (base.Equals(other))
            {
                if (other is ParametricFunction function)
                {
                    return Variant == function.Variant && Value1 == function.Value1 && Value2 == function.Value2 && Value3 == function.Value3 && Value4 == function.Value4 && Value5 == function.Value5 && Value6 == function.Value6;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Routes through the virtual override, so both overloads give the same answer; null
        /// reaches base.Equals and yields false.
        /// </summary>
        public bool Equals(ParametricFunction other)
        {
            return Equals((FunctionDefinition)other);
        }
    }
}
