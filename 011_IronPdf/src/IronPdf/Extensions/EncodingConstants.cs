/*
 * Holds two sets of fixed length constants and a shared byte table, plus an inlined range check
 * whose bounds come from wwbpct.dulxbi.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
  internal static class EncodingConstants
  {
    public const int PrimaryLength1 = 3;
    public const int PrimaryLength2 = 2;
    public const int PrimaryLength3 = 5;
    public const int PrimaryLength4 = 4;
    public const int PrimaryLength5 = 10;
    public const int PrimaryLength6 = 8;
    public const int PrimaryLength7 = 20;
    public const int PrimaryLength8 = 16;
    /// <summary>
    /// Matches the primary set except the seventh value, which is 19 rather than 20.
    /// </summary>
    public const int SecondaryLength1 = 3;
    public const int SecondaryLength2 = 2;
    public const int SecondaryLength3 = 5;
    public const int SecondaryLength4 = 4;
    public const int SecondaryLength5 = 10;
    public const int SecondaryLength6 = 8;
    public const int SecondaryLength7 = 19;
    public const int SecondaryLength8 = 16;
    public static readonly byte[] Data;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsWithinRange(int value)
    {
      // Subtracting the lower bound and casting to uint wraps values below it to large numbers, so
      // one unsigned comparison tests both ends of the range.
      return ((uint) (value - wwbpct.dulxbi(101)) > (uint) wwbpct.dulxbi(31) ? 1 : 0) == wwbpct.dulxbi(0);
    }
  }
}
