/*
 * Abstract base for processors that consume item and buffer arrays and report completion through a
 * protected flag.
 */
namespace IronPdf.Extensions
{
    internal abstract class BlockProcessor
    {
        protected bool isFinished;

        public abstract void Reset();

        /// <summary>
        /// Both indices are passed by ref, so an implementation can advance them in place for its
        /// caller.
        /// </summary>
        public abstract void Process(tomjjw[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);

        public bool IsFinished()
        {
            return this.isFinished;
        }
    }
}
