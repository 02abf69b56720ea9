/*
 * A page entry that renders from a stream shared with its source and remembers the source URI.
 * ydvevf seeks the stream to the entry's stored position, then either returns the stream itself or
 * wraps it in a wwbmcx together with the URI and the rovcto value.
 */
using System;
using System.IO;
using Path = System.IO.Path;

namespace IronPdf.Extensions
{
    internal class wwbmfj : wwbmcz
    {
        #region Constructors

        /// <summary>
        /// Constructor of instance.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <param name="pageRegion">Region of the page.</param>
        /// <param name="renderingSource">Source stream for rendering.</param>
        /// <param name="sourceUri">URI of the source.</param>
        internal wwbmfj(wwbmdx index, wwbmdh pageRegion, Stream renderingSource, string sourceUri) : base(index, pageRegion)
        {
            this.renderingSource = renderingSource;
            this.sourceUri = sourceUri;
        }

        #endregion

        #region Internal methods

        internal override Stream ydvevf()
        {
            Stream stream = renderingSource;
            long position = this.aymfwz.rovctq;
            // Every entry built by the same wwbmfk shares this stream, so each call moves its
            // position and the result should be read before another entry's call.
            stream.Position = position;
            if (this.aymfwz.rovcto != null)
            {
                return new wwbmcx(renderingSource, sourceUri, this.aymfwz.rovcto);
            }
            return renderingSource;
        }


        #endregion

        #region Internal properties

        /// <summary>
        /// When rovcto is null, the concatenation yields only the brbyew(4) text.
        /// </summary>
        internal override string vghald { get => wwbmah.brbyew(4) + this.aymfwz.rovcto; }

        #endregion

        #region Private properties

        private readonly Stream renderingSource;
        private readonly string sourceUri;

        #endregion
    }
}
