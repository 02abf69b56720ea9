/*
 * Base for a processing stage whose subclasses set isComplete, which IsComplete reports to
 * callers.
 */
namespace IronPdf.Extensions
{
    internal abstract class PipelineStageBase
    {
        protected bool isComplete;

        public bool IsComplete()
        {
            return this.isComplete;
        }

        public abstract void Initialize();

        /// <summary>
        /// Both indices are passed by ref, so implementations can advance them and the caller sees
        /// the new positions.
        /// </summary>
        public abstract void Process(cuqxia[] inputItems, ref int inputIndex, int inputCount, byte[][] outputRows, ref int outputIndex, int outputCount);
    }
}
