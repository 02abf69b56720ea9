/*
 * Writes one entry to a stream as a fixed series of byte fragments, with numbers placed between
 * them by cvudhc. The owning kblika decides which optional fragments appear, through its flag,
 * limit index, mode, optional body, extent and size values. The header is written first, then each
 * item in items, then a shared terminator, then possibly a second header, then a closing fragment.
 * A separate pass prunes items before writing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal partial class kblijz : kblijk {
        /// <summary>
        /// Each fragment is built once, when the type is first initialized, by passing a numeric
        /// argument to kbljmn.uemyro and the result to kbligr.yix; sizePart2Bytes and
        /// extentPart4Bytes are built from the same argument.
        /// </summary>
        private static readonly byte[] mode1Bytes = kbligr.yix(kbljmn.uemyro("", 58218));
        private static readonly byte[] mode3Bytes = kbligr.yix(kbljmn.uemyro("", 63134));
        private static readonly byte[] mode0Bytes = kbligr.yix(kbljmn.uemyro("", 60387));
        private static readonly byte[] mode2Bytes = kbligr.yix(kbljmn.uemyro("", 59194));
        private static readonly byte[] openBytes = kbligr.yix(kbljmn.uemyro("", 63127));
        private static readonly byte[] sizeOpenBytes = kbligr.yix(kbljmn.uemyro("", 63347));
        private static readonly byte[] sizePart2Bytes = kbligr.yix(kbljmn.uemyro("", 59644));
        private static readonly byte[] sizePart1Bytes = kbligr.yix(kbljmn.uemyro("", 62284));
        private static readonly byte[] sizeCloseBytes = kbligr.yix(kbljmn.uemyro("", 62627));
        private static readonly byte[] extentPart6Bytes = kbligr.yix(kbljmn.uemyro("", 60430));
        private static readonly byte[] extentCloseBytes = kbligr.yix(kbljmn.uemyro("", 58725));
        private static readonly byte[] extentOpenBytes = kbligr.yix(kbljmn.uemyro("", 61240));
        private static readonly byte[] extentPart1Bytes = kbligr.yix(kbljmn.uemyro("", 60550));
        private static readonly byte[] extentPart4Bytes = kbligr.yix(kbljmn.uemyro("", 59644));
        private static readonly byte[] extentPart5Bytes = kbligr.yix(kbljmn.uemyro("", 57755));
        private static readonly byte[] extentPart2Bytes = kbligr.yix(kbljmn.uemyro("", 59470));
        private static readonly byte[] extentPart3Bytes = kbligr.yix(kbljmn.uemyro("", 62281));
        private static readonly byte[] closeBytes = kbligr.yix(kbljmn.uemyro("", 58868));
        private static readonly byte[] modeEndBytes = kbligr.yix(kbljmn.uemyro("", 61091));
        private static readonly byte[] indexBytes = kbligr.yix(kbljmn.uemyro("", 61986));
        private static readonly byte[] flagBytes = kbligr.yix(kbljmn.uemyro("", 59535));
        private static readonly byte[] part2Bytes = kbligr.yix(kbljmn.uemyro("", 61178));
        private static readonly byte[] part1Bytes = kbligr.yix(kbljmn.uemyro("", 60334));
        /// <summary>
        /// Entries are cast to kblijy when read; the pruning pass removes some, and the writers
        /// visit the rest in list order.
        /// </summary>
        private ArrayList items;
        private readonly kblika owner;
        /// <summary>
        /// Zero-based position among the owner's children, compared with owner.ylf() to decide
        /// whether indexBytes is written.
        /// </summary>
        private readonly int index;
        private int number;

        /// <summary>
        /// owner and index are assigned before cugvud runs because cugvud reads both.
        /// </summary>
        protected internal kblijz(kblimc document, kblika parent, kbliia source, int position)
            : base(document) {
            owner = parent;
            index = position;
            cugvud(source);
        }

        protected internal kblijz(kblimc document, kblika parent, kblire source, int position)
            : base(document) {
            owner = parent;
            index = position;
            cugvud(source);
        }

        /// <summary>
        /// When index &lt;= owner.ylf(), indexBytes is written; with a limit of 2, children 0, 1
        /// and 2 get it and child 3 does not.
        /// </summary>
        private void cugvud(Stream output) {
            byte[] bytes;
            output.Write(openBytes, kbljmm.ohbdnm(0), openBytes.Length);
            jxqbiv.vwfbvf(output);
            output.Write(part1Bytes, kbljmm.ohbdnm(0), part1Bytes.Length);
            output.Write(part2Bytes, kbljmm.ohbdnm(0), part2Bytes.Length);
            bytes = cvudhc(number);
            output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
            if (owner.ylc()) {
                output.Write(flagBytes, kbljmm.ohbdnm(0), flagBytes.Length);
            }
            if (index <= owner.ylf()) {
                output.Write(indexBytes, kbljmm.ohbdnm(0), indexBytes.Length);
            }
            // Modes 3 and 8 share one fragment; any other mode writes no mode fragment, but
            // modeEndBytes is still written.
            switch (owner.fmlyfe()) {
            case 0:
                output.Write(mode0Bytes, kbljmm.ohbdnm(0), mode0Bytes.Length);
                break;
            case 2:
                output.Write(mode2Bytes, kbljmm.ohbdnm(0), mode2Bytes.Length);
                break;
            case 1:
                output.Write(mode1Bytes, kbljmm.ohbdnm(0), mode1Bytes.Length);
                break;
            case 3:
            case 8:
                output.Write(mode3Bytes, kbljmm.ohbdnm(0), mode3Bytes.Length);
                break;
            }
            output.Write(modeEndBytes, kbljmm.ohbdnm(0), modeEndBytes.Length);
            // The body is optional; when it is null, nothing is written between the mode section
            // and the extent section.
            kblijx body = owner.yla();
            if (body != null) {
                body.ywdgql(output);
            }
            // The extent section appears only when fmlyff() exceeds kbljmm.zlr(12); the same
            // quotient is written four times, and the int cast truncates it toward zero, so 7.9
            // becomes 7.
            if (owner.fmlyff() > kbljmm.zlr(12)) {
                output.Write(extentOpenBytes, kbljmm.ohbdnm(0), extentOpenBytes.Length);
                bytes = cvudhc((int)(owner.fmlyff() / kbljmm.zlr(27)));
                output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
                output.Write(extentPart1Bytes, kbljmm.ohbdnm(0), extentPart1Bytes.Length);
                output.Write(extentPart2Bytes, kbljmm.ohbdnm(0), extentPart2Bytes.Length);
                bytes = cvudhc((int)(owner.fmlyff() / kbljmm.zlr(27)));
                output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
                output.Write(extentPart3Bytes, kbljmm.ohbdnm(0), extentPart3Bytes.Length);
                output.Write(extentPart4Bytes, kbljmm.ohbdnm(0), extentPart4Bytes.Length);
                bytes = cvudhc((int)(owner.fmlyff() / kbljmm.zlr(27)));
                output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
                output.Write(extentPart5Bytes, kbljmm.ohbdnm(0), extentPart5Bytes.Length);
                output.Write(extentPart6Bytes, kbljmm.ohbdnm(0), extentPart6Bytes.Length);
                bytes = cvudhc((int)(owner.fmlyff() / kbljmm.zlr(27)));
                output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
                output.Write(extentCloseBytes, kbljmm.ohbdnm(0), extentCloseBytes.Length);
            }
            // The size section is always written, with its quotient repeated twice.
            output.Write(sizeOpenBytes, kbljmm.ohbdnm(0), sizeOpenBytes.Length);
            bytes = cvudhc((int)(owner.ylb() / kbljmm.zlr(27)));
            output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
            output.Write(sizePart1Bytes, kbljmm.ohbdnm(0), sizePart1Bytes.Length);
            bytes = cvudhc((int)(owner.ylb() / kbljmm.zlr(27)));
            output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
            output.Write(sizePart2Bytes, kbljmm.ohbdnm(0), sizePart2Bytes.Length);
            output.Write(sizeCloseBytes, kbljmm.ohbdnm(0), sizeCloseBytes.Length);
            jxqbiv.vwfbvf(output);
            // After the header, each remaining item writes its own part through xnckny, in list
            // order.
            for (int position = kbljmm.ohbdnm(0); position < items.Count; position += kbljmm.ohbdnm(1)) {
                ((kblijy)items[position]).xnckny(output);
            }
        }

        /// <summary>
        /// Removes every item whose ykw() is true; position advances only when nothing was removed,
        /// so adjacent matches are not skipped; with [a(true), b(true), c], a is removed at 0, b
        /// moves to 0 and is removed, and c is kept.
        /// </summary>
        protected internal void cugvud() {
            int position = kbljmm.ohbdnm(0);
            while (position < items.Count) {
                if (((kblijy)items[position]).ykw()) {
                    items.RemoveAt(position);
                    continue;
                }
                position += kbljmm.ohbdnm(1);
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes made by callers affect what this
        /// object writes.
        /// </summary>
        protected internal ArrayList yky() {
            return items;
        }

        protected internal kblika ykz() {
            return owner;
        }

        /// <summary>
        /// The header is written again after the shared kblijk.jxqbit terminator only when
        /// jxqbiv.ynv().cyaaig() is true; closeBytes is always written last.
        /// </summary>
        public override void ywdgql(Stream output) {
            cugvud(output);
            for (int position = kbljmm.ohbdnm(0); position < items.Count; position += kbljmm.ohbdnm(1)) {
                ((kblijy)items[position]).ywdgql(output);
            }
            output.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
            if (jxqbiv.ynv().cyaaig()) {
                cugvud(output);
            }
            output.Write(closeBytes, kbljmm.ohbdnm(0), closeBytes.Length);
            jxqbiv.vwfbvf(output);
        }
    }
}
