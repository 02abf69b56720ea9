/*
 * Two lookup-table color converters and the profile record that feeds the second.
 * ColorSpaceConverter turns three weight coefficients and a set of ranges into fixed-point chroma
 * multipliers, a byte range-limit table and per-index tables. ColorProfileTransform must have
 * Initialize called before Transform, because Transform reads the stored profile and the three
 * gamma tables that Initialize fills. Transform multiplies an input triple by the profile's 3×3
 * matrix and clamps each channel into the profile's min/max span. It then quantizes the channel
 * into a table index and rounds the looked-up gamma value, capped at that channel's output
 * maximum.
 */
using System;

namespace IronPdf.Extensions {

	internal sealed class ColorSpaceConverter {
		private const int SampleCount = 256;
		private const int DefaultRange = 16;
		private const int OneHalf = 32768;
		private byte[] rangeLimit;
		private int[] crToRed;
		private int[] cbToBlue;
		private int[] crToGreen;
		private int[] cbToGreen;
		private int[] lumaTable;

		public ColorSpaceConverter() {
			rangeLimit = new byte[wxfbbf.ohecwr(52)];
			crToRed = new int[wxfbbf.ohecwr(19)];
			cbToBlue = new int[wxfbbf.ohecwr(19)];
			crToGreen = new int[wxfbbf.ohecwr(19)];
			cbToGreen = new int[wxfbbf.ohecwr(19)];
			lumaTable = new int[wxfbbf.ohecwr(19)];
		}

		/// <summary>
		/// Fills the range limit table and the chroma and luma lookup tables.
		/// </summary>
		public void BuildTables(float[] coefficients, float[] ranges) {
			// The range-limit table has three parts: a cleared leading span, an identity span
			// where slot offset+k holds k (the byte cast wraps any k past 255), and a span filled
			// with one constant.
			Array.Clear(rangeLimit, wxfbbf.ohecwr(0), wxfbbf.ohecwr(19));
			for (int k = wxfbbf.ohecwr(0); k < wxfbbf.ohecwr(19); k += wxfbbf.ohecwr(1)) {
				rangeLimit[wxfbbf.ohecwr(19) + k] = (byte) k;
			}
			int start = wxfbbf.ohecwr(233);
			int end = start + wxfbbf.ohecwr(233);
			for (int l = start; l < end; l += wxfbbf.ohecwr(1)) {
				rangeLimit[l] = (byte) wxfbbf.ohecwr(28);
			}

			float kr = coefficients[wxfbbf.ohecwr(0)];
			float kg = coefficients[wxfbbf.ohecwr(1)];
			float kb = coefficients[wxfbbf.ohecwr(6)];
			float crFactor = wxfbbf.ohecwt(28) - wxfbbf.ohecwt(28) * kr;
			float cbFactor = wxfbbf.ohecwt(28) - wxfbbf.ohecwt(28) * kb;
			// Each chroma factor depends only on its own weight, and ToFixed turns it into a
			// scaled integer so the loop below needs only integer multiplies.
			int crRed = ToFixed(crFactor);
			int cbBlue = ToFixed(cbFactor);
			// The green contributions are the red and blue factors weighted by their own
			// coefficient over kg and then negated, so kg must not be zero.
			int crGreen = -ToFixed(kr * crFactor / kg);
			int cbGreen = -ToFixed(kb * cbFactor / kg);

			// n is the signed sample value for slot m: it starts at a constant and rises by one
			// each pass, so every table is indexed by m but computed from n.
			int n = wxfbbf.ohecwr(217);
			for (int m = wxfbbf.ohecwr(0); m < wxfbbf.ohecwr(19); m += wxfbbf.ohecwr(1)) {
				int cr = Scale(n, ranges[wxfbbf.ohecwr(2)] - wxfbbf.ohecwt(14), ranges[wxfbbf.ohecwr(29)] - wxfbbf.ohecwt(14), wxfbbf.ohecwt(29));
				int cb = Scale(n, ranges[wxfbbf.ohecwr(6)] - wxfbbf.ohecwt(14), ranges[wxfbbf.ohecwr(7)] - wxfbbf.ohecwt(14), wxfbbf.ohecwt(29));
				// Red and blue entries add a rounding term and shift right, which yields the
				// integer part of the fixed-point product.
				crToRed[m] = crRed * cr + wxfbbf.ohecwr(1342) >> wxfbbf.ohecwr(37);
				cbToBlue[m] = cbBlue * cb + wxfbbf.ohecwr(1342) >> wxfbbf.ohecwr(37);
				// The green entries stay unshifted, and only cbToGreen carries the rounding term,
				// so the sum of the two entries carries it once and can be shifted once.
				crToGreen[m] = crGreen * cr;
				cbToGreen[m] = cbGreen * cb + wxfbbf.ohecwr(1342);
				lumaTable[m] = Scale(n + wxfbbf.ohecwr(41), ranges[wxfbbf.ohecwr(0)], ranges[wxfbbf.ohecwr(1)], wxfbbf.ohecwt(0));
				n += wxfbbf.ohecwr(1);
			}
		}

