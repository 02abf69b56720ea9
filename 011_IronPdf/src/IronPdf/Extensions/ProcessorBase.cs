/*
 * Abstract base whose subclasses implement Prepare and Process and set a flag that callers read
 * through GetFlag.
 */
namespace IronPdf.Extensions
{
    abstract class ProcessorBase
    {
        protected bool flag = false;

        public abstract void Prepare();

        /// <summary>
        /// Both indices are passed by ref, so an implementation can advance them for the caller.
        /// </summary>
        public abstract void Process(wxewav[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);

        public bool GetFlag()
        {
            return flag;
        }
    }
}
