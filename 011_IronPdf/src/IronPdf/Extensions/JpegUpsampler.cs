/*
 * Abstract upsampler contract: StartPass precedes passes, and Upsample turns input row groups into
 * output rows with both row counters passed by reference.
 */
namespace IronPdf.Extensions
{
    abstract class JpegUpsampler
    {
        /// <summary>
        /// Defaults to false unless a derived class assigns it; NeedContextRows just returns it.
        /// </summary>
        protected bool needContextRows;

        public abstract void StartPass();

        public abstract void Upsample(esyqji[] inputBuffer, ref int inRowGroupCounter, int inRowGroupsAvailable, byte[][] outputBuffer, ref int outRowCounter, int outRowsAvailable);

        public bool NeedContextRows()
        {
            return needContextRows;
        }
    }
}
