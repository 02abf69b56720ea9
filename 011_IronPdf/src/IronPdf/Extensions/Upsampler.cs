/*
 * Abstract upsampler contract: subclasses set the context-row flag and turn component row groups
 * into output rows.
 */
namespace IronPdf.Extensions
{
    abstract class Upsampler
    {
        protected bool needContextRows;

        public bool NeedContextRows()
        {
            return needContextRows;
        }

        public abstract void StartPass();

        /// <summary>
        /// Counters are passed by ref so implementations can advance them.
        /// </summary>
        public abstract void Upsample(ComponentBuffer[] inputBuffer, ref int inputRowGroupCounter, int inputRowGroupsAvailable, byte[][] outputBuffer, ref int outputRowCounter, int outputRowsAvailable);
    }
}
