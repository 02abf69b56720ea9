/*
 * Two private methods that read length-prefixed segments and keep them as byte blocks. Each one
 * gets a length from hjtxtk. It then either passes the payload to hjtxtm when pboihq is set, or
 * reads it with hjtxtl into a fresh array that already has header bytes filled in. A byte taken
 * from the block picks the slot in pboihs, pboiht or pboihu. Rejected input is reported through
 * jbywmz.nojfje with pboidp.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed partial class jbywnm : jbywna
    {
        /// <summary>
        /// Reads a segment made of fixed-size records and stores each record's block in pboihs,
        /// overwriting any earlier block at the same index.
        /// </summary>
        private bool hjtxsz()
        {
            ushort length;
            // A failed hjtxtk returns at once without calling jbywmz.nojfje here.
            if (!hjtxtk(out length))
            {
                return jbzaiw.upnwfu(0) != 0;
            }
            // A length no larger than jbzaiw.upnwfu(5) leaves no payload; it is reported only when
            // pboihq is clear.
            if (length <= jbzaiw.upnwfu(5))
            {
                if (!pboihq)
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 63133), jbzaiz.upnwfu("", 61945), new object[jbzaiw.upnwfu(0)]);
                }
                return jbzaiw.upnwfu(0) != 0;
            }
            // With pboihq set, the payload length is passed to hjtxtm and nothing is stored.
            if (pboihq)
            {
                hjtxtm((ushort)(length - jbzaiw.upnwfu(5)));
                return jbzaiw.upnwfu(1) != 0;
            }
            // From here length counts only payload, and each pass consumes jbzaiw.upnwfu(114) of
            // it.
            length = (ushort)(length - jbzaiw.upnwfu(5));
            do
            {
                // A remainder shorter than one record is reported here, including one left after
                // earlier records were already stored.
                if (length < jbzaiw.upnwfu(114))
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 63133), jbzaiz.upnwfu("", 61945), new object[jbzaiw.upnwfu(0)]);
                    return jbzaiw.upnwfu(0) != 0;
                }
                // A new array per record keeps stored entries from sharing storage.
                byte[] block = new byte[jbzaiw.upnwfu(118)];
                block[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
                block[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(213);
                block[jbzaiw.upnwfu(5)] = (byte)jbzaiw.upnwfu(0);
                block[jbzaiw.upnwfu(6)] = (byte)jbzaiw.upnwfu(116);
                if (!hjtxtl((ushort)jbzaiw.upnwfu(114), block, jbzaiw.upnwfu(2)))
                {
                    return jbzaiw.upnwfu(0) != 0;
                }
                // The index is range-checked against jbzaiw.upnwfu(6) before it is used as a
                // subscript.
                byte index = (byte)(block[jbzaiw.upnwfu(2)] & jbzaiw.upnwfu(47));
                if (jbzaiw.upnwfu(6) < index)
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 63133), jbzaiz.upnwfu("", 61945), new object[jbzaiw.upnwfu(0)]);
                    return jbzaiw.upnwfu(0) != 0;
                }
                pboihs[(int)index] = block;
                length = (ushort)(length - jbzaiw.upnwfu(114));
            }
            while (length > jbzaiw.upnwfu(0));
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// Reads one segment into a single block sized jbzaiw.upnwfu(5) plus length, storing it in
        /// pboiht or pboihu.
        /// </summary>
        private bool hjtxta()
        {
            ushort length;
            if (!hjtxtk(out length))
            {
                return jbzaiw.upnwfu(0) != 0;
            }
            if (length <= jbzaiw.upnwfu(5))
            {
                if (!pboihq)
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59340), jbzaiz.upnwfu("", 60293), new object[jbzaiw.upnwfu(0)]);
                }
                return jbzaiw.upnwfu(0) != 0;
            }
            if (pboihq)
            {
                hjtxtm((ushort)(length - jbzaiw.upnwfu(5)));
                return jbzaiw.upnwfu(1) != 0;
            }
            byte[] block = new byte[jbzaiw.upnwfu(5) + length];
            block[jbzaiw.upnwfu(0)] = (byte)jbzaiw.upnwfu(27);
            block[jbzaiw.upnwfu(1)] = (byte)jbzaiw.upnwfu(212);
            // The length is split across two header bytes by a shift and a mask.
            block[jbzaiw.upnwfu(5)] = (byte)(length >> jbzaiw.upnwfu(7));
            block[jbzaiw.upnwfu(6)] = (byte)(length & jbzaiw.upnwfu(27));
            if (!hjtxtl((ushort)(length - jbzaiw.upnwfu(5)), block, jbzaiw.upnwfu(2)))
            {
                return jbzaiw.upnwfu(0) != 0;
            }
            byte index = block[jbzaiw.upnwfu(2)];
            // A zero masked value sends the block to pboiht, using the raw byte as its index.
            if ((index & jbzaiw.upnwfu(264)) == 0)
            {
                if (jbzaiw.upnwfu(6) < index)
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59340), jbzaiz.upnwfu("", 60293), new object[jbzaiw.upnwfu(0)]);
                    return jbzaiw.upnwfu(0) != 0;
                }
                pboiht[(int)index] = block;
                return jbzaiw.upnwfu(1) != 0;
            }
            // Any other masked value must equal jbzaiw.upnwfu(37); the low bits then index pboihu.
            if ((index & jbzaiw.upnwfu(264)) != jbzaiw.upnwfu(37))
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59340), jbzaiz.upnwfu("", 60293), new object[jbzaiw.upnwfu(0)]);
                return jbzaiw.upnwfu(0) != 0;
            }
            index = (byte)(index & jbzaiw.upnwfu(47));
            if (jbzaiw.upnwfu(6) < index)
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59340), jbzaiz.upnwfu("", 60293), new object[jbzaiw.upnwfu(0)]);
                return jbzaiw.upnwfu(0) != 0;
            }
            pboihu[(int)index] = block;
            return jbzaiw.upnwfu(1) != 0;
        }
    }
}
