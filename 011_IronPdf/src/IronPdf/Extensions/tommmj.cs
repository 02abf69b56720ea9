using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Same fixed-instruction layout as tommmg, but its result group holds the single byte 99 instead
  /// of being empty.
  /// </summary>
  internal sealed class tommmj : tommmf
  {
    public tommmj()
      : base((tommml) null)
    {
    }

    public tommmj(tommhd settings)
      : base((tommml) null, settings)
    {
    }

    public tommmj(tommml writer)
      : base(writer)
    {
    }

    public tommmj(tommml writer, tommhd settings)
      : base(writer, settings)
    {
    }

    protected override void oyffkv(Stream stream)
    {
      stream.Write(tommmj.instructionBytes, 0, tommmj.instructionBytes.Length);
    }

    /// <summary>
    /// The result is exactly one byte. It sits between the ifiinb written by WriteResultStart and
    /// the ifiinb written by WriteResultEnd.
    /// </summary>
    protected override void oyffkw(Stream stream)
    {
      byte[] numArray = new byte[1]{ (byte) 99 };
      stream.Write(numArray, 0, numArray.Length);
    }

    private static readonly byte[] instructionBytes = tommha.vgrlxm(tomokk.bfpxhq("ǯǚȌȔȒȑȣȌȚȈȒȐǲȔǔǨǌȃǔǨȑȖǔǨȑǢǢșǓȔǎ", 60644));
  }
}
