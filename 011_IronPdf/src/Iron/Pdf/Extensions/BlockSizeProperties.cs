/*
 * Holds four optional sizes (width, height and their minimums); HasAnyValue reports whether any of
 * them is set.
 */
namespace Iron.Pdf.Extensions;

internal struct BlockSizeProperties
{
    public double? Width;
    public double? Height;
    public double? MinWidth;
    public double? MinHeight;

    public bool HasAnyValue
    {
        get
        {
            return Width.HasValue || Height.HasValue || MinWidth.HasValue || MinHeight.HasValue;
        }
    }
}
