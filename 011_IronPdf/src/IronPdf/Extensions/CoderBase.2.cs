/*
 * Holds a length-to-slot mapping and a small state struct whose Index moves between fixed values
 * on each char, match, rep or short-rep step. All bounds and targets come from tmless.cilcdv, so
 * the concrete numbers are not visible here. The three jump methods and IsCharState test the same
 * threshold, so a change to one bound has to be matched in all four.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class CoderBase
    {
        // Methods
        public static uint GetLenToPosState(uint len)
        {
            // The subtraction is done as int and then cast back to uint, so a len below the offset
            // wraps to a large unsigned value instead of going negative.
            len = (uint) ((int) len - tmless.cilcdv(4));
            if (len < (uint) tmless.cilcdv(1))
            {
                // Values under the limit are used as they are; every other value collapses to the
                // single value returned below.
                return len;
            }
            return (uint) tmless.cilcdv(5);
        }

        // Nested Types
        public struct State
        {
            // Fields
            public uint Index;

            // Methods
            public void Init()
            {
                // Resets Index to its starting value, the baseline every Update method then moves
                // from.
                this.Index = (uint) tmless.cilcdv(0);
            }

            public void UpdateChar()
            {
                // Index is lowered by an amount that depends on which of three bands it falls in,
                // or reset when it is under the first bound.
                if (this.Index < (uint) tmless.cilcdv(1))
                {
                    this.Index = (uint) tmless.cilcdv(0);
                }
                else if (this.Index < (uint) tmless.cilcdv(16))
                {
                    this.Index -= (uint) tmless.cilcdv(5);
                }
                else
                {
                    this.Index -= (uint) tmless.cilcdv(33);
                }
            }

            public void UpdateMatch()
            {
                // The new Index depends only on whether the old one was under the shared
                // threshold. Rep and ShortRep follow the same pattern with different targets.
                this.Index = (uint) ((this.Index < (uint) tmless.cilcdv(34)) ? tmless.cilcdv(34) : tmless.cilcdv(16));
            }

            public void UpdateRep()
            {
                this.Index = (uint) ((this.Index < (uint) tmless.cilcdv(34)) ? tmless.cilcdv(7) : tmless.cilcdv(71));
            }

            public void UpdateShortRep()
            {
                this.Index = (uint) ((this.Index < (uint) tmless.cilcdv(34)) ? tmless.cilcdv(32) : tmless.cilcdv(71));
            }

            public bool IsCharState()
            {
                // This is the same threshold the jump methods test.
                return (this.Index < (uint) tmless.cilcdv(34));
            }
        }
    }
}