		/// <summary>
		/// The float is scaled up, a constant is added, and the cast then truncates toward zero.
		/// </summary>
		private static int ToFixed(float value) {
			return (int) (value * wxfbbf.ohecwt(30) + wxfbbf.ohecwu(38));
		}

		/// <summary>
		/// The divisor is high-low unless its truncated integer part is zero, in which case a
		/// fallback constant is used. For example, a span of 0.5 counts as zero. Low is truncated
		/// before the subtraction: with value 10 and low 2.7, the numerator is 8 × range.
		/// </summary>
		private static int Scale(int value, float low, float high, float range) {
			return (int) ((value - (int) low) * range / (((int) (high - low) != 0) ? (high - low) : wxfbbf.ohecwt(DefaultRange)));
		}

		/// <summary>
		/// A value below min gives min, one within the range is returned unchanged, and anything
		/// else gives max; Clamp(5, 0, 3) gives 3.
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

		/// <summary>
		/// On a tie x is returned.
		/// </summary>
		private static int Min(int x, int y) {
			if (x <= y) {
				return x;
			}
			return y;
		}
	}

	internal sealed class ColorProfileTransform {
		public const int MaxTableSize = 1500;
		private int tableSize;
		private float redStep;
		private float greenStep;
		private float blueStep;
		private float storedX;
		private float storedY;
		private float storedZ;
		private ColorProfile profile;
		private float[] redTable = new float[wxfbbf.ohecwr(2597)];
		private float[] greenTable = new float[wxfbbf.ohecwr(2597)];
		private float[] blueTable = new float[wxfbbf.ohecwr(2597)];

		/// <summary>
		/// Precomputes the gamma tables for the given profile.
		/// </summary>
		public void Initialize(ColorProfile sourceProfile, float[] values) {
			double gamma;
			tableSize = wxfbbf.ohecwr(2596);
			profile = sourceProfile;

			// Each step is the input span divided into tableSize equal slices, which Transform
			// uses to map a clamped channel onto an index.
			redStep = (profile.redMax - profile.redMin) / tableSize;
			gamma = wxfbbf.ohecwu(25) / profile.redGamma;
			// The loop runs to tableSize inclusive, so each table needs tableSize+1 entries. Entry
			// i holds outMax·(i/tableSize)^gamma, which runs from 0 at i=0 to outMax at the last
			// entry.
			for (int i = wxfbbf.ohecwr(0); i <= tableSize; i += wxfbbf.ohecwr(1)) {
				redTable[i] = profile.redOutMax * (float) Math.Pow((double) i / tableSize, gamma);
			}

			gamma = wxfbbf.ohecwu(25) / profile.greenGamma;
			greenStep = (profile.greenMax - profile.greenMin) / tableSize;
			for (int j = wxfbbf.ohecwr(0); j <= tableSize; j += wxfbbf.ohecwr(1)) {
				greenTable[j] = profile.greenOutMax * (float) Math.Pow((double) j / tableSize, gamma);
			}

			gamma = wxfbbf.ohecwu(25) / profile.blueGamma;
			blueStep = (profile.blueMax - profile.blueMin) / tableSize;
			for (int k = wxfbbf.ohecwr(0); k <= tableSize; k += wxfbbf.ohecwr(1)) {
				blueTable[k] = profile.blueOutMax * (float) Math.Pow((double) k / tableSize, gamma);
			}

			storedX = values[wxfbbf.ohecwr(0)];
			storedY = values[wxfbbf.ohecwr(1)];
			storedZ = values[wxfbbf.ohecwr(6)];
		}

