/*
 * Abstract upsampler contract exposing a context-rows flag, a pass-start hook and a row-group
 * upsampling step.
 */
namespace IronPdf.Extensions
{
    internal abstract class JpegUpsampler
    {
        protected bool needContextRows;
        public bool NeedContextRows()
        {
            return this.needContextRows;
        }

        public abstract void StartPass();
        /// <summary>
        /// Counters are passed by ref so implementations can advance the caller's input and output
        /// positions.
        /// </summary>
        public abstract void Upsample(ComponentBuffer[] inputBuffer, ref int inRowGroupCounter, int inRowGroupsAvailable, byte[][] outputBuffer, ref int outRowCounter, int outRowsAvailable);
    }
}
