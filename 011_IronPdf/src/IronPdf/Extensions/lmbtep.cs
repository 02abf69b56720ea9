/*
 * Builds a row-based element from one of two source shapes and writes it to a stream. Either
 * constructor runs an Initialize overload that copies settings from the source and wraps each
 * source row in an lmbteo holding this object and a running index. It then calls kathmc and kathmb
 * on every row, and the accessors below expose the result. yvufcq writes an optional prefix with
 * the scaled value, then every row in list order, then a closing byte sequence.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtep : lmbtdz
    {
        private lmbtem element;
        private int columnCount = lmbyhb.ykscjw(1);
        private float scaledWidth;
        private bool enabled;
        private float scaledOffset;
        private int headerCount;
        /// <summary>
        /// -1 marks "no scaled value"; yvufcq writes the prefix and value only when this has been
        /// replaced.
        /// </summary>
        private int scaledValue = -1;
        private float[] widths;
        private ArrayList rows;
        private bool option;
        private float factor = lmbyhb.aybz(113);

        public lmbtep(lmbtgr document, lmbtcu source) : base(document)
        {
            // Called on the source before Initialize reads any of its members.
            source.dmvmym();
            Initialize(source);
        }

        public lmbtep(lmbtgr document, lmbtlv source) : base(document)
        {
            Initialize(source);
        }

        private void Initialize(lmbtcu source)
        {
            int num;
            rows = new ArrayList();
            factor = ((lmbtcm)source).hisony;
            widths = source.hisonr;
            scaledWidth = (float)(source.hisonr * lmbyhb.ayca(91));
            scaledOffset = (float)(source.hisons * lmbyhb.ayca(91));
            element = new lmbtem(uadbam, lmbyhb.ykscjw(1), source.idqkrl, source.idqkrr, source.idqkrm);
            columnCount = source.hisonr;
            num = lmbyhb.ykscjw(0);
            // The enumerator is driven by hand so that the finally block disposes it if it is
            // IDisposable, even when a row constructor throws partway through.
            IEnumerator enumerator = source.avdz();
            try
            {
                while (enumerator.MoveNext())
                {
                    lmbtcp row = (lmbtcp)enumerator.Current;
                    // Each row gets its zero-based position in source order, plus a back-reference
                    // to this object, which is still only partly initialised at this point.
                    rows.Add(new lmbteo(uadbam, this, row, num));
                    num += lmbyhb.ykscjw(1);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // A separate second pass, so kathmc and kathmb run on each row only after the whole
            // list exists; calling them inside the first loop would run them while later rows are
            // still missing.
            num = lmbyhb.ykscjw(0);
            while (num < rows.Count)
            {
                ((lmbteo)rows[num]).kathmc();
                ((lmbteo)rows[num]).kathmb();
                num += lmbyhb.ykscjw(1);
            }
            headerCount = source.hisony;
            enabled = source.hisons;
            option = source.hisonw;
            // A NaN source value leaves scaledValue at -1, so nothing is written for it.
            if (!float.IsNaN(source.hisonv))
            {
                scaledValue = (int)(source.hisonv * lmbyhb.aybz(27));
            }
        }

        private void Initialize(lmbtlv source)
        {
            int num;
            rows = new ArrayList();
            factor = source.xqbnww;
            widths = source.xqbnwq;
            scaledWidth = (float)(source.xqbnws * lmbyhb.ayca(91));
            scaledOffset = (float)(source.xqbnws * lmbyhb.ayca(91));
            columnCount = source.xqbnws;
            num = lmbyhb.ykscjw(0);
            foreach (lmbtlt row in source.xqbnwq)
            {
                rows.Add(new lmbteo(uadbam, this, row, num));
                num += lmbyhb.ykscjw(1);
            }
            // Same two-pass order as the other overload: all rows are created first, then each row
            // gets kathmc followed by kathmb.
            foreach (lmbteo row in rows)
            {
                row.kathmc();
                row.kathmb();
            }
            headerCount = source.xqbnwr;
            enabled = source.xqbnws;
        }

        protected internal int svvugm()
        {
            return columnCount;
        }

        protected internal lmbtem aves()
        {
            return element;
        }

        protected internal float avet()
        {
            return scaledWidth;
        }

        protected internal bool aveu()
        {
            return enabled;
        }

        protected internal float svvugn()
        {
            return scaledOffset;
        }

        protected internal int avex()
        {
            return headerCount;
        }

        protected internal float[] avev()
        {
            // Returns a copy, so a caller that changes the array does not change this object's
            // widths.
            return (float[])widths.Clone();
        }

        protected internal ArrayList avew()
        {
            // Returns the live list, so changes made by the caller affect what yvufcq writes.
            return rows;
        }

        protected internal bool avey()
        {
            return option;
        }

        protected internal float svvugo()
        {
            return factor;
        }

        public override void yvufcq(Stream stream)
        {
            // The prefix and value are skipped when uadban is set; the rows and the closing bytes
            // are still written.
            if (!uadban)
            {
                if (scaledValue != -1)
                {
                    stream.Write(lmbtes.iwdthf, lmbyhb.ykscjw(0), lmbtes.iwdthf.Length);
                    byte[] bytes = vyokam(scaledValue);
                    stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
                }
                stream.Write(lmbteg.uadbbd, lmbyhb.ykscjw(0), lmbteg.uadbbd.Length);
            }
            int num = lmbyhb.ykscjw(0);
            while (num < rows.Count)
            {
                ((lmbtdz)rows[num]).yvufcq(stream);
                num += lmbyhb.ykscjw(1);
            }
            stream.Write(lmbteh.uadbbg, lmbyhb.ykscjw(0), lmbteh.uadbbg.Length);
        }
    }
}
