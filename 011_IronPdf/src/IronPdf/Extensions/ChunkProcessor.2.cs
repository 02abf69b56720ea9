/*
 * Abstract base for chunk processors whose subclasses set the protected isDone flag, which callers
 * read through IsDone.
 */
namespace IronPdf.Extensions
{
    abstract class ChunkProcessor
    {
        protected bool isDone;
        public bool IsDone()
        {
            return isDone;
        }
        public abstract void Reset();
        public abstract void Process(ubelfw[] scl, ref int p1, int p2, byte[][] p3, ref int p4, int p5);
    }
}
