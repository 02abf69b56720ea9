/*
 * Holds a fixed set of curve arrays, an optional 3x3 matrix with a three-element offset, and an
 * optional grid object, and works out the input and output channel counts from which of these are
 * present. The constructor first checks the matrix and offset shapes and the curve element types.
 * It then stores the values, turning the raw matrix and offset arrays into value types, and takes
 * the first matching combination: all elements, matrix path, grid path, or curves only. Equality
 * and hashing cover every stored part, and curve arrays are compared element by element, so equal
 * instances hash alike.
 */
using System;
using System.Linq;
using IronPdf.Extensions;



#nullable disable

namespace IronPdf.Extensions
{
	internal sealed class LutAToBTagData : ggahvd, IEquatable<LutAToBTagData>
	{
		private readonly int inputChannels;

		private readonly int outputChannels;

		/// <summary>
		/// Null when no matrix array was passed; the HasValue checks on it decide which constructor
		/// branch applies.
		/// </summary>
		private readonly ggajey? matrix;

		private readonly ggajfc? offset;

		private readonly ggahws clut;

		/// <summary>
		/// A null array means this stage is absent; only this array is needed by every accepted
		/// combination.
		/// </summary>
		private readonly ggahvd[] bCurves;

		private readonly ggahvd[] mCurves;

		private readonly ggahvd[] aCurves;

		public int InputChannels
		{
			get
			{
				return inputChannels;
			}
		}

		public int OutputChannels
		{
			get
			{
				return outputChannels;
			}
		}

		public ggajey? Matrix
		{
			get
			{
				return matrix;
			}
		}

		public ggajfc? Offset
		{
			get
			{
				return offset;
			}
		}

		public ggahws Clut
		{
			get
			{
				return clut;
			}
		}

		public ggahvd[] BCurves
		{
			get
			{
				return bCurves;
			}
		}

		public ggahvd[] MCurves
		{
			get
			{
				return mCurves;
			}
		}

		public ggahvd[] ACurves
		{
			get
			{
				return aCurves;
			}
		}

		/// <summary>
		/// Forwards to the full constructor with ggahus.ihm as the options value.
		/// </summary>
		public LutAToBTagData(ggahvd[] bCurves, float[,] matrix, float[] offset, ggahvd[] mCurves, ggahws clut, ggahvd[] aCurves)
			: this(bCurves, matrix, offset, mCurves, clut, aCurves, ggahus.ihm)
		{
		}

		public LutAToBTagData(ggahvd[] bCurves, float[,] matrix, float[] offset, ggahvd[] mCurves, ggahws clut, ggahvd[] aCurves, ggahus options)
			: base(ggahuy.yumhma, options)
		{
			// Shape checks run before ToVector and ToMatrix index into the arrays, so short arrays
			// are checked before conversion reads them.
			ValidateMatrix(matrix, offset);
			ValidateCurves(bCurves, ggakdc.aibjvo(393967));
			ValidateCurves(mCurves, ggakdc.aibjvo(393750));
			ValidateCurves(aCurves, ggakdc.aibjvo(393753));
			this.bCurves = bCurves;
			this.matrix = ToMatrix(matrix);
			this.offset = ToVector(offset);
			this.mCurves = mCurves;
			this.clut = clut;
			this.aCurves = aCurves;

			// Order matters: HasMatrixElements and HasClutElements are also true when everything
			// is present, so the full case must be tested first.
			if (HasAllElements())
			{
				ggahhd.ihmtlx(BCurves.Length == 3, ggakdc.aibjvo(393956), ggakdc.aibjvo(393981));
				ggahhd.ihmtlx(MCurves.Length == 3, ggakdc.aibjvo(393882), ggakdc.aibjvo(393875));
				ggahhd.ihmtlx<int>(ACurves.Length, 1, ggakdd.aibjvo(44), ggakdc.aibjvo(393885));
				// The input count follows the aCurves length, e.g. four aCurves give four inputs
				// and three outputs, and both counts must then match the grid's ebayan and ebayao.
				inputChannels = aCurves.Length;
				outputChannels = 3;
				ggahhd.ihmtlx(InputChannels == clut.ebayan, ggakdc.aibjvo(393950), ggakdc.aibjvo(394060));
				ggahhd.ihmtlx(OutputChannels == clut.ebayao, ggakdc.aibjvo(393950), ggakdc.aibjvo(393939));
				return;
			}

			if (HasMatrixElements())
			{
				ggahhd.ihmtlx(BCurves.Length == 3, ggakdc.aibjvo(393956), ggakdc.aibjvo(393981));
				ggahhd.ihmtlx(MCurves.Length == 3, ggakdc.aibjvo(393882), ggakdc.aibjvo(393875));
				// This path fixes both counts at 3 and never looks at the grid or aCurves, even if
				// one was passed.
				outputChannels = (inputChannels = 3);
				return;
			}

			if (HasClutElements())
			{
				ggahhd.ihmtlx<int>(ACurves.Length, 1, ggakdd.aibjvo(44), ggakdc.aibjvo(393885));
				ggahhd.ihmtlx<int>(BCurves.Length, 1, ggakdd.aibjvo(44), ggakdc.aibjvo(393956));
				// The output count comes from bCurves, e.g. three bCurves and one aCurve give
				// three outputs and one input.
				outputChannels = bCurves.Length;
				inputChannels = aCurves.Length;
				ggahhd.ihmtlx(InputChannels == clut.ebayan, ggakdc.aibjvo(393950), ggakdc.aibjvo(394060));
				ggahhd.ihmtlx(OutputChannels == clut.ebayao, ggakdc.aibjvo(393950), ggakdc.aibjvo(393939));
				return;
			}

			if (HasBCurves())
			{
				// With only bCurves, input and output counts are equal, e.g. one curve gives one
				// in and one out.
				outputChannels = (inputChannels = BCurves.Length);
				return;
			}

			// Reached only when bCurves is null, whatever else was supplied.
			throw new ArgumentException(ggakdc.aibjvo(394047));
		}

