/*
 * Serializes a document to a Stream by writing a fixed sequence of sections, followed by two trees
 * and a closing step. nqiajh() with no arguments creates every section and both default trees, so
 * it must run before any adder or before yufoxk. The typed nqiajh overloads, yey and the getters
 * hand callers the shared section objects. The two nqiajh/nqiaji setters can swap in other trees
 * before writing.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each field below stays null until the parameterless nqiajh() runs, so calling an adder or
    /// yufoxk before it fails with a NullReferenceException.
    /// </summary>
    internal sealed class ctcqsk : ctcqpr
    {
        private ctcqsi header;
        private ctcqqj itemTable;
        private ctcqql entryTable;
        private ctcqng secondTree;
        private ctcqsm blockSection;
        private ctcqng firstTree;
        private ctcqso infoEntries;
        private ctcqru references;
        private ctcqsp closingSection;
        private ctcqsr middleSection;
        private ctcqqn namedItems;
        /// <summary>
        /// The base constructor stores the owning ctcqsj, and every section built in nqiajh()
        /// shares that same instance through mwyyup.
        /// </summary>
        protected internal ctcqsk(ctcqsj mxu)
            : base(mxu)
        {
        }
        /// <summary>
        /// Wraps a tree node in a fresh ctcqrx, picking the constructor by the node's runtime type,
        /// so the caller gets a new walker and never the node itself. A null node yields an empty
        /// walker of the given kind. The ctcqrx test comes first, so a node that is a ctcqrx takes
        /// that overload even if it would also match ctcqrw.
        /// </summary>
        private ctcqrx CreateWalker(ctcqng node, int kind)
        {
            if (node == null)
                return new ctcqrx(mwyyup, kind);
            if (node is ctcqrx)
                return new ctcqrx(mwyyup, (ctcqrx)node, kind);
            else if (node is ctcqrw)
                return new ctcqrx(mwyyup, (ctcqrw)node, kind);
            else
                return new ctcqrx(mwyyup, node, kind);
        }
        protected internal void nqiajh()
        {
            header = new ctcqsi(mwyyup);
            itemTable = new ctcqqj(mwyyup);
            entryTable = new ctcqql(mwyyup);
            references = new ctcqru(mwyyup);
            namedItems = new ctcqqn(mwyyup);
            infoEntries = new ctcqso(mwyyup);
            middleSection = new ctcqsr(mwyyup);
            closingSection = new ctcqsp(mwyyup);
            // The kind values 1 and 5 given to the two trees here are the same ones CreateWalker
            // passes when the trees are written.
            firstTree = new ctcqrx(mwyyup, ctcrst.rxbajm(1));
            secondTree = new ctcqrx(mwyyup, ctcrst.rxbajm(5));
            blockSection = new ctcqsm(mwyyup);
        }
        public void nqiajh(ctcqsn mxw)
        {
            infoEntries.ryerlv(mxw);
        }
        public void nqiajh(ctcqrr mxx)
        {
            references.ltwyun(mxx);
        }
        public int nqiajh(ctcqqi mxy)
        {
            return itemTable.efpksz(mxy);
        }
        public int nqiajh(ctcqqk mxz)
        {
            return entryTable.ujaswv(mxz);
        }
        public int yey(ctcqrr mya)
        {
            return references.yek(mya);
        }
        public ctcqru yew()
        {
            return references;
        }
        public ctcqsp yex()
        {
            return closingSection;
        }
        public ctcqqm nqiajh(string myb)
        {
            return namedItems.ggffnc(myb);
        }
        public void nqiajh(ctcqqm myc)
        {
            namedItems.ggffnc(myc);
        }
        /// <summary>
        /// Replaces the tree that is written first in nqiajh(Stream), even though it is stored in
        /// the field named secondTree.
        /// </summary>
        public void nqiajh(ctcqng myd)
        {
            secondTree = myd;
        }
        public void nqiaji(ctcqng mye)
        {
            firstTree = mye;
        }
        /// <summary>
        /// The order of these calls fixes the byte order of the output, so reordering them changes
        /// the file layout. A fresh ctcqsy is handed to its nqiajh overload before any bytes are
        /// written.
        /// </summary>
        public override void yufoxk(Stream vvi)
        {
            nqiajh(new ctcqsy());
            header.yufoxl(vvi);
            entryTable.yufoxl(vvi);
            itemTable.yufoxl(vvi);
            namedItems.yufoxl(vvi);
            references.yufoxl(vvi);
            blockSection.yufoxk(vvi);
            infoEntries.yufoxk(vvi);
            middleSection.yufoxl(vvi);
            closingSection.yufoxl(vvi);
            nqiajh(vvi);
        }
        public void nqiajh(Stream myf)
        {
            // Walkers are rebuilt from the current tree fields on every write, so a tree set
            // through the setters after nqiajh() is the one that gets written.
            var f = CreateWalker(firstTree, ctcrst.rxbajm(1));
            var g = CreateWalker(secondTree, ctcrst.rxbajm(5));
            // Each marker is written at most once, whether one tree or both report the condition,
            // and then both walkers are told about it.
            if (f.yeo() || g.yeo())
            {
                myf.Write(firstMarker, ctcrst.rxbajm(0), firstMarker.Length);
                f.yep();
                g.yep();
            }
            if (f.yem() || g.yem())
            {
                myf.Write(secondMarker, ctcrst.rxbajm(0), secondMarker.Length);
                f.yen();
                g.yen();
            }
            // The second tree is written before the first, and closingSection.xwutbi always runs
            // last.
            g.yufoxk(myf);
            f.yufoxk(myf);
            closingSection.xwutbi(myf);
        }
        private static readonly byte[] secondMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 59627));
        private static readonly byte[] firstMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 57664));
    }
}
