/*
 * Stores an option set whose flag, count and scale are nullable, so an instance whose fields were
 * never set reports fallback values computed from tmless instead of zero. The static constructor
 * builds tqeerb once from a one-argument constructor. rsfljm compares kind, style and scale, and
 * also the scale read from a tmlbwt, against fixed expected values.
 */
namespace IronPdf.Extensions;

internal partial struct tmlbxl
{
  public static readonly tmlbxl tqeerb;
  /// <summary>
  /// These are nullable because default(tmlbxl) runs no constructor, so the getters can tell an
  /// unset field from one that was explicitly assigned.
  /// </summary>
  private float? scaleValue;
  private int? countValue;
  private bool? enabledValue;
  private tmlcib kindValue;
  private tmlchz styleValue;

  static tmlbxl()
  {
    tqeerb = new tmlbxl(tmless.cilcdv(2) != 0);
  }

  public tmlbxl(bool enabled, tmlcib kind, float scale)
  {
    // Checks the scale against the same two bounds that the ohqigb getter later passes to
    // tmlbwy.clcrju, before any field is assigned.
    tmlbws.whdrdq<float>(scale, tmless.cilcdx(1), tmless.cilcdx(16), tmlesr.cilcds(624325));
    this.enabledValue = new bool?(enabled);
    this.kindValue = kind;
    this.scaleValue = new float?(scale);
    this.styleValue = tmlchz.uezknx;
    this.countValue = new int?(tmless.cilcdv(36));
  }

  public bool ohqifz
  {
    get
    {
      bool? nullable = this.enabledValue;
      bool valueOrDefault = nullable.GetValueOrDefault();
      return !nullable.HasValue ? tmless.cilcdv(2) != 0 : valueOrDefault;
    }
    set => this.enabledValue = new bool?(value);
  }

  public int ohqiga
  {
    get
    {
      int? nullable = this.countValue;
      int valueOrDefault = nullable.GetValueOrDefault();
      return !nullable.HasValue ? tmless.cilcdv(36) : valueOrDefault;
    }
    set => this.countValue = new int?(value);
  }

  public float ohqigb
  {
    get
    {
      float? nullable = this.scaleValue;
      float valueOrDefault = nullable.GetValueOrDefault();
      return tmlbwy.clcrju(!nullable.HasValue ? tmless.cilcdx(16) : valueOrDefault, tmless.cilcdx(1), tmless.cilcdx(16));
    }
    set => this.scaleValue = new float?(value);
  }

  public tmlcib ohqigc
  {
    get => this.kindValue;
    set => this.kindValue = value;
  }

  public tmlchz ohqigd
  {
    get => this.styleValue;
    set => this.styleValue = value;
  }

  /// <summary>
  /// Determines whether this instance is default.
  /// </summary>
  /// <returns>
  ///   <c>true</c> if this instance is default; otherwise, <c>false</c>.
  /// </returns>
  internal bool rsfljm(tmlbwt source)
  {
    // Each failed check returns early with the cilcdv(0) result. Only when all four comparisons
    // match does the method return the cilcdv(2) result.
    if (this.ohqigc != tmlcib.tqaobr)
      return tmless.cilcdv(0) != 0;
    if (this.ohqigd != tmlchz.uezknx && (int) this.ohqigd != tmless.cilcdv(2))
      return tmless.cilcdv(0) != 0;
    if (this.ohqigb != tmless.cilcdx(16))
      return tmless.cilcdv(0) != 0;
    if (source.olwbrb().yeiqfp != tmless.cilcdx(16))
      return tmless.cilcdv(0) != 0;
    return tmless.cilcdv(2) != 0;
  }
}
