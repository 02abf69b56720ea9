namespace Obmeren.Pdf.Extensions;

/// <summary>
/// Optional CSS @page margin override extracted from the HTML source. Each side is null
/// when the HTML did not declare that margin; the caller decides whether to apply the
/// value to RenderingOptions or to ignore it.
/// </summary>
internal struct PageMarginDirective
{
    public double? MarginTop;
    public double? MarginRight;
    public double? MarginBottom;
    public double? MarginLeft;
}
