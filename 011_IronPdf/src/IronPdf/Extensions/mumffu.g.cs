namespace IronPdf.Extensions
{
    /// <summary>
    /// Encapsulates a bitmap image.
    /// </summary>
    internal sealed class mumffu : mumffv
    {
        /// <summary>
        /// Create a new image.
        /// </summary>
        /// <param name="width">Width of image in pixels.</param>
        /// <param name="height">Height of image in pixels.</param>
        internal mumffu(int width, int height)
        {
            try
            {
                mumfiy.idpixf();
                qxhaqa = new System.Drawing.Bitmap(width, height);
            }
            finally
            {
                mumfiy.idpixh();
            }

            vabour();
        }

        /// <summary>
        /// Create a new image.
        /// </summary>
        /// <param name="width">Width of image in pixels.</param>
        /// <param name="height">Height of image in pixels.</param>
        public static mumffv lmbvif(int width, int height)
        {
            return new mumffu(width, height);
        }
    }
}
