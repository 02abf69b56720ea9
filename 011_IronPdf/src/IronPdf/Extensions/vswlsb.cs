/*
 * Converts a lightness/a/b triple to XYZ, then XYZ to integer red, green and blue, using a vswlsc
 * profile. gjsgig must be called first: it stores the profile and white point, computes a step
 * size for each channel and fills a power curve for each channel. gjsgii reads the profile, steps
 * and curves, and gjsgih reads the white point. Feeding gjsgih's outputs into gjsgii chains the
 * two conversions.
 */
namespace IronPdf.Extensions
{
  internal sealed class vswlsb
  {
    public const int tqmdwp = 1500;

    /// <summary>
    /// Number of curve intervals; gjsgig fills samples 0 through resolution inclusive.
    /// </summary>
    private int resolution;

    /// <summary>
    /// Width of one curve interval in the channel's input range, (max - min) / resolution.
    /// </summary>
    private float redStep;

    private float greenStep;

    private float blueStep;

    private float whiteX;

    private float whiteY;

    private float whiteZ;

    private vswlsc profile;

    private float[] redCurve = new float[vswqqf.ymnhmm(2860)];

    private float[] greenCurve = new float[vswqqf.ymnhmm(2860)];

    private float[] blueCurve = new float[vswqqf.ymnhmm(2860)];

    public void gjsgig(vswlsc colorProfile, float[] whitePoint) {
      resolution = vswqqf.ymnhmm(2859);
      profile = colorProfile;
      redStep = (profile.qsbtei - profile.qsbteo) / resolution;
      greenStep = (profile.qsbtej - profile.qsbtep) / resolution;
      blueStep = (profile.qsbtek - profile.qsbteq) / resolution;

      // Each sample is outputMax * (i / resolution) raised to a constant over the channel's gamma.
      // One lookup therefore applies both the power function and the output scaling.
      double exponent = vswqqf.ymnhmp(25) / profile.qsbter;
      for (int i = vswqqf.ymnhmm(0); i <= resolution; i += vswqqf.ymnhmm(1)) {
        redCurve[i] = profile.qsbtel * (float) System.Math.Pow((double) i / resolution, exponent);
      }

      exponent = vswqqf.ymnhmp(25) / profile.qsbtes;
      for (int i = vswqqf.ymnhmm(0); i <= resolution; i += vswqqf.ymnhmm(1)) {
        greenCurve[i] = profile.qsbtem * (float) System.Math.Pow((double) i / resolution, exponent);
      }

      exponent = vswqqf.ymnhmp(25) / profile.qsbtet;
      for (int i = vswqqf.ymnhmm(0); i <= resolution; i += vswqqf.ymnhmm(1)) {
        blueCurve[i] = profile.qsbten * (float) System.Math.Pow((double) i / resolution, exponent);
      }

      whiteX = whitePoint[vswqqf.ymnhmm(0)];
      whiteY = whitePoint[vswqqf.ymnhmm(1)];
      whiteZ = whitePoint[vswqqf.ymnhmm(6)];
    }

    /// <summary>
    /// Scales the lightness first, then computes y from a linear branch below a threshold or from
    /// the cube of fy above it. x and z offset fy by the a and b terms, each takes the same
    /// linear-or-cube choice, and each is scaled by its white-point component.
    /// </summary>
    public void gjsgih(int lightness, int aValue, int bValue, out float x, out float y, out float z) {
      float fy;
      float l = lightness * vswqqf.ymnhmo(26) / vswqqf.ymnhmo(0);
      if (l < vswqqf.ymnhmo(31)) {
        y = l * whiteY / vswqqf.ymnhmo(32);
        fy = vswqqf.ymnhmo(33) * (y / whiteY) + vswqqf.ymnhmo(34);
      } else {
        fy = (l + vswqqf.ymnhmo(35)) / vswqqf.ymnhmo(36);
        y = whiteY * fy * fy * fy;
      }

      float f = aValue / vswqqf.ymnhmo(37) + fy;
      if (f < vswqqf.ymnhmo(38)) {
        x = whiteX * (f - vswqqf.ymnhmo(39)) / vswqqf.ymnhmo(33);
      } else {
        x = whiteX * f * f * f;
      }

      f = fy - bValue / vswqqf.ymnhmo(40);
      if (f < vswqqf.ymnhmo(38)) {
        z = whiteZ * (f - vswqqf.ymnhmo(39)) / vswqqf.ymnhmo(33);
      } else {
        z = whiteZ * f * f * f;
      }
    }

    public void gjsgii(float x, float y, float z, out int red, out int green, out int blue) {
      int index;
      // Each channel applies one profile-matrix row to (x, y, z) and clamps the result to the
      // channel's [min, max] before converting it to a curve index. With min 0, max 2 and a
      // resolution of 100, the step is 0.02, so a value of 1 reads sample 50.
      float r = profile.qsbteh[vswqqf.ymnhmm(0)][vswqqf.ymnhmm(0)] * x + profile.qsbteh[vswqqf.ymnhmm(0)][vswqqf.ymnhmm(1)] * y + profile.qsbteh[vswqqf.ymnhmm(0)][vswqqf.ymnhmm(6)] * z;
      r = System.Math.Max(r, profile.qsbteo);
      r = System.Math.Min(r, profile.qsbtei);
      index = (int) ((r - profile.qsbteo) / redStep);
      // The cap stops float error at the top of the range from indexing past the last sample
      // filled by gjsgig.
      index = System.Math.Min(resolution, index);
      red = Round(redCurve[index]);
      // Keeps the rounded result within the channel's integer output maximum.
      red = System.Math.Min(red, profile.qsbtel);

      float g = profile.qsbteh[vswqqf.ymnhmm(1)][vswqqf.ymnhmm(0)] * x + profile.qsbteh[vswqqf.ymnhmm(1)][vswqqf.ymnhmm(1)] * y + profile.qsbteh[vswqqf.ymnhmm(1)][vswqqf.ymnhmm(6)] * z;
      g = System.Math.Max(g, profile.qsbtep);
      g = System.Math.Min(g, profile.qsbtej);
      index = (int) ((g - profile.qsbtep) / greenStep);
      index = System.Math.Min(resolution, index);
      green = Round(greenCurve[index]);
      green = System.Math.Min(green, profile.qsbtem);

      float b = profile.qsbteh[vswqqf.ymnhmm(6)][vswqqf.ymnhmm(0)] * x + profile.qsbteh[vswqqf.ymnhmm(6)][vswqqf.ymnhmm(1)] * y + profile.qsbteh[vswqqf.ymnhmm(6)][vswqqf.ymnhmm(6)] * z;
      b = System.Math.Max(b, profile.qsbteq);
      b = System.Math.Min(b, profile.qsbtek);
      index = (int) ((b - profile.qsbteq) / blueStep);
      index = System.Math.Min(resolution, index);
      blue = Round(blueCurve[index]);
      blue = System.Math.Min(blue, profile.qsbten);
    }

    /// <summary>
    /// Adds the bias for values above a threshold and subtracts it otherwise, then truncates toward
    /// zero, so both sides round the same way.
    /// </summary>
    private static int Round(float value) => (int) (value > vswqqf.ymnhmo(1) ? value + vswqqf.ymnhmp(38) : value - vswqqf.ymnhmp(38));
  }
}
