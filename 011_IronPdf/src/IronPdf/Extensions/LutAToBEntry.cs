namespace IronPdf.Extensions
{
	using System;
	using System.Linq;

	/// <summary>
	/// Represents a staged lookup table entry of a color profile with A curves, a color lookup table,
	/// M curves, a matrix and B curves.
	/// </summary>
	internal sealed class LutAToBEntry : wwbmut, IEquatable<LutAToBEntry>
	{
		/// <summary>
		/// Backing field for the <see cref="InputChannelCount"/>.
		/// </summary>
		private readonly int inputChannelCount;

		/// <summary>
		/// Backing field for the <see cref="OutputChannelCount"/>.
		/// </summary>
		private readonly int outputChannelCount;

		/// <summary>
		/// Backing field for the <see cref="Matrix3x3"/>.
		/// </summary>
		private readonly Nullable<wwboeo> matrix3x3;

		/// <summary>
		/// Backing field for the <see cref="Matrix3x1"/>.
		/// </summary>
		private readonly Nullable<wwboes> matrix3x1;

		/// <summary>
		/// Backing field for the <see cref="ClutValues"/>.
		/// </summary>
		private readonly wwbmwi clutValues;

		/// <summary>
		/// Backing field for the <see cref="CurveB"/>.
		/// </summary>
		private readonly wwbmut[] curveB;

		/// <summary>
		/// Backing field for the <see cref="CurveM"/>.
		/// </summary>
		private readonly wwbmut[] curveM;

		/// <summary>
		/// Backing field for the <see cref="CurveA"/>.
		/// </summary>
		private readonly wwbmut[] curveA;

		/// <summary>
		/// Initializes a new instance of the <see cref="LutAToBEntry"/> class.
		/// </summary>
		/// <param name="curveB">The B curves.</param>
		/// <param name="matrix3x3">The <see cref="float"/> two-dimensional array of the three by three matrix.</param>
		/// <param name="matrix3x1">The <see cref="float"/> array of the three by one matrix.</param>
		/// <param name="curveM">The M curves.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="curveA">The A curves.</param>
		public LutAToBEntry(wwbmut[] curveB, float[,] matrix3x3, float[] matrix3x1, wwbmut[] curveM, wwbmwi clutValues, wwbmut[] curveA)
			: this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LutAToBEntry"/> class.
		/// </summary>
		/// <param name="curveB">The B curves.</param>
		/// <param name="matrix3x3">The <see cref="float"/> two-dimensional array of the three by three matrix.</param>
		/// <param name="matrix3x1">The <see cref="float"/> array of the three by one matrix.</param>
		/// <param name="curveM">The M curves.</param>
		/// <param name="clutValues">The color lookup table.</param>
		/// <param name="curveA">The A curves.</param>
		/// <param name="flags">The entry flags.</param>
		/// <exception cref="ArgumentException">
		/// The combination of the given stages is not supported.
		/// </exception>
		public LutAToBEntry(wwbmut[] curveB, float[,] matrix3x3, float[] matrix3x1, wwbmut[] curveM, wwbmwi clutValues, wwbmut[] curveA, wwbmui flags)
			: base(wwbmuo.LutAToB, flags)
		{
			// The shapes are checked before CreateMatrix3x3 and CreateMatrix3x1 index into the
			// arrays. Without this, a wrong shape would fail with an index error instead of the
			// argument message.
			this.VerifyMatrix(matrix3x3, matrix3x1);

			// Null curve sets pass here, because a missing stage is allowed. Which stages are
			// present decides the layout below.
			this.VerifyCurve(curveA, "portoca");
			this.VerifyCurve(curveB, "numberofpointck");
			this.VerifyCurve(curveM, "humonoidinformapoibremoved");

			this.matrix3x3 = this.CreateMatrix3x3(matrix3x3);
			this.matrix3x1 = this.CreateMatrix3x1(matrix3x1);

			this.curveA = curveA;
			this.curveB = curveB;
			this.curveM = curveM;
			this.clutValues = clutValues;

			// The layouts are tried from most complete to least, and the order matters. An entry
			// with A curves and a grid also satisfies IsMMatrixB, and any entry with B curves
			// satisfies IsB. Testing a smaller layout first would pick the wrong one and skip the
			// checks here.
			if (this.IsAClutMMatrixB())
			{
				wwbmgt.puqbjg(
					this.curveB.Length == 3,
					"numberofpointck",
					"numberofpointck must contain exactly 3 identical 'parallel' lookup tables.");
				wwbmgt.puqbjg(
					this.curveM.Length == 3,
					"humonoidinformapoibremoved",
					"humonoidinformapoibremoved must contain exactly 3 identical 'parallel' lookup tables.");
				// This accepts an input count from 1 to 15. For example, 4 A curves give 4 inputs
				// and 3 outputs, so the grid must map 4 channels to 3.
				wwbmgt.puqbjg(this.curveA.Length, 1, 15, "portoca");

				this.inputChannelCount = this.curveA.Length;
				// The output is fixed at 3 because the M curves and the matrices in this layout
				// work on three channels.
				this.outputChannelCount = 3;

				wwbmgt.puqbjg(
					this.inputChannelCount == this.clutValues.pubxol,
					"loblio",
					"Input channel count doesn't match the lookup table.");
				wwbmgt.puqbjg(
					this.outputChannelCount == this.clutValues.pubxom,
					"loblio",
					"Output channel count doesn't match the lookup table.");
				return;
			}

			if (this.IsMMatrixB())
			{
				wwbmgt.puqbjg(
					this.curveB.Length == 3,
					"numberofpointck",
					"numberofpointck must contain exactly 3 identical 'parallel' lookup tables.");
				wwbmgt.puqbjg(
					this.curveM.Length == 3,
					"humonoidinformapoibremoved",
					"humonoidinformapoibremoved must contain exactly 3 identical 'parallel' lookup tables.");

				// Without A curves or a grid, both ends are the three channels the matrix works
				// on.
				this.inputChannelCount = this.outputChannelCount = 3;
				return;
			}

			// This layout reaches here only when the M and matrix stages are not all present. The
			// channel counts then come from the A and B curve counts, each from 1 to 15.
			if (this.IsAClutB())
			{
				wwbmgt.puqbjg(this.curveA.Length, 1, 15, "portoca");
				wwbmgt.puqbjg(this.curveB.Length, 1, 15, "numberofpointck");

				this.inputChannelCount = this.curveA.Length;
				this.outputChannelCount = this.curveB.Length;

				wwbmgt.puqbjg(
					this.inputChannelCount == this.clutValues.pubxol,
					"loblio",
					"Input channel count doesn't match the lookup table.");
				wwbmgt.puqbjg(
					this.outputChannelCount == this.clutValues.pubxom,
					"loblio",
					"Output channel count doesn't match the lookup table.");
				return;
			}

			if (this.IsB())
			{
				// With only B curves, each curve maps one channel to itself, so the input and
				// output counts are equal.
				this.inputChannelCount = this.outputChannelCount = this.curveB.Length;
				return;
			}

			// Any set of stages without B curves ends here, because every supported layout has
			// them.
			throw new ArgumentException("Invalid configuration.");
		}

		/// <summary>
		/// Gets the number of input channels.
		/// </summary>
		public int InputChannelCount
		{
			get
			{
				return this.inputChannelCount;
			}
		}

		/// <summary>
		/// Gets the number of output channels.
		/// </summary>
		public int OutputChannelCount
		{
			get
			{
				return this.outputChannelCount;
			}
		}

		/// <summary>
		/// Gets the optional three by three matrix.
		/// </summary>
		public Nullable<wwboeo> Matrix3x3
		{
			get
			{
				return this.matrix3x3;
			}
		}

		/// <summary>
		/// Gets the optional three by one matrix.
		/// </summary>
		public Nullable<wwboes> Matrix3x1
		{
			get
			{
				return this.matrix3x1;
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
		/// Gets the B curves.
		/// </summary>
		public wwbmut[] CurveB
		{
			get
			{
				return this.curveB;
			}
		}

		/// <summary>
		/// Gets the M curves.
		/// </summary>
		public wwbmut[] CurveM
		{
			get
			{
				return this.curveM;
			}
		}

		/// <summary>
		/// Gets the A curves.
		/// </summary>
		public wwbmut[] CurveA
		{
			get
			{
				return this.curveA;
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
			return this.Equals(other as LutAToBEntry);
		}

		/// <summary>
		/// Determines whether the specified entry is equal to the current entry.
		/// </summary>
		/// <param name="other">The entry to compare with the current entry.</param>
		/// <returns>
		/// <see langword="true"/> if the specified entry is equal to the current entry; otherwise, 
		/// <see langword="false"/>.
		/// </returns>
		public bool Equals(LutAToBEntry other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// The cheap comparisons of counts and matrices come before the element-wise curve
			// comparisons. The optional matrices are compared with object.Equals, so two absent
			// matrices count as equal.
			return
				base.Equals(other) &&
				(this.InputChannelCount == other.InputChannelCount) &&
				object.Equals(this.Matrix3x3, other.Matrix3x3) &&
				(this.OutputChannelCount == other.OutputChannelCount) &&
				object.Equals(this.Matrix3x1, other.Matrix3x1) &&
				object.Equals(this.ClutValues, other.ClutValues) &&
				AreEqual(this.CurveB, other.CurveB) &&
				AreEqual(this.CurveM, other.CurveM) &&
				AreEqual(this.CurveA, other.CurveA);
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
			return this.Equals(obj as LutAToBEntry);
		}

		/// <summary>
		/// Returns a hash code for the current object.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// The fields are added in the same set that Equals compares, so equal entries get
			// equal hashes.
			wwbmgq hashCode = default(wwbmgq);

			hashCode.Add(this.loblio);
			hashCode.Add(this.InputChannelCount);
			hashCode.Add(this.OutputChannelCount);
			hashCode.Add(this.Matrix3x3);
			hashCode.Add(this.Matrix3x1);
			hashCode.Add(this.ClutValues);
			AddCurves(ref hashCode, this.CurveB);
			AddCurves(ref hashCode, this.CurveM);
			AddCurves(ref hashCode, this.CurveA);

			return hashCode.awto();
		}

		private static void AddCurves(ref wwbmgq hashCode, wwbmut[] curves)
		{
			if (curves != null)
			{
				foreach (wwbmut curve in curves)
				{
					hashCode.Add(curve);
				}
			}
		}

		/// <summary>
		/// Compares two arrays of the <see cref="wwbmut"/> instances.
		/// </summary>
		/// <param name="left">The first array containing the <see cref="wwbmut"/> instances.</param>
		/// <param name="right">The second array containing the <see cref="wwbmut"/> instances.</param>
		/// <returns>
		/// <see langword="true"/> if the arrays are equal; otherwise, <see langword="false"/>.
		/// </returns>
		private static bool AreEqual(wwbmut[] left, wwbmut[] right)
		{
			bool leftNull = left == null;
			bool rightNull = right == null;

			// Two missing stages match each other, but a missing stage never matches a present
			// one.
			if (leftNull && rightNull)
			{
				return true;
			}

			if (leftNull || rightNull)
			{
				return false;
			}

			// Curves are compared element by element and in order, so the same curves in a
			// different order are not equal.
			return left.SequenceEqual(right);
		}

		private bool IsAClutMMatrixB()
		{
			// Every stage must be present for this layout. This includes both matrix parts, so a
			// 3x3 matrix without the 3x1 part does not qualify.
			return this.curveB != null && this.matrix3x3.HasValue && this.matrix3x1.HasValue && this.curveM != null && this.clutValues != null && this.curveA != null;
		}

		private bool IsMMatrixB()
		{
			// This does not require A curves or the grid to be absent. It relies on being tested
			// after IsAClutMMatrixB.
			return this.curveB != null && this.matrix3x3.HasValue && this.matrix3x1.HasValue && this.curveM != null;
		}

		private bool IsAClutB()
		{
			return this.curveB != null && this.clutValues != null && this.curveA != null;
		}

		private bool IsB()
		{
			return this.curveB != null;
		}

		/// <summary>
		/// Every curve in a present set must be one of the two accepted curve types.
		/// </summary>
		private void VerifyCurve(wwbmut[] curves, string name)
		{
			if (curves != null)
			{
				// As elsewhere, this call passes the failing case: some curve that is of neither
				// accepted type.
				wwbmgt.puqbjh(
					curves.Any(curve => !(curve is wwbmvr || curve is wwbmvf)),
					nameof(name),
					"The plug-in file must contain either the first or second sample pointers.");
			}
		}

		private void VerifyMatrix(float[,] matrix3x3, float[] matrix3x1)
		{
			// The two parts are checked on their own, so either may be present without the other.
			// The layouts then decide whether that combination is accepted.
			if (matrix3x1 != null)
			{
				wwbmgt.puqbjg(
					matrix3x1.Length == 3,
					"pixelatedNoNothinglossy",
					"The benchmark formula has very bad characteristics for the type " +
					"corresponding to the pixel increases, so the optimization " +
					"method can't find the correct answers.");
			}

			// A missing 3x3 part is allowed here. The layout checks in the constructor decide
			// whether it was required.
			if (matrix3x3 == null)
			{
				return;
			}

			wwbmgt.puqbjg(
				matrix3x3.GetLength(0) == 3 && matrix3x3.GetLength(1) == 3,
				"offset",
				"Matrix must be 3x3.");
		}

		/// <summary>
		/// This returns null for a missing part, which the layout tests read through HasValue. Its
		/// length of 3 was checked in VerifyMatrix.
		/// </summary>
		private Nullable<wwboes> CreateMatrix3x1(float[] matrix)
		{
			if (matrix == null)
			{
				return null;
			}

			return new wwboes(matrix[0], matrix[1], matrix[2]);
		}

		private Nullable<wwboeo> CreateMatrix3x3(float[,] matrix)
		{
			if (matrix == null)
			{
				return null;
			}

			// As for the 16-bit entry, the 3x3 goes in the upper-left of a 4x4, with 1 in the
			// corner and zeros in the rest of the fourth row and column.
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
