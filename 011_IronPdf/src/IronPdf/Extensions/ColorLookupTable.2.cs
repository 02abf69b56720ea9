/*
 * Holds a color lookup table as rows of float samples, with one column per output channel. The
 * float constructor stores its rows directly and takes precision from the caller. The ushort and
 * byte constructors divide each value by a fixed divisor per source type and set their own
 * precision value. Every constructor sets the input count to the grid-point array length and the
 * output count to the width of a single row, then calls Validate. Validate checks both counts,
 * every row width and the total row count against the grid.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Linq;
	internal sealed partial class ColorLookupTable : IEquatable<ColorLookupTable>
	{
		private readonly float[][] samples;
		public float[][] Samples => samples;
		private readonly lmbvye precision;
		public lmbvye Precision => precision;
		private readonly int inputCount;
		public int InputCount => inputCount;
		private readonly int outputCount;
		public int OutputCount => outputCount;
		private readonly byte[] gridPoints;
		public byte[] GridPoints => gridPoints;
		public ColorLookupTable(
			float[][] values,
			byte[] gridPoints,
			lmbvye precision
		)
		{
			lmbvlb.nydqyz<float[][]>(values, lmbyha.ykscjw(440228));
			lmbvlb.nydqyz<byte[]>(gridPoints, lmbyha.ykscjw(440253));
			// The float rows are kept by reference, so later changes by the caller change the
			// table's samples.
			samples = values;
			// This row is read before Validate runs, so an empty values array fails on this index
			// rather than in validation.
			outputCount = values[lmbyhb.ykscjw(0)].Length;
			this.gridPoints = gridPoints;
			inputCount = gridPoints.Length;
			this.precision = precision;
			Validate();
		}
		public ColorLookupTable(
			ushort[][] values,
			byte[] gridPoints
		)
		{
			lmbvlb.nydqyz<ushort[][]>(values, lmbyha.ykscjw(440206));
			lmbvlb.nydqyz<byte[]>(gridPoints, lmbyha.ykscjw(440199));
			// Each row gets a new float array of its own width; rows may differ here, and Validate
			// later rejects any whose width is not OutputCount.
			samples = new float[values.Length][];
			for (int row = lmbyhb.ykscjw(0); row < values.Length; row += lmbyhb.ykscjw(1))
			{
				Samples[row] = new float[values[row].Length];
				for (int column = lmbyhb.ykscjw(0); column < values[row].Length; column += lmbyhb.ykscjw(1))
					Samples[row][column] = values[row][column] / lmbyhb.aybz(383);
			}
			precision = (lmbvye)lmbyhb.ykscjw(7);
			inputCount = gridPoints.Length;
			outputCount = values[lmbyhb.ykscjw(0)].Length;
			this.gridPoints = gridPoints;
			Validate();
		}
		public ColorLookupTable(
			byte[][] values,
			byte[] gridPoints
		)
		{
			lmbvlb.nydqyz<byte[][]>(values, lmbyha.ykscjw(440216));
			lmbvlb.nydqyz<byte[]>(gridPoints, lmbyha.ykscjw(440209));
			samples = new float[values.Length][];
			for (int row = lmbyhb.ykscjw(0); row < values.Length; row += lmbyhb.ykscjw(1))
			{
				Samples[row] = new float[values[row].Length];
				for (int column = lmbyhb.ykscjw(0); column < values[row].Length; column += lmbyhb.ykscjw(1))
					Samples[row][column] = values[row][column] / lmbyhb.aybz(0);
			}
			precision = (lmbvye)lmbyhb.ykscjw(1);
			this.gridPoints = gridPoints;
			inputCount = gridPoints.Length;
			outputCount = values[lmbyhb.ykscjw(0)].Length;
			Validate();
		}
		public override bool Equals(
			object obj
		) =>
			obj is ColorLookupTable table ? Equals(table) : lmbyhb.ykscjw(0) != 0;
		public override int GetHashCode() =>
			lmbvky.blekkc(Samples, Precision, InputCount, OutputCount, GridPoints);
		private void Validate()
		{
			// Both counts must fall within a fixed range, checked before the row checks that
			// depend on them.
			lmbvlb.nydqyz<int>(InputCount, lmbyhb.ykscjw(1), lmbyhb.ykscjw(46), lmbyha.ykscjw(440290));
			lmbvlb.nydqyz<int>(OutputCount, lmbyhb.ykscjw(1), lmbyhb.ykscjw(46), lmbyha.ykscjw(440102));
			// A single row with the wrong width is enough to fail validation.
			lmbvlb.nydqza(Samples.Any(HasWrongWidth), lmbyha.ykscjw(440304), lmbyha.ykscjw(440265));
			// The expected row count is the product of all grid entries. Example: grid {2,2,2}
			// with 3 inputs gives 2*2*2 = 8 rows.
			int expected = lmbyhb.ykscjw(1);
			for (int index = lmbyhb.ykscjw(0); index < InputCount; index += lmbyhb.ykscjw(1))
				expected *= GridPoints[index];
			lmbvlb.nydqyz(Samples.Length == expected, lmbyha.ykscjw(440304), lmbyha.ykscjw(440115));
		}
		/// <summary>
		/// Returns true when the row's width differs from OutputCount; Validate passes it to Any to
		/// find such a row.
		/// </summary>
		private bool HasWrongWidth(
			float[] row
		) => (row.Length == OutputCount ? 1 : 0) == lmbyhb.ykscjw(0);
	}
}
