/*
 * Holds shared static lookup tables and helpers for building code trees and for mapping length and
 * repeat symbols. BuildTree pairs two code arrays into one tree object. The length helper reads
 * the parallel LengthBase and LengthExtraBits arrays at the same offset index.
 */
#nullable disable
namespace IronPdf.Extensions
{
  internal sealed partial class DeflateTables
  {
    internal static xmuuni[] FixedLiteralCodes;
    internal static xmuuni[] FixedDistanceCodes;
    internal static xmuunk FixedTree;
    internal static readonly int[] CodeLengthOrder;
    internal static readonly int[] LengthBase;
    internal static readonly int[] LengthExtraBits;
    internal static readonly int[] DistanceBase;
    internal static readonly int[] DistanceExtraBits;

    /// <summary>
    /// Each array is converted on its own by yiwayh, and the two results are stored side by side in
    /// a new object.
    /// </summary>
    internal static xmuunk BuildTree(xmuuni[] literalCodes, xmuuni[] distanceCodes)
    {
      return new xmuunk()
      {
        slmwsm = DeflateTables.yiwayh(literalCodes),
        slmwsn = DeflateTables.yiwayh(distanceCodes)
      };
    }

    internal static void GetLengthCodeInfo(int code, out int baseLength, out int extraBits)
    {
      // Subtracting the same offset in both lookups keeps the two parallel tables aligned. A code
      // below that offset gives a negative index and throws.
      baseLength = DeflateTables.LengthBase[code - xmuzqi.dmgoao(18)];
      extraBits = DeflateTables.LengthExtraBits[code - xmuzqi.dmgoao(18)];
    }

    internal static int[] BuildCodeLengths(int[] frequencies, int maxLength) => DeflateTables.CodeLengthBuilder.lulvev(frequencies, maxLength);

    /// <summary>
    /// Behaves like the two-argument overload, with the maximum length taken from xmuzqi.
    /// </summary>
    internal static int[] BuildCodeLengths(int[] frequencies) => DeflateTables.CodeLengthBuilder.lulvev(frequencies, xmuzqi.dmgoao(81));

    internal static int GetRepeatExtraBits(int symbol)
    {
      // Three consecutive symbols starting at the offset each map to their own value. Any other
      // symbol, including one below the offset, falls to the default.
      switch (symbol - xmuzqi.dmgoao(35))
      {
        case 0:
          return xmuzqi.dmgoao(3);
        case 1:
          return xmuzqi.dmgoao(4);
        case 2:
          return xmuzqi.dmgoao(33);
        default:
          return xmuzqi.dmgoao(0);
      }
    }

    private sealed partial class CodeLengthBuilder
    {
    }

    private struct TreeEntry
    {
      internal xmuuni Code;
      internal ushort Symbol;
    }
  }
}