		public override bool Equals(ggahvd other)
		{
			if (other is LutAToBTagData tag)
			{
				return Equals(tag);
			}
			return false;
		}

		public bool Equals(LutAToBTagData other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			if (!base.Equals((ggahvd)other) || InputChannels != other.InputChannels)
			{
				return false;
			}
			if (OutputChannels != other.OutputChannels)
			{
				return false;
			}
			// Nullable equality treats two absent matrices as equal and an absent one as unequal
			// to a present one.
			if (!Matrix.Equals(other.Matrix))
			{
				return false;
			}
			if (!Offset.Equals(other.Offset))
			{
				return false;
			}
			// The static object.Equals accepts null on either side.
			if (!Equals(Clut, other.Clut))
			{
				return false;
			}
			if (!ArraysEqual(BCurves, other.BCurves))
			{
				return false;
			}
			if (!ArraysEqual(MCurves, other.MCurves))
			{
				return false;
			}
			return ArraysEqual(ACurves, other.ACurves);
		}

		public override bool Equals(object obj)
		{
			if (obj is LutAToBTagData other)
			{
				return Equals(other);
			}
			return false;
		}

		public override int GetHashCode()
		{
			ggahha hash = default(ggahha);
			// The nmrvgx value from the base is included, so hashing stays in step with the
			// base.Equals check.
			hash.Add(((ggahvd)this).nmrvgx);
			hash.Add(InputChannels);
			hash.Add(OutputChannels);
			hash.Add(Matrix);
			hash.Add(Offset);
			hash.Add(Clut);
			hash.Add(CurvesHash(BCurves));
			hash.Add(CurvesHash(MCurves));
			hash.Add(CurvesHash(ACurves));
			return hash.awwq();
		}

		private static int CurvesHash(ggahvd[] curves)
		{
			// A null array hashes to 0, while ArraysEqual treats two nulls as equal, so the two
			// stay consistent.
			if (curves == null)
			{
				return 0;
			}
			ggahha hash = default(ggahha);
			foreach (ggahvd curve in curves)
			{
				hash.Add(curve);
			}
			return hash.awwq();
		}

		private static bool ArraysEqual(ggahvd[] first, ggahvd[] second)
		{
			if (first == null && second == null)
			{
				return true;
			}
			if (first == null || second == null)
			{
				return false;
			}
			// Element order counts, so the same curves in another order are unequal.
			return Enumerable.SequenceEqual(first, second);
		}

		private bool HasAllElements()
		{
			return BCurves != null
				&& Matrix.HasValue
				&& Offset.HasValue
				&& MCurves != null
				&& Clut != null
				&& ACurves != null;
		}

		private bool HasMatrixElements()
		{
			return BCurves != null
				&& Matrix.HasValue
				&& Offset.HasValue
				&& MCurves != null;
		}

		private bool HasClutElements()
		{
			return BCurves != null
				&& Clut != null
				&& ACurves != null;
		}

		private bool HasBCurves()
		{
			return BCurves != null;
		}

		private void ValidateCurves(ggahvd[] curves, string name)
		{
			if (curves != null)
			{
				// The check receives whether any curve is neither a ggahwb nor a ggahvp.
				ggahhd.ihmtly(curves.Any(curve => !(curve is ggahwb) && !(curve is ggahvp)), ggakdc.aibjvo(394011), ggakdc.aibjvo(394006));
			}
		}

		private void ValidateMatrix(float[,] matrix, float[] offset)
		{
			if (offset != null)
			{
				ggahhd.ihmtlx(offset.Length == 3, ggakdc.aibjvo(394154), ggakdc.aibjvo(394172));
			}
			if (matrix != null)
			{
				ggahhd.ihmtlx(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, ggakdc.aibjvo(394143), ggakdc.aibjvo(394129));
			}
		}

		private ggajfc? ToVector(float[] values)
		{
			if (values == null)
			{
				return null;
			}
			return new ggajfc?(new ggajfc(values[0], values[1], values[2]));
		}

		private ggajey? ToMatrix(float[,] values)
		{
			if (values == null)
			{
				return null;
			}
			// The 3x3 values fill the first three rows and columns; ggakdd.ayeq(12) fills the
			// fourth column and row, and ggakdd.ayeq(15) fills the last slot.
			return new ggajey?(new ggajey(values[0, 0], values[0, 1], values[0, 2], ggakdd.ayeq(12), values[1, 0], values[1, 1], values[1, 2], ggakdd.ayeq(12), values[2, 0], values[2, 1], values[2, 2], ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(15)));
		}
	}
}
