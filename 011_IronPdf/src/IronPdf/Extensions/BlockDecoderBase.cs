/*
 * Abstract decoder base: subclasses decode entries into buffers and set the shared finished flag
 * that IsFinished reports.
 */
namespace IronPdf.Extensions
{
    internal abstract class BlockDecoderBase
    {
        protected bool finished = false;
        public bool IsFinished() => finished;
        public abstract void Reset();
        /// <summary>
        /// index and position are by reference, so the caller sees how far decoding advanced.
        /// </summary>
        public abstract void Decode(ofopvj[] entries, ref int index, int count, byte[][] buffers
                      , ref int position, int flags);

    }
}
