using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Field with a fixed instruction whose result is the caller's text, written through the shared
  /// writer.
  /// </summary>
  internal sealed class tommmh : tommmf
  {
    private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
    private readonly string fieldText = tomokk.bfpxhq("", 59665);

    /// <summary>
    /// The text argument replaces the initializer value, including when it is null.
    /// </summary>
    public tommmh(string text)
      : base((tommml) null, new tommhd())
    {
      this.fieldText = text;
    }

    protected override void oyffkv(Stream stream)
    {
      byte[] instructionBytes = tommha.vgrlxm(tomokk.bfpxhq("ǭǀȎȆȎȎșȎȘȈǔǚ", 62064));
      stream.Write(instructionBytes, 0, instructionBytes.Length);
    }

    protected override void oyffkw(Stream stream)
    {
      // ifiinl is null after construction, so ybdgmu has to supply a writer before this runs.
      this.ifiinl.ieopgb(stream, this.fieldText, true, true);
    }
  }
}
