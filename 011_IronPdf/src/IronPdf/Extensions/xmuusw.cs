/*
 * Groups ten integer constants and a static readonly integer array; the const values are compiled
 * into each site that uses them.
 */
namespace IronPdf.Extensions
{
  internal sealed class xmuusw
  {
    public const int ddwoen = 100000;

    public const int ddwoeo = 258;

    public const int ddwoep = 23;

    public const int ddwoeq = 0;

    public const int ddwoer = 1;

    public const int ddwoes = 6;

    public const int ddwoet = 50;

    public const int ddwoeu = 4;

    public const int ddwoev = 18002;

    public const int ddwoew = 20;

    public static readonly int[] ddwoex;
  }
}
