/*
 * Holds one LutBToA tag entry built from optional parts: B curves, a 3x3 matrix with a 3-element
 * vector, M curves, a CLUT and A curves. It derives its input and output channel counts from which
 * of those parts are present. The constructor checks the matrix shapes and curve element types,
 * then stores the parts. It then tests the combinations from fullest to barest, and the first
 * match fixes the channel counts and any count checks against the CLUT; with no B curves the entry
 * is rejected. Equality and hashing cover the signature, both counts, the matrices, the CLUT and
 * each curve array in order.
 */
using System;
using System.Linq;
using System.Numerics;

namespace IronPdf.Extensions {
    internal sealed class LutBToATagDataEntry : TagDataEntry, IEquatable<LutBToATagDataEntry> {
        private readonly int m_InputChannelCount;
        private readonly int m_OutputChannelCount;
        /// <summary>
        /// Holds the 3x3 matrix in the upper-left of a Matrix4x4; null when no matrix was passed.
        /// </summary>
        private readonly Matrix4x4? m_Matrix3x3;
        private readonly Vector3? m_Matrix3x1;
        private readonly Clut m_ClutValues;
        private readonly TagDataEntry[] m_CurveB;
        private readonly TagDataEntry[] m_CurveM;
        private readonly TagDataEntry[] m_CurveA;

        /// <summary>
        /// Delegates with ProfileTag.Unknown as the tag signature.
        /// </summary>
        public LutBToATagDataEntry(TagDataEntry[] curveB, Single[,] matrix3x3, Single[] matrix3x1, TagDataEntry[] curveM, Clut clutValues, TagDataEntry[] curveA)
            : this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, ProfileTag.Unknown)
        {
        }

        public LutBToATagDataEntry(TagDataEntry[] curveB, Single[,] matrix3x3, Single[] matrix3x1, TagDataEntry[] curveM, Clut clutValues, TagDataEntry[] curveA, ProfileTag tagSignature)
            : base(TypeSignature.LutBToA, tagSignature)
        {
            // These checks run on the raw arguments before anything is stored; a null argument
            // skips its own check.
            VerifyMatrix(matrix3x3, matrix3x1);
            VerifyCurves(curveB, Strings.Get(640037));
            VerifyCurves(curveM, Strings.Get(640046));
            VerifyCurves(curveA, Strings.Get(640055));

            // The fields must be assigned before the Is* tests below, because those tests read the
            // properties backed by these fields.
            m_CurveB = curveB;
            m_CurveM = curveM;
            m_CurveA = curveA;
            m_ClutValues = clutValues;
            m_Matrix3x3 = CreateMatrix3x3(matrix3x3);
            m_Matrix3x1 = CreateMatrix3x1(matrix3x1);

            // Example: 3 B curves, both matrices, 3 M curves, a CLUT and 4 A curves give input 3
            // and output 4, and the CLUT must then report 3 inputs and 4 outputs.
            if (IsBMMatrixClutA())
            {
                Guard.IsTrue(CurveB.Length == 3, Strings.Get(640056), Strings.Get(640001));
                Guard.IsTrue(CurveM.Length == 3, Strings.Get(639983), Strings.Get(639984));
                Guard.MustBeBetweenOrEqualTo<int>(CurveA.Length, 1, Constants.GetInt32(81), Strings.Get(639974));

                m_InputChannelCount = 3;
                // The output count comes from the number of A curves, so it also bounds what the
                // CLUT must produce.
                m_OutputChannelCount = curveA.Length;

                Guard.IsTrue(InputChannelCount == clutValues.InputChannelCount, Strings.Get(639957), Strings.Get(639888));
                Guard.IsTrue(OutputChannelCount == clutValues.OutputChannelCount, Strings.Get(639957), Strings.Get(639906));
                return;
            }

            // Reached when the CLUT or the A curves are missing. Example: B curves, both matrices,
            // M curves and A curves but no CLUT give 3 and 3; the A curves are still stored but
            // neither set the counts nor get a length check.
            if (IsBMMatrix())
            {
                Guard.IsTrue(CurveB.Length == 3, Strings.Get(640056), Strings.Get(640001));
                Guard.IsTrue(CurveM.Length == 3, Strings.Get(639983), Strings.Get(639984));

                m_InputChannelCount = 3;
                m_OutputChannelCount = 3;
                return;
            }

            // Also catches inputs whose matrix or M part is incomplete, such as only the 3x3
            // matrix. Example: 4 B curves, a CLUT and 2 A curves give input 4 and output 2, and
            // the CLUT must match both.
            if (IsBClutA())
            {
                Guard.MustBeBetweenOrEqualTo<int>(CurveA.Length, 1, Constants.GetInt32(81), Strings.Get(639974));
                Guard.MustBeBetweenOrEqualTo<int>(CurveB.Length, 1, Constants.GetInt32(81), Strings.Get(640056));

                m_InputChannelCount = curveB.Length;
                m_OutputChannelCount = curveA.Length;

                Guard.IsTrue(InputChannelCount == clutValues.InputChannelCount, Strings.Get(639957), Strings.Get(639888));
                Guard.IsTrue(OutputChannelCount == clutValues.OutputChannelCount, Strings.Get(639957), Strings.Get(639906));
                return;
            }

            // With only B curves usable, input and output are equal, so 3 B curves give 3 and 3;
            // any other parts passed in stay stored even though they do not affect the counts.
            if (IsB())
            {
                m_InputChannelCount = CurveB.Length;
                m_OutputChannelCount = CurveB.Length;
                return;
            }

            // Reached only when curveB is null, since IsB needs nothing else.
            throw new ArgumentException(Strings.Get(639815));
        }

