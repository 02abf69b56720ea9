/*
 * Represents a stream object whose bytes can be held decoded or compressed. The copy constructor
 * decodes the copied data when a filter entry is present, replacing the bytes and dropping that
 * entry. rucusp wraps the bytes in a fixed header and trailer, and joqgkd and xwbxuy compress the
 * bytes on request or before the base step. Each path that changes rwctdt.fsxsjq also writes
 * rwctdt.fsxsjo back into the dictionary, so the entries keep up with the new bytes.
 */
namespace IronPdf.Extensions
{
    internal sealed class curblu : curbhi
    {

        /// <summary>
        /// When this is set, xwbxuy calls its hetwvg before it touches the stream bytes.
        /// </summary>
        internal curbtb qfoaro;

        /// <summary>
        /// Takes the owner from source.gewjib, or passes a null owner when source is null.
        /// </summary>
        internal curblu(curbie source)
            : base((source == null ? 0 : 1) != 0 ? source.gewjib : null)
        {
        }

        public curblu(curbhj owner)
            : base(owner)
        {
        }

        public curblu(curbhi other)
            : base(other)
        {
            DecodeStreamData();
        }

        /// <summary>
        /// Leaves the object unchanged when there is no stream, no data or no filter entry, or when
        /// curbkl.bitiwq returns null, so data that cannot be decoded keeps its filter entry and
        /// its bytes.
        /// </summary>
        private void DecodeStreamData()
        {
            if (rwctdt == null)
            {
                return;
            }
            if (rwctdt.fsxsjq == null)
            {
                return;
            }
            curbhp filter = rwctds[curcin.empldf("", 58279)];
            if (filter == null)
            {
                return;
            }
            // Decoding uses the filter entry together with parameters that curbkj.kfdcpr derives
            // from the stream.
            byte[] decoded = curbkl.bitiwq(rwctdt.fsxsjq, filter, curbkj.kfdcpr(rwctdt));
            if (decoded == null)
            {
                return;
            }
            rwctdt.fsxsjq = decoded;
            rwctds.Remove(curcin.empldf("", 58279));
            rwctds.heehvd(curcin.empldf("", 63494), rwctdt.fsxsjo);
        }

        /// <summary>
        /// Leaves empty data untouched, and also data whose first two bytes already equal the
        /// header written below, so a second call does not wrap the bytes again.
        /// </summary>
        internal void rucusp()
        {
            if (rwctdt == null)
            {
                return;
            }
            byte[] data = rwctdt.fsxsjq;
            if (data == null)
            {
                return;
            }
            int length = data.Length;
            if (length == 0 || data[curcik.emplcv(0)] == curcik.emplcv(157) && data[curcik.emplcv(1)] == curcik.emplcv(15))
            {
                return;
            }
            // The new buffer holds the header, then the original bytes copied at offset
            // curcik.emplcv(3), then trailing bytes placed relative to the original length.
            byte[] wrapped = new byte[length + curcik.emplcv(3) + curcik.emplcv(4)];
            wrapped[curcik.emplcv(0)] = (byte)curcik.emplcv(157);
            wrapped[curcik.emplcv(1)] = (byte)curcik.emplcv(15);
            System.Array.Copy(data, curcik.emplcv(0), wrapped, curcik.emplcv(3), length);
            wrapped[length + curcik.emplcv(3)] = (byte)curcik.emplcv(36);
            wrapped[length + curcik.emplcv(4)] = (byte)curcik.emplcv(130);
            wrapped[length + curcik.emplcv(14)] = (byte)curcik.emplcv(15);
            rwctdt.fsxsjq = wrapped;
            rwctds.heehvd(curcin.empldf("", 63347), rwctdt.fsxsjo);
        }

        /// <summary>
        /// Calls qfoaro.hetwvg first. It then compresses the data when gewjib.mmvczm.byfyor is set
        /// and the entry checked here is still empty, and only after that calls the base method, so
        /// the base works on the final bytes and entries.
        /// </summary>
        internal override void xwbxuy(curbjx bgxl)
        {
            curbtb curbtb = qfoaro;
            if (curbtb != null)
            {
                curbtb.hetwvg();
            }
            if (rwctdt != null)
            {
                if (gewjib.mmvczm.byfyor && rwctds.heehuq(curcin.empldf("", 61864)).Length == 0)
                {
                    rwctdt.fsxsjq = curbkl.vjxnlp.bvielx(rwctdt.fsxsjq, qfoapl.mmvczm.byfyot);
                    // Once this entry is filled, the emptiness check above fails, so a later call
                    // does not compress the data a second time.
                    rwctds.heehvf(curcin.empldf("", 61864), curcin.empldf("", 61329));
                }
                rwctds.heehvd(curcin.empldf("", 63281), rwctdt.fsxsjo);
            }
            base.xwbxuy(bgxl);
        }

        internal override curbha xoqswi
        {
            get
            {
                return cjvgdb.gxmwtt;
            }
        }

        /// <summary>
        /// Write-only switch where false does nothing and true compresses the data, unless a filter
        /// entry already exists.
        /// </summary>
        public bool joqgkd
        {
            set
            {
                if (!value)
                {
                    return;
                }
                curbhp filter = rwctds[curcin.empldf("", 58381)];
                if (filter != null)
                {
                    return;
                }
                byte[] array = curbkl.vjxnlp.bvielx(rwctdt.fsxsjq, qfoapl.mmvczm.byfyot);
                rwctdt.fsxsjq = array;
                rwctds.heehvd(curcin.empldf("", 61229), rwctdt.fsxsjo);
                rwctds.heehvf(curcin.empldf("", 58381), curcin.empldf("", 61580));
            }
        }

        /// <summary>
        /// Supplies the metadata for this stream type, built from cjvgdb on first use and cached in
        /// aptmwo.
        /// </summary>
        internal sealed class cjvgdb : curbhi.ypmein.fsfqlm
        {
            private static curbha aptmwo;

            public static curbha gxmwtt
            {
                get
                {
                    curbha curbha = aptmwo;
                    if (curbha == null)
                    {
                        curbha = curbgy.bwmebh(typeof(cjvgdb));
                        aptmwo = curbha;
                    }
                    return curbha;
                }
            }
        }
    }
}
