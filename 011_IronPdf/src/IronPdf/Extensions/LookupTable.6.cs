/*
 * Holds a one-dimensional table of float values. It either takes a float array as is or converts
 * ushort samples by dividing each one by a scaling value from wwbpct.
 */
using System;

namespace IronPdf.Extensions
{
    [wwbmgn]
    internal partial struct LookupTable : IEquatable<LookupTable>
    {
        private readonly float[] values;

        public LookupTable(float[] look)
        {
            ref LookupTable self = ref this;
            float[] singleArray = look;
            if (look == null)
            {
                throw new ArgumentNullException("look");
            }
            // The caller's array is kept without copying, and Values exposes that same array.
            this.values = singleArray;
        }

        public LookupTable(ushort[] look)
        {
            wwbmgt.puqbjg<ushort[]>(look, "look");
            this.values = new float[look.Length];
            for (int index = 0; index < look.Length; ++index)
                this.Values[index] = look[index] / wwbpct.aybk(383);
        }

        public float[] Values
        {
            [wwbmgn]
            get => this.values;
        }
    }
}