		/// <summary>
		/// Transforms a colour through the profile matrix and gamma tables.
		/// </summary>
		public void Transform(float red, float green, float blue, out int redOut, out int greenOut, out int blueOut) {
			float[][] matrix = profile.matrix;
			int index;

			float x = matrix[wxfbbf.ohecwr(0)][wxfbbf.ohecwr(0)] * red + matrix[wxfbbf.ohecwr(0)][wxfbbf.ohecwr(1)] * green + matrix[wxfbbf.ohecwr(0)][wxfbbf.ohecwr(6)] * blue;
			x = Math.Max(x, profile.redMin);
			x = Math.Min(x, profile.redMax);
			// Because x is clamped first, the index starts at 0. An x halfway between min and max
			// gives tableSize/2, truncated.
			index = (int) ((x - profile.redMin) / redStep);
			// Float rounding at x = max can push the quotient just past tableSize, and this cap
			// keeps the index inside the table.
			index = Math.Min(tableSize, index);
			redOut = Round(redTable[index]);
			redOut = Math.Min(redOut, profile.redOutMax);

			float y = matrix[wxfbbf.ohecwr(1)][wxfbbf.ohecwr(0)] * red + matrix[wxfbbf.ohecwr(1)][wxfbbf.ohecwr(1)] * green + matrix[wxfbbf.ohecwr(1)][wxfbbf.ohecwr(6)] * blue;
			y = Math.Max(y, profile.greenMin);
			y = Math.Min(y, profile.greenMax);
			index = (int) ((y - profile.greenMin) / greenStep);
			index = Math.Min(tableSize, index);
			greenOut = Round(greenTable[index]);
			greenOut = Math.Min(greenOut, profile.greenOutMax);

			float z = matrix[wxfbbf.ohecwr(6)][wxfbbf.ohecwr(0)] * red + matrix[wxfbbf.ohecwr(6)][wxfbbf.ohecwr(1)] * green + matrix[wxfbbf.ohecwr(6)][wxfbbf.ohecwr(6)] * blue;
			z = Math.Max(z, profile.blueMin);
			z = Math.Min(z, profile.blueMax);
			index = (int) ((z - profile.blueMin) / blueStep);
			index = Math.Min(tableSize, index);
			blueOut = Round(blueTable[index]);
			blueOut = Math.Min(blueOut, profile.blueOutMax);
		}

		/// <summary>
		/// The value is pushed by a constant in a direction chosen by comparing it with a
		/// threshold, and the cast then truncates toward zero.
		/// </summary>
		private static int Round(float value) {
			return (int) (value > wxfbbf.ohecwt(1) ? value + wxfbbf.ohecwu(38) : value - wxfbbf.ohecwu(38));
		}
	}

	internal sealed class ColorProfile {
		internal float[][] matrix;
		internal float redMax;
		internal float greenMax;
		internal float blueMax;
		internal int redOutMax;
		internal int greenOutMax;
		internal int blueOutMax;
		internal float redMin;
		internal float greenMin;
		internal float blueMin;
		internal float redGamma;
		internal float greenGamma;
		internal float blueGamma;

		public ColorProfile() {
		}

		public ColorProfile(float[] row0, float[] row1, float[] row2, float rMax, float gMax, float bMax, int rOutMax, int gOutMax, int bOutMax, float rMin, float gMin, float bMin, float rGamma, float gGamma, float bGamma) {
			// The three row arrays are stored by reference, so later changes a caller makes to
			// them also change this profile's matrix.
			float[][] rows = new float[wxfbbf.ohecwr(7)][];
			rows[wxfbbf.ohecwr(0)] = row0;
			rows[wxfbbf.ohecwr(1)] = row1;
			rows[wxfbbf.ohecwr(6)] = row2;
			matrix = rows;
			redMax = rMax;
			greenMax = gMax;
			blueMax = bMax;
			redOutMax = rOutMax;
			greenOutMax = gOutMax;
			blueOutMax = bOutMax;
			redMin = rMin;
			greenMin = gMin;
			blueMin = bMin;
			redGamma = rGamma;
			greenGamma = gGamma;
			blueGamma = bGamma;
		}
	}
}
