/*
 * Abstract base for upsamplers: subclasses implement StartPass and Upsample and set
 * needContextRows, which callers read through NeedContextRows.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal abstract class Upsampler
    {
        protected bool needContextRows;
        public abstract void StartPass();
        /// <summary>
        /// Both counters are passed by ref, so implementations can advance the caller's positions.
        /// </summary>
        public abstract void Upsample(ComponentBuffer[] inputBuffer, ref int inRowGroupCounter, int inRowGroupsAvailable, byte[][] outputBuffer, ref int outRowCounter, int outRowsAvailable);
        public bool NeedContextRows() => needContextRows;
        protected Upsampler() { }
    }
}
