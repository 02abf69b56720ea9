/*
 * Holds one display's description for the gamma mapping: a three-row conversion matrix plus each
 * channel's luminance span, level count and gamma.
 */
namespace IronPdf.Extensions
{
/// <summary>
///     Display description: conversion matrix and per-channel ranges, levels and gamma.
/// </summary>
internal sealed class fvdvlz
{
	internal float[][] Matrix;

	internal float RedMaxY;

	internal float GreenMaxY;

	internal float BlueMaxY;

	internal int RedLevels;

	internal int GreenLevels;

	internal int BlueLevels;

	internal float RedMinY;

	internal float GreenMinY;

	internal float BlueMinY;

	internal float RedGamma;

	internal float GreenGamma;

	internal float BlueGamma;

	/// <summary>
	/// Leaves Matrix null and every number zero, so the fields must be assigned before iqdher uses
	/// the object.
	/// </summary>
	public fvdvlz()
	{
	}

	public fvdvlz(float[] redRow, float[] greenRow, float[] blueRow, float redMaxY, float greenMaxY, float blueMaxY, int redLevels, int greenLevels,
		int blueLevels, float redMinY, float greenMinY, float blueMinY, float redGamma, float greenGamma, float blueGamma)
	{
		// The rows are stored by reference, not copied, so later changes to the caller's arrays
		// show up in Matrix.
		float[][] matrix = new float[fvedlp.igfdbs(3)][];
		matrix[fvedlp.igfdbs(0)] = redRow;
		matrix[fvedlp.igfdbs(1)] = greenRow;
		matrix[fvedlp.igfdbs(2)] = blueRow;
		Matrix = matrix;
		RedMaxY = redMaxY;
		GreenMaxY = greenMaxY;
		BlueMaxY = blueMaxY;
		RedLevels = redLevels;
		GreenLevels = greenLevels;
		BlueLevels = blueLevels;
		RedMinY = redMinY;
		GreenMinY = greenMinY;
		BlueMinY = blueMinY;
		RedGamma = redGamma;
		GreenGamma = greenGamma;
		BlueGamma = blueGamma;
	}
}
}