        public Int32 InputChannelCount
        {
            get
            {
                return m_InputChannelCount;
            }
        }

        public Int32 OutputChannelCount
        {
            get
            {
                return m_OutputChannelCount;
            }
        }

        public Matrix4x4? Matrix3x3
        {
            get
            {
                return m_Matrix3x3;
            }
        }

        public Vector3? Matrix3x1
        {
            get
            {
                return m_Matrix3x1;
            }
        }

        public Clut ClutValues
        {
            get
            {
                return m_ClutValues;
            }
        }

        public TagDataEntry[] CurveB
        {
            get
            {
                return m_CurveB;
            }
        }

        public TagDataEntry[] CurveM
        {
            get
            {
                return m_CurveM;
            }
        }

        public TagDataEntry[] CurveA
        {
            get
            {
                return m_CurveA;
            }
        }

        public override Boolean Equals(TagDataEntry other)
        {
            // Any TagDataEntry that is not a LutBToATagDataEntry, or null, compares unequal.
            LutBToATagDataEntry entry = other as LutBToATagDataEntry;
            if (entry != null)
            {
                return Equals(entry);
            }

            return false;
        }

        public Boolean Equals(LutBToATagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The base comparison runs first, then the counts. The nullable matrices compare equal
            // when both are null and unequal when only one is. A null CLUT matches only a null
            // CLUT.
            return base.Equals((TagDataEntry)other)
                && InputChannelCount == other.InputChannelCount
                && OutputChannelCount == other.OutputChannelCount
                && Matrix3x3.Equals(other.Matrix3x3)
                && Matrix3x1.Equals(other.Matrix3x1)
                && (ClutValues == null ? other.ClutValues == null : ClutValues.Equals(other.ClutValues))
                && EqualsCurve(CurveB, other.CurveB)
                && EqualsCurve(CurveM, other.CurveM)
                && EqualsCurve(CurveA, other.CurveA);
        }

