/*
 * Holds one brush record from a metafile: its style, colour and hatch. Initialize reads them in
 * that fixed order from a MetaFileReader. The constants give the style and hatch codes those
 * fields can hold.
 */
namespace IronPdf.Extensions {
 internal class MetaBrush : kblivn {
 public const int BrushStyleDibPattern = 5;
 public const int BrushStyleHatched = 2;
 public const int BrushStyleNull = 1;
 public const int BrushStylePattern = 3;
 public const int BrushStyleSolid = 0;
 public const int HatchBDiagonal = 3;
 public const int HatchCross = 4;
 public const int HatchDiagCross = 5;
 public const int HatchFDiagonal = 2;
 public const int HatchHorizontal = 0;
 public const int HatchVertical = 1;
 private int hatch;
 private int style;
 /// <summary>
 /// Stays at this default colour until Initialize runs.
 /// </summary>
 private kbligk color = kbligk.gbpuro;
 public MetaBrush() {
 viqlim = kbljmm.ohbdnm(5);
 }
 public void Initialize(MetaFileReader reader) {
 // The order of these reads matches the record layout and must not change.
 Style = reader.ReadUInt16();
 Color = reader.ReadColor();
 Hatch = reader.ReadUInt16();
 }
 public kbligk Color {
 get {
 return color;
 }
 private set {
 color = value;
 }
 }
 public int Hatch {
 get {
 return hatch;
 }
 private set {
 hatch = value;
 }
 }
 public int Style {
 get {
 return style;
 }
 private set {
 style = value;
 }
 }
 }
}
