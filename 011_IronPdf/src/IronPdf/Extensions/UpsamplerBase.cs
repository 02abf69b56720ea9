/*
 * Abstract contract for an upsampling pass, in which subclasses turn input row groups into output
 * byte rows and advance both counters by reference.
 */
namespace IronPdf.Extensions
{
    internal abstract class UpsamplerBase
    {
        protected bool needContextRows;
        public abstract void StartPass();
        public abstract void Upsample(wwbhjo[] inputBuffer, ref int inputRowGroupCounter, int inputRowGroupsAvailable, byte[][] outputBuffer, ref int outputRowCounter, int outputRowsAvailable);
        public bool NeedContextRows() { return needContextRows; }
    }
}
