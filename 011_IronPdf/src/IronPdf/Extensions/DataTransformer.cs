/*
 * Abstract base for transformers that move data from a segments array into byte buffers, advancing
 * both positions by reference until finished.
 */
namespace IronPdf.Extensions
{

    internal abstract class DataTransformer
    {
        /// <summary>
        /// Only subclasses set this; IsFinished exposes it.
        /// </summary>
        protected bool isFinished;
        public abstract void Reset();
        public abstract void Transform(IronPdf.Extensions.seyqvm[] segments, ref int segmentIndex, int segmentCount, byte[][] buffers,
                                    ref int bufferIndex, int bufferCount);


        public bool IsFinished()
        {
            return this.isFinished;
        }
    }

}
