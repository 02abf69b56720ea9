/*
 * Abstract pipeline stage: subclasses consume items and byte buffers, advance both indexes by
 * reference, and set finished when done.
 */
namespace IronPdf.Extensions
{
    abstract class StageProcessor
    {
        protected bool finished;

        public abstract void Reset();

        public abstract void Process(dtthis[] items, ref int itemIndex, int itemCount,
            byte[][] buffers, ref int bufferIndex, int bufferCount);

        public bool IsFinished() => finished;
    }
}
