/*
 * Paper settings contract with preset size and orientation properties, plus methods that set a
 * custom width and height in inches or millimetres.
 */
namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Set PDF document paper sizes
    /// </summary>
    public interface IPaperSize
    {
        void SetCustomPaperSizeInInches(double Width, double Height);

        void SetCustomPaperSizeinMilimeters(double Width, double Height);

        PdfPaperOrientation PaperOrientation { get; set; }

        PdfPaperSize PaperSize { get; set; }
    }
}
