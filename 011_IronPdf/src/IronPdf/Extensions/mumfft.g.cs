namespace IronPdf.Extensions
{
    /// <summary>
    /// Encodes a bitmap image.
    /// </summary>
    internal sealed class mumfft : mumffs
    {
        internal mumfft() { }

        /// <summary>
        /// Save this image to a stream.
        /// </summary>
        /// <param name="stream">The stream to be save to.</param>
        public sealed override void urnlxl(System.IO.Stream stream)
        {
            if (wmvjxo == null)
            {
                throw new System.InvalidOperationException(mumfwt.eyypbu("", 60710));
            }
            else if (wmvjxo.uagteb != null)
            {
                wmvjxo.vaboup();
            }

            try
            {
                mumfiy.idpixf();
                wmvjxo.qxhaqa.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
            finally
            {
                mumfiy.idpixh();
            }
        }
    }
}
