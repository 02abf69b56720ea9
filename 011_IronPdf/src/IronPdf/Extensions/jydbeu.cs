/*
 * Hands out memory blocks sized in units: a request is rounded to a size class through
 * unitsToIndex and indexToUnits, then served from that class's entry in hjglzl or carved from the
 * span between hjglzh and hjglzi. fjjlwx raises hjglzh and awrf lowers hjglzi, so the two consume
 * the span from opposite ends, and both fall back to fjjlwy when that fails. awrg files a block
 * back under its class, and awre reports the space left.
 */
namespace IronPdf.Extensions
{
    internal partial class jydbeu
    {
        private const global::System.UInt32 UnitSize = 12u;
        private const global::System.UInt32 LocalOffset = 4u;
        private const global::System.UInt32 NodeOffset = 16u;
        private const global::System.UInt32 HeapOffset = 472u;
        private const global::System.UInt32 N1 = 4u;
        private const global::System.UInt32 N2 = 4u;
        private const global::System.UInt32 N3 = 4u;
        private const global::System.UInt32 N4 = 26u;
        private const global::System.UInt32 IndexCount = 38u;
        private static readonly global::System.Byte[] indexToUnits;
        private static readonly global::System.Byte[] unitsToIndex;
        public global::System.UInt32 hjglze;
        public global::System.UInt32 hjglzf;
        public jydbez hjglzg;
        public jydbez hjglzh;
        public jydbez hjglzi;
        public jydbez hjglzj;
        public jydbez hjglzk;
        public jydbew[] hjglzl;
        public global::System.Byte[] hjglzm;

        public jydbeu() => this.hjglzl = new jydbew[jydelg.pobmof(95)];

        public global::System.UInt32 awre()
        {
            // Starts from hjglze and subtracts the hjglzh-to-hjglzi span and the hjglzj-to-hjglzg
            // span, then the blocks held in each class.
            global::System.UInt32 free = this.hjglze - (this.hjglzi - this.hjglzh) - (this.hjglzg - this.hjglzj);
            for (global::System.UInt32 index = (global::System.UInt32)jydelg.pobmof(0); index < (global::System.UInt32)jydelg.pobmof(95); index += (global::System.UInt32)jydelg.pobmof(1))
            {
                // Each class's rgyvuf is weighted by its size indexToUnits[index] times
                // pobmof(75).
                free = (global::System.UInt32)((global::System.Int32)free - jydelg.pobmof(75) * indexToUnits[(global::System.Int32)index] * (global::System.Int32)this.hjglzl[(global::System.Int32)index].rgyvuf);
            }
            return free;
        }

        public jydbez fjjlwx(global::System.UInt32 units)
        {
            // units must be at least 1, because units of 0 reads index -1 and throws
            // IndexOutOfRangeException.
            global::System.UInt32 index = unitsToIndex[(global::System.Int32)units - jydelg.pobmof(1)];
            if (this.hjglzl[(global::System.Int32)index].rgyvuf)
            {
                return (jydbez)this.hjglzl[(global::System.Int32)index].awrk();
            }
            jydbez block = this.hjglzh;
            // Advances by the rounded class size rather than by units, matching what awrg later
            // files back.
            this.hjglzh += (global::System.UInt32)(indexToUnits[(global::System.Int32)index] * jydelg.pobmof(75));
            if (this.hjglzh <= this.hjglzi)
            {
                return block;
            }
            // Undoes the bump when it passed hjglzi, so the span is unchanged before fjjlwy runs.
            this.hjglzh -= (global::System.UInt32)(indexToUnits[(global::System.Int32)index] * jydelg.pobmof(75));
            return this.fjjlwy(index);
        }

        public jydbez awrf()
        {
            if (this.hjglzi != this.hjglzh)
            {
                // Takes one pobmof(75)-sized step off the top of the span and returns the lowered
                // hjglzi.
                return this.hjglzi = this.hjglzi - (global::System.UInt32)jydelg.pobmof(75);
            }
            if (this.hjglzl[jydelg.pobmof(0)].rgyvuf)
            {
                return (jydbez)this.hjglzl[jydelg.pobmof(0)].awrk();
            }
            return this.fjjlwy((global::System.UInt32)jydelg.pobmof(0));
        }

        public void awrg(jydbez block, global::System.UInt32 units)
        {
            global::System.UInt32 index = unitsToIndex[(global::System.Int32)units - jydelg.pobmof(1)];
            // The class comes from units, so callers should pass the same units used to allocate
            // the block.
            this.hjglzl[(global::System.Int32)index].ifudez((jydbew)block, (global::System.UInt32)indexToUnits[(global::System.Int32)index]);
        }
    }
}
