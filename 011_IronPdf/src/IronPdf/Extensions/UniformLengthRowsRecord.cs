/*
 * Holds a non-empty array of oqlinn rows whose pmmrjp arrays all share one length, recorded as
 * RowLength. The constructor takes that length from the first row and tests every row against it
 * through HasDifferentLength. Equality and hashing cover the base, RowLength and the rows.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class UniformLengthRowsRecord : oqlioo, IEquatable<UniformLengthRowsRecord>
    {
        private readonly ushort rowLength;
        private readonly oqlinn[] rows;

        public UniformLengthRowsRecord(oqlinn[] rows)
            : this(rows, default(oqliod))
        {
        }

        public UniformLengthRowsRecord(oqlinn[] rows, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2209), options)
        {
            oqliao.qmysmr(rows, oqlkwk.mkhgyn(440989));
            oqliao.qmysmr(rows.Length > 0, oqlkwk.mkhgyn(440989), oqlkwk.mkhgyn(441062));
            // The array must be present and non-empty before rows[0] is read. This field must be
            // set before the next line, because HasDifferentLength reads it through RowLength. Row
            // lengths 4, 4, 4 give 4 and make Any false, while 4, 3 make it true.
            rowLength = (ushort)rows[0].pmmrjp.Length;
            oqliao.qmysms(rows.Any(HasDifferentLength), oqlkwk.mkhgyn(440989), oqlkwk.mkhgyn(440986));
            this.rows = rows;
        }

        public ushort RowLength => rowLength;

        public oqlinn[] Rows => rows;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as UniformLengthRowsRecord);
        }

        public bool Equals(UniformLengthRowsRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            if (RowLength != other.RowLength) return false;
            return oqljwl.kueqbd(oqljwl.kueqcc(Rows), (oqljwn<oqlinn>)other.Rows);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as UniformLengthRowsRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, RowLength, Rows);
        }

        /// <summary>
        /// The int length is compared with the ushort RowLength, so a first row of length 65536 is
        /// cast to 0 and then differs even from itself.
        /// </summary>
        private bool HasDifferentLength(oqlinn row)
        {
            return (row.pmmrjp.Length == RowLength) == false;
        }
    }
}
