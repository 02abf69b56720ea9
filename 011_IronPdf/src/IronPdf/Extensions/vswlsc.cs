/*
 * Holds the colour profile that vswlsb reads. It has matrix rows that turn XYZ into channel
 * values, and for each of three channels a clamping minimum and maximum, an integer output maximum
 * and a gamma.
 */
namespace IronPdf.Extensions
{
  internal sealed class vswlsc
  {
    /// <summary>
    /// The rows are stored as the caller passed them, not copied, so later changes to those arrays
    /// show up here.
    /// </summary>
    internal float[][] qsbteh;

    internal float qsbtei;

    internal float qsbtej;

    internal float qsbtek;

    internal int qsbtel;

    internal int qsbtem;

    internal int qsbten;

    internal float qsbteo;

    internal float qsbtep;

    internal float qsbteq;

    internal float qsbter;

    internal float qsbtes;

    internal float qsbtet;

    /// <summary>
    /// Leaves every field at its default, including a null matrix, so the fields must be set before
    /// vswlsb.gjsgig uses the profile.
    /// </summary>
    public vswlsc() {
    }

    /// <summary>
    /// The fields are assigned out of parameter order: the first, second and third maxima go to
    /// qsbtei, qsbtej and qsbtek, and the minima to qsbteo, qsbtep and qsbteq. The output maxima go
    /// to qsbtel, qsbtem and qsbten, and the gammas to qsbter, qsbtes and qsbtet.
    /// </summary>
    public vswlsc(float[] firstRow, float[] secondRow, float[] thirdRow, float firstMax, float secondMax, float thirdMax, int firstOutputMax, int secondOutputMax, int thirdOutputMax, float firstMin, float secondMin, float thirdMin, float firstGamma, float secondGamma, float thirdGamma) {
      float[][] matrix = new float[vswqqf.ymnhmm(7)][];
      matrix[vswqqf.ymnhmm(0)] = firstRow;
      matrix[vswqqf.ymnhmm(1)] = secondRow;
      matrix[vswqqf.ymnhmm(6)] = thirdRow;
      qsbteh = matrix;
      qsbtem = secondOutputMax;
      qsbtek = thirdMax;
      qsbtel = firstOutputMax;
      qsbter = firstGamma;
      qsbteo = firstMin;
      qsbtei = firstMax;
      qsbtej = secondMax;
      qsbtep = secondMin;
      qsbteq = thirdMin;
      qsbten = thirdOutputMax;
      qsbtes = secondGamma;
      qsbtet = thirdGamma;
    }
  }
}
