/*
 * Holds the curves, matrices and colour lookup table of an ICC lutAToB tag and works out which of
 * four processing layouts they form. The constructor checks the matrix sizes and the curve entry
 * types. It converts the 3x3 array to a Matrix4x4 and the 3-element array to a Vector3. It then
 * tests the layouts from fullest to sparest: A-CLUT-M-Matrix-B, M-Matrix-B, A-CLUT-B, then B
 * alone. The layout it finds sets the input and output channel counts and decides which CLUT
 * checks run, and input that matches no layout throws. Equals compares every stored part, with
 * curves compared element by element.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Numerics;
namespace IronPdf.Extensions
{
	internal sealed class IccLutAToBTagDataEntry : IccTagDataEntry, IEquatable<IccLutAToBTagDataEntry>
	{
		/// <summary>
		/// The layout branch in the constructor sets both channel counts once. Where a CLUT is part
		/// of the layout, it is checked against these counts rather than supplying them.
		/// </summary>
		private readonly int outputChannelCount;

		private readonly int inputChannelCount;

		/// <summary>
		/// Stored as a Matrix4x4 whose fourth row and column are the identity; null when no matrix
		/// was given.
		/// </summary>
		private readonly Matrix4x4? matrix3x3;

		private readonly Vector3? matrix3x1;

		private readonly IccClut clutValues;

		private readonly IccTagDataEntry[] curveB;

		private readonly IccTagDataEntry[] curveM;

		private readonly IccTagDataEntry[] curveA;

		public IccLutAToBTagDataEntry(IccTagDataEntry[] curveB, float[,] matrix3x3, float[] matrix3x1, IccTagDataEntry[] curveM, IccClut clutValues, IccTagDataEntry[] curveA)
			: this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, IccProfileTag.Unknown)
		{
		}

		public IccLutAToBTagDataEntry(IccTagDataEntry[] curveB, float[,] matrix3x3, float[] matrix3x1, IccTagDataEntry[] curveM, IccClut clutValues, IccTagDataEntry[] curveA, IccProfileTag tagSignature)
			: base(IccTypeSignature.LutAToB, tagSignature)
		{
			// The size checks run before CreateMatrix3x3 and CreateMatrix3x1, which index elements
			// 0 to 2 directly and would otherwise throw IndexOutOfRangeException on short input.
			VerifyMatrix(matrix3x3, matrix3x1);
			VerifyCurves(curveA, IccMessages.CurveAName);
			VerifyCurves(curveB, IccMessages.CurveBName);
			VerifyCurves(curveM, IccMessages.CurveMName);
			this.matrix3x3 = CreateMatrix3x3(matrix3x3);
			this.matrix3x1 = CreateMatrix3x1(matrix3x1);
			this.curveB = curveB;
			this.curveM = curveM;
			this.clutValues = clutValues;
			this.curveA = curveA;
			// Order matters: IsB holds whenever CurveB is set, so the richer layouts must be
			// tested first. Example: 3 B curves, 3 M curves, a matrix, 4 A curves and a CLUT with
			// 4 inputs and 3 outputs give InputChannelCount 4 and OutputChannelCount 3.
			if (IsAClutMMatrixB())
			{
				Guard.IsTrue(CurveB.Length == 3, IccMessages.CurveB, IccMessages.CurveBCountMessage);
				Guard.IsTrue(CurveM.Length == 3, IccMessages.CurveM, IccMessages.CurveMCountMessage);
				Guard.MustBeBetweenOrEqualTo(CurveA.Length, 1, 15, IccMessages.CurveA);
				outputChannelCount = 3;
				inputChannelCount = curveA.Length;
				Guard.IsTrue(OutputChannelCount == clutValues.OutputChannelCount, IccMessages.ClutValues, IccMessages.ClutOutputMismatchMessage);
				Guard.IsTrue(InputChannelCount == clutValues.InputChannelCount, IccMessages.ClutValues, IccMessages.ClutInputMismatchMessage);
				return;
			}
			// Reached when the matrix, M curves and B curves are present but the CLUT or the A
			// curves are not; both counts are then fixed at 3.
			if (IsMMatrixB())
			{
				Guard.IsTrue(CurveB.Length == 3, IccMessages.CurveB, IccMessages.CurveBCountMessage);
				Guard.IsTrue(CurveM.Length == 3, IccMessages.CurveM, IccMessages.CurveMCountMessage);
				int num = (inputChannelCount = 3);
				outputChannelCount = num;
				return;
			}
			// Reached when the matrix or the M curves are missing. The output count follows the B
			// curves, the input count follows the A curves, and both must match the CLUT.
			if (IsAClutB())
			{
				Guard.MustBeBetweenOrEqualTo(CurveA.Length, 1, 15, IccMessages.CurveA);
				Guard.MustBeBetweenOrEqualTo(CurveB.Length, 1, 15, IccMessages.CurveB);
				outputChannelCount = curveB.Length;
				inputChannelCount = curveA.Length;
				Guard.IsTrue(OutputChannelCount == clutValues.OutputChannelCount, IccMessages.ClutValues, IccMessages.ClutOutputMismatchMessage);
				Guard.IsTrue(InputChannelCount == clutValues.InputChannelCount, IccMessages.ClutValues, IccMessages.ClutInputMismatchMessage);
				return;
			}
			// With only B curves there is one curve per channel, so the input and output counts
			// are equal.
			if (IsB())
			{
				inputChannelCount = (outputChannelCount = CurveB.Length);
				return;
			}
			// Without B curves no layout applies.
			throw new ArgumentException(IccMessages.InvalidLutCombinationMessage);
		}

		public int OutputChannelCount => outputChannelCount;

		public int InputChannelCount => inputChannelCount;

		public Matrix4x4? Matrix3x3 => matrix3x3;

		public Vector3? Matrix3x1 => matrix3x1;

		public IccClut ClutValues => clutValues;

		public IccTagDataEntry[] CurveB => curveB;

		public IccTagDataEntry[] CurveM => curveM;

		public IccTagDataEntry[] CurveA => curveA;

		public override bool Equals(IccTagDataEntry other)
		{
			if (other as IccLutAToBTagDataEntry != null)
			{
				return Equals((IccLutAToBTagDataEntry)other);
			}
			return false;
		}

		public bool Equals(IccLutAToBTagDataEntry other)
		{
			if (other == null)
			{
				return false;
			}
			if (this == other)
			{
				return true;
			}
			if (!base.Equals(other) || OutputChannelCount != other.OutputChannelCount)
			{
				return false;
			}
			Matrix4x4? left = Matrix3x3;
			Matrix4x4? right = other.Matrix3x3;
			// Nullable equality: two nulls are equal, a null and a value are not, and two values
			// compare all sixteen elements.
			if (!left.Equals(right))
			{
				return false;
			}
			if (InputChannelCount != other.InputChannelCount)
			{
				return false;
			}
			if (!Matrix3x1.Equals(other.Matrix3x1))
			{
				return false;
			}
			if (ClutValues == null ? other.ClutValues != null : !ClutValues.Equals(other.ClutValues))
			{
				return false;
			}
			if (!EqualsCurves(CurveB, other.CurveB))
			{
				return false;
			}
			if (!EqualsCurves(CurveM, other.CurveM))
			{
				return false;
			}
			if (!EqualsCurves(CurveA, other.CurveA))
			{
				return false;
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			if (obj as IccLutAToBTagDataEntry != null)
			{
				return Equals((IccLutAToBTagDataEntry)obj);
			}
			return false;
		}

		/// <summary>
		/// A null on either side with a non-null other fails. Only two non-null arrays reach
		/// SequenceEqual.
		/// </summary>
		private bool EqualsCurves(IccTagDataEntry[] thisCurves, IccTagDataEntry[] entryCurves)
		{
			if (thisCurves == null && entryCurves == null)
			{
				return true;
			}
			if (thisCurves == null || entryCurves == null)
			{
				return false;
			}
			// Compares entries in order with their own Equals, so the same curves in a different
			// order are unequal.
			return thisCurves.SequenceEqual(entryCurves);
		}

		private bool IsAClutMMatrixB()
		{
			if (CurveB != null)
			{
				if (Matrix3x3.HasValue)
				{
					if (Matrix3x1.HasValue)
					{
						if (CurveM != null)
						{
							if (ClutValues != null)
							{
								return CurveA != null;
							}
						}
					}
				}
			}
			return false;
		}

		private bool IsMMatrixB()
		{
			if (CurveB != null)
			{
				if (Matrix3x3.HasValue)
				{
					if (Matrix3x1.HasValue)
					{
						return CurveM != null;
					}
				}
			}
			return false;
		}

		private bool IsAClutB()
		{
			if (CurveB != null)
			{
				if (ClutValues != null)
				{
					return CurveA != null;
				}
			}
			return false;
		}

		private bool IsB()
		{
			return CurveB != null;
		}

		private void VerifyCurves(IccTagDataEntry[] curves, string name)
		{
			if (curves != null)
			{
				// Only plain and parametric curve entries pass. A null element fails because it
				// matches neither type, while a null array is skipped because the layouts allow
				// absent curves.
				Guard.IsFalse(curves.Any((IccTagDataEntry entry) => !(entry is IccCurveTagDataEntry) && !(entry is IccParametricCurveTagDataEntry)), IccMessages.CurveEntries, IccMessages.CurveTypeMessage);
			}
		}

		private void VerifyMatrix(float[,] matrix3x3, float[] matrix3x1)
		{
			if (matrix3x1 != null)
			{
				Guard.IsTrue(matrix3x1.Length == 3, IccMessages.Matrix3x1, IccMessages.Matrix3x1SizeMessage);
			}
			if (matrix3x3 == null)
			{
				return;
			}
			Guard.IsTrue(matrix3x3.GetLength(0) == 3 && matrix3x3.GetLength(1) == 3, IccMessages.Matrix3x3, IccMessages.Matrix3x3SizeMessage);
		}

		private Vector3? CreateMatrix3x1(float[] matrix)
		{
			if (matrix == null)
			{
				return null;
			}
			return new Vector3(matrix[0], matrix[1], matrix[2]);
		}

		private Matrix4x4? CreateMatrix3x3(float[,] matrix)
		{
			if (matrix == null)
			{
				return null;
			}
			// Row-major copy: element [r, c] lands in M(r+1)(c+1), so [1, 2] becomes M23. The
			// spare fourth row and column hold 0, with 1 on the diagonal.
			return new Matrix4x4(matrix[0, 0], matrix[0, 1], matrix[0, 2], 0f, matrix[1, 0], matrix[1, 1], matrix[1, 2], 0f, matrix[2, 0], matrix[2, 1], matrix[2, 2], 0f, 0f, 0f, 0f, 1f);
		}
	}
}
