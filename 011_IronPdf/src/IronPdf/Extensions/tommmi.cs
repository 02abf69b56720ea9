using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Writes its own layout and bypasses the base sequence entirely, so outerWriter, the flag
  /// keywords and the instruction and result groups are never emitted by this class.
  /// </summary>
  internal sealed class tommmi : tommmf
  {
    private static readonly byte[] closingBytes;
    private static readonly byte[] openingBytes;
    private static readonly byte[] defaultOptionBytes;
    private static readonly byte[] alternateOptionBytes;
    private readonly string text;
    private bool useAlternateOption;

    /// <summary>
    /// If value is null, the early return leaves text at its default of null; otherwise text stores
    /// value.
    /// </summary>
    public tommmi(string value)
      : base((tommml) null, new tommhd())
    {
      if (value == null)
        return;
      this.text = value;
    }

    /// <summary>
    /// Left empty because the override of ypohiu never calls the base hooks.
    /// </summary>
    protected override void oyffkv(Stream stream)
    {
    }

    protected override void oyffkw(Stream stream)
    {
    }

    public void epqlsu(bool value)
    {
      this.useAlternateOption = value;
    }

    /// <summary>
    /// Output order: openingBytes, then ifiinc, then one option sequence chosen by
    /// useAlternateOption, then ifiinb, then the text, then ifiimz, and finally closingBytes. The
    /// single ifiinc is balanced by the single ifiimz. The text is passed with a final argument of
    /// false, whereas tommmh passes true.
    /// </summary>
    public override void ypohiu(Stream stream)
    {
      stream.Write(tommmi.openingBytes, 0, tommmi.openingBytes.Length);
      stream.Write(tommmf.ifiinc, 0, tommmf.ifiinc.Length);
      if (this.useAlternateOption)
        stream.Write(tommmi.alternateOptionBytes, 0, tommmi.alternateOptionBytes.Length);
      else
        stream.Write(tommmi.defaultOptionBytes, 0, tommmi.defaultOptionBytes.Length);
      stream.Write(tommmf.ifiinb, 0, tommmf.ifiinb.Length);
      // ifiinl is null after construction, so a writer must be set with ybdgmu before this call.
      this.ifiinl.ieopgb(stream, this.text, true, false);
      stream.Write(tommmf.ifiimz, 0, tommmf.ifiimz.Length);
      stream.Write(tommmi.closingBytes, 0, tommmi.closingBytes.Length);
    }

    static tommmi()
    {
      tommmi.closingBytes = tommha.vgrlxm(tomokk.bfpxhq("ȹȮȑȑǣȝǩȚȔȑȑǚțȝȐȃȑȘȔ", 60349));
      tommmi.openingBytes = tommha.vgrlxm(tomokk.bfpxhq("", 63285));
      tommmi.defaultOptionBytes = tommha.vgrlxm(tomokk.bfpxhq("", 62700));
      tommmi.alternateOptionBytes = tommha.vgrlxm(tomokk.bfpxhq("", 59747));
    }
  }
}
