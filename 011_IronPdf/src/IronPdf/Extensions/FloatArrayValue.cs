/*
 * Wraps a float array as a value of the oqlinj type, with equality that needs both the base
 * comparison and matching array contents.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class FloatArrayValue : oqlinj, IEquatable<FloatArrayValue>
    {
        private readonly float[] values;

        public float[] Values => values;

        /// <summary>
        /// The array reference is stored as passed, without copying.
        /// </summary>
        public FloatArrayValue(float[] values)
            : base((oqlint)(uint)oqlkwl.mkhgyn(2179))
        {
            oqliao.qmysmr(values, oqlkwk.mkhgyn(440216));
            oqliao.qmysmr((uint)values.Length > (uint)oqlkwl.mkhgyn(0), oqlkwk.mkhgyn(440216), oqlkwk.mkhgyn(440207));
            this.values = values;
        }

        public override bool Equals(oqlinj other)
        {
            if (base.Equals(other) && other is FloatArrayValue otherValue)
            {
                return oqljwl.kueqbd(oqljwl.kueqcc(Values), (oqljwn<float>)otherValue.Values);
            }
            return oqlkwl.mkhgyn(0) != 0;
        }

        /// <summary>
        /// Routes through the override so both Equals paths apply the same rule.
        /// </summary>
        public bool Equals(FloatArrayValue other)
        {
            return Equals((oqlinj)other);
        }
    }
}
