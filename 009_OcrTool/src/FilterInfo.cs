/*
 * Lists the image filters and pairs one with an optional number; Rotate with 90 prints "Rotate
 * with value 90", and without a value prints "Rotate".
 */
namespace OcrTool;

public enum Filter
{
    Sharpen,
    EnhanceResolution,
    Denoise,
    Dilate,
    Erode,
    Open,
    Close,
    Binarize,
    ToGrayScale,
    Invert,
    Contrast,
    Rotate,
    Deskew,
    Scale,
}

public struct FilterInfo {
    public Filter filter { get; set; }
    public int? value { get; set; }

    public override string ToString() {
        if (value == null) return filter.ToString();
        return $"{filter.ToString()} with value {value}";
    }
}
