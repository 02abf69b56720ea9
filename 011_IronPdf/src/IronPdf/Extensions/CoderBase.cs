/*
 * Holds a small state machine and a length-to-index helper, with every bound and result value
 * taken from fvedlp.igfdbs. State.Index is set by Init and then moved by UpdateChar, UpdateMatch,
 * UpdateRep or UpdateShortRep after each coded item. IsCharState tests the same bound that the
 * last three branch on.
 */
namespace IronPdf.Extensions
{
    internal abstract class CoderBase
    {
        protected CoderBase()
        {
        }

        public static uint GetLenToPosState(uint len)
        {
            // The offset is removed first, so a len below it wraps around as a uint and falls into
            // the fixed result below.
            len -= (uint)fvedlp.igfdbs(2);
            if (len < (uint)fvedlp.igfdbs(13))
            {
                return len;
            }
            // Every length at or past the bound maps to this one value.
            return (uint)fvedlp.igfdbs(3);
        }

        public struct State
        {
            public uint Index;

            public void Init()
            {
                Index = (uint)fvedlp.igfdbs(0);
            }

            public void UpdateChar()
            {
                // Three bands: low indexes reset to the start value, the middle band steps down by
                // one amount and higher indexes by another.
                if (Index < (uint)fvedlp.igfdbs(13))
                {
                    Index = (uint)fvedlp.igfdbs(0);
                }
                else if (Index < (uint)fvedlp.igfdbs(14))
                {
                    Index -= (uint)fvedlp.igfdbs(3);
                }
                else
                {
                    Index -= (uint)fvedlp.igfdbs(32);
                }
            }

            public void UpdateMatch()
            {
                // There are only two outcomes, chosen by whether the current state counts as a
                // char state.
                Index = (uint)(Index < (uint)fvedlp.igfdbs(33) ? fvedlp.igfdbs(33) : fvedlp.igfdbs(14));
            }

            public void UpdateRep()
            {
                Index = (uint)(Index < (uint)fvedlp.igfdbs(33) ? fvedlp.igfdbs(4) : fvedlp.igfdbs(59));
            }

            public void UpdateShortRep()
            {
                Index = (uint)(Index < (uint)fvedlp.igfdbs(33) ? fvedlp.igfdbs(31) : fvedlp.igfdbs(59));
            }

            public bool IsCharState()
            {
                return Index < (uint)fvedlp.igfdbs(33);
            }
        }
    }
}
