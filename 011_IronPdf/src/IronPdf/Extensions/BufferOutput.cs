using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Store outgoing data in a growable chunked buffer
    /// </summary>
    internal class BufferOutput : ofosnh
    {
        private readonly GrowableBuffer buffer;

        /// <summary>
        /// Each instance gets its own buffer with the default starting size.
        /// </summary>
        public BufferOutput() => buffer = new GrowableBuffer();

        public virtual Stream tvhodw() => buffer;

        /// <summary>
        /// Copies out without clearing, so it can be called more than once.
        /// </summary>
        public virtual void tvhodx(Stream destination) => buffer.WriteTo(destination);
    }//class
}
