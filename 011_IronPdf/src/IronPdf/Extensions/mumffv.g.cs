namespace IronPdf.Extensions
{
    /// <summary>
    /// Encapsulates a bitmap image.
    /// </summary>
    internal abstract class mumffv : mumfgr
    {
        /// <summary>
        /// Height of image in pixels.
        /// </summary>
        public override int wvxdul
        {
            get
            {
                try
                {
                    mumfiy.idpixf();
                    return qxhaqa.Height;
                }
                finally
                {
                    mumfiy.idpixh();
                }
            }
        }

        /// <summary>
        /// Width of image in pixels.
        /// </summary>
        public override int wvxdum
        {
            get
            {
                try
                {
                    mumfiy.idpixf();
                    return qxhaqa.Width;
                }
                finally
                {
                    mumfiy.idpixh();
                }
            }
        }
    }
}
