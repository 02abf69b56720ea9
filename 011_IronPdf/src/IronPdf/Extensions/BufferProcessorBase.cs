/*
 * Abstract base for processors that move items into byte buffers, with a completion flag that
 * subclasses set and IsFinished reads.
 */
namespace IronPdf.Extensions
{
#pragma warning disable 1591
    abstract class BufferProcessorBase
    {
        protected bool finished;
        public bool IsFinished()
        {
            return finished;
        }
        public abstract void Reset();
        /// <summary>
        /// Both indices are passed by reference, so an implementation can advance them and the
        /// caller sees the new positions after the call.
        /// </summary>
        public abstract void Process(vswlpu[] items,
            ref int itemIndex,
            int itemCount,
            byte[][] buffers,
            ref int bufferIndex,
            int bufferCount);
    }
#pragma warning restore 1591

}
