/*
 * Keeps an ordered, duplicate-free list of dqutim items and writes it to a stream in two blocks.
 * bgqysp adds an item and bgqyso removes one, and an item's one-based position follows its list
 * index. xsbeii first writes a header block with each dqutiq section and each item's own output.
 * It then writes an entries block with one record per item, built from xsbeht and xsbehv.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class dqutip : dqutgm, dqutgk, dqutgj, dqutem {
        /// <summary>
        /// These four arrays are filled once by the static constructor and written unchanged by
        /// xsbeii.
        /// </summary>
        private static readonly byte[] entryPrefixBytes;

        private static readonly byte[] entryMiddleBytes;

        private static readonly byte[] entriesHeaderBytes;

        private static readonly byte[] headerBytes;

        private readonly System.Collections.ArrayList items;

        private readonly System.Collections.ArrayList sections;

        public dqutip(dqutje document) : base(document) {
            items = new System.Collections.ArrayList();
            sections = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Removes only the first match and does nothing when the item is absent; later items move
        /// down one place, so positions bgqysp returned for them earlier drop by one.
        /// </summary>
        public void bgqyso(dqutim item) {
            int index = items.IndexOf((object)item);

            if (index >= 0) {
                items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Returns the one-based position, both when the item is already present and as the new
        /// Count after adding.
        /// </summary>
        public int bgqysp(dqutim item) {
            // Example: adding A then B returns 1 and 2; adding A again returns 1 and Count stays
            // 2.
            if (items.Contains((object)item)) {
                return items.IndexOf((object)item) + 1;
            }

            items.Add((object)item);

            return items.Count;
        }

        public override void ysifim(System.IO.Stream stream) {
        }

        public void xsbeii(System.IO.Stream stream) {
            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);

            stream.Write(headerBytes, 0, headerBytes.Length);

            // ambcag.ilsfcx is called after the header, after each section, item and entry, and
            // after each closing ambcac.
            ambcag.ilsfcx(stream);

            for (int i = 0; i < sections.Count; i++) {
                ((dqutiq)sections[i]).xsbeii(stream);

                ambcag.ilsfcx(stream);
            }

            for (int i = 0; i < items.Count; i++) {
                dqutim item = (dqutim)items[i];

                // Each item is given ambcag.ilsfcv() just before it writes itself, and this loop
                // finishes before the entries block reads xsbeht and xsbehv.
                item.xsbeia(ambcag.ilsfcv());

                item.xsbeii(stream);

                ambcag.ilsfcx(stream);
            }

            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);

            ambcag.ilsfcx(stream);

            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);

            stream.Write(entriesHeaderBytes, 0, entriesHeaderBytes.Length);

            ambcag.ilsfcx(stream);

            for (int i = 0; i < items.Count; i++) {
                dqutim item = (dqutim)items[i];

                stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);

                stream.Write(entryPrefixBytes, 0, entryPrefixBytes.Length);

                stream.Write(dqutim.ambcgs, 0, dqutim.ambcgs.Length);

                byte[] firstBytes = xgvapl(item.xsbeht());

                stream.Write(firstBytes, 0, firstBytes.Length);

                stream.Write(entryMiddleBytes, 0, entryMiddleBytes.Length);

                // The middle number of every entry is the constant 0, passed through the same
                // xgvapl conversion as the other two.
                byte[] zeroBytes = xgvapl(0);

                stream.Write(zeroBytes, 0, zeroBytes.Length);

                stream.Write(dqutim.ambcgu, 0, dqutim.ambcgu.Length);

                byte[] secondBytes = xgvapl(item.xsbehv());

                stream.Write(secondBytes, 0, secondBytes.Length);

                stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);

                ambcag.ilsfcx(stream);
            }

            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);

            ambcag.ilsfcx(stream);
        }

        static dqutip() {
            entryPrefixBytes = dqutdt.lcnfjw(dquyji.rdaihe(512438));

            entryMiddleBytes = dqutdt.lcnfjw(dquyji.rdaihe(512454));

            entriesHeaderBytes = dqutdt.lcnfjw(dquyji.rdaihe(512416));

            headerBytes = dqutdt.lcnfjw(dquyji.rdaihe(512469));
        }
    }
}
