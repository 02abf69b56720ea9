namespace IronPdf.Extensions
{
    abstract class StreamStage
    {
        /// <summary>
        /// Only subclasses assign this; the base class reads it in IsFinished but never sets it.
        /// </summary>
        protected bool finished;

        public bool IsFinished()
        {
            return this.finished;
        }

        public abstract void Reset();

        /// <summary>
        /// The indexes are passed by ref so an implementation can advance them for the caller.
        /// </summary>
        public abstract void Process(rtlwrx[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);
    }
}
