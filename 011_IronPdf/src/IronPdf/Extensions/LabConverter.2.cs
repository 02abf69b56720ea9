/*
 * Converts Lab values to XYZ against a stored white point. Initialize keeps the calibration
 * profile, derives a step size for each channel's input range and fills one gamma lookup table per
 * channel. It also stores the white point that LabToXyz reads, so it must run before any
 * conversion, or the white components are still zero.
 */
using System;
namespace IronPdf.Extensions
{
  internal class LabConverter
  {
    public const int MaxTableSize = 1500;
    /// <summary>
    /// Initialize writes indices 0 through tableSize inclusive, so each table needs at least
    /// tableSize + 1 entries.
    /// </summary>
    private float[] redGamma = new float[ubepde.sqfaer(583)];
    private float[] greenGamma = new float[ubepde.sqfaer(583)];
    private float[] blueGamma = new float[ubepde.sqfaer(583)];
    private int tableSize;
    private float redStep;
    private float greenStep;
    private float blueStep;
    private float whiteX;
    private float whiteY;
    private float whiteZ;
    private CalibrationProfile profile;
    public LabConverter() {}
    public void Initialize(CalibrationProfile calibration, float[] whitePoint)
    {
      tableSize = ubepde.sqfaer(582);
      profile = calibration;
      // Each step is the channel's range width divided by tableSize; a range of 0 to 100 with a
      // tableSize of 50 gives a step of 2.
      redStep = (profile.rangeMaxRed - profile.rangeMinRed) / tableSize;
      greenStep = (profile.rangeMaxGreen - profile.rangeMinGreen) / tableSize;
      blueStep = (profile.rangeMaxBlue - profile.rangeMinBlue) / tableSize;
      double exponent = ubepde.zls(25) / profile.gammaRed;
      for (int i = ubepde.sqfaer(0); i <= tableSize; i += ubepde.sqfaer(1))
      {
        // i / tableSize runs from 0 to 1, so with a finite exponent the last entry equals
        // outputRed.
        redGamma[i] = profile.outputRed * (float)Math.Pow(i / (double)tableSize, exponent);
      }
      exponent = ubepde.zls(25) / profile.gammaGreen;
      for (int i = ubepde.sqfaer(0); i <= tableSize; i += ubepde.sqfaer(1))
      {
        greenGamma[i] = profile.outputGreen * (float)Math.Pow(i / (double)tableSize, exponent);
      }
      exponent = ubepde.zls(25) / profile.gammaBlue;
      for (int i = ubepde.sqfaer(0); i <= tableSize; i += ubepde.sqfaer(1))
      {
        blueGamma[i] = profile.outputBlue * (float)Math.Pow(i / (double)tableSize, exponent);
      }
      whiteX = whitePoint[ubepde.sqfaer(0)];
      whiteY = whitePoint[ubepde.sqfaer(1)];
      whiteZ = whitePoint[ubepde.sqfaer(2)];
    }
    public void LabToXyz(int lightness, int a, int b, out float x, out float y, out float z)
    {
      float l = lightness * ubepde.zlr(25) / ubepde.zlr(0), fy = default(float);
      if (l < ubepde.zlr(30))
      {
        // Below the threshold the relation is linear; fy is then rebuilt from y / whiteY, which
        // cancels whiteY, so fy depends on lightness alone.
        y = l * whiteY / ubepde.zlr(31);
        fy = ubepde.zlr(32) * (y / whiteY) + ubepde.zlr(33);
      }
      else
      {
        fy = (l + ubepde.zlr(34)) / ubepde.zlr(35);
        y = whiteY * fy * fy * fy;
      }
      // a is added to fy here, while b is subtracted further down; each of x and z uses a linear
      // formula below the threshold and a cube above it.
      float t = a / ubepde.zlr(36) + fy;
      if (t < ubepde.zlr(37))
      {
        x = whiteX * (t - ubepde.zlr(38)) / ubepde.zlr(32);
      }
      else
      {
        x = whiteX * t * t * t;
      }
      t = fy - b / ubepde.zlr(39);
      if (t < ubepde.zlr(37))
      {
        z = whiteZ * (t - ubepde.zlr(38)) / ubepde.zlr(32);
      }
      else
      {
        z = whiteZ * t * t * t;
      }
    }
    private static int Round(float value)
    {
      return (int)(value > ubepde.zlr(12) ? value + ubepde.zls(35) : value - ubepde.zls(35));
    }
  }
}
