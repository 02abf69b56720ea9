/*
 * Holds a table of fvebco rows whose qlxkti arrays must all have the same length. The constructor
 * takes that length from the first row and fails through the fveapp checks if any row differs.
 * animeq carries the shared length and animer carries the rows, and both take part in equality and
 * hashing alongside the base state.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class fvebeq : fvebdp, IEquatable<fvebeq>
    {
        private readonly ushort rowLength;
        private readonly fvebco[] rows;
        public fvebeq(fvebco[] rows) : this(rows, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }
        public fvebeq(fvebco[] rows, fvebde flags) : base((fvebdk)(uint)fvedlp.igfdbs(5373), flags)
        {
            fveapp.tupedx(rows, fvedlo.igfdbp(639403));

            // An empty array is refused before the first row is read, so the length lookup below
            // cannot go out of range.
            fveapp.tupeee(rows.Length > fvedlp.igfdbs(0), fvedlo.igfdbp(639403), fvedlo.igfdbp(639328));

            this.rows = rows;

            // HasOtherLength compares against animeq, which reads rowLength, so this assignment
            // must come before the Any check. For example, with rows of lengths 3, 3 and 4 the
            // stored length is 3 and the third row fails the check.
            rowLength = (ushort)rows[fvedlp.igfdbs(0)].qlxkti.Length;

            fveapp.tupeef(rows.Any(HasOtherLength), fvedlo.igfdbp(639403), fvedlo.igfdbp(639404));
        }

        public ushort animeq => rowLength;

        public fvebco[] animer => rows;

        public override bool Equals(fvebdp other)
        {
            return (object)other is fvebeq typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebeq other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // Comparing the cheap length first avoids walking the rows when the shapes already
            // differ.
            if (!base.Equals(other) || animeq != other.animeq)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            return fveclm.anivwn(fveclm.anivxm(animer), (fveclo<fvebco>)other.animer);
        }

        public override bool Equals(object obj)
        {
            return obj is fvebeq typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjch(cdbqxi, animeq, animer);
        }

        private bool HasOtherLength(fvebco row)
        {
            return (row.qlxkti.Length == animeq ? 1 : 0) == fvedlp.igfdbs(0);
        }
    }
}
