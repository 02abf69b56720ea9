/*
 * Bundles three float series with three scales, three counts and six factors into one mutable
 * holder that code in the same assembly reads through its fields.
 */
namespace IronPdf.Extensions
{
	internal sealed class ParameterSet
	{
		internal float[][] Series;

		internal float FirstScale;

		internal float SecondScale;

		internal float ThirdScale;

		internal int FirstCount;

		internal int SecondCount;

		internal int ThirdCount;

		internal float FirstFactor;

		internal float SecondFactor;

		internal float ThirdFactor;

		internal float FourthFactor;

		internal float FifthFactor;

		internal float SixthFactor;

		/// <summary>
		/// This constructor leaves Series null and every scale, count and factor at zero.
		/// </summary>
		public ParameterSet()
		{
		}

		public ParameterSet(float[] firstSeries, float[] secondSeries, float[] lastSeries, float firstScale, float secondScale, float thirdScale, int firstCount, int secondCount, int thirdCount, float firstFactor, float secondFactor, float thirdFactor, float fourthFactor, float fifthFactor, float sixthFactor)
		{
			// Series always gets six slots, but only indices 0, 1 and 5 are filled here, so
			// indices 2 to 4 remain null.
			float[][] array = new float[6][];
			array[0] = firstSeries;
			array[1] = secondSeries;
			array[5] = lastSeries;
			this.Series = array;
			this.FirstScale = firstScale;
			this.SecondScale = secondScale;
			this.ThirdScale = thirdScale;
			this.FirstCount = firstCount;
			this.SecondCount = secondCount;
			this.ThirdCount = thirdCount;
			this.FirstFactor = firstFactor;
			this.SecondFactor = secondFactor;
			this.ThirdFactor = thirdFactor;
			this.FourthFactor = fourthFactor;
			this.FifthFactor = fifthFactor;
			this.SixthFactor = sixthFactor;
		}
	}
}
