using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Odyssey;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Implements the shared ypohiu entry point as a no-op, and does its real output through the
  /// separate ypohiv method.
  /// </summary>
  internal sealed class tommmk : 
    tommjt,
    tommjr,
    tommjq,
    tommht
  {
    private static readonly byte[] headerBytes = tommha.vgrlxm(tomokk.bfpxhq("ɱɨɧɹɧɰɴɻɦɥɹȆɦɯɢˑĄĿDŽŎDžƁƆƆƀƊ", 57761));
    private static readonly byte[] bodyBytes = tommha.vgrlxm(tomokk.bfpxhq("¯¬â«ãâ­ãªàâ¬â¢âà¢âªãªà¢ã¢ÏȡȕǥȣǧȠȨǤȢȞǣȞǟȞȟȠȤǥȣ̨ȞǤǦǡǥȢĬĿŁŎŒĻŎŚŒđřŎŎŔŎŒĻŎŚŒĦŒęĶĴŏčŌ", 63721));

    public tommmk(tommml writer)
      : base(writer)
    {
    }

    /// <summary>
    /// Deliberately writes nothing, so calling ypohiu through the shared interface leaves the
    /// stream unchanged.
    /// </summary>
    public override void ypohiu(Stream stream)
    {
    }

    /// <summary>
    /// Writes headerBytes, then bodyBytes, then the bytes that uuiakz returns for 62, and finally
    /// hands the stream to biebkj.ieopgj. This order determines the byte layout.
    /// </summary>
    public void ypohiv(Stream stream)
    {
      stream.Write(tommmk.headerBytes, 0, tommmk.headerBytes.Length);
      stream.Write(tommmk.bodyBytes, 0, tommmk.bodyBytes.Length);
      byte[] numArray = uuiakz(62);
      stream.Write(numArray, 0, numArray.Length);
      biebkj.ieopgj(stream);
    }
  }
}
