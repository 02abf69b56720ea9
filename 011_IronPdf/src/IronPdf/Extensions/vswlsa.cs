/*
 * Converts one luma/chroma triple into red, green and blue bytes through lookup tables. dwyios
 * fills the tables from three luma weights and a reference range, and it has to run first: the
 * constructor only allocates the tables, so every entry starts at zero. dwyiot then clamps its
 * inputs, adds a luma entry to the chroma entries for each channel, and reads the final byte from
 * rangeLimit, which saturates sums that fall outside the byte span.
 */
namespace IronPdf.Extensions
{
  internal sealed class vswlsa
  {
    private const int TableSize = 256;

    private const int DefaultRangeKey = 16;

    private const int RoundingOffset = 32768;

    /// <summary>
    /// Lookups into this table add a fixed offset to a signed sum. A cleared lead-in returns zero
    /// for low sums, an identity span passes values through as bytes, and a trailing span holds one
    /// fill value for high sums.
    /// </summary>
    private byte[] rangeLimit;

    private int[] crToRed;

    private int[] cbToBlue;

    private int[] crToGreen;

    private int[] cbToGreen;

    private int[] lumaTable;

    public vswlsa() {
      rangeLimit = new byte[vswqqf.ymnhmm(52)];
      cbToBlue = new int[vswqqf.ymnhmm(19)];
      lumaTable = new int[vswqqf.ymnhmm(19)];
      crToRed = new int[vswqqf.ymnhmm(19)];
      crToGreen = new int[vswqqf.ymnhmm(19)];
      cbToGreen = new int[vswqqf.ymnhmm(19)];
    }

    public void dwyios(float[] lumaCoefficients, float[] referenceRange) {
      System.Array.Clear(rangeLimit, vswqqf.ymnhmm(0), vswqqf.ymnhmm(19));
      for (int k = vswqqf.ymnhmm(0); k < vswqqf.ymnhmm(19); k += vswqqf.ymnhmm(1)) {
        rangeLimit[vswqqf.ymnhmm(19) + k] = (byte) k;
      }

      int start = vswqqf.ymnhmm(311);
      int end = start + vswqqf.ymnhmm(311);
      for (int l = start; l < end; l += vswqqf.ymnhmm(1)) {
        rangeLimit[l] = (byte) vswqqf.ymnhmm(28);
      }

      float redWeight = lumaCoefficients[vswqqf.ymnhmm(0)];
      float greenWeight = lumaCoefficients[vswqqf.ymnhmm(1)];
      float blueWeight = lumaCoefficients[vswqqf.ymnhmm(6)];
      // The chroma scales come from the red and blue weights. The green factors divide by the
      // green weight, so the green weight must be nonzero.
      float crScale = vswqqf.ymnhmo(28) - vswqqf.ymnhmo(28) * redWeight;
      float cbScale = vswqqf.ymnhmo(28) - vswqqf.ymnhmo(28) * blueWeight;
      int crRedFactor = ToFixed(crScale);
      int crGreenFactor = -ToFixed(redWeight * crScale / greenWeight);
      int cbBlueFactor = ToFixed(cbScale);
      int cbGreenFactor = -ToFixed(blueWeight * cbScale / greenWeight);

      int value = vswqqf.ymnhmm(595);
      for (int m = vswqqf.ymnhmm(0); m < vswqqf.ymnhmm(19); m += vswqqf.ymnhmm(1), value += vswqqf.ymnhmm(1)) {
        // Slot m stands for an input value that starts at a fixed base and rises by one per slot.
        // Chroma is normalised against the reference range shifted by a constant, and luma against
        // the unshifted range.
        int crValue = Normalize(value, referenceRange[vswqqf.ymnhmm(2)] - vswqqf.ymnhmo(14), referenceRange[vswqqf.ymnhmm(29)] - vswqqf.ymnhmo(14), vswqqf.ymnhmo(29));
        int cbValue = Normalize(value, referenceRange[vswqqf.ymnhmm(6)] - vswqqf.ymnhmo(14), referenceRange[vswqqf.ymnhmm(7)] - vswqqf.ymnhmo(14), vswqqf.ymnhmo(29));
        lumaTable[m] = Normalize(value + vswqqf.ymnhmm(41), referenceRange[vswqqf.ymnhmm(0)], referenceRange[vswqqf.ymnhmm(1)], vswqqf.ymnhmo(0));
        cbToBlue[m] = cbBlueFactor * cbValue + vswqqf.ymnhmm(1685) >> vswqqf.ymnhmm(37);
        // The green terms stay unshifted, and only cbToGreen carries the rounding term. dwyiot
        // adds the two before a single shift, so the combined green contribution is rounded once.
        crToGreen[m] = crGreenFactor * crValue;
        cbToGreen[m] = cbGreenFactor * cbValue + vswqqf.ymnhmm(1685);
        crToRed[m] = crRedFactor * crValue + vswqqf.ymnhmm(1685) >> vswqqf.ymnhmm(37);
      }
    }

    public void dwyiot(int luma, int cb, int cr, out int red, out int green, out int blue) {
      // Luma, cb and cr are clamped at both ends.
      luma = Clamp(luma, vswqqf.ymnhmm(0), vswqqf.ymnhmm(28));
      cb = Clamp(cb, vswqqf.ymnhmm(0), vswqqf.ymnhmm(28));
      cr = Clamp(cr, vswqqf.ymnhmm(0), vswqqf.ymnhmm(28));
      // The offset matches the start of the identity span that dwyios wrote, so a zero sum reads
      // byte zero and other sums land in the clamping regions.
      red = rangeLimit[vswqqf.ymnhmm(19) + lumaTable[luma] + crToRed[cr]];
      green = rangeLimit[vswqqf.ymnhmm(19) + lumaTable[luma] + (cbToGreen[cb] + crToGreen[cr] >> vswqqf.ymnhmm(37))];
      blue = rangeLimit[vswqqf.ymnhmm(19) + lumaTable[luma] + cbToBlue[cb]];
    }

    /// <summary>
    /// Scales the value to fixed point and adds a rounding bias before the cast, which truncates
    /// toward zero.
    /// </summary>
    private static int ToFixed(float value) {
      return (int) (value * vswqqf.ymnhmo(30) + vswqqf.ymnhmp(38));
    }

    /// <summary>
    /// Maps value linearly from [min, max] onto [0, scale], with min truncated to an integer first.
    /// For value 50, min 10, max 90 and scale 100, the result is (50 - 10) * 100 / 80 = 50. When
    /// the span truncates to zero, a fixed fallback divisor replaces it so there is no division by
    /// zero.
    /// </summary>
    private static int Normalize(int value, float min, float max, float scale) {
      return (int) ((value - (int) min) * scale / ((int) (max - min) != 0 ? max - min : vswqqf.ymnhmo(DefaultRangeKey)));
    }

    /// <summary>
    /// Returns min below the range, max above it, and the value itself otherwise, so Clamp(-5, 0,
    /// 10) is 0 and Clamp(12, 0, 10) is 10.
    /// </summary>
    private static int Clamp(int value, int min, int max) {
      if (value < min) {
        return min;
      }

      if (value <= max) {
        return value;
      }

      return max;
    }

    private static int LimitUpper(int value, int max) {
      if (value <= max) {
        return value;
      }

      return max;
    }
  }
}
