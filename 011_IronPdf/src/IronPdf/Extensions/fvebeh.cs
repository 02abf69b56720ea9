/*
 * Holds a validated, immutable set of curve arrays, an optional matrix with offset and an optional
 * lookup table, and derives input and output channel counts from which of those parts are present.
 * The constructor first validates the raw arrays and converts the matrix and offset into fvecnh
 * and fvecnl values. It then takes the first configuration that matches, in this order: every
 * part, matrix, lookup table, or bCurves alone. Equality and hashing cover the base element state,
 * both channel counts, the matrix, the offset, the lookup table and all three curve arrays element
 * by element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class fvebeh : fvebdp, IEquatable<fvebeh>
    {
        /// <summary>
        /// Both channel counts are set in exactly one constructor branch. For example, the
        /// lookup-table branch with four aCurves and three bCurves gives 4 and 3, if those lengths
        /// pass its range checks.
        /// </summary>
        private readonly int inputChannels;
        private readonly int outputChannels;
        private readonly fvecnh? matrix;
        private readonly fvecnl? offset;
        private readonly fvebfe lookupTable;
        private readonly fvebdp[] bCurves;
        private readonly fvebdp[] mCurves;
        private readonly fvebdp[] aCurves;

        public fvebeh(fvebdp[] bCurves, float[,] matrix, float[] offset, fvebdp[] mCurves, fvebfe lookupTable, fvebdp[] aCurves)
            : this(bCurves, matrix, offset, mCurves, lookupTable, aCurves, default(fvebde))
        {
        }

        public fvebeh(fvebdp[] bCurves, float[,] matrix, float[] offset, fvebdp[] mCurves, fvebfe lookupTable, fvebdp[] aCurves, fvebde options)
            : base(fvebdk.Matrix, options)
        {
            // Validation runs before conversion because CreateMatrix and CreateOffset read fixed
            // indexes and rely on the shapes ValidateMatrix checks. A null matrix or offset skips
            // both the check and the conversion, which leaves the nullable field empty.
            this.ValidateMatrix(matrix, offset);
            // Null curve arrays pass ValidateCurves untouched. Whether a part is absent is decided
            // later by the Has* checks.
            this.ValidateCurves(aCurves, fvedlo.igfdbp(640504));
            this.ValidateCurves(bCurves, fvedlo.igfdbp(640449));
            this.ValidateCurves(mCurves, fvedlo.igfdbp(640503));
            this.matrix = this.CreateMatrix(matrix);
            this.offset = this.CreateOffset(offset);
            this.aCurves = aCurves;
            this.bCurves = bCurves;
            this.mCurves = mCurves;
            this.lookupTable = lookupTable;

            // The branches go from most to fewest required parts, and the order matters. Any input
            // that satisfies HasAllElements also satisfies HasMatrixElements and
            // HasLookupTableElements, so testing those first would never reach the
            // full-configuration checks.
            if (this.HasAllElements())
            {
                fveapp.tupeee(this.uvjkru.Length == fvedlp.igfdbs(3), fvedlo.igfdbp(640458), fvedlo.igfdbp(640467));
                fveapp.tupeee(this.uvjkrv.Length == fvedlp.igfdbs(3), fvedlo.igfdbp(640371), fvedlo.igfdbp(640372));
                fveapp.tupeed<int>(this.uvjkrw.Length, fvedlp.igfdbs(1), fvedlp.igfdbs(81), fvedlo.igfdbp(640264));
                // With every part present, the input count comes from aCurves. The output count is
                // the fvedlp.igfdbs(3) value that the bCurves and mCurves lengths were checked
                // against. Both counts are then compared with the lookup table's kjvnhw and
                // kjvnhx.
                this.inputChannels = aCurves.Length;
                this.outputChannels = fvedlp.igfdbs(3);
                fveapp.tupeee(this.uvjkrp == lookupTable.kjvnhw, fvedlo.igfdbp(640432), fvedlo.igfdbp(640345));
                fveapp.tupeee(this.uvjkrq == lookupTable.kjvnhx, fvedlo.igfdbp(640432), fvedlo.igfdbp(640445));
                return;
            }
            // This branch is reached when matrix, offset, bCurves and mCurves all exist but the
            // lookup table or aCurves is missing. Input and output counts then get the same value.
            if (this.HasMatrixElements())
            {
                fveapp.tupeee(this.uvjkru.Length == fvedlp.igfdbs(3), fvedlo.igfdbp(640458), fvedlo.igfdbp(640467));
                fveapp.tupeee(this.uvjkrv.Length == fvedlp.igfdbs(3), fvedlo.igfdbp(640371), fvedlo.igfdbp(640372));
                this.inputChannels = (this.outputChannels = fvedlp.igfdbs(3));
                return;
            }
            // On the lookup path, channel counts come straight from the aCurves and bCurves
            // lengths, so they may differ, unlike on the matrix and bCurves-only paths.
            if (this.HasLookupTableElements())
            {
                fveapp.tupeed<int>(this.uvjkrw.Length, fvedlp.igfdbs(1), fvedlp.igfdbs(81), fvedlo.igfdbp(640264));
                fveapp.tupeed<int>(this.uvjkru.Length, fvedlp.igfdbs(1), fvedlp.igfdbs(81), fvedlo.igfdbp(640458));
                this.inputChannels = aCurves.Length;
                this.outputChannels = bCurves.Length;
                fveapp.tupeee(this.uvjkrp == lookupTable.kjvnhw, fvedlo.igfdbp(640432), fvedlo.igfdbp(640345));
                fveapp.tupeee(this.uvjkrq == lookupTable.kjvnhx, fvedlo.igfdbp(640432), fvedlo.igfdbp(640445));
                return;
            }
            // As the last fallback, only bCurves is needed, and both counts equal its length: two
            // bCurves give two inputs and two outputs. With bCurves null no branch matches, and
            // the constructor throws ArgumentException.
            if (this.HasBCurves())
            {
                this.inputChannels = (this.outputChannels = this.uvjkru.Length);
                return;
            }
            throw new ArgumentException(fvedlo.igfdbp(640273));
        }

        public int uvjkrp
        {
            get
            {
                return this.inputChannels;
            }
        }

        public int uvjkrq
        {
            get
            {
                return this.outputChannels;
            }
        }

        public fvecnh? uvjkrr
        {
            get
            {
                return this.matrix;
            }
        }

        public fvecnl? uvjkrs
        {
            get
            {
                return this.offset;
            }
        }

        public fvebfe uvjkrt
        {
            get
            {
                return this.lookupTable;
            }
        }

        /// <summary>
        /// bCurves is the one part that every accepted configuration requires.
        /// </summary>
        public fvebdp[] uvjkru
        {
            get
            {
                return this.bCurves;
            }
        }

        public fvebdp[] uvjkrv
        {
            get
            {
                return this.mCurves;
            }
        }

        public fvebdp[] uvjkrw
        {
            get
            {
                return this.aCurves;
            }
        }

        /// <summary>
        /// Routes base-typed comparisons to the typed overload, so an element of another subclass
        /// compares unequal.
        /// </summary>
        public override bool Equals(fvebdp other)
        {
            fvebeh element = other as fvebeh;
            if (element != null)
            {
                return this.Equals(element);
            }
            return false;
        }

        public bool Equals(fvebeh other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Matrix and offset use Nullable<T>.Equals, which treats two empty values as equal.
            // The lookup table is compared by its own Equals after a null check, and the curve
            // arrays element by element.
            return base.Equals(other)
                && this.uvjkrp == other.uvjkrp
                && this.uvjkrq == other.uvjkrq
                && this.uvjkrr.Equals(other.uvjkrr)
                && this.uvjkrs.Equals(other.uvjkrs)
                && (ReferenceEquals(this.uvjkrt, null) ? ReferenceEquals(other.uvjkrt, null) : this.uvjkrt.Equals(other.uvjkrt))
                && fvebeh.SequencesEqual(this.uvjkru, other.uvjkru)
                && fvebeh.SequencesEqual(this.uvjkrv, other.uvjkrv)
                && fvebeh.SequencesEqual(this.uvjkrw, other.uvjkrw);
        }

        public override bool Equals(object obj)
        {
            fvebeh element = obj as fvebeh;
            if (element != null)
            {
                return this.Equals(element);
            }
            return false;
        }

        /// <summary>
        /// Hashes the same members Equals compares, in a fixed order, so equal elements produce
        /// equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            fveapm hash = default(fveapm);
            hash.hpxjcu<fvebdk>(base.cdbqxi);
            hash.hpxjcu<int>(this.uvjkrp);
            hash.hpxjcu<int>(this.uvjkrq);
            hash.hpxjcu<fvecnh?>(this.uvjkrr);
            hash.hpxjcu<fvecnl?>(this.uvjkrs);
            hash.hpxjcu<fvebfe>(this.uvjkrt);
            AddCurves(ref hash, this.uvjkru);
            AddCurves(ref hash, this.uvjkrv);
            AddCurves(ref hash, this.uvjkrw);
            return hash.hpxjcx();
        }

        /// <summary>
        /// Null arrays add nothing, so a null array and an empty one hash alike even though
        /// SequencesEqual tells them apart. Only unequal objects collide this way, so the hash
        /// still agrees with Equals.
        /// </summary>
        private static void AddCurves(ref fveapm hash, fvebdp[] curves)
        {
            if (curves != null)
            {
                foreach (fvebdp curve in curves)
                {
                    hash.hpxjcu<fvebdp>(curve);
                }
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is not. Otherwise Enumerable.SequenceEqual compares the
        /// lengths and then each pair of elements with the default equality comparer.
        /// </summary>
        private static bool SequencesEqual(fvebdp[] first, fvebdp[] second)
        {
            bool firstIsNull = first == null;
            bool secondIsNull = second == null;
            if (firstIsNull & secondIsNull)
            {
                return true;
            }
            if (firstIsNull || secondIsNull)
            {
                return false;
            }
            return first.SequenceEqual(second);
        }

        private bool HasAllElements()
        {
            return this.uvjkru != null
                && this.uvjkrr.HasValue
                && this.uvjkrs.HasValue
                && this.uvjkrv != null
                && this.uvjkrt != null
                && this.uvjkrw != null;
        }

        private bool HasMatrixElements()
        {
            return this.uvjkru != null
                && this.uvjkrr.HasValue
                && this.uvjkrs.HasValue
                && this.uvjkrv != null;
        }

        private bool HasLookupTableElements()
        {
            return this.uvjkru != null
                && this.uvjkrt != null
                && this.uvjkrw != null;
        }

        private bool HasBCurves()
        {
            return this.uvjkru != null;
        }

        private void ValidateCurves(fvebdp[] curves, string name)
        {
            if (curves != null)
            {
                // Passes fveapp.tupeef whether any curve is of neither fveben nor fvebeb type. A
                // null entry also matches that test, because type checks with "is" fail on null.
                fveapp.tupeef(curves.Any((fvebdp curve) => !(curve is fveben) && !(curve is fvebeb)), fvedlo.igfdbp(640245), fvedlo.igfdbp(640248));
            }
        }

        /// <summary>
        /// Each shape check is skipped for a null argument, since null means that part is absent.
        /// </summary>
        private void ValidateMatrix(float[,] matrix, float[] offset)
        {
            if (offset != null)
            {
                fveapp.tupeee(offset.Length == fvedlp.igfdbs(3), fvedlo.igfdbp(640132), fvedlo.igfdbp(640146));
            }
            if (matrix != null)
            {
                bool isThreeByThree = matrix.GetLength(fvedlp.igfdbs(0)) == fvedlp.igfdbs(3)
                    && matrix.GetLength(fvedlp.igfdbs(1)) == fvedlp.igfdbs(3);
                fveapp.tupeee(isThreeByThree, fvedlo.igfdbp(640113), fvedlo.igfdbp(640127));
            }
        }

        /// <summary>
        /// Builds the offset from three entries of the array, whose length ValidateMatrix has
        /// already checked.
        /// </summary>
        private fvecnl? CreateOffset(float[] values)
        {
            if (values == null)
            {
                return default(fvecnl?);
            }
            return new fvecnl?(new fvecnl(values[fvedlp.igfdbs(0)], values[fvedlp.igfdbs(1)], values[fvedlp.igfdbs(2)]));
        }

        /// <summary>
        /// Copies the nine entries row by row into the first three slots of each four-slot group of
        /// the fvecnh constructor. Every remaining slot, including the whole last group, is filled
        /// with an fvedlp.igfdbu value.
        /// </summary>
        private fvecnh? CreateMatrix(float[,] values)
        {
            if (values == null)
            {
                return default(fvecnh?);
            }
            return new fvecnh?(new fvecnh(values[fvedlp.igfdbs(0), fvedlp.igfdbs(0)], values[fvedlp.igfdbs(0), fvedlp.igfdbs(1)], values[fvedlp.igfdbs(0), fvedlp.igfdbs(2)], fvedlp.igfdbu(1), values[fvedlp.igfdbs(1), fvedlp.igfdbs(0)], values[fvedlp.igfdbs(1), fvedlp.igfdbs(1)], values[fvedlp.igfdbs(1), fvedlp.igfdbs(2)], fvedlp.igfdbu(1), values[fvedlp.igfdbs(2), fvedlp.igfdbs(0)], values[fvedlp.igfdbs(2), fvedlp.igfdbs(1)], values[fvedlp.igfdbs(2), fvedlp.igfdbs(2)], fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(1), fvedlp.igfdbu(16)));
        }
    }
}
