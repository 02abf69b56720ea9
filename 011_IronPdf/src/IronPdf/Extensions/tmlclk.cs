/*
 * Holds a staged transform made of optional B, M and A curve arrays, a 3x3 matrix with a 3-element
 * offset, and a CLUT, and reports its input and output channel counts. The constructor checks the
 * matrix shapes and converts the arrays into tmlduk and tmlduo values. It checks that every curve
 * is a tmlclq or a tmlcle, then picks one of four stage layouts based on which parts are non-null,
 * and fixes the channel counts from that layout. Equality compares the base data, the counts, the
 * matrices, the CLUT and each curve array in order.
 */
using System;
using System.Linq;


namespace IronPdf.Extensions
{
    internal sealed class tmlclk : tmlcks, IEquatable<tmlclk>
    {
        private readonly int inputChannelCount;
        private readonly int outputChannelCount;
        private readonly tmlduk? matrix3x3;
        private readonly tmlduo? matrix3x1;
        private readonly tmlcmh clutValues;
        private readonly tmlcks[] curveB;
        private readonly tmlcks[] curveM;
        private readonly tmlcks[] curveA;

        /// <summary>
        /// Delegates to the full constructor with tmlckh.Unknown as the tag signature.
        /// </summary>
        public tmlclk(tmlcks[] curveB,
            float[,] matrix3x3,
            float[] matrix3x1,
            tmlcks[] curveM,
            tmlcmh clutValues,
            tmlcks[] curveA)
            : this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, tmlckh.Unknown)
        {
        }

        public tmlclk(tmlcks[] curveB,
            float[,] matrix3x3,
            float[] matrix3x1,
            tmlcks[] curveM,
            tmlcmh clutValues,
            tmlcks[] curveA,
            tmlckh tagSignature)
            : base(tmlckn.LutAToB, tagSignature)
        {
            // Shape checks come before CreateMatrix3x3 and CreateMatrix3x1, which index the arrays
            // directly by position.
            VerifyMatrix(matrix3x3, matrix3x1);

            // Fields are assigned before the layout checks because IsAClutMMatrixB and its
            // siblings read them through the xdepq properties.
            this.matrix3x3 = CreateMatrix3x3(matrix3x3);
            this.matrix3x1 = CreateMatrix3x1(matrix3x1);
            this.clutValues = clutValues;
            this.curveB = curveB;
            this.curveM = curveM;
            this.curveA = curveA;

            VerifyCurves(curveB, tmlesr.cilcds(648558));
            VerifyCurves(curveM, tmlesr.cilcds(648476));
            VerifyCurves(curveA, tmlesr.cilcds(648469));

            // Layouts are tried from most complete to least. The full set also satisfies
            // IsMMatrixB, IsAClutB and IsB, so this check has to come first.
            if (IsAClutMMatrixB())
            {
                tmlbws.whdrdr(curveB.Length == 3, tmlesr.cilcds(648475), tmlesr.cilcds(648450));
                tmlbws.whdrdr(curveM.Length == 3, tmlesr.cilcds(645818), tmlesr.cilcds(645793));
                tmlbws.whdrdq(curveA.Length, 1, tmless.cilcdv(42), tmlesr.cilcds(645811));

                // Example: a curveA of length 2 gives 2 input and 3 output channels, so the CLUT's
                // houotg must be 2 and its houoth 3.
                inputChannelCount = curveA.Length;
                outputChannelCount = 3;

                tmlbws.whdrdr(outputChannelCount == clutValues.houoth, tmlesr.cilcds(648493), tmlesr.cilcds(645840));
                tmlbws.whdrdr(inputChannelCount == clutValues.houotg, tmlesr.cilcds(648493), tmlesr.cilcds(645858));

                return;
            }

            if (IsMMatrixB())
            {
                tmlbws.whdrdr(curveB.Length == 3, tmlesr.cilcds(648475), tmlesr.cilcds(648450));
                tmlbws.whdrdr(curveM.Length == 3, tmlesr.cilcds(645818), tmlesr.cilcds(645793));

                outputChannelCount = inputChannelCount = 3;

                return;
            }

            if (IsAClutB())
            {
                tmlbws.whdrdq(curveA.Length, 1, tmless.cilcdv(42), tmlesr.cilcds(645811));
                tmlbws.whdrdq(curveB.Length, 1, tmless.cilcdv(42), tmlesr.cilcds(648475));

                // Both counts follow the curve arrays here. A curveA of 4 and a curveB of 3 give 4
                // in and 3 out, and the CLUT dimensions must match those counts.
                inputChannelCount = curveA.Length;
                outputChannelCount = curveB.Length;

                tmlbws.whdrdr(outputChannelCount == clutValues.houoth, tmlesr.cilcds(648493), tmlesr.cilcds(645840));
                tmlbws.whdrdr(inputChannelCount == clutValues.houotg, tmlesr.cilcds(648493), tmlesr.cilcds(645858));

                return;
            }

            if (IsB())
            {
                // With only B curves present, input and output counts both equal the number of B
                // curves.
                outputChannelCount = inputChannelCount = xdepqu.Length;

                return;
            }

            // Reached whenever curveB is null, whatever else is supplied.
            throw new ArgumentException(tmlesr.cilcds(645708));
        }

