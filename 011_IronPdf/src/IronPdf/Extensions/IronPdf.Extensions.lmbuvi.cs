/*
 * Turns a segment that wraps an lmbuvk into an lmbuvj result: tcwwkm creates an empty lmbuvj and
 * has the lmbuvk fill it through iroffd. lmbuvj holds five byte arrays, each paired with an
 * integer; among its properties, only the wfpgxa pair has a public setter.
 */
using iatie.tgmdm;

namespace IronPdf.Extensions
{
    internal class lmbuvi : lmbusb
    {
        public lmbuvi(lmburz tgt, lmbuvk a, lmbujn b) : base(tgt, a, b)
        {
        }
        internal override lmbuse tcwwkm()
        {
            // The cast requires hdvxeg to hold an lmbuvk, or it throws InvalidCastException.
            var seg = (lmbuvk)hdvxeg;
            var dstream = new lmbuvj(hdvxef);
            seg.iroffd(dstream);
            return dstream;
        }
    }
    internal class lmbuvj : lmbuse
    {
        private byte[] dgmmez, dgmmfb, dgmmfd, dgmmfe, dgmmfh;
        private int dgmmfa, dgmmfc, dgmmfg, dgmmfi, dgmmff;
        internal readonly lmbujn dgmmfj; public int dgmmfk;
        public bool dgmmfl; public int dgmmfm; public bool dgmmfn;

        private lmbuvj() { }
        internal lmbuvj(lmbujn tgu) => dgmmfj = tgu;
        public byte[] wfpgww { get => dgmmez; internal set => dgmmez = value; }
        public int wfpgwwValue { get => dgmmfa; internal set => dgmmfa = value; }
        public byte[] wfpgwx { get => dgmmfb; internal set => dgmmfb = value; }
        public int wfpgwxValue { get => dgmmfc; internal set => dgmmfc = value; }
        public byte[] wfpgwy { get => dgmmfd; internal set => dgmmfd = value; }
        public byte[] wfpgwz { get => dgmmfe; internal set => dgmmfe = value; }
        /// <summary>
        /// wfpgwyValue is backed by dgmmff and wfpgwzValue by dgmmfg.
        /// </summary>
        public int wfpgwyValue { get => dgmmff; internal set => dgmmff = value; }
        public int wfpgwzValue { get => dgmmfg; internal set => dgmmfg = value; }
        public byte[] wfpgxa { get => dgmmfh; set => dgmmfh = value; }
        public int wfpgxaValue { get => dgmmfi; set => dgmmfi = value; }
    }
}
