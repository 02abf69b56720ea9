/*
 * Holds one component's integer parameters behind read-write properties, plus internal working
 * fields, an active flag, a total count and a ValueTable reference that internal code sets
 * directly. The static CreateArray builds an array of fresh records for a requested count.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ComponentRecord
    {
        private int paramA;

        private int paramB;

        private int paramC;

        private int paramD;

        private int paramE;

        private int paramF;

        private int paramG;

        private int paramH;

        internal int WorkA;

        internal int WorkB;

        internal int WorkC;

        /// <summary>
        /// Exposed publicly through Total, which has no setter, so only internal code can change
        /// it.
        /// </summary>
        internal int TotalCount;

        internal int WorkD;

        internal bool IsActive;

        internal int WorkE;

        internal int WorkF;

        internal int WorkG;

        internal int WorkH;

        internal int WorkI;

        internal int WorkJ;

        /// <summary>
        /// The constructor does not create this, so it stays null until internal code assigns a
        /// table.
        /// </summary>
        internal ValueTable Table;

        internal ComponentRecord()
        {
        }

        public int ParamA
        {
            get => paramA;
            set => paramA = value;
        }

        public int ParamB
        {
            get => paramB;
            set => paramB = value;
        }

        public int ParamC
        {
            get => paramC;
            set => paramC = value;
        }

        public int ParamD
        {
            get => paramD;
            set => paramD = value;
        }

        public int ParamE
        {
            get => paramE;
            set => paramE = value;
        }

        public int ParamF
        {
            get => paramF;
            set => paramF = value;
        }

        public int ParamG
        {
            get => paramG;
            set => paramG = value;
        }

        public int ParamH
        {
            get => paramH;
            set => paramH = value;
        }

        public int Total => TotalCount;

        /// <summary>
        /// Throws ArgumentOutOfRangeException when count is below the bound from dquyjj.rdaihh(0).
        /// Otherwise it allocates the array and puts a new record in each slot the loop visits,
        /// starting at that same bound and stepping by dquyjj.rdaihh(1).
        /// </summary>
        internal static ComponentRecord[] CreateArray(int count)
        {
            if (count < dquyjj.rdaihh(0))
            {
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(200385));
            }

            ComponentRecord[] records = new ComponentRecord[count];
            for (int i = dquyjj.rdaihh(0); i < records.Length; i += dquyjj.rdaihh(1))
            {
                records[i] = new ComponentRecord();
            }

            return records;
        }
    }
}
