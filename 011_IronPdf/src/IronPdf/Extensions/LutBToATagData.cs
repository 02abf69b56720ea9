/*
 * Holds one tag's B-to-A lookup data: up to three curve arrays (B, M, A), an optional matrix pair,
 * an optional CLUT, and input and output channel counts derived from them. The full constructor
 * checks matrix shapes and curve element types, converts the raw float arrays to jyddnb and
 * jyddnf, and stores every part. It then picks a layout from which parts are non-null and derives
 * the channel counts from that layout. Instances are read-only after construction, and the Equals
 * overloads and GetHashCode use every stored part, with curves taken element by element in order.
 */
using System;
using System.Linq;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class LutBToATagData : jydcdg, IEquatable<LutBToATagData>
	{
		private readonly int inputChannelCount;

		private readonly int outputChannelCount;

		private readonly jyddnb? matrix3x3;

		private readonly jyddnf? matrix3x1;

		private readonly jydcev clutValues;

		private readonly jydcdg[] curveB;

		private readonly jydcdg[] curveM;

		private readonly jydcdg[] curveA;

		public int InputChannelCount => inputChannelCount;

		public int OutputChannelCount => outputChannelCount;

		public jyddnb? Matrix3x3 => matrix3x3;

		public jyddnf? Matrix3x1 => matrix3x1;

		public jydcev ClutValues => clutValues;

		public jydcdg[] CurveB => curveB;

		public jydcdg[] CurveM => curveM;

		public jydcdg[] CurveA => curveA;

		/// <summary>
		/// Passes jydccv.Unknown as the tag signature to the full constructor.
		/// </summary>
		public LutBToATagData(jydcdg[] curveB, float[,] matrix3x3, float[] matrix3x1, jydcdg[] curveM, jydcev clutValues, jydcdg[] curveA)
			: this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, jydccv.Unknown)
		{
		}

		public LutBToATagData(jydcdg[] curveB, float[,] matrix3x3, float[] matrix3x1, jydcdg[] curveM, jydcev clutValues, jydcdg[] curveA, jydccv tagSignature)
			: base(jydcdb.LutBToA, tagSignature)
		{
			VerifyMatrix(matrix3x3, matrix3x1);
			VerifyCurve(curveA, jydelf.pobmof(428502));
			VerifyCurve(curveB, jydelf.pobmof(428509));
			VerifyCurve(curveM, jydelf.pobmof(428335));
			// Fields must be assigned before the layout tests below, since IsBMatrixMClutA and the
			// other tests read the properties, not the parameters.
			this.matrix3x3 = CreateMatrix3x3(matrix3x3);
			this.matrix3x1 = CreateMatrix3x1(matrix3x1);
			this.curveA = curveA;
			this.curveB = curveB;
			this.curveM = curveM;
			this.clutValues = clutValues;
			// Layouts are tried from most parts to fewest; a full set also satisfies IsBMatrixM
			// and IsBClutA, so testing it first keeps it from being taken as a smaller layout. A
			// matrix counts only when both Matrix3x3 and Matrix3x1 are present.
			if (IsBMatrixMClutA())
			{
				jydbpg.lffcnm(CurveB.Length == jydelg.pobmof(3), jydelf.pobmof(428328), jydelf.pobmof(428321));
				jydbpg.lffcnm(CurveM.Length == jydelg.pobmof(3), jydelf.pobmof(428208), jydelf.pobmof(428169));
				jydbpg.lffcnm<int>(CurveA.Length, jydelg.pobmof(1), jydelg.pobmof(44), jydelf.pobmof(428262));
				inputChannelCount = jydelg.pobmof(3);
				// The output count follows the number of A curves while the input count is fixed,
				// and both are then checked against the CLUT's gccits and gccitt.
				outputChannelCount = curveA.Length;
				jydbpg.lffcnm(InputChannelCount == clutValues.gccits, jydelf.pobmof(428318), jydelf.pobmof(428307));
				jydbpg.lffcnm(OutputChannelCount == clutValues.gccitt, jydelf.pobmof(428318), jydelf.pobmof(428354));
			}
			else if (IsBMatrixM())
			{
				jydbpg.lffcnm(CurveB.Length == jydelg.pobmof(3), jydelf.pobmof(428328), jydelf.pobmof(428321));
				jydbpg.lffcnm(CurveM.Length == jydelg.pobmof(3), jydelf.pobmof(428208), jydelf.pobmof(428169));
				// Input and output counts get the same value here, and any CLUT or A curves passed
				// are stored but play no part in the counts.
				int num = (outputChannelCount = jydelg.pobmof(3));
				inputChannelCount = num;
			}
			else if (IsBClutA())
			{
				jydbpg.lffcnm<int>(CurveA.Length, jydelg.pobmof(1), jydelg.pobmof(44), jydelf.pobmof(428262));
				jydbpg.lffcnm<int>(CurveB.Length, jydelg.pobmof(1), jydelg.pobmof(44), jydelf.pobmof(428328));
				// Example: three B curves and four A curves give 3 inputs and 4 outputs, which
				// must then match the CLUT's gccits and gccitt.
				inputChannelCount = curveB.Length;
				outputChannelCount = curveA.Length;
				jydbpg.lffcnm(InputChannelCount == clutValues.gccits, jydelf.pobmof(428318), jydelf.pobmof(428307));
				jydbpg.lffcnm(OutputChannelCount == clutValues.gccitt, jydelf.pobmof(428318), jydelf.pobmof(428354));
			}
			else
			{
				// With no B curves no layout fits and an ArgumentException is thrown; with only B
				// curves both counts equal CurveB.Length.
				if (!IsB())
				{
					throw new ArgumentException(jydelf.pobmof(428287));
				}
				int num = (outputChannelCount = CurveB.Length);
				inputChannelCount = num;
			}
		}

		public override bool Equals(jydcdg other)
		{
			// Any jydcdg that is not a LutBToATagData, including null, is unequal.
			LutBToATagData entry = other as LutBToATagData;
			if (entry == null)
			{
				return false;
			}
			return Equals(entry);
		}

		public bool Equals(LutBToATagData other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Nullable Equals treats two absent matrices as equal, and EqualsCurve makes a null
			// curve array match only another null array.
			return base.Equals(other)
				&& InputChannelCount == other.InputChannelCount
				&& OutputChannelCount == other.OutputChannelCount
				&& Matrix3x3.Equals(other.Matrix3x3)
				&& Matrix3x1.Equals(other.Matrix3x1)
				&& (ClutValues == null ? other.ClutValues == null : ClutValues.Equals(other.ClutValues))
				&& EqualsCurve(CurveB, other.CurveB)
				&& EqualsCurve(CurveM, other.CurveM)
				&& EqualsCurve(CurveA, other.CurveA);
		}

		public override bool Equals(object obj)
		{
			LutBToATagData entry = obj as LutBToATagData;
			if (entry == null)
			{
				return false;
			}
			return Equals(entry);
		}

		public override int GetHashCode()
		{
			jydbpd hash = default(jydbpd);
			hash.Add(bljhsc);
			hash.Add(InputChannelCount);
			hash.Add(OutputChannelCount);
			hash.Add(Matrix3x3);
			hash.Add(Matrix3x1);
			hash.Add(ClutValues);
			AddCurves(ref hash, CurveB);
			AddCurves(ref hash, CurveM);
			AddCurves(ref hash, CurveA);
			return hash.awwf();
		}

		/// <summary>
		/// A null array adds nothing, so it hashes like an empty one even though EqualsCurve treats
		/// the two as different.
		/// </summary>
		private static void AddCurves(ref jydbpd hash, jydcdg[] curves)
		{
			if (curves != null)
			{
				foreach (jydcdg curve in curves)
				{
					hash.Add(curve);
				}
			}
		}

		/// <summary>
		/// SequenceEqual compares element by element, so the same curves in a different order are
		/// not equal.
		/// </summary>
		private bool EqualsCurve(jydcdg[] thisCurves, jydcdg[] otherCurves)
		{
			if (thisCurves == null && otherCurves == null)
			{
				return true;
			}
			if (thisCurves == null || otherCurves == null)
			{
				return false;
			}
			return thisCurves.SequenceEqual(otherCurves);
		}

		private bool IsBMatrixMClutA()
		{
			if (CurveB != null && Matrix3x3.HasValue && Matrix3x1.HasValue && CurveM != null && ClutValues != null && CurveA != null)
			{
				return true;
			}
			return false;
		}

		private bool IsBMatrixM()
		{
			if (CurveB != null && Matrix3x3.HasValue && Matrix3x1.HasValue && CurveM != null)
			{
				return true;
			}
			return false;
		}

		private bool IsBClutA()
		{
			if (CurveB != null && ClutValues != null && CurveA != null)
			{
				return true;
			}
			return false;
		}

		private bool IsB()
		{
			return CurveB != null;
		}

		/// <summary>
		/// A null array is not checked; otherwise the flag handed to jydbpg.lffcnn is whether any
		/// element, a null one included, is neither jydcee nor jydcds.
		/// </summary>
		private void VerifyCurve(jydcdg[] curves, string name)
		{
			if (curves != null)
			{
				jydbpg.lffcnn(curves.Any(curve => !(curve is jydcee) && !(curve is jydcds)), jydelf.pobmof(428251), jydelf.pobmof(428246));
			}
		}

		/// <summary>
		/// Either matrix may be null, and only the ones present are shape-checked, before
		/// CreateMatrix3x3 and CreateMatrix3x1 index into them.
		/// </summary>
		private void VerifyMatrix(float[,] matrix3x3, float[] matrix3x1)
		{
			if (matrix3x1 != null)
			{
				jydbpg.lffcnm(matrix3x1.Length == jydelg.pobmof(3), jydelf.pobmof(428138), jydelf.pobmof(428128));
			}
			if (matrix3x3 != null)
			{
				bool isSquare = matrix3x3.GetLength(jydelg.pobmof(0)) == jydelg.pobmof(3) && matrix3x3.GetLength(jydelg.pobmof(1)) == jydelg.pobmof(3);
				jydbpg.lffcnm(isSquare, jydelf.pobmof(428127), jydelf.pobmof(428117));
			}
		}

		private jyddnf? CreateMatrix3x1(float[] matrix)
		{
			if (matrix == null)
			{
				return null;
			}
			return new jyddnf(matrix[jydelg.pobmof(0)], matrix[jydelg.pobmof(1)], matrix[jydelg.pobmof(2)]);
		}

		/// <summary>
		/// Copies the nine entries of the 2-D array in row order and fills the other seven
		/// constructor arguments with jydelg.ayef values; a null array gives a null result.
		/// </summary>
		private jyddnb? CreateMatrix3x3(float[,] matrix)
		{
			if (matrix == null)
			{
				return null;
			}
			return new jyddnb(matrix[jydelg.pobmof(0), jydelg.pobmof(0)], matrix[jydelg.pobmof(0), jydelg.pobmof(1)], matrix[jydelg.pobmof(0), jydelg.pobmof(2)], jydelg.ayef(12), matrix[jydelg.pobmof(1), jydelg.pobmof(0)], matrix[jydelg.pobmof(1), jydelg.pobmof(1)], matrix[jydelg.pobmof(1), jydelg.pobmof(2)], jydelg.ayef(12), matrix[jydelg.pobmof(2), jydelg.pobmof(0)], matrix[jydelg.pobmof(2), jydelg.pobmof(1)], matrix[jydelg.pobmof(2), jydelg.pobmof(2)], jydelg.ayef(12), jydelg.ayef(12), jydelg.ayef(12), jydelg.ayef(12), jydelg.ayef(15));
		}
	}
}
