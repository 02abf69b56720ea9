/*
 * Builds a container from a settings object and writes it together with its children. Construction
 * copies settings values into fields and creates one kblijz child per entry of settings.vpgowb,
 * with sequential positions. Each child is then prepared with cugvue and pruned with cugvud. The
 * accessors expose these fields to the children, which read them while writing their own output.
 * Writing emits an optional reference prefix, then every child, then a closing fragment.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal class kblika : kblijk {
        private kblijx body;
        private float scaledSize;
        private bool flag;
        private float scaledExtent;
        private int limitIndex;
        private float[] values;
        private ArrayList children;
        private bool option;
        private int mode = kbljmm.ohbdnm(1);
        /// <summary>
        /// -1 means no reference prefix is written before the start fragment.
        /// </summary>
        private int reference = -1;
        private float factor = kbljmm.zlr(113);

        /// <summary>
        /// source.tgkghu() runs before fmlyfe reads the settings.
        /// </summary>
        public kblika(kblimc document, kbliif source)
            : base(document) {
            source.tgkghu();
            fmlyfe(source);
        }

        public kblika(kblimc document, kblirg source)
            : base(document) {
            fmlyfe(source);
        }

        /// <summary>
        /// Every child is constructed before limitIndex and flag are assigned, so anything a child
        /// reads through ylf() or ylc() during construction still sees the earlier values.
        /// </summary>
        private void fmlyfe(kblirg settings) {
            int position = default;
            children = new ArrayList();
            values = settings.vpgowb;
            factor = settings.vpgowh;
            mode = settings.vpgowd;
            position = kbljmm.ohbdnm(0);
            // Both scaled values come from the same product, vpgowd times kbljmm.zls(92).
            scaledExtent = (float)(settings.vpgowd * kbljmm.zls(92));
            scaledSize = (float)(settings.vpgowd * kbljmm.zls(92));
            foreach (kblire entry in settings.vpgowb) {
                children.Add(new kblijz(jxqbiv, this, entry, position));
                position += kbljmm.ohbdnm(1);
            }
            foreach (kblijz child in children) {
                child.cugvue();
                child.cugvud();
            }
            limitIndex = settings.vpgowc;
            flag = settings.vpgowd;
        }

        protected internal int fmlyfe() {
            return mode;
        }

        protected internal kblijx yla() {
            return body;
        }

        protected internal float ylb() {
            return scaledSize;
        }

        protected internal bool ylc() {
            return flag;
        }

        protected internal float fmlyff() {
            return scaledExtent;
        }

        protected internal int ylf() {
            return limitIndex;
        }

        /// <summary>
        /// The array is cloned, so callers cannot change the stored values; yle, by contrast,
        /// returns the live children list.
        /// </summary>
        protected internal float[] yld() {
            return ((float[])values.Clone());
        }

        protected internal ArrayList yle() {
            return children;
        }

        protected internal bool ylg() {
            return option;
        }

        protected internal float fmlyfg() {
            return factor;
        }

        /// <summary>
        /// When jxqbiw is false, jxqbjm is written even if the reference prefix is skipped; the
        /// closing jxqbjp is always written after the children.
        /// </summary>
        public override void ywdgql(Stream output) {
            if (!jxqbiw) {
                if (reference != -1) {
                    output.Write(kblikd.xowmym, kbljmm.ohbdnm(0), kblikd.xowmym.Length);
                    byte[] bytes = cvudhc(reference);
                    output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
                }
                output.Write(kblijr.jxqbjm, kbljmm.ohbdnm(0), kblijr.jxqbjm.Length);
            }
            for (int position = kbljmm.ohbdnm(0); position < children.Count; position += kbljmm.ohbdnm(1)) {
                ((kblijk)children[position]).ywdgql(output);
            }
            output.Write(kblijs.jxqbjp, kbljmm.ohbdnm(0), kblijs.jxqbjp.Length);
        }
    }
}
