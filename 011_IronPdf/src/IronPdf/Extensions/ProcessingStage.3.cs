/*
 * Abstract stage contract where subclasses reset state, process item and buffer arrays, and set a
 * finished flag.
 */
namespace IronPdf.Extensions
{
    internal abstract class ProcessingStage
    {
        protected bool finished;

        public abstract void Reset();

        /// <summary>
        /// The indices are passed by reference so an implementation can advance them for its
        /// caller.
        /// </summary>
        public abstract void Process(SegmentTable[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);

        public bool IsFinished() => this.finished;
    }
}
