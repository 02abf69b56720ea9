/*
 * Parses a curarc as a run of records, each a header and an optional body, and files them in three
 * tables: ndhpmd by record number, ndhplx for records without a parent, and ndhpma for rglqkk
 * groups keyed by parent number. piynfq must run first, and only once per instance. It calls
 * piynfh, then parses headers with piynfi and loads bodies with piynfj. The headers and bodies
 * either alternate, or all headers come first and the bodies follow. Afterwards piynfl, piynfm,
 * piynfn, piynfo and piynfp read the tables, and rglqkk.tetvgv reassembles one group's bytes.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class curatn
    {
        /// <summary>
        /// Of these constants, ndhplo serves in piynfi as the mask whose bits decide rmgbbm.
        /// </summary>
        public const int ndhplc = 51;
        public const int ndhpld = 49;
        public const int ndhple = 50;
        public const int ndhplf = 62;
        public const int ndhplg = 42;
        public const int ndhplh = 38;
        public const int ndhpli = 22;
        public const int ndhplj = 43;
        public const int ndhplk = 39;
        public const int ndhpll = 23;
        public const int ndhplm = 7;
        public const int ndhpln = 6;
        public const int ndhplo = 40;
        public const int ndhplp = 36;
        public const int ndhplq = 20;
        public const int ndhplr = 4;
        public const int ndhpls = 48;
        public const int ndhplt = 16;
        public const int ndhplu = 52;
        public const int ndhplv = 0;
        public const int ndhplw = 53;

        private bool ndhplz;
        /// <summary>
        /// Source being parsed; jfkjqp is its read position and jfkjqq is the bound that position
        /// is checked against.
        /// </summary>
        private readonly curarc ndhpmb;
        /// <summary>
        /// Set by the first piynfq call, so a second call throws and ToString can report a result.
        /// </summary>
        private bool ndhpmc;
        /// <summary>
        /// When set, piynfq loads each body right after its header and keeps reading until the
        /// position reaches jfkjqq.
        /// </summary>
        private bool ndhpme;
        /// <summary>
        /// Records with no parent, stored as keys with null values; piynfl enumerates these keys.
        /// </summary>
        private readonly curaem ndhplx = new curaem();
        private int ndhply = -1;
        /// <summary>
        /// rglqkk groups keyed by parent number, created on first use in piynfi.
        /// </summary>
        private readonly curaem ndhpma = new curaem();
        /// <summary>
        /// Every parsed record, keyed by its rmgbbs number.
        /// </summary>
        private readonly curaem ndhpmd = new curaem();

        public curatn(curarc aljj)
        {
            ndhpmb = aljj;
        }

        /// <summary>
        /// Parses one record header at the current position and registers the record with its group
        /// or with ndhplx. It also stores a copy of the raw header bytes in rmgbbn, leaving the
        /// body for piynfj.
        /// </summary>
        private rglqkl piynfi()
        {
            var trailerstartoffset = ndhpmb.jfkjqp;
            var objectNumber = ndhpmb.cfvklf();
            var streamObj = new rglqkl(objectNumber);

            // One flag byte yields three things: the rmgbbm bit, whether the parent field is wide,
            // and the masked type kept in rmgbbu.
            var flags = ndhpmb.cfvkks();
            streamObj.rmgbbm = (flags & curcik.emplcv(ndhplo)) == curcik.emplcv(ndhplo);
            var wideParent = (flags & curcik.emplcv(44)) == curcik.emplcv(44);
            streamObj.rmgbbu = flags & curcik.emplcv(114);

            var b = ndhpmb.cfvkks();
            // The field extracted from b decides which of the branches below builds the bits
            // array.
            var bpc = (b & curcik.emplcv(1539)) >> curcik.emplcv(27);
            bool[] bits = null;

            // Extended form: step back one byte and re-read from b's position as a wider value to
            // get the count. Then unpack the bits from the following bytes, fetching a new byte
            // whenever the index modulo the emplcv(5) result is zero.
            if (bpc == curcik.emplcv(33))
            {
                ndhpmb.cfvkls(ndhpmb.jfkjqp - curcik.emplcv(1));
                bpc = ndhpmb.cfvklf() & curcik.emplcv(4237);
                bits = new bool[bpc + curcik.emplcv(1)];

                var imgbyte = curcik.emplcv(0);
                for (var l = curcik.emplcv(0); l <= bpc; l += curcik.emplcv(1))
                {
                    var bitPosn = l % curcik.emplcv(5);
                    if (bitPosn == 0) imgbyte = ndhpmb.cfvkks();

                    bits[l] = (((curcik.emplcv(1) << (bitPosn & curcik.emplcv(94))) & imgbyte) >>
                               (bitPosn & curcik.emplcv(94))) == curcik.emplcv(1);
                }
            }
            else if (bpc <= curcik.emplcv(14))
            {
                bits = new bool[bpc + curcik.emplcv(1)];
                b &= curcik.emplcv(94);
                for (var i = curcik.emplcv(0); i <= bpc; i += curcik.emplcv(1))
                    bits[i] = (((curcik.emplcv(1) << (i & curcik.emplcv(94))) & b) >> (i & curcik.emplcv(94))) ==
                              curcik.emplcv(1);
            }
            else if (bpc == curcik.emplcv(27) || bpc == curcik.emplcv(2))
            {
                throw new InvalidOperationException(
                    string.Format("Invalid bits per component {0} in file offset {1}", objectNumber,
                        trailerstartoffset));
            }

            streamObj.rmgbbt = bits;
            streamObj.rmgbbj = bpc;

            // values has bpc + 1 slots, but index 0 is never filled and stays zero. The read width
            // of each entry depends on where objectNumber falls against two thresholds.
            var values = new int[bpc + curcik.emplcv(1)];
            for (var s = curcik.emplcv(1); s <= bpc; s += curcik.emplcv(1))
            {
                if (objectNumber <= curcik.emplcv(17))
                    values[s] = ndhpmb.cfvkks();
                else if (objectNumber <= curcik.emplcv(232))
                    values[s] = ndhpmb.cfvklp();
                else
                    values[s] = (int) ndhpmb.cfvkln();
            }

            streamObj.rmgbbr = values;

            // Distance from the header start to the parent field; tetvgv uses it to overwrite that
            // field in a cloned header.
            var parentOffset = ndhpmb.jfkjqp - trailerstartoffset;
            int parent;
            if (wideParent)
                parent = ndhpmb.cfvklf();
            else
                parent = ndhpmb.cfvkks();

            // A negative parent is rejected; zero means the record has no group and is placed in
            // ndhplx instead.
            if (parent < curcik.emplcv(0))
                throw new InvalidOperationException(string.Format(curcin.empldf("", 57358), parent, objectNumber,
                    trailerstartoffset));

            streamObj.rmgbbo = parent;
            streamObj.rmgbbq = wideParent;
            streamObj.rmgbbp = parentOffset;

            // The group is created the first time its parent number appears, so later records with
            // that number join the same rglqkk.
            if (parent > curcik.emplcv(0) && !ndhpma.vsmjkd(parent))
                ndhpma[parent] = new rglqkk(parent, this);

            if (parent > curcik.emplcv(0))
                ((rglqkk) ndhpma[parent]).tetvgu(streamObj);
            else
                ndhplx[streamObj] = null;

            // rmgbbl is the body length that piynfj reads next.
            streamObj.rmgbbl = ndhpmb.cfvkln();

            // Rewinding to the header start and reading end minus start bytes copies the whole
            // header into rmgbbn. For example, a header running from offset 100 to 130 yields 30
            // bytes.
            var end = ndhpmb.jfkjqp;
            ndhpmb.cfvkls(trailerstartoffset);
            var dst = new byte[end - trailerstartoffset];
            ndhpmb.cfvkkt(dst);
            streamObj.rmgbbn = dst;

            return streamObj;
        }

        /// <summary>
        /// Reads the body of aljk from the current position into rmgbbk, limited to the bytes left
        /// before jfkjqq. For one record type it also stores the group's two dimensions.
        /// </summary>
        private void piynfj(rglqkl aljk)
        {
            var prev = ndhpmb.jfkjqp;

            // This length marks a record without a body, so rmgbbk is left unset and the position
            // does not move.
            if (aljk.rmgbbl == 4294967295L) return;

            // Example: with jfkjqp at 900 and jfkjqq at 1000, any length above 100 throws.
            if (aljk.rmgbbl < 0L || aljk.rmgbbl > (long) ndhpmb.jfkjqq - ndhpmb.jfkjqp)
                throw new InvalidOperationException(string.Format(
                    "Invalid stream length {0} in stream obj {1}", aljk.rmgbbl, aljk.rmgbbs));

            var actual = new byte[(int) aljk.rmgbbl];
            ndhpmb.cfvkkt(actual);
            aljk.rmgbbk = actual;

            // Only records of this type carry dimensions. They are the first two values of the
            // body just read, so the reader seeks back to prev, reads them, and then returns to
            // end.
            if (aljk.rmgbbu != curcik.emplcv(103)) return;

            var end = ndhpmb.jfkjqp;
            ndhpmb.cfvkls(prev);
            var width = ndhpmb.cfvklf();
            var height = ndhpmb.cfvklf();
            ndhpmb.cfvkls(end);

            // The record must belong to a group, because the dimensions are stored there: the
            // first value read goes to yralnl and the second to yralnk.
            var dict = (rglqkk) ndhpma[aljk.rmgbbo];
            if (dict == null)
                throw new InvalidOperationException(string.Format(
                    "Invalid stream obj {0} without parent XObject", aljk.rmgbbo));
            dict.yralnl = width;
            dict.yralnk = height;
        }

        /// <summary>
        /// Returns a separate copy, so tetvgv can patch a header without changing the stored
        /// rmgbbn.
        /// </summary>
        public static byte[] piynfk(byte[] src)
        {
            var dst = new byte[src.Length];
            Array.Copy(src, curcik.emplcv(0), dst, curcik.emplcv(0), src.Length);
            return dst;
        }

        /// <summary>
        /// Writes header then body for each record in ndhplx, skipping two types when skipMarkers
        /// is set. Any exception ends the loop silently and keeps whatever was already written. An
        /// empty result becomes null.
        /// </summary>
        public byte[] piynfl(bool skipMarkers)
        {
            var ms = new MemoryStream();

            try
            {
                var folios = ndhplx.vcdmoz.omfkkw();
                try
                {
                    while (folios.MoveNext())
                    {
                        var imageobj = (rglqkl) folios.Current;

                        if (skipMarkers && (imageobj.rmgbbu == curcik.emplcv(105) ||
                                            imageobj.rmgbbu == curcik.emplcv(104)))
                            continue;

                        ms.Write(imageobj.rmgbbn, curcik.emplcv(0), imageobj.rmgbbn.Length);
                        ms.Write(imageobj.rmgbbk, curcik.emplcv(0), imageobj.rmgbbk.Length);
                    }
                }
                finally
                {
                    var disposable = (object) folios as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }
            }
            catch
            {
            }

            if (ms.Length <= curcik.emplcv(0))
                return null;

            return ms.ToArray();
        }

        /// <summary>
        /// Looks up a group by parent number; piynfn returns its yralnk and piynfo its yralnl, both
        /// -1 if piynfj never set them.
        /// </summary>
        public rglqkk piynfm(int pagenumber)
        {
            return (rglqkk) ndhpma[pagenumber];
        }

        public int piynfn(int pagenumber)
        {
            return ((rglqkk) ndhpma[pagenumber]).yralnk;
        }

        public int piynfo(int pagenumber)
        {
            return ((rglqkk) ndhpma[pagenumber]).yralnl;
        }

        /// <summary>
        /// Returns vcdmoy of ndhpma, the group table; ToString reports this same value.
        /// </summary>
        public int piynfp()
        {
            return ndhpma.vcdmoy;
        }

        /// <summary>
        /// Parses the whole source. The guard below allows only one run per instance, since the
        /// tables it fills are never cleared.
        /// </summary>
        public void piynfq()
        {
            if (ndhpmc)
                throw new InvalidOperationException("Text/Images are being extracted");

            ndhpmc = curcik.emplcv(1) != 0;

            piynfh();

            // In this mode headers and bodies alternate, and parsing stops only when the position
            // reaches jfkjqq.
            if (ndhpme)
            {
                do
                {
                    var streamObj = piynfi();
                    ndhpmd[streamObj.rmgbbs] = streamObj;
                    piynfj(streamObj);
                } while (ndhpmb.jfkjqp < ndhpmb.jfkjqq);

                return;
            }

            // Otherwise all headers come first, ending with the first record whose type equals the
            // terminating value. The bodies then follow in the order of ndhpmd's keys, so piynfj
            // is called for each record in that order.
            rglqkl trailer;
            do
            {
                trailer = piynfi();
                ndhpmd[trailer.rmgbbs] = trailer;
            } while (trailer.rmgbbu != curcik.emplcv(105));

            var keys = ndhpmd.vcdmoz.omfkkw();
            try
            {
                while (keys.MoveNext())
                {
                    var add = (int) keys.Current;
                    piynfj((rglqkl) ndhpmd[add]);
                }
            }
            finally
            {
                var disposable = (object) keys as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        public override string ToString()
        {
            if (ndhpmc) return string.Format("Extract {0} images", piynfp());

            return "No Image";
        }

        /// <summary>
        /// Group of records that share one parent number. Its two dimensions stay -1 until piynfj
        /// sets them from a record of the dimension type.
        /// </summary>
        public class rglqkk
        {
            private curatn yralni;

            public int yralnj;

            private readonly curaem yralnh = new curaem();

            public int yralnk = -1;

            public int yralnl = -1;

            public rglqkk(int key, curatn owner)
            {
                yralnj = key;
                yralni = owner;
            }

            public void tetvgu(rglqkl item)
            {
                yralnh[item.rmgbbs] = item;
            }

            /// <summary>
            /// Concatenates header and body for each record in the group. With ifclone, two record
            /// types are skipped and each header is copied before its parent field is overwritten
            /// at rmgbbp. The wide form writes offsets rmgbbp, +1, +3 and +4, the narrow form one
            /// byte, so the stored headers stay unchanged.
            /// </summary>
            public byte[] tetvgv(bool ifclone)
            {
                var ms = new MemoryStream();

                var folios = yralnh.vcdmoz.omfkkw();
                try
                {
                    while (folios.MoveNext())
                    {
                        var folio = (int) folios.Current;
                        var imageobj = (rglqkl) yralnh[folio];

                        if (ifclone && (imageobj.rmgbbu == curcik.emplcv(105) ||
                                        imageobj.rmgbbu == curcik.emplcv(104)))
                            continue;

                        if (ifclone)
                        {
                            var content = piynfk(imageobj.rmgbbn);

                            if (imageobj.rmgbbq)
                            {
                                content[imageobj.rmgbbp] = (byte) curcik.emplcv(0);
                                content[imageobj.rmgbbp + curcik.emplcv(1)] = (byte) curcik.emplcv(0);
                                content[imageobj.rmgbbp + curcik.emplcv(3)] = (byte) curcik.emplcv(0);
                                content[imageobj.rmgbbp + curcik.emplcv(4)] = (byte) curcik.emplcv(1);
                            }
                            else
                            {
                                content[imageobj.rmgbbp] = (byte) curcik.emplcv(1);
                            }

                            ms.Write(content, curcik.emplcv(0), content.Length);
                        }
                        else
                        {
                            ms.Write(imageobj.rmgbbn, curcik.emplcv(0), imageobj.rmgbbn.Length);
                        }

                        ms.Write(imageobj.rmgbbk, curcik.emplcv(0), imageobj.rmgbbk.Length);
                    }
                }
                finally
                {
                    var disposable = (object) folios as IDisposable;
                    if (disposable != null) disposable.Dispose();
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// One parsed record: header bytes rmgbbn, body rmgbbk, number rmgbbs, parent rmgbbo, type
        /// rmgbbu, and the decoded bits and values. Fields still at -1 or null have not been parsed
        /// yet.
        /// </summary>
        public class rglqkl : IComparable
        {
            public byte[] rmgbbk;

            public bool rmgbbm;

            public byte[] rmgbbn;

            public bool rmgbbq;

            public int[] rmgbbr;

            public int rmgbbs;

            public bool[] rmgbbt;

            public int rmgbbj = -1;

            /// <summary>
            /// Body length read from the header; piynfj checks it against the bytes remaining
            /// before reading.
            /// </summary>
            public long rmgbbl = -1L;

            public int rmgbbo = -1;

            /// <summary>
            /// Offset of the parent field within rmgbbn, counted from the header start.
            /// </summary>
            public int rmgbbp = -1;

            public int rmgbbu = -1;

            public rglqkl(int number)
            {
                rmgbbs = number;
            }

            public int CompareTo(object o)
            {
                return txepqg((rglqkl) o);
            }

            /// <summary>
            /// Orders records by number through subtraction; for example, 7 against 3 gives 4, so 7
            /// sorts after 3.
            /// </summary>
            public int txepqg(rglqkl other)
            {
                return rmgbbs - other.rmgbbs;
            }
        }
    }
}
