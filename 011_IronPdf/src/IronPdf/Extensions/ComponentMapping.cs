/*
 * Holds a source together with an array of components and a jagged array of value rows, and
 * defines value equality over them. The constructor passes each argument to one helper before
 * storing it. Equals compares Source, then Components, then each row of Values through
 * ValuesEqual.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal sealed class ComponentMapping : IEquatable<ComponentMapping>
    {
        private readonly oqlins source;

        private readonly oqljyk[] components;

        private readonly oqliqm[][] values;

        public oqlins Source => source;

        public oqljyk[] Components => components;

        public oqliqm[][] Values => values;

        /// <summary>
        /// The arrays are kept as the references the caller passed, so later changes to their
        /// elements show through Components and Values and change the result of Equals.
        /// </summary>
        public ComponentMapping(oqlins source, oqljyk[] components, oqliqm[][] values)
        {
            oqliao.qmysmr(components, oqlkwk.mkhgyn(440171));
            oqliao.qmysmr(components.Length, oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(44), oqlkwk.mkhgyn(440171));
            oqliao.qmysmr(values, oqlkwk.mkhgyn(440157));
            oqliao.qmysmr(components.Length == values.Length, oqlkwk.mkhgyn(440146), oqlkwk.mkhgyn(440245));
            this.components = components;
            this.source = source;
            this.values = values;
        }

        public bool Equals(ComponentMapping other)
        {
            if (other == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            if ((object)this == other)
            {
                return oqlkwl.mkhgyn(1) != 0;
            }
            // Source is compared with == before any array work, and Values are only checked once
            // Components match, so the row-by-row comparison runs last.
            if (Source == other.Source && oqljwl.kueqbd(oqljwl.kueqcc(Components), (oqljwn<oqljyk>)other.Components))
            {
                return ValuesEqual(other);
            }
            return oqlkwl.mkhgyn(0) != 0;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ComponentMapping other))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            return Equals(other);
        }

        /// <summary>
        /// Element contents are left out of the hash, so mappings that differ only in their values
        /// can share a hash and are told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return oqlial.loxhvo<oqlins, int, int>(Source, Components.Length, Values.Length);
        }

        /// <summary>
        /// Row counts are compared first; rows are then checked in order, and the loop leaves at
        /// the first row that does not match.
        /// </summary>
        private bool ValuesEqual(ComponentMapping other)
        {
            int num = Values.Length;
            int num2 = other.Values.Length;
            if (num != num2)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            for (int i = oqlkwl.mkhgyn(0); i < Values.Length; i += oqlkwl.mkhgyn(1))
            {
                if (!oqljwl.kueqbd(oqljwl.kueqcc(Values[i]), (oqljwn<oqliqm>)other.Values[i]))
                {
                    return oqlkwl.mkhgyn(0) != 0;
                }
            }
            return oqlkwl.mkhgyn(1) != 0;
        }
    }
}
