using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Store outgoing data in a MemoryStream
    /// </summary>
    internal class MemoryOutput : ofosnh
    {
        private readonly System.IO.MemoryStream memory;

        /// <summary>
        /// The stream grows as needed and has no fixed capacity.
        /// </summary>
        public MemoryOutput() => memory = new System.IO.MemoryStream();

        public Stream tvhodw() => memory;

        /// <summary>
        /// WriteTo copies the whole content whatever the current position is.
        /// </summary>
        public void tvhodx(Stream destination) => memory.WriteTo(destination);
    }//class
}
