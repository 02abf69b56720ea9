/*
 * Holds one display's description for kblfrl: a three-row conversion matrix and, for each channel,
 * a luminance bound, maximum output, black level and gamma.
 */
namespace IronPdf.Extensions
{
	internal class kblfrm
	{
		/// <summary>
		/// Rows of the matrix applied to x, y and z, taken from the constructor's row0, row1 and
		/// row2.
		/// </summary>
		internal float[][] iwjeej;

		internal float iwjeek;

		internal float iwjeel;

		internal float iwjeem;

		internal int iwjeen;

		internal int iwjeeo;

		internal int iwjeep;

		internal float iwjeeq;

		internal float iwjeer;

		internal float iwjees;

		internal float iwjeet;

		internal float iwjeeu;

		internal float iwjeev;

		/// <summary>
		/// Leaves the matrix null and every number zero until the fields are set directly.
		/// </summary>
		public kblfrm()
		{
		}

		public kblfrm(float[] row0, float[] row1, float[] row2, float luminanceRed, float luminanceGreen, float luminanceBlue, int maxRed, int maxGreen, int maxBlue, float blackRed, float blackGreen, float blackBlue, float gammaRed, float gammaGreen, float gammaBlue)
		{
			float[][] array = new float[kbljmm.ohbdnm(6)][];
			array[kbljmm.ohbdnm(0)] = row0;
			array[kbljmm.ohbdnm(1)] = row1;
			array[kbljmm.ohbdnm(5)] = row2;
			iwjeej = array;
			iwjeek = luminanceRed;
			iwjeel = luminanceGreen;
			iwjeem = luminanceBlue;
			iwjeen = maxRed;
			iwjeeo = maxGreen;
			iwjeep = maxBlue;
			iwjeeq = blackRed;
			iwjeer = blackGreen;
			iwjees = blackBlue;
			iwjeet = gammaRed;
			iwjeeu = gammaGreen;
			iwjeev = gammaBlue;
		}
	}
}
