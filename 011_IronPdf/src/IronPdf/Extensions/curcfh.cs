/*
 * Keeps flat lists of per-object values, and entries (wxdujs) that each cover a run of those lists
 * starting at aerhdh and spanning aerhdg.Count slots. From these it works out an entry's absolute
 * position, the sum of its wxdujq values, and a stream built from its slice.
 */
using System;
using System.Collections.Generic;
using IronPdf;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class curcfh
    {
        internal List<long> wxdujq = new List<long>();
        internal List<uint?> wxdujr = new List<uint?>();
        internal List<curcfm> wxdujs = new List<curcfm>();
        internal List<curcfl> wxduju = new List<curcfl>();
        internal List<long> wxdujv = new List<long>();
        internal List<int> wxdujw = new List<int>();
        internal List<int> wxdujx = new List<int>();
        /// <summary>
        /// Set once by the constructor and exposed through loauhb.
        /// </summary>
        private readonly curcax wxdujy;
        internal curcax loauhb
        {
            get { return wxdujy; }
        }

        internal byte wxdujm;
        internal byte wxdujn;
        internal long wxdujo;
        internal long wxdujp;
        internal List<int> wxdujt;

        public curcfh(curcax awbh)
        {
            wxdujy = awbh;

            return;
        }

        /// <summary>
        /// Empties every list and nulls wxdujt, but leaves wxdujm, wxdujn, wxdujo and wxdujp as
        /// they are.
        /// </summary>
        internal void oqytkm()
        {
            wxdujq.Clear();
            wxdujr.Clear();
            wxdujw.Clear();
            wxdujs.Clear();
            wxdujv.Clear();
            wxduju.Clear();
            wxdujx.Clear();

            wxdujt = null;
        }

        /// <summary>
        /// True only when wxdujq, wxdujr, wxdujs and wxduju are empty and wxdujt is null or empty.
        /// wxdujv, wxdujw and wxdujx are not checked.
        /// </summary>
        internal bool oqytkn()
        {
            if (!(wxdujq.Count is 0) || !(wxdujr.Count is 0) || !(wxdujs.Count is 0) || (wxdujt != null && !(wxdujt.Count is 0)))
            {
                return false;
            }

            return (wxduju.Count is 0);
        }

        public void oqytkq()
        {
            oqytko();
            oqytkp();
        }

        /// <summary>
        /// Adds the base wxdujp to the wxdujv slot at aerhdh + index. For example, aerhdh 4, index
        /// 1, wxdujp 100 and wxdujv[5] = 20 give 120.
        /// </summary>
        internal long oqytkr(curcfm entry, int index)
        {
            int num = entry.aerhdh + index;

            return wxdujp + wxdujv[num];
        }

        /// <summary>
        /// Adds up wxdujq over the entry's slots, so an entry with an empty aerhdg gives 0.
        /// </summary>
        internal long oqytks(int index)
        {
            curcfm entry = wxdujs[index];
            long num = 0;
            int i = 0;
            int objsDefsCount = entry.aerhdh;
            while (i < entry.aerhdg.Count)
            {
                num = num + this.wxdujq[objsDefsCount + i];
                i++;
            }

            return num;
        }

        /// <summary>
        /// Copies the entry's wxdujq slice. It passes that copy, with the position of the entry's
        /// first object, to curcae.olnrnt.
        /// </summary>
        internal Stream oqytkt(Stream stream, curcfm entry, curcax document)
        {
            List<long> offsets = new List<long>();
            int start = entry.aerhdh;

            {
                int i = 0;
                while (i < entry.aerhdg.Count)
                {
                    offsets.Add(this.wxdujq[start + i]);
                    i++;
                }
            }

            long objOffset = oqytkr(entry, 0);

            return curcae.olnrnt(stream, objOffset, offsets.ToArray(), entry, document);
        }

        private long oqytku(int entryIndex, int objectIndex)
        {
            return wxdujq[wxdujs[entryIndex].aerhdh + objectIndex];
        }

        /// <summary>
        /// A wxdujx value of -1 means no entry, so the result is 0. A sum is returned only when
        /// wxdujw for that entry points back to this index; otherwise the result is 0.
        /// </summary>
        private long oqytkv(int index)
        {
            var objIdx = wxdujx[index];
            if (objIdx is -1)
            {
                return 0;
            }

            if (wxdujw[objIdx] == index)
            {
                return oqytks(objIdx);
            }

            return 0;
        }
    }
}
