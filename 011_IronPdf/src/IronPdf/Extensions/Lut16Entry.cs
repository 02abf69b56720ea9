namespace IronPdf.Extensions
{
	using System;
	using System.Linq;

	/// <summary>
	/// Represents a 16-bit lookup table entry of a color profile.
	/// </summary>
	internal sealed partial class Lut16Entry : wwbmut, IEquatable<Lut16Entry>
	{
		/// <summary>
		/// Matrix used when no matrix is specified.
		/// </summary>
		private static readonly float[,] DefaultMatrix;

		/// <summary>
		/// Backing field for the <see cref="Matrix"/>.
		/// </summary>
		private readonly wwboeo matrix;

		/// <summary>
		/// Backing field for the <see cref="InputValues"/>.
		/// </summary>
		private readonly wwbmwl[] inputValues;

		/// <summary>
		/// Backing field for the <see cref="ClutValues"/>.
		/// </summary>
		private readonly wwbmwi clutValues;

		/// <summary>
		/// Backing field for the <see cref="OutputValues"/>.
		/// </summary>
		private readonly wwbmwl[] outputValues;

		/// <summary>
		/// Initializes a new instance of the <see cref="Lut16Entry"/> class.
		/// </summary>
		/// <param name="inputValues">The input lookup tables.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="outputValues">The output lookup tables.</param>
		public Lut16Entry(wwbmwl[] inputValues, wwbmwi clutValues, wwbmwl[] outputValues)
			: this(DefaultMatrix, inputValues, clutValues, outputValues, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lut16Entry"/> class.
		/// </summary>
		/// <param name="inputValues">The input lookup tables.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="outputValues">The output lookup tables.</param>
		/// <param name="flags">The entry flags.</param>
		public Lut16Entry(wwbmwl[] inputValues, wwbmwi clutValues, wwbmwl[] outputValues, wwbmui flags)
			: this(DefaultMatrix, inputValues, clutValues, outputValues, flags)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lut16Entry"/> class.
		/// </summary>
		/// <param name="matrix">The three by three matrix.</param>
		/// <param name="inputValues">The input lookup tables.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="outputValues">The output lookup tables.</param>
		public Lut16Entry(float[,] matrix, wwbmwl[] inputValues, wwbmwi clutValues, wwbmwl[] outputValues)
			: this(matrix, inputValues, clutValues, outputValues, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lut16Entry"/> class.
		/// </summary>
		/// <param name="matrix">The three by three matrix.</param>
		/// <param name="inputValues">The input lookup tables.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="outputValues">The output lookup tables.</param>
		/// <param name="flags">The entry flags.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="inputValues"/>, <paramref name="clutValues"/> or <paramref name="outputValues"/>
		/// is <see langword="null"/>.
		/// </exception>
		public Lut16Entry(float[,] matrix, wwbmwl[] inputValues, wwbmwi clutValues, wwbmwl[] outputValues, wwbmui flags)
			: base(wwbmuo.Lut16, flags)
		{
			#region Contracts

			// The matrix is checked before any other argument, so a bad matrix is reported even
			// when the tables are null too. It must be exactly 3x3, because CreateMatrix reads
			// indices 0 to 2 in both dimensions.
			wwbmgt.puqbjg(matrix, "twistheadputps");
			wwbmgt.puqbjg(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, "twistheadputps", "Matrix must be 3x3.");

			#endregion

			// The matrix is converted before the null checks on the tables, so it is stored in its
			// 4x4 form whichever constructor overload was used.
			this.matrix = this.CreateMatrix(matrix);

			// The channel counts come from the array lengths, so the arrays must be non-null
			// before the count checks further down.
			if (inputValues == null)
			{
				throw new ArgumentNullException("numberofpointhick");
			}

			this.inputValues = inputValues;

			if (clutValues == null)
			{
				throw new ArgumentNullException("loblio");
			}

			this.clutValues = clutValues;

			if (outputValues == null)
			{
				throw new ArgumentNullException("portoca");
			}

			this.outputValues = outputValues;

			// The input count is the number of input tables and must match the grid's input
			// dimension. For example, 3 input tables need a grid built for 3 inputs.
			wwbmgt.puqbjg(this.InputChannelCount == clutValues.pubxol, "loblio", "Negative profile, input length is wrong.");
			// In the same way, the number of output tables must match the grid's output dimension.
			wwbmgt.puqbjg(this.OutputChannelCount == clutValues.pubxom, "loblio", "Negative profile, output length is wrong.");

			// This call passes the failing case, where some table does not have 16 entries, unlike
			// the calls above that pass the required state. An empty array has no element that
			// fails, so it never trips this check.
			wwbmgt.puqbjh(
				inputValues.Any(value => value.odavau.Length != 16),
				"numberofpointhick",
				"Forward lookup entries (number of points, 16 bit) must be 16-bit long.");

			wwbmgt.puqbjh(
				outputValues.Any(value => value.odavau.Length != 16),
				"portoca",
				"Backward lookup entries (number of points, 16 bit) must be 16-bit long.");
		}

		/// <summary>
		/// Gets the number of input channels.
		/// </summary>
		public int InputChannelCount
		{
			get
			{
				// This is derived from the array length, not stored separately, so it always
				// agrees with the tables held.
				return this.inputValues.Length;
			}
		}

		/// <summary>
		/// Gets the number of output channels.
		/// </summary>
		public int OutputChannelCount
		{
			get
			{
				return this.outputValues.Length;
			}
		}

		/// <summary>
		/// Gets the matrix.
		/// </summary>
		public wwboeo Matrix
		{
			get
			{
				return this.matrix;
			}
		}

		/// <summary>
		/// Gets the input lookup tables.
		/// </summary>
		public wwbmwl[] InputValues
		{
			get
			{
				return this.inputValues;
			}
		}

		/// <summary>
		/// Gets the color lookup table.
		/// </summary>
		public wwbmwi ClutValues
		{
			get
			{
				return this.clutValues;
			}
		}

		/// <summary>
		/// Gets the output lookup tables.
		/// </summary>
		public wwbmwl[] OutputValues
		{
			get
			{
				return this.outputValues;
			}
		}

		/// <summary>
		/// Determines whether the specified entry is equal to the current entry.
		/// </summary>
		/// <param name="other">The entry to compare with the current entry.</param>
		/// <returns>
		/// <see langword="true"/> if the specified entry is equal to the current entry; otherwise, 
		/// <see langword="false"/>.
		/// </returns>
		public override bool Equals(wwbmut other)
		{
			return this.Equals(other as Lut16Entry);
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// <see langword="true"/> if the specified object is equal to the current object; otherwise, 
		/// <see langword="false"/>.
		/// </returns>
		public override bool Equals(object obj)
		{
			return this.Equals(obj as Lut16Entry);
		}

		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// Every part that Equals compares is fed into the hash, so equal entries get equal
			// hashes.
			return wwbmgq.cxotsw(
				this.loblio,
				this.Matrix,
				this.InputValues,
				this.ClutValues,
				this.OutputValues);
		}

		/// <summary>
		/// Converts the three by three matrix built in the <see cref="float"/> array to a four by four matrix.
		/// </summary>
		/// <param name="matrix">The source three by three matrix built in the <see cref="float"/> array.</param>
		/// <returns>The converted matrix.</returns>
		private wwboeo CreateMatrix(float[,] matrix)
		{
			// This places the 3x3 in the upper-left of a 4x4, with zeros in the fourth row and
			// column apart from 1 in the corner. A 3x3 identity becomes the 4x4 identity, and the
			// extra row and column leave the three channels unchanged.
			return new wwboeo(
				matrix[0, 0], 
				matrix[0, 1], 
				matrix[0, 2], 
				0,
				matrix[1, 0], 
				matrix[1, 1], 
				matrix[1, 2], 
				0,
				matrix[2, 0], 
				matrix[2, 1], 
				matrix[2, 2],
				0, 
				0, 
				0,
				0,
				1);
		}
	}
}
