/*
 * Precomputes lookup tables for turning Y, Cb and Cr samples into RGB with fixed-point integers.
 * The constructor only allocates the tables. BuildTables fills rangeLimit with a cleared block, an
 * identity ramp and a constant block, and turns three colour coefficients into fixed-point
 * factors. For each index it then rescales chroma and luma through the decode ranges and stores
 * the scaled products.
 */
using System;
namespace IronPdf.Extensions
{
  internal class YCbCrConverter
  {
    private const int TableSize = 256;
    private const int ScaleBits = 16;
    private const int OneHalf = 32768;
    private byte[] rangeLimit;
    private int[] crToRed;
    private int[] cbToBlue;
    private int[] crToGreen;
    private int[] cbToGreen;
    private int[] lumaTable;
    
    public YCbCrConverter()
    {
      rangeLimit = new byte[ubepde.sqfaer(56)];
      crToRed = new int[ubepde.sqfaer(18)];
      cbToBlue = new int[ubepde.sqfaer(18)];
      crToGreen = new int[ubepde.sqfaer(18)];
      cbToGreen = new int[ubepde.sqfaer(18)];
      lumaTable = new int[ubepde.sqfaer(18)];
    }
    public void BuildTables(float[] coefficients, float[] decode)
    {
      Array.Clear(rangeLimit, ubepde.sqfaer(0), ubepde.sqfaer(18));
      for (int i = ubepde.sqfaer(0); i < ubepde.sqfaer(18); i++)
      {
        rangeLimit[ubepde.sqfaer(18) + i] = (byte)i;
      }
      int start = ubepde.sqfaer(171), end = start + ubepde.sqfaer(171);
      for (int i = start; i < end; i += ubepde.sqfaer(1))
      {
        rangeLimit[i] = (byte)ubepde.sqfaer(27);
      }
      float kr = coefficients[ubepde.sqfaer(0)];
      float kg = coefficients[ubepde.sqfaer(1)];
      float kb = coefficients[ubepde.sqfaer(2)];
      float crRed = ubepde.zlr(27) - ubepde.zlr(27) * kr;
      int crRedFixed = ToFixed(crRed);
      // The value is negated after ToFixed, so rounding applies to the magnitude before the sign
      // is flipped.
      int crGreenFixed = -ToFixed(kr * crRed / kg);
      float cbBlue = ubepde.zlr(27) - ubepde.zlr(27) * kb;
      int cbBlueFixed = ToFixed(cbBlue);
      int cbGreenFixed = -ToFixed(kb * cbBlue / kg);
      for (int n = ubepde.sqfaer(0), x = ubepde.sqfaer(292); n < ubepde.sqfaer(18); n += ubepde.sqfaer(1), x += ubepde.sqfaer(1))
      {
        int cr = Rescale(x, decode[ubepde.sqfaer(3)] - ubepde.zlr(13), decode[ubepde.sqfaer(28)] - ubepde.zlr(13), ubepde.zlr(28));
        int cb = Rescale(x, decode[ubepde.sqfaer(2)] - ubepde.zlr(13), decode[ubepde.sqfaer(6)] - ubepde.zlr(13), ubepde.zlr(28));
        // + binds tighter than >>, so the rounding term is added before the shift; cbToGreen keeps
        // the term unshifted and crToGreen has none, so their sum carries exactly one rounding
        // term.
        cbToBlue[n] = cbBlueFixed * cb + ubepde.sqfaer(215) >> ubepde.sqfaer(37);
        cbToGreen[n] = cbGreenFixed * cb + ubepde.sqfaer(215);
        lumaTable[n] = Rescale(x + ubepde.sqfaer(67), decode[ubepde.sqfaer(0)], decode[ubepde.sqfaer(1)], ubepde.zlr(0));
        crToGreen[n] = crGreenFixed * cr;
        crToRed[n] = crRedFixed * cr + ubepde.sqfaer(215) >> ubepde.sqfaer(37);
      }
    }
    private static int ToFixed(float value)
    {
      return (int)(value * ubepde.zlr(29) + ubepde.zls(35));
    }
    private static int Rescale(int value, float min, float max, float range)
    {
      // When the truncated width (int)(max - min) is zero, a fallback divisor replaces it, so a
      // range of 0 to 0.5 also takes the fallback; min is truncated before subtracting, so a min
      // of 2.7 acts as 2.
      return (int)((value - (int)min) * range / (((int)(max - min) == 0 ? 0 : 1) != 0 ? max - min : ubepde.zlr(15)));
    }
    private static int Clamp(int value, int min, int max)
    {
      // If min exceeds max, values below min return min and every other value returns max.
      return value < min ? min : value <= max ? value : max;
    }
    private static int Min(int value, int max)
    {
      return value <= max ? value : max;
    }
  }
}
