/*
 * Holds the settings LabColorConverter reads: a three-row matrix that maps XYZ to RGB, plus each
 * channel's minimum, maximum, level count and gamma.
 */
namespace IronPdf.Extensions;

internal sealed class LabConversionParameters
{
	internal float[][] Matrix;

	internal float RedMaximum;

	internal float GreenMaximum;

	internal float BlueMaximum;

	internal int RedLevels;

	internal int GreenLevels;

	internal int BlueLevels;

	internal float RedMinimum;

	internal float GreenMinimum;

	internal float BlueMinimum;

	internal float RedGamma;

	internal float GreenGamma;

	internal float BlueGamma;

	/// <summary>
	/// Leaves every field at its default, including a null Matrix, so the caller must set the
	/// fields before Initialize or XyzToRgb uses them.
	/// </summary>
	public LabConversionParameters()
	{
	}

	public LabConversionParameters(float[] row0, float[] row1, float[] row2, float redMaximum, float greenMaximum, float blueMaximum, int redLevels, int greenLevels, int blueLevels, float redMinimum, float greenMinimum, float blueMinimum, float redGamma, float greenGamma, float blueGamma)
	{
		float[][] matrix = new float[esyylg.vnctql(5)][];
		// The rows are stored as given, not copied, so later changes to these arrays show up in
		// Matrix; their indices match the rows XyzToRgb reads for red, green and blue.
		matrix[esyylg.vnctql(0)] = row0;
		matrix[esyylg.vnctql(2)] = row1;
		matrix[esyylg.vnctql(4)] = row2;
		Matrix = matrix;
		RedMaximum = redMaximum;
		GreenLevels = greenLevels;
		GreenGamma = greenGamma;
		BlueGamma = blueGamma;
		BlueLevels = blueLevels;
		RedGamma = redGamma;
		RedLevels = redLevels;
		BlueMaximum = blueMaximum;
		GreenMinimum = greenMinimum;
		RedMinimum = redMinimum;
		BlueMinimum = blueMinimum;
		GreenMaximum = greenMaximum;
	}
}
