namespace IronPdf.Extensions
{
    /// <summary>
    /// Image rendering enum
    /// </summary>
    internal enum FPDF_IMAGERENDERFLAGS_ENUM
    {
        /// <summary>
        /// Monochrome [0]
        /// </summary>
        FPDF_IMAGERENDER_Monochrome=0,      
        /// <summary>
        /// Gray Scale [1]
        /// </summary>       
        FPDF_IMAGERENDER_GrayScale=1,       
        /// <summary>
        /// Color 2
        /// </summary>
        FPDF_IMAGERENDER_Color=2            
    }
}
