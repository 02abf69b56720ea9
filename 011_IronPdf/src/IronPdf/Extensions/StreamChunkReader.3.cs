/*
 * Keeps a target, a source stream and a buffer whose length comes from ubepde.sqfaer(176); ukoawi
 * records a finish request.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class StreamChunkReader : ubelfh
    {
        private const int ChunkSize = 4096;

        private ubelei target;
        private System.IO.Stream source;
        private byte[] buffer;
        private bool finishRequested;
        #region Constructors
        public StreamChunkReader(ubelei target)
        {
            this.target = target;
            buffer = new byte[ubepde.sqfaer(176)];
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// finishRequested becomes true only when ubepde.sqfaer(1) returns a nonzero value.
        /// </summary>
        public override void ukoawi() => finishRequested = ubepde.sqfaer(1) != 0;
        #endregion
    }
}