        public int xdepqp => inputChannelCount;
        public int xdepqq => outputChannelCount;

        public tmlduk? xdepqr => matrix3x3;

        public tmlduo? xdepqs => matrix3x1;

        public tmlcmh xdepqt => clutValues;

        public tmlcks[] xdepqu => curveB;

        public tmlcks[] xdepqv => curveM;

        public tmlcks[] xdepqw => curveA;

        public override bool Equals(tmlcks other)
        {
            // A tmlcks that is not a tmlclk becomes null under the cast and so compares unequal.
            return Equals(other as tmlclk);
        }

        public bool Equals(tmlclk other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable matrices are equal when both are null or both hold equal values. The CLUT
            // is compared with a null check first, and the curve arrays go through EqualsCurve.
            return base.Equals((tmlcks) other)
                   && xdepqp == other.xdepqp
                   && xdepqq == other.xdepqq
                   && (xdepqr).Equals(other.xdepqr)
                   && (xdepqs).Equals(other.xdepqs)
                   && (ReferenceEquals(xdepqt, null) ? ReferenceEquals(other.xdepqt, null) : xdepqt.Equals(other.xdepqt))
                   && EqualsCurve(xdepqu, other.xdepqu)
                   && EqualsCurve(xdepqv, other.xdepqv)
                   && EqualsCurve(xdepqw, other.xdepqw);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as tmlclk);
        }

        private static bool EqualsCurve(tmlcks[] thisCurves, tmlcks[] entryCurves)
        {
            // Two null arrays are equal, and one null array against a non-null one is not.
            // Otherwise the arrays match only when they have the same length and pairwise equal
            // curves in the same order, using default equality.
            return thisCurves == null && entryCurves == null
                   || thisCurves != null && entryCurves != null && Enumerable.SequenceEqual(thisCurves, entryCurves);
        }

        private bool IsAClutMMatrixB()
        {
            return xdepqu != null
                   && xdepqr != null
                   && xdepqs != null
                   && xdepqv != null
                   && xdepqt != null
                   && xdepqw != null;
        }

        private bool IsMMatrixB()
        {
            return xdepqu != null
                   && xdepqr != null
                   && xdepqs != null
                   && xdepqv != null;
        }

        private bool IsAClutB()
        {
            return xdepqu != null
                   && xdepqt != null
                   && xdepqw != null;
        }

        private bool IsB()
        {
            return xdepqu != null;
        }

        private void VerifyCurves(tmlcks[] curves, string name)
        {
            // A null array is skipped here; whether a stage may be missing is decided by the
            // layout checks.
            if (curves != null)
            {
                // The condition handed to whdrds is true when any entry is neither a tmlclq nor a
                // tmlcle.
                tmlbws.whdrds(curves.Any(entry => !(entry is tmlclq) && !(entry is tmlcle)), tmlesr.cilcds(645736), tmlesr.cilcds(645653));
            }
        }

        private void VerifyMatrix(float[,] matrix3x3, float[] matrix3x1)
        {
            if (matrix3x1 != null)
            {
                tmlbws.whdrdr(matrix3x1.Length == 3, tmlesr.cilcds(646105), tmlesr.cilcds(646083));
            }

            if (matrix3x3 != null)
            {
                tmlbws.whdrdr(
                    matrix3x3.GetLength(0) == 3 && matrix3x3.GetLength(1) == 3,
                    tmlesr.cilcds(646124),
                    tmlesr.cilcds(646038));
            }
        }

        /// <summary>
        /// Null stays null; otherwise the three entries are copied in order.
        /// </summary>
        private tmlduo? CreateMatrix3x1(float[] matrix) => matrix == null
            ? (tmlduo?) null
            : new tmlduo(matrix[0], matrix[1], matrix[2]);

        /// <summary>
        /// The nine entries go in row by row, with a tmless.cilcdx(1) slot after each row. Three
        /// more such slots and a tmless.cilcdx(16) value then fill the rest of the 16 arguments.
        /// </summary>
        private tmlduk? CreateMatrix3x3(float[,] matrix) => matrix == null
            ? (tmlduk?) null
            : new tmlduk(matrix[0, 0], matrix[0, 1], matrix[0, 2], tmless.cilcdx(1),
                matrix[1, 0], matrix[1, 1], matrix[1, 2], tmless.cilcdx(1),
                matrix[2, 0], matrix[2, 1], matrix[2, 2], tmless.cilcdx(1),
                tmless.cilcdx(1), tmless.cilcdx(1), tmless.cilcdx(1),
                tmless.cilcdx(16));
    }
}