        public override Boolean Equals(Object obj)
        {
            // Routes object equality to the typed overload so both paths give the same result.
            LutBToATagDataEntry entry = obj as LutBToATagDataEntry;
            if (entry != null)
            {
                return Equals(entry);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The same fields feed the hash as feed Equals, so equal entries hash alike.
            HashCode hashCode = default(HashCode);
            hashCode.Add<TypeSignature>(Signature);
            hashCode.Add<int>(InputChannelCount);
            hashCode.Add<int>(OutputChannelCount);
            hashCode.Add<Matrix4x4?>(Matrix3x3);
            hashCode.Add<Vector3?>(Matrix3x1);
            hashCode.Add<Clut>(ClutValues);
            AddCurves(ref hashCode, CurveB);
            AddCurves(ref hashCode, CurveM);
            AddCurves(ref hashCode, CurveA);
            return hashCode.ToHashCode();
        }

        private static void AddCurves(ref HashCode hashCode, TagDataEntry[] curves)
        {
            // A null array adds nothing and hashes like an empty one, while EqualsCurve still
            // tells the two apart.
            if (curves != null)
            {
                foreach (TagDataEntry curve in curves)
                {
                    hashCode.Add<TagDataEntry>(curve);
                }
            }
        }

        /// <summary>
        /// Two null arrays count as equal. A null array on only one side makes the result
        /// false.
        /// </summary>
        private bool EqualsCurve(TagDataEntry[] thisCurves, TagDataEntry[] otherCurves)
        {
            bool thisNull = thisCurves == null;
            bool otherNull = otherCurves == null;

            if (thisNull && otherNull)
            {
                return true;
            }

            if (thisNull || otherNull)
            {
                return false;
            }

            // SequenceEqual needs the same length and each pair equal by default equality, in
            // order, so reordered curves compare unequal.
            return thisCurves.SequenceEqual(otherCurves);
        }

        private bool IsBMMatrixClutA()
        {
            // The fullest form: every part present, with both matrix halves required together.
            return CurveB != null
                && Matrix3x3.HasValue
                && Matrix3x1.HasValue
                && CurveM != null
                && ClutValues != null
                && CurveA != null;
        }

        private bool IsBMMatrix()
        {
            // Needs both the matrix and the vector; one without the other fails here.
            return CurveB != null
                && Matrix3x3.HasValue
                && Matrix3x1.HasValue
                && CurveM != null;
        }

        private bool IsBClutA()
        {
            return CurveB != null
                && ClutValues != null
                && CurveA != null;
        }

        private bool IsB()
        {
            return CurveB != null;
        }

        private void VerifyCurves(TagDataEntry[] curves, string name)
        {
            if (curves != null)
            {
                // A null element also counts as not a curve, because an is-test on null is false.
                bool isNotCurve = curves.Any(curve => !(curve is CurveTagDataEntry || curve is ParametricCurveTagDataEntry));
                Guard.IsFalse(isNotCurve, Strings.Get(639787), Strings.Get(639790));
            }
        }

        private void VerifyMatrix(Single[,] matrix3x3, Single[] matrix3x1)
        {
            if (matrix3x1 != null)
            {
                // A vector of any length but 3 fails this check.
                Guard.IsTrue(matrix3x1.Length == 3, Strings.Get(639738), Strings.Get(639680));
            }

            if (matrix3x3 != null)
            {
                // Both dimensions must be 3, so a 3x4 or 2x3 array fails.
                bool isSquare = matrix3x3.GetLength(0) == 3 && matrix3x3.GetLength(1) == 3;
                Guard.IsTrue(isSquare, Strings.Get(639655), Strings.Get(639661));
            }
        }

        private Vector3? CreateMatrix3x1(Single[] matrix)
        {
            if (matrix == null)
            {
                return null;
            }

            // Reads indices 0 to 2, relying on the length check in VerifyMatrix having run earlier
            // in the constructor.
            return new Vector3(matrix[0], matrix[1], matrix[2]);
        }

        private Matrix4x4? CreateMatrix3x3(Single[,] matrix)
        {
            if (matrix == null)
            {
                return null;
            }

            // Copies matrix[row, col] row by row into the upper-left 3x3. The fourth column, the
            // fourth row and the corner take values from Constants, not from the input.
            return new Matrix4x4(
                matrix[0, 0], matrix[0, 1], matrix[0, 2], Constants.GetSingle(1),
                matrix[1, 0], matrix[1, 1], matrix[1, 2], Constants.GetSingle(1),
                matrix[2, 0], matrix[2, 1], matrix[2, 2], Constants.GetSingle(1),
                Constants.GetSingle(1), Constants.GetSingle(1), Constants.GetSingle(1), Constants.GetSingle(16));
        }
    }
}
