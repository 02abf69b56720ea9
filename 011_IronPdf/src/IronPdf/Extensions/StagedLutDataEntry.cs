/*
 * Holds a staged lookup-table transform whose parts are all optional: curve sets B, M and A, a
 * square matrix with a companion vector, and a CLUT. The constructor checks the shapes of the
 * parts it is given and stores them. It then tries configurations in a fixed order (all parts,
 * curves plus matrix, curves plus CLUT, B curves alone) and takes the channel counts from the
 * first match. Any other combination throws ArgumentException. Equality compares every stored
 * part, and a null part equals only another null part.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class StagedLutDataEntry : ofouzg, IEquatable<StagedLutDataEntry>
    {
        /// <summary>
        /// Set only inside the constructor's configuration branches, so its source depends on which
        /// parts were supplied.
        /// </summary>
        readonly int inputChannelCount;
        readonly int outputChannelCount;
        /// <summary>
        /// Null when no matrix was given; otherwise a value copy made by CreateMatrix3x3.
        /// </summary>
        readonly ofowhp? matrix3x3;
        readonly ofowht? matrix3x1;
        readonly ofovav clutValues;
        /// <summary>
        /// Each curve array may be null. ValidateCurve tests that the elements of any non-null
        /// array are ofovae or ofouzs.
        /// </summary>
        readonly ofouzg[] curveB;
        readonly ofouzg[] curveM;
        readonly ofouzg[] curveA;

        // Public Interface

        public StagedLutDataEntry(ofouzg[] curveB, float[,] matrix3x3, float[] matrix3x1, ofouzg[] curveM, ofovav clutValues, ofouzg[] curveA) : this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, (uint)ofoxdg.ryfcoj(0))
        {
        }

        /// <summary>
        /// The base constructor receives ofoxdg.ryfcoj(2199) and the tag signature. The shorter
        /// constructor passes ofoxdg.ryfcoj(0) as the signature.
        /// </summary>
        public StagedLutDataEntry(ofouzg[] curveB, float[,] matrix3x3, float[] matrix3x1, ofouzg[] curveM, ofovav clutValues, ofouzg[] curveA, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2199), tagSignature)
        {
            // The shape checks run before CreateMatrix3x3 and CreateMatrix3x1 index the arrays at
            // fixed positions.
            ValidateMatrix(matrix3x3, matrix3x1);

            ValidateCurve(curveA, ofoxdf.ryfcoj(428206));
            ValidateCurve(curveB, ofoxdf.ryfcoj(428380));
            ValidateCurve(curveM, ofoxdf.ryfcoj(428373));

            // The fields must be assigned before the branches below, because the Has helpers read
            // them through the properties.
            this.matrix3x3 = CreateMatrix3x3(matrix3x3);
            this.matrix3x1 = CreateMatrix3x1(matrix3x1);
            this.curveA = curveA;
            this.curveB = curveB;
            this.curveM = curveM;
            this.clutValues = clutValues;

            // Branches go from most to least complete. An entry with every part takes only this
            // branch, even though the later tests would also match it.
            if (HasAllElements())
            {
                ofoumq.xjfuer(CurveB.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428199), ofoxdf.ryfcoj(428192));
                ofoumq.xjfuer(CurveM.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428040), ofoxdf.ryfcoj(428033));
                // CurveA's length is tested against bounds ofoxdg.ryfcoj(1) and ofoxdg.ryfcoj(46)
                // and becomes the input count. The output count is fixed at the size the B and M
                // checks require.
                ofoumq.xjfuer(CurveA.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(428047));

                inputChannelCount = curveA.Length;
                outputChannelCount = ofoxdg.ryfcoj(18);

                // The CLUT dimensions must agree with the derived counts; for example, four A
                // curves need vssqei equal to 4.
                ofoumq.xjfuer(InputChannelCount == clutValues.vssqei, ofoxdf.ryfcoj(428189), ofoxdf.ryfcoj(428178));
                ofoumq.xjfuer(OutputChannelCount == clutValues.vssqej, ofoxdf.ryfcoj(428189), ofoxdf.ryfcoj(428225));
            }
            else if (HasCurvesAndMatrix())
            {                
                ofoumq.xjfuer(CurveB.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428199), ofoxdf.ryfcoj(428192));
                ofoumq.xjfuer(CurveM.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428040), ofoxdf.ryfcoj(428033));

                // With no CLUT or no A curves, both counts are the fixed size ofoxdg.ryfcoj(18)
                // that the B and M arrays were checked against.
                var g = ofoxdg.ryfcoj(18);

                outputChannelCount = g;
                inputChannelCount = g;
            }
            else if (HasCurvesAndClut())
            {
                // In this configuration A and B set the input and output counts independently. For
                // example, three A curves and one B curve give three inputs and one output.
                ofoumq.xjfuer(CurveA.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(428047));
                ofoumq.xjfuer(CurveB.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(428199));

                inputChannelCount = curveA.Length;
                outputChannelCount = curveB.Length;

                ofoumq.xjfuer(InputChannelCount == clutValues.vssqei, ofoxdf.ryfcoj(428189), ofoxdf.ryfcoj(428178));
                ofoumq.xjfuer(OutputChannelCount == clutValues.vssqej, ofoxdf.ryfcoj(428189), ofoxdf.ryfcoj(428225));
            }
            else if (HasCurveB())
            {
                // No length check runs here, so an empty B array gives zero channels.
                var g = CurveB.Length;

                outputChannelCount = g;
                inputChannelCount = g;
            }
            else
            {
                // Reached only when CurveB is null, whatever other parts were supplied.
                throw new ArgumentException(ofoxdf.ryfcoj(428158));
            }
        }

        // Public Properties

        public int InputChannelCount => inputChannelCount;

        public int OutputChannelCount => outputChannelCount;

        public ofowhp? Matrix3x3 => matrix3x3;
        
        public ofowht? Matrix3x1 => matrix3x1;

        public ofovav ClutValues => clutValues;

        public ofouzg[] CurveB => curveB;

        public ofouzg[] CurveM => curveM;

        public ofouzg[] CurveA => curveA;

        public override bool Equals(ofouzg other) => Equals(other as StagedLutDataEntry);

        /// <summary>
        /// The reference cases are handled first. The parts follow in a set order: base state,
        /// counts, the nullable matrices (two absent matrices are equal), the CLUT with a
        /// null-aware test, then the three curve arrays.
        /// </summary>
        public bool Equals(StagedLutDataEntry other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return
                base.Equals(other) &&
                InputChannelCount == other.InputChannelCount &&
                OutputChannelCount == other.OutputChannelCount &&
                Matrix3x3.Equals(other.Matrix3x3) &&
                Matrix3x1.Equals(other.Matrix3x1) &&
                (ClutValues == null ? other.ClutValues == null : ClutValues.Equals(other.ClutValues)) &&
                EqualsCurve(CurveB, other.CurveB) &&
                EqualsCurve(CurveM, other.CurveM) &&
                EqualsCurve(CurveA, other.CurveA);
        }

        // Overrides System.Object

        public override bool Equals(object obj) => Equals(obj as StagedLutDataEntry);

        /// <summary>
        /// Two null arrays are equal and one null array is not. Otherwise elements are compared
        /// pairwise in order, so the same curves in a different order are unequal.
        /// </summary>
        static bool EqualsCurve(ofouzg[] first, ofouzg[] second)
        {
            var firstIsNull = first == null;
            var secondIsNull = second == null;
            var bothAreNull = firstIsNull && secondIsNull;

            if (bothAreNull)
            {
                return true;
            }
            if (firstIsNull || secondIsNull)
            {
                return false;
            }

            return first.SequenceEqual(second);
        }

        /// <summary>
        /// Both matrix parts must be present, not just one.
        /// </summary>
        bool HasAllElements()
        {
            return CurveB != null && Matrix3x3.HasValue && Matrix3x1.HasValue && CurveM != null && ClutValues != null && CurveA != null;
        }

        /// <summary>
        /// Ignores the CLUT and A curves, so it also matches when, for example, A curves are given
        /// without a CLUT.
        /// </summary>
        bool HasCurvesAndMatrix()
        {
            return CurveB != null && Matrix3x3.HasValue && Matrix3x1.HasValue && CurveM != null;
        }

        /// <summary>
        /// Matches entries where the matrix pair or the M curves are incomplete but B, CLUT and A
        /// are present.
        /// </summary>
        bool HasCurvesAndClut()
        {
            return CurveB != null && ClutValues != null && CurveA != null;
        }

        bool HasCurveB() => CurveB != null;

        /// <summary>
        /// For a non-null array the condition is true when some element is neither ofovae nor
        /// ofouzs. A null element also makes it true, because both is-tests fail on null.
        /// </summary>
        void ValidateCurve(ofouzg[] curves, string name)
        {
            if (curves != null)
            {
                ofoumq.xjfues(curves.Any(curve => !(curve is ofovae) && !(curve is ofouzs)), ofoxdf.ryfcoj(428122), ofoxdf.ryfcoj(428117));
            }
        }

        /// <summary>
        /// The two matrices are checked independently, so either may be absent. The vector's length
        /// and both dimensions of the square array are tested against ofoxdg.ryfcoj(18).
        /// </summary>
        void ValidateMatrix(float[,] matrix3x3, float[] matrix3x1)
        {
            if (matrix3x1 != null)
            {
                var b = matrix3x1.Length == ofoxdg.ryfcoj(18);
                var c = ofoxdf.ryfcoj(429033);
                var d = ofoxdf.ryfcoj(429055);
                ofoumq.xjfuer(b, c, d);
            }

            if (matrix3x3 == null)
            {
                return;
            }

            var e = matrix3x3.GetLength(ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(18) && matrix3x3.GetLength(ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(18);
            var f = ofoxdf.ryfcoj(429022);
            var g = ofoxdf.ryfcoj(429012);

            ofoumq.xjfuer(e, f, g);
        }

        /// <summary>
        /// Returns null for a missing vector. Otherwise it copies the entries at indices
        /// ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) and ofoxdg.ryfcoj(7).
        /// </summary>
        ofowht? CreateMatrix3x1(float[] values)
        {
            if (values == null)
            {
                return default(ofowht?);
            }

            return new ofowht
            (
                values[ofoxdg.ryfcoj(0)],
                values[ofoxdg.ryfcoj(1)],
                values[ofoxdg.ryfcoj(7)]
            );
        }

        /// <summary>
        /// Returns null for a missing matrix. Otherwise it builds the same sixteen-value layout as
        /// LutDataEntry.CreateMatrix: nine entries row by row, each row padded with
        /// ofoxdg.aycs(12), then a row of three ofoxdg.aycs(12) values and ofoxdg.aycs(15).
        /// </summary>
        ofowhp? CreateMatrix3x3(float[,] values)
        {
            if (values == null)
            {
                return default(ofowhp?);
            }

            return new ofowhp(
            
                values[
                    ofoxdg.ryfcoj(0),
                    ofoxdg.ryfcoj(0)
                ],

                values[
                    ofoxdg.ryfcoj(0),
                    ofoxdg.ryfcoj(1)
                ],

                values[
                    ofoxdg.ryfcoj(0),
                    ofoxdg.ryfcoj(7)
                ],

                ofoxdg.aycs(12),

                values[
                    ofoxdg.ryfcoj(1),
                    ofoxdg.ryfcoj(0)
                ],

                values[
                    ofoxdg.ryfcoj(1),
                    ofoxdg.ryfcoj(1)
                ],

                values[
                    ofoxdg.ryfcoj(1),
                    ofoxdg.ryfcoj(7)
                ],

                ofoxdg.aycs(12),

                values[
                    ofoxdg.ryfcoj(7),
                    ofoxdg.ryfcoj(0)
                ],
                
                values[
                    ofoxdg.ryfcoj(7),
                    ofoxdg.ryfcoj(1)
                ],

                values[
                    ofoxdg.ryfcoj(7),
                    ofoxdg.ryfcoj(7)
                ],

                ofoxdg.aycs(12),

                ofoxdg.aycs(12),

                ofoxdg.aycs(12),

                ofoxdg.aycs(12),

                ofoxdg.aycs(15)
            );
        }
    }
}
