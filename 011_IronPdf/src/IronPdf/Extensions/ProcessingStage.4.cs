/*
 * Base for a processing stage that works over item and buffer arrays, with a flag subclasses set
 * when finished.
 */
namespace IronPdf.Extensions
{
    abstract class ProcessingStage
    {
        protected bool isFinished;
        public abstract void Reset();
        /// <summary>
        /// The indices are passed by ref, so whatever position a stage reaches is visible to the
        /// caller.
        /// </summary>
        public abstract void Process(newxbo[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);
        public bool IsFinished()
        {
            return isFinished;
        }
    }
}
