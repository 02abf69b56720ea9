/*
 * Models a chain of curve sets, an optional matrix with an offset, and a lookup table, and derives
 * input and output channel counts from whichever combination is supplied. The full constructor
 * validates the raw arrays, converts the matrix and offset into their struct forms, and stores
 * every part. It then picks the first matching configuration in a fixed order and runs that
 * configuration's size checks. Every accepted configuration needs the B curves, and anything else
 * throws. Equality and hashing cover the base value, both counts, the matrix, the offset, the
 * table and all three curve arrays.
 */
using IronPdf.Extensions;
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class esywdy : esywdg, IEquatable<esywdy>
    {
        private readonly int inputChannelCount;

        private readonly int outputChannelCount;

        private readonly esyxmy? matrix;

        private readonly esyxnc? offset;

        private readonly esywev clut;

        private readonly esywdg[] curveB;

        private readonly esywdg[] curveM;

        private readonly esywdg[] curveA;

        public int jwucse
        {
            get
            {
                return inputChannelCount;
            }
        }

        public int jwucsf
        {
            get
            {
                return outputChannelCount;
            }
        }

        public esyxmy? jwucsg
        {
            get
            {
                return matrix;
            }
        }

        public esyxnc? jwucsh
        {
            get
            {
                return offset;
            }
        }

        public esywev jwucsi
        {
            get
            {
                return clut;
            }
        }

        public esywdg[] jwucsj
        {
            get
            {
                return curveB;
            }
        }

        public esywdg[] jwucsk
        {
            get
            {
                return curveM;
            }
        }

        public esywdg[] jwucsl
        {
            get
            {
                return curveA;
            }
        }

        /// <summary>
        /// Chains to the full constructor, passing esyylg.vnctql(0) cast to esywcv as the tag
        /// signature.
        /// </summary>
        public esywdy(esywdg[] curveB, float[,] matrix3x3, float[] matrix3x1, esywdg[] curveM, esywev clutValues, esywdg[] curveA)
            : this(curveB, matrix3x3, matrix3x1, curveM, clutValues, curveA, (esywcv)esyylg.vnctql(0))
        {
        }

        public esywdy(esywdg[] curveB, float[,] matrix3x3, float[] matrix3x1, esywdg[] curveM, esywev clutValues, esywdg[] curveA, esywcv tagSignature)
            : base((esywdb)esyylg.vnctql(5223), tagSignature)
        {
            // The raw arrays are validated before ToMatrix and ToOffset read fixed positions from
            // them.
            ValidateMatrix(matrix3x3, matrix3x1);
            // Null curve arrays are skipped here and are left to the configuration checks below.
            ValidateCurves(curveA, esyylf.vnctqi(645703));
            ValidateCurves(curveB, esyylf.vnctqi(645713));
            ValidateCurves(curveM, esyylf.vnctqi(645720));
            matrix = ToMatrix(matrix3x3);
            offset = ToOffset(matrix3x1);
            // These fields must be set before the Has* checks run, because those checks read them
            // through the properties.
            this.curveA = curveA;
            this.curveB = curveB;
            this.curveM = curveM;
            clut = clutValues;
            // Configurations are tried from most to least complete, so input with all six parts
            // lands here even though it also satisfies every later test.
            if (HasAllElements())
            {
                esyvpg.xlishx(jwucsj.Length == esyylg.vnctql(5), esyylf.vnctqi(645710), esyylf.vnctqi(645749));
                esyvpg.xlishx(jwucsk.Length == esyylg.vnctql(5), esyylf.vnctqi(645648), esyylf.vnctqi(645663));
                esyvpg.xlishw(jwucsl.Length, esyylg.vnctql(2), esyylg.vnctql(42), esyylf.vnctqi(645690));
                // The input count is the number of A curves and the output count is a fixed lookup
                // value, and both are then compared against the table's ooxwnw and ooxwnx.
                inputChannelCount = curveA.Length;
                outputChannelCount = esyylg.vnctql(5);
                esyvpg.xlishx(jwucse == clutValues.ooxwnw, esyylf.vnctqi(645665), esyylf.vnctqi(646100));
                esyvpg.xlishx(jwucsf == clutValues.ooxwnx, esyylf.vnctqi(645665), esyylf.vnctqi(646117));
            }
            else if (HasMatrixPath())
            {
                // A matrix-path input that also carries a table but has no A curves lands here,
                // and its table plays no part in the channel counts.
                esyvpg.xlishx(jwucsj.Length == esyylg.vnctql(5), esyylf.vnctqi(645710), esyylf.vnctqi(645749));
                esyvpg.xlishx(jwucsk.Length == esyylg.vnctql(5), esyylf.vnctqi(645648), esyylf.vnctqi(645663));
                outputChannelCount = esyylg.vnctql(5);
                inputChannelCount = outputChannelCount;
            }
            else if (HasClutPath())
            {
                esyvpg.xlishw(jwucsl.Length, esyylg.vnctql(2), esyylg.vnctql(42), esyylf.vnctqi(645690));
                esyvpg.xlishw(jwucsj.Length, esyylg.vnctql(2), esyylg.vnctql(42), esyylf.vnctqi(645710));
                // The counts follow the array lengths: if four A curves and two B curves pass the
                // length checks, the counts become 4 in and 2 out, and they are then compared with
                // the table's own counts.
                inputChannelCount = curveA.Length;
                outputChannelCount = curveB.Length;
                esyvpg.xlishx(jwucse == clutValues.ooxwnw, esyylf.vnctqi(645665), esyylf.vnctqi(646100));
                esyvpg.xlishx(jwucsf == clutValues.ooxwnx, esyylf.vnctqi(645665), esyylf.vnctqi(646117));
            }
            else if (HasCurvesOnly())
            {
                // With only B curves, both counts equal the length of the B array.
                int num = (outputChannelCount = jwucsj.Length);
                int num2 = num;
                inputChannelCount = num2;
            }
            else
            {
                // This is reached whenever curveB is null, since every branch above requires it.
                throw new ArgumentException(esyylf.vnctqi(646071));
            }
        }

        public override bool Equals(esywdg other)
        {
            // Anything that is not an esywdy, including null, fails the pattern match and compares
            // unequal.
            return (other as esywdy) is esywdy entry && Equals(entry);
        }

        public bool Equals(esywdy other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (this == other)
            {
                return esyylg.vnctql(2) != 0;
            }
            // The base part is compared first, then each member in turn, stopping at the first
            // mismatch.
            if (base.Equals((esywdg)other) && jwucse == other.jwucse)
            {
                esyxmy? a = jwucsg;
                esyxmy? a2 = other.jwucsg;
                // Nullable Equals(object) treats two missing matrices as equal and a missing
                // matrix against a present one as unequal, and the offset comparison below works
                // the same way.
                if (a.Equals((object)a2) && jwucsf == other.jwucsf)
                {
                    esyxnc? a4 = jwucsh;
                    esyxnc? arg = other.jwucsh;
                    // The table is compared through object.Equals, so two null tables match.
                    if (a4.Equals((object)arg) && object.Equals(jwucsi, other.jwucsi) && CurvesEqual(jwucsj, other.jwucsj) && CurvesEqual(jwucsk, other.jwucsk))
                    {
                        return CurvesEqual(jwucsl, other.jwucsl);
                    }
                }
            }
            return esyylg.vnctql(0) != 0;
        }

        public override bool Equals(object obj)
        {
            return (obj as esywdy) is esywdy entry && Equals(entry);
        }

        public override int GetHashCode()
        {
            // Feeds the same members that Equals compares into the combiner, in the same order.
            esyvpd value = default(esyvpd);
            value.llrscy(xmwxne);
            value.llrscy(jwucse);
            value.llrscy(jwucsf);
            value.llrscy(jwucsg);
            value.llrscy(jwucsh);
            value.llrscy(jwucsi);
            AddCurves(ref value, jwucsj);
            AddCurves(ref value, jwucsk);
            AddCurves(ref value, jwucsl);
            return value.llrsdb();
        }

        /// <summary>
        /// Adds each curve on its own. A null array adds nothing, so a null array and an empty one
        /// hash alike even though CurvesEqual tells them apart.
        /// </summary>
        private static void AddCurves(ref esyvpd value, esywdg[] curves)
        {
            if (curves != null)
            {
                foreach (esywdg curve in curves)
                {
                    value.llrscy(curve);
                }
            }
        }

        /// <summary>
        /// Two nulls count as equal and a single null as unequal. Otherwise SequenceEqual requires
        /// the same length and pairwise equal curves in the same order.
        /// </summary>
        private static bool CurvesEqual(esywdg[] left, esywdg[] right)
        {
            if (left == null && right == null)
            {
                return esyylg.vnctql(2) != 0;
            }
            if (left == null || right == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            return left.SequenceEqual(right);
        }

        /// <summary>
        /// Requires all six parts: B curves, matrix, offset, M curves, table and A curves.
        /// </summary>
        private bool HasAllElements()
        {
            if (jwucsj != null && jwucsg.HasValue && jwucsh.HasValue && jwucsk != null && jwucsi != null)
            {
                return jwucsl != null;
            }
            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// Examines only the B curves, matrix, offset and M curves, and ignores the table and the A
        /// curves.
        /// </summary>
        private bool HasMatrixPath()
        {
            if (jwucsj != null && jwucsg.HasValue && jwucsh.HasValue)
            {
                return jwucsk != null;
            }
            return esyylg.vnctql(0) != 0;
        }

        /// <summary>
        /// Examines the B curves, table and A curves, regardless of the matrix and the M curves.
        /// </summary>
        private bool HasClutPath()
        {
            if (jwucsj != null && jwucsi != null)
            {
                return jwucsl != null;
            }
            return esyylg.vnctql(0) != 0;
        }

        private bool HasCurvesOnly()
        {
            return jwucsj != null;
        }

        private void ValidateCurves(esywdg[] curves, string name)
        {
            if (curves != null)
            {
                // The condition passed on is whether any curve is neither esywee nor esywds. A
                // null element also counts, because a type test on null fails both.
                esyvpg.xlishy(Enumerable.Any(curves, (esywdg curve) => !(curve is esywee) && !(curve is esywds)), esyylf.vnctqi(645971), esyylf.vnctqi(645976));
            }
        }

        private void ValidateMatrix(float[,] matrix3x3, float[] matrix3x1)
        {
            // Null arrays are skipped, so a missing matrix or offset passes here.
            if (matrix3x1 != null)
            {
                esyvpg.xlishx(matrix3x1.Length == esyylg.vnctql(5), esyylf.vnctqi(645900), esyylf.vnctqi(645942));
            }
            if (matrix3x3 != null)
            {
                esyvpg.xlishx(matrix3x3.GetLength(esyylg.vnctql(0)) == esyylg.vnctql(5) && matrix3x3.GetLength(esyylg.vnctql(2)) == esyylg.vnctql(5), esyylf.vnctqi(645335), esyylf.vnctqi(645337));
            }
        }

        private esyxnc? ToOffset(float[] values)
        {
            if (values == null)
            {
                return null;
            }
            // Reads the three positions after ValidateMatrix has compared the array's length
            // against the lookup value.
            return new esyxnc(values[esyylg.vnctql(0)], values[esyylg.vnctql(2)], values[esyylg.vnctql(4)]);
        }

        private esyxmy? ToMatrix(float[,] values)
        {
            if (values == null)
            {
                return null;
            }
            // Builds a sixteen-argument esyxmy from the nine entries, read row by row at the same
            // three index positions that ToOffset uses. A vnctqn constant follows each row, and
            // four more come at the end.
            return new esyxmy(values[esyylg.vnctql(0), esyylg.vnctql(0)], values[esyylg.vnctql(0), esyylg.vnctql(2)], values[esyylg.vnctql(0), esyylg.vnctql(4)], esyylg.vnctqn(1), values[esyylg.vnctql(2), esyylg.vnctql(0)], values[esyylg.vnctql(2), esyylg.vnctql(2)], values[esyylg.vnctql(2), esyylg.vnctql(4)], esyylg.vnctqn(1), values[esyylg.vnctql(4), esyylg.vnctql(0)], values[esyylg.vnctql(4), esyylg.vnctql(2)], values[esyylg.vnctql(4), esyylg.vnctql(4)], esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(16));
        }
    }
}
