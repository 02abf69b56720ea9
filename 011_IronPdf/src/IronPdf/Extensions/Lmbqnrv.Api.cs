/*
 * Abstract base for stepwise processors: subclasses consume item and buffer arrays through Process
 * and set the protected flag that IsDone reports.
 */
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal abstract class BlockProcessor
    {
        protected bool done;
        public bool IsDone()
        {
            return done;
        }

        /// <summary>
        /// Both indices are passed by ref, so an implementation can move them forward and the
        /// caller can see how far each array was consumed.
        /// </summary>
        public unsafe abstract void Process(lmbqnw[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);

        public unsafe abstract void Flush();

        protected BlockProcessor()
        {
        }
    }
}
