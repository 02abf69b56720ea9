/*
 * Builds a tmlcks from optional stages (input curves, a matrix with an offset, matrix curves, a
 * lookup and output curves), checks their sizes, and derives an input count and an output count
 * from which stages are present. The constructor checks the raw arguments and stores them. It then
 * tests the stage combinations from fullest to smallest, stops at the first match, and throws if
 * even the input curves are missing. Equality and hashing cover the base value, both counts, the
 * matrix, the offset, the lookup and each curve array element by element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tmlcll : tmlcks, IEquatable<tmlcll>
    {
        /// <summary>
        /// Set once by whichever constructor branch matches, exposed as vfpbnn, and compared with
        /// the lookup's houotg.
        /// </summary>
        private readonly int inputCount;
        private readonly int outputCount;
        private readonly tmlduk? matrix;
        private readonly tmlduo? offset;
        private readonly tmlcmh lookup;
        private readonly tmlcks[] inputCurves;
        private readonly tmlcks[] matrixCurves;
        private readonly tmlcks[] outputCurves;
        /// <summary>
        /// Forwards to the full constructor with flags taken from tmless.cilcdv(0) cast to tmlckh.
        /// </summary>
        public tmlcll(tmlcks[] inputCurves, float[,] matrix, float[] offset, tmlcks[] matrixCurves, tmlcmh lookup, tmlcks[] outputCurves) : this(inputCurves, matrix, offset, matrixCurves, lookup, outputCurves, (tmlckh) tmless.cilcdv(0))
        {
        }

        public tmlcll(tmlcks[] inputCurves, float[,] matrix, float[] offset, tmlcks[] matrixCurves, tmlcmh lookup, tmlcks[] outputCurves, tmlckh flags) : base((tmlckn) tmless.cilcdv(5222), flags)
        {
            // These checks run on the raw arrays before conversion, so ToVector and ToMatrix only
            // see arrays whose sizes passed; a null array skips its check and becomes a null
            // field.
            ValidateMatrixAndOffset(matrix, offset);
            ValidateCurves(outputCurves, tmlesr.cilcds(646072));
            ValidateCurves(inputCurves, tmlesr.cilcds(646062));
            ValidateCurves(matrixCurves, tmlesr.cilcds(646055));
            // The fields must be assigned before the Has* tests, because those tests read the
            // properties, which read these fields.
            this.matrix = ToMatrix(matrix);
            this.offset = ToVector(offset);
            this.outputCurves = outputCurves;
            this.inputCurves = inputCurves;
            this.matrixCurves = matrixCurves;
            this.lookup = lookup;

            int a;
            // HasAllStages implies both HasMatrixStages and HasLookupStages, so it has to be
            // tested first, or a full pipeline would take the matrix-only branch.
            if (HasAllStages())
            {
                tmlbws.whdrdr(vfpbns.Length == tmless.cilcdv(5), tmlesr.cilcds(645973), tmlesr.cilcds(645980));
                tmlbws.whdrdr(vfpbnt.Length == tmless.cilcdv(5), tmlesr.cilcds(645939), tmlesr.cilcds(645946));
                tmlbws.whdrdq<int>(vfpbnu.Length, tmless.cilcdv(2), tmless.cilcdv(42), tmlesr.cilcds(645271));
                inputCount = tmless.cilcdv(5);
                outputCount = outputCurves.Length;
                // The counts are assigned above these checks because the lookup's houotg and
                // houoth are compared against them through vfpbnn and vfpbno.
                tmlbws.whdrdr(vfpbnn == lookup.houotg, tmlesr.cilcds(646015), tmlesr.cilcds(645986));
                tmlbws.whdrdr(vfpbno == lookup.houoth, tmlesr.cilcds(646015), tmlesr.cilcds(645317));
                return;
            }

            if (HasMatrixStages())
            {
                tmlbws.whdrdr(vfpbns.Length == tmless.cilcdv(5), tmlesr.cilcds(645973), tmlesr.cilcds(645980));
                tmlbws.whdrdr(vfpbnt.Length == tmless.cilcdv(5), tmlesr.cilcds(645939), tmlesr.cilcds(645946));
                // With no lookup, the matrix path gives both sides the same count.
                outputCount = a = tmless.cilcdv(5);
                inputCount = a;
                return;
            }

            if (HasLookupStages())
            {
                tmlbws.whdrdq<int>(vfpbnu.Length, tmless.cilcdv(2), tmless.cilcdv(42), tmlesr.cilcds(645271));
                tmlbws.whdrdq<int>(vfpbns.Length, tmless.cilcdv(2), tmless.cilcdv(42), tmlesr.cilcds(645973));
                // Without a matrix, the counts come straight from the curve arrays: four input
                // curves and three output curves give inputCount 4 and outputCount 3, and the
                // lookup must then report 4 and 3.
                inputCount = inputCurves.Length;
                outputCount = outputCurves.Length;
                tmlbws.whdrdr(vfpbnn == lookup.houotg, tmlesr.cilcds(646015), tmlesr.cilcds(645986));
                tmlbws.whdrdr(vfpbno == lookup.houoth, tmlesr.cilcds(646015), tmlesr.cilcds(645317));
                return;
            }

            if (HasInputCurves())
            {
                // With input curves alone, both counts equal the number of input curves.
                outputCount = a = vfpbns.Length;
                inputCount = a;
                return;
            }

            // Reached only when inputCurves is null, since every combination above requires it.
            throw new ArgumentException(tmlesr.cilcds(645278));
        }

        public int vfpbnn => inputCount;

        public int vfpbno => outputCount;

        public tmlduk? vfpbnp => matrix;

        public tmlduo? vfpbnq => offset;

        public tmlcmh vfpbnr => lookup;

        public tmlcks[] vfpbns => inputCurves;

        public tmlcks[] vfpbnt => matrixCurves;

        public tmlcks[] vfpbnu => outputCurves;

        /// <summary>
        /// Only another tmlcll can be equal; other tmlcks types give false.
        /// </summary>
        public override bool Equals(tmlcks other)
        {
            tmlcll a = other as tmlcll;
            if (a != null)
            {
                return Equals(a);
            }

            return false;
        }

        public bool Equals(tmlcll other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The cheap scalar checks come before the matrix, lookup and per-curve comparisons.
            if (!base.Equals((tmlcks) other) || vfpbnn != other.vfpbnn || vfpbno != other.vfpbno)
            {
                return false;
            }

            // Nullable Equals treats two missing matrices as equal, and one missing matrix as
            // unequal.
            tmlduk? a = vfpbnp;
            if (!a.Equals(other.vfpbnp))
            {
                return false;
            }

            tmlduo? b = vfpbnq;
            if (!b.Equals(other.vfpbnq))
            {
                return false;
            }

            // A null lookup equals only another null lookup.
            if (vfpbnr == null ? other.vfpbnr != null : !vfpbnr.Equals(other.vfpbnr))
            {
                return false;
            }

            return ArraysEqual(vfpbns, other.vfpbns) && ArraysEqual(vfpbnt, other.vfpbnt) && ArraysEqual(vfpbnu, other.vfpbnu);
        }

        public override bool Equals(object obj)
        {
            tmlcll a = obj as tmlcll;
            if (a != null)
            {
                return Equals(a);
            }

            return false;
        }

        /// <summary>
        /// Hashes the same members that Equals compares, in a fixed order, so equal instances give
        /// equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            tmlbwp a;
            a = default(tmlbwp);
            a.ufyapo<tmlckn>(bvkcsw);
            a.ufyapo<int>(vfpbnn);
            a.ufyapo<int>(vfpbno);
            a.ufyapo<tmlduk?>(vfpbnp);
            a.ufyapo<tmlduo?>(vfpbnq);
            a.ufyapo<tmlcmh>(vfpbnr);
            AddCurves(ref a, vfpbns);
            AddCurves(ref a, vfpbnt);
            AddCurves(ref a, vfpbnu);
            return a.ufyapr();
        }

        /// <summary>
        /// A null array adds nothing, which matches ArraysEqual treating two null arrays as equal.
        /// </summary>
        private static void AddCurves(ref tmlbwp a, tmlcks[] curves)
        {
            if (curves != null)
            {
                foreach (tmlcks curve in curves)
                {
                    a.ufyapo<tmlcks>(curve);
                }
            }
        }

        /// <summary>
        /// Order matters: SequenceEqual compares the arrays position by position, using each
        /// curve's own equality.
        /// </summary>
        private bool ArraysEqual(tmlcks[] first, tmlcks[] second)
        {
            if (first == null && second == null)
            {
                return true;
            }

            if (first == null || second == null)
            {
                return false;
            }

            return Enumerable.SequenceEqual(first, second);
        }

        private bool HasAllStages()
        {
            return vfpbns != null && vfpbnp.HasValue && vfpbnq.HasValue && vfpbnt != null && vfpbnr != null && vfpbnu != null;
        }

        private bool HasMatrixStages()
        {
            return vfpbns != null && vfpbnp.HasValue && vfpbnq.HasValue && vfpbnt != null;
        }

        private bool HasLookupStages()
        {
            return vfpbns != null && vfpbnr != null && vfpbnu != null;
        }

        private bool HasInputCurves()
        {
            return vfpbns != null;
        }

        /// <summary>
        /// A null array passes here, and the Has* tests decide later whether that stage exists.
        /// Otherwise tmlbws.whdrds gets a flag that is true when any curve is neither a tmlclq nor
        /// a tmlcle.
        /// </summary>
        private void ValidateCurves(tmlcks[] curves, string name)
        {
            if (curves != null)
            {
                tmlbws.whdrds(curves.Any(curve => !(curve is tmlclq) && !(curve is tmlcle)), tmlesr.cilcds(645306), tmlesr.cilcds(645287));
            }
        }

        private void ValidateMatrixAndOffset(float[,] matrixValues, float[] offsetValues)
        {
            if (offsetValues != null)
            {
                tmlbws.whdrdr(offsetValues.Length == tmless.cilcdv(5), tmlesr.cilcds(645227), tmlesr.cilcds(645149));
            }

            if (matrixValues != null)
            {
                // Both dimensions, selected by tmless.cilcdv(0) and tmless.cilcdv(2), must equal
                // tmless.cilcdv(5), the same length the curve arrays are checked against.
                bool g = matrixValues.GetLength(tmless.cilcdv(0)) == tmless.cilcdv(5) && matrixValues.GetLength(tmless.cilcdv(2)) == tmless.cilcdv(5);
                tmlbws.whdrdr(g, tmlesr.cilcds(645182), tmlesr.cilcds(645152));
            }
        }

        /// <summary>
        /// Builds a tmlduo from the entries at indexes tmless.cilcdv(0), (2) and (4); a null array
        /// yields no value.
        /// </summary>
        private tmlduo? ToVector(float[] values)
        {
            if (values == null)
            {
                return default(tmlduo?);
            }

            return new tmlduo?(new tmlduo(values[tmless.cilcdv(0)], values[tmless.cilcdv(2)], values[tmless.cilcdv(4)]));
        }

        /// <summary>
        /// Copies nine entries row by row into the first three arguments of each of the first three
        /// groups of four. The remaining seven arguments are filled with tmless.cilcdx values. A
        /// null array yields no matrix.
        /// </summary>
        private tmlduk? ToMatrix(float[,] values)
        {
            if (values == null)
            {
                return default(tmlduk?);
            }

            return new tmlduk?(new tmlduk(values[tmless.cilcdv(0), tmless.cilcdv(0)], values[tmless.cilcdv(0), tmless.cilcdv(2)], values[tmless.cilcdv(0), tmless.cilcdv(4)], tmless.cilcdx(1), values[tmless.cilcdv(2), tmless.cilcdv(0)], values[tmless.cilcdv(2), tmless.cilcdv(2)], values[tmless.cilcdv(2), tmless.cilcdv(4)], tmless.cilcdx(1), values[tmless.cilcdv(4), tmless.cilcdv(0)], values[tmless.cilcdv(4), tmless.cilcdv(2)], values[tmless.cilcdv(4), tmless.cilcdv(4)], tmless.cilcdx(1), tmless.cilcdx(1), tmless.cilcdx(1), tmless.cilcdx(1), tmless.cilcdx(16)));
        }
    }
}
