/*
 * Defines an abstract processor whose subclasses implement the Begin, Step and End operations.
 */
namespace IronPdf.Extensions
{
    internal abstract class BufferProcessor
    {
        private byte[] buffer;
        private int offset;
        private int remaining;

        public abstract void Begin();
        public abstract bool Step();
        public abstract void End();

        /// <summary>
        /// Subclasses can read the remaining count but cannot change it.
        /// </summary>
        protected int Remaining
        {
            get
            {
                return remaining;
            }
        }
    }
}
