/*
 * Abstract stage that consumes ctcnvl items into byte-array outputs, with a finished flag that
 * subclasses can set.
 */
namespace IronPdf.Extensions
{
    abstract class ProcessingStage
    {
        protected bool isFinished;

        public abstract void Reset();
        /// <summary>
        /// The ref indexes tell the caller how far input and output advanced.
        /// </summary>
        public abstract void Process(ctcnvl[] items,ref int inputIndex,int inputCount,byte[][] outputs,ref int outputIndex,int outputCount);
        public bool IsFinished()
        {
            return this.isFinished;
        }
    }
}
