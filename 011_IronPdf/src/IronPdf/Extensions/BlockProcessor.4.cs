/*
 * Declares an abstract, resettable processor that turns input items into byte-array output while
 * advancing caller-held indices.
 */
namespace IronPdf.Extensions
{
    internal abstract class BlockProcessor
    {
        /// <summary>
        /// The base class never sets this flag; only subclasses can, and IsFinished just reports
        /// it.
        /// </summary>
        protected bool isFinished;

        public bool IsFinished()
        {
            return isFinished;
        }

        public abstract void Reset();
        public abstract void Process(kblfpe[] input, ref int inputIndex, int inputCount, byte[][] output, ref int outputIndex, int outputCount);

        protected BlockProcessor()
        {
        }
    }
}
