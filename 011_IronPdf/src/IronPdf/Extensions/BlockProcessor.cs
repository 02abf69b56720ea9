/*
 * Abstract base for block processors: subclasses implement Reset and Process, and signal
 * completion through a shared flag.
 */
namespace IronPdf.Extensions
{
    internal abstract class BlockProcessor
    {
        /// <summary>
        /// Never set here, so it stays false unless a derived class assigns it.
        /// </summary>
        protected bool finished;

        public abstract void Reset();
        public abstract void Process(dquqhm[] items, ref int inputOffset, int inputCount, byte[][] outputBuffers, ref int outputOffset, int outputCount);

        public bool IsFinished()
        {
            return finished;
        }
    }
}
