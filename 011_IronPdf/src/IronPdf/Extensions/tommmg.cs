using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Field whose instruction is a fixed byte sequence and whose result is empty, so only the ifiinb
  /// separator and the closing ifiimz appear between the result markers.
  /// </summary>
  internal sealed class tommmg : tommmf
  {
    public tommmg()
      : base((tommml) null)
    {
    }

    public tommmg(tommhd settings)
      : base((tommml) null, settings)
    {
    }

    public tommmg(tommml writer)
      : base(writer)
    {
    }

    public tommmg(tommml writer, tommhd settings)
      : base(writer, settings)
    {
    }

    protected override void oyffkv(Stream stream)
    {
      stream.Write(tommmg.instructionBytes, 0, tommmg.instructionBytes.Length);
    }

    /// <summary>
    /// Intentionally writes nothing, which leaves the result group empty.
    /// </summary>
    protected override void oyffkw(Stream stream)
    {
    }

    private static readonly byte[] instructionBytes = tommha.vgrlxm(tomokk.bfpxhq("ǯǚȌȔȒȑȢȈȌȑȉǲȔǔǨǌȃǔǨȑȖǔǨȑǢǢșǓȔǎ", 59838));
  }
}
