/*
 * Keeps a list of entries in which equal entries are stored once, and writes that list to a
 * stream. Callers register entries through lfamvz and get back each entry's position. vtybce
 * writes a fixed header, then each entry framed by fixed byte sequences and followed by its
 * position, then closing bytes, and finally passes the stream to cmwwwq.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions {
    internal sealed class oqlfug : oqlftm, oqlftk, oqlftj, oqlfrm {
        private static readonly byte[] headerBytes;
        private static readonly byte[] openingBytes;
        public static readonly byte[] cmwxcn;

        private readonly ArrayList entries = new ArrayList();
        /// <summary>
        /// The list is seeded with one entry built from cmwwwq, so it is never empty.
        /// </summary>
        public oqlfug(oqlfwe owner) : base(owner) => entries.Add(new oqlfuf(cmwwwq, oqlkwl.mkhgyn(0)));

        public int lfamvz(oqlfuf entry) {
            // An oqlfuh is rebuilt as a plain oqlfuf first, so it can equal entries already
            // stored.
            if ((object)entry is oqlfuh wrapped)
                entry = new oqlfuf(cmwwwq, (oqlfqw)wrapped);

            int i = -1;
            // The loop has no break, so if several entries are equal, the last one's position is
            // returned.
            for (int j = oqlkwl.mkhgyn(0); j < entries.Count; j += oqlkwl.mkhgyn(1)) {
                if (entries[j].Equals(entry))
                    i = j;
            }
            if (i == -1) {
                i = entries.Count;
                entries.Add(entry);
            }

            return i;
        }

        /// <summary>
        /// This override writes nothing; vtybce produces the output.
        /// </summary>
        public override void yasrdg(Stream stream) {
        }

        public void vtybce(Stream stream) {
            stream.Write(headerBytes, oqlkwl.mkhgyn(0), headerBytes.Length);

            byte[] buffer = athmat(oqlkwl.mkhgyn(0));
            stream.Write(buffer, oqlkwl.mkhgyn(0), buffer.Length);
            stream.Write(oqlftm.cmwwwp, oqlkwl.mkhgyn(0), oqlftm.cmwwwp.Length);
            stream.Write(openingBytes, oqlkwl.mkhgyn(0), openingBytes.Length);

            for (int i = oqlkwl.mkhgyn(0); i < entries.Count; i += oqlkwl.mkhgyn(1)) {
                stream.Write(oqlftm.cmwwwp, oqlkwl.mkhgyn(0), oqlftm.cmwwwp.Length);
                stream.Write(cmwxcn, oqlkwl.mkhgyn(0), cmwxcn.Length);
                stream.Write(oqlftm.cmwwwn, oqlkwl.mkhgyn(0), oqlftm.cmwwwn.Length);
                ((oqlfuf)entries[i]).vtybce(stream);
                // Each entry is followed by its own list position, made into bytes by athmat.
                byte[] index = athmat(i);
                stream.Write(index, oqlkwl.mkhgyn(0), index.Length);
                stream.Write(oqlftm.cmwwwm, oqlkwl.mkhgyn(0), oqlftm.cmwwwm.Length);
            }

            stream.Write(oqlftm.cmwwwm, oqlkwl.mkhgyn(0), oqlftm.cmwwwm.Length);
            // The stream goes to cmwwwq only after the list's closing bytes are written.
            cmwwwq.tekvdr(stream);
        }
        static oqlfug() {
            headerBytes = oqlfqt.auxk(oqlkwk.mkhgyn(252195));
            openingBytes = oqlfqt.auxk(oqlkwk.mkhgyn(252185));
            cmwxcn = oqlfqt.auxk(oqlkwk.mkhgyn(252176));
        }
    }
}
