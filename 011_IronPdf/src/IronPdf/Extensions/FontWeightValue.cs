/*
 * Font weights as their numeric values, 100 through 900 in hundreds plus ExtraBlack at 950, so a
 * cast to int gives the weight number.
 */
namespace IronPdf.Extensions
{
    internal enum FontWeightValue
    {
        Thin = 100,
        ExtraLight = 200,
        Light = 300,
        Normal = 400,
        Medium = 500,
        SemiBold = 600,
        Bold = 700,
        ExtraBold = 800,
        Black = 900,
        ExtraBlack = 950
    }
}
