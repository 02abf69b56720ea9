/*
 * Holds one colour calibration: three matrix rows and, for each of red, green and blue, an input
 * range minimum and maximum, an integer output scale and a gamma value. LabConverter.Initialize
 * reads the ranges, output scales and gammas to build its step sizes and gamma tables.
 */
namespace IronPdf.Extensions
{
  internal class CalibrationProfile
  {
    internal float[][] matrix;
    internal float rangeMaxRed;
    internal float rangeMaxGreen;
    internal float rangeMaxBlue;
    internal int outputRed;
    internal int outputGreen;
    internal int outputBlue;
    internal float rangeMinRed;
    internal float rangeMinGreen;
    internal float rangeMinBlue;
    internal float gammaRed;
    internal float gammaGreen;
    internal float gammaBlue;
    /// <summary>
    /// Leaves matrix null and every number at zero.
    /// </summary>
    public CalibrationProfile() {}
    public CalibrationProfile(float[] row0, float[] row1, float[] row2, float maxRed, float maxGreen, float maxBlue, int outRed, int outGreen, int outBlue, float minRed, float minGreen, float minBlue, float gammaR, float gammaG, float gammaB)
    {
      // The rows are stored by reference, so later changes to the caller's arrays show through
      // here.
      matrix = new float[ubepde.sqfaer(6)][];
      matrix[ubepde.sqfaer(0)] = row0;
      matrix[ubepde.sqfaer(1)] = row1;
      matrix[ubepde.sqfaer(2)] = row2;
      rangeMaxRed = maxRed;
      rangeMaxGreen = maxGreen;
      rangeMaxBlue = maxBlue;
      outputRed = outRed;
      outputGreen = outGreen;
      outputBlue = outBlue;
      rangeMinRed = minRed;
      rangeMinGreen = minGreen;
      rangeMinBlue = minBlue;
      gammaRed = gammaR;
      gammaGreen = gammaG;
      gammaBlue = gammaB;
    }
  }
}
