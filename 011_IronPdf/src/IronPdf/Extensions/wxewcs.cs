/*
 * Parses two kinds of length-prefixed table entries from input read through the base class. Each
 * method reads a length with idsbes and subtracts wxfbbf.ohecwr(6) from it. When vevqid is set,
 * the remainder is skipped through idsbeu; otherwise it is read with idsbet into byte arrays that
 * are stored by index. idsbeh splits the payload into fixed-size records for vevqif, while idsbei
 * keeps one block and sends it to vevqig or vevqih according to its spec byte. Malformed input is
 * reported through wxewcf.dsgeyt and ends the parse with false.
 */
using IronPdf.Engines.HttpFetcher;
using IronPdf.Medallion.Snappy;

using ObviLia;

namespace IronPdf.Extensions
{
    internal sealed partial class wxewcs : wxewcg
    {
        /// <summary>
        /// Returns false when the length cannot be read or is malformed. When vevqid is set the
        /// data is skipped rather than stored, and a short length fails without being reported.
        /// </summary>
        private bool idsbeh()
        {
            ushort usedBytes;
            bool success = idsbes(out usedBytes);

            if (!success) return false;

            if (usedBytes <= wxfbbf.ohecwr(6))
            {
                if (!vevqid)
                {
                    wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 62911), wxfbbi.ohecxb("", 60816), new object[wxfbbf.ohecwr(0)]);
                }
                return false;
            }

            if (vevqid)
            {
                idsbeu((ushort)(usedBytes - wxfbbf.ohecwr(6)));
                return true;
            }

            // Each pass of the loop consumes one record of wxfbbf.ohecwr(111) bytes. A leftover
            // shorter than a record is reported and fails, so the payload must be a whole multiple
            // of the record size.
            ushort remainingBytes = (ushort)(usedBytes - wxfbbf.ohecwr(6));

            do
            {
                if (remainingBytes < wxfbbf.ohecwr(111))
                {
                    wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 62911), wxfbbi.ohecxb("", 60816), new object[wxfbbf.ohecwr(0)]);
                    return false;
                }

                // The record is read into this larger buffer starting at offset wxfbbf.ohecwr(2),
                // and several fixed positions are then overwritten before the index byte is taken.
                byte[] metaTable = new byte[wxfbbf.ohecwr(115)];
                if (!idsbet((ushort)wxfbbf.ohecwr(111), metaTable, wxfbbf.ohecwr(2)))
                {
                    return false;
                }

                metaTable[wxfbbf.ohecwr(7)] = (byte)wxfbbf.ohecwr(113);
                metaTable[wxfbbf.ohecwr(1)] = (byte)wxfbbf.ohecwr(2272);
                metaTable[wxfbbf.ohecwr(0)] = (byte)wxfbbf.ohecwr(28);
                metaTable[wxfbbf.ohecwr(6)] = (byte)wxfbbf.ohecwr(0);

                // The masked byte selects the slot, so a later record with the same index replaces
                // an earlier one in vevqif.
                byte tableIndex = (byte)(metaTable[wxfbbf.ohecwr(2)] & wxfbbf.ohecwr(44));
                if (wxfbbf.ohecwr(7) < tableIndex)
                {
                    wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 62911), wxfbbi.ohecxb("", 60816), new object[wxfbbf.ohecwr(0)]);
                    return false;
                }

                vevqif[tableIndex] = metaTable;
                remainingBytes = (ushort)(remainingBytes - wxfbbf.ohecwr(111));
            }
            while (remainingBytes > wxfbbf.ohecwr(0));

            return true;
        }

        private bool idsbei()
        {
            ushort usedBytes;
            bool success = idsbes(out usedBytes);

            if (!success) return false;

            if (usedBytes <= wxfbbf.ohecwr(6))
            {
                if (!vevqid)
                {
                    wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 59155), wxfbbi.ohecxb("", 60884), new object[wxfbbf.ohecwr(0)]);
                }
                return false;
            }

            if (vevqid)
            {
                idsbeu((ushort)(usedBytes - wxfbbf.ohecwr(6)));
                return true;
            }

            // The whole payload goes into one buffer at offset wxfbbf.ohecwr(2), and bytes derived
            // from usedBytes are written into it afterwards.
            byte[] blockTable = new byte[wxfbbf.ohecwr(6) + usedBytes];

            if (!idsbet((ushort)(usedBytes - wxfbbf.ohecwr(6)), blockTable, wxfbbf.ohecwr(2)))
            {
                return false;
            }

            blockTable[wxfbbf.ohecwr(6)] = (byte)(usedBytes >> wxfbbf.ohecwr(8));
            blockTable[wxfbbf.ohecwr(1)] = (byte)wxfbbf.ohecwr(2271);
            blockTable[wxfbbf.ohecwr(0)] = (byte)wxfbbf.ohecwr(28);
            blockTable[wxfbbf.ohecwr(7)] = (byte)(usedBytes & wxfbbf.ohecwr(28));

            byte tableSpec = blockTable[wxfbbf.ohecwr(2)];

            // The masked bits of the spec byte choose the destination. Zero sends the block to
            // vevqig, indexed by the unmasked byte. The value wxfbbf.ohecwr(37) sends it to
            // vevqih, indexed by the bits kept by wxfbbf.ohecwr(44). Any other value is reported
            // as an error.
            if ((tableSpec & wxfbbf.ohecwr(2317)) == 0)
            {
                if (wxfbbf.ohecwr(7) < tableSpec)
                {
                    wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 59155), wxfbbi.ohecxb("", 60884), new object[wxfbbf.ohecwr(0)]);
                    return false;
                }

                vevqig[tableSpec] = blockTable;
                return true;
            }

            if ((tableSpec & wxfbbf.ohecwr(2317)) != wxfbbf.ohecwr(37))
            {
                wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 59155), wxfbbi.ohecxb("", 60884), new object[wxfbbf.ohecwr(0)]);
                return false;
            }

            tableSpec = (byte)(tableSpec & wxfbbf.ohecwr(44));
            if (wxfbbf.ohecwr(7) < tableSpec)
            {
                wxewcf.dsgeyt(vevqec, vevqec.aqgfka, wxfbbi.ohecxb("", 59155), wxfbbi.ohecxb("", 60884), new object[wxfbbf.ohecwr(0)]);
                return false;
            }

            vevqih[tableSpec] = blockTable;
            return true;
        }
    }
}
