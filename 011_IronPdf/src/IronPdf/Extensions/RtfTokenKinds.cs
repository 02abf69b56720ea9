/*
 * Integer codes for RTF token kinds 0 through 15. Max equals the largest code, so a table indexed
 * by kind needs Max + 1 = 16 slots, and Unknown (-1) lies outside it.
 */
namespace IronPdf.Extensions
{
internal sealed class RtfTokenKinds
{
  public const int Kind8 = 8;
  public const int Kind7 = 7;
  public const int Kind4 = 4;
  public const int Kind9 = 9;
  public const int Kind6 = 6;
  public const int Kind5 = 5;
  public const int Kind12 = 12;
  public const int Kind14 = 14;
  public const int Kind11 = 11;
  public const int Kind10 = 10;
  public const int Kind0 = 0;
  public const int Kind1 = 1;
  public const int Kind2 = 2;
  public const int Kind3 = 3;
  public const int Kind15 = 15;
  public const int Kind13 = 13;
  public const int Max = 15;
  public const int Unknown = -1;
}
}
