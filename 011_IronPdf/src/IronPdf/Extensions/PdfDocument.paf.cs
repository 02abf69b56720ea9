/*
 * Collects the parts of an output document in one object and writes them to a stream. The
 * parameterless ceypkc() must run first to create every part. The add and register overloads then
 * fill the lists, registries and named lookup, and the setters replace the root and info objects.
 * ceypkc(Stream) wraps root and info, writes the optional header blocks once each, and then writes
 * root, body and info.
 */
using IronPdf.Rendering;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczkx : jyczie
    {
        private jyczkv documentState;
        private jycziw firstRegistry;
        private jycziy secondRegistry;
        private jyczft rootObject;
        private jyczkz objectTable;
        private jyczft infoObject;
        private jyczlb entryList;
        private jyczkh itemList;
        private jyczlc bodyWriter;
        private jyczle extraData;
        private jyczja namedLookup;

        protected internal jyczkx(jyczkw owner) : base(owner)
        {
        }
        /// <summary>
        /// Chooses the constructor overload by the runtime type of source. A null source yields a
        /// new wrapper of the given kind, so writing still works after root or info is set to null.
        /// </summary>
        private jyczkk WrapObject(jyczft source, int kind)
        {
            if (source == null)
                return new jyczkk(opiaew, kind);
            if (source is jyczkk)
                return new jyczkk(opiaew, (jyczkk)source, kind);
            if (source is jyczkj)
                return new jyczkk(opiaew, (jyczkj)source, kind);
            return new jyczkk(opiaew, source, kind);
        }
        /// <summary>
        /// Every field starts null, so calling any other member before this one throws
        /// NullReferenceException.
        /// </summary>
        protected internal void ceypkc()
        {
            documentState = new jyczkv(opiaew);
            firstRegistry = new jycziw(opiaew);
            secondRegistry = new jycziy(opiaew);
            itemList = new jyczkh(opiaew);
            namedLookup = new jyczja(opiaew);
            entryList = new jyczlb(opiaew);
            extraData = new jyczle(opiaew);
            bodyWriter = new jyczlc(opiaew);
            // Info and root start as wrappers of kinds 1 and 2, the same kinds the stream writer
            // passes to WrapObject.
            infoObject = new jyczkk(opiaew, jydelg.pobmof(1));
            rootObject = new jyczkk(opiaew, jydelg.pobmof(2));
            objectTable = new jyczkz(opiaew);
        }
        public void ceypkc(jyczla entry) => entryList.Add(entry);
        public void ceypkc(jyczke item) => itemList.mduxjd(item);
        public int ceypkc(jycziv value) => firstRegistry.sbuylz(value);
        public int ceypkc(jyczix value) => secondRegistry.yvufco(value);
        public int avkj(jyczke item) => itemList.avjv(item);
        public jyczkh avkh() => itemList;
        public jyczlc avki() => bodyWriter;
        public jycziz ceypkc(string name) => namedLookup.ggcavf(name);
        public void ceypkc(jycziz value) => namedLookup.ggcavf(value);
        public void ceypkc(jyczft root) => rootObject = root;
        public void ceypkd(jyczft info) => infoObject = info;
        /// <summary>
        /// Writes the closing sections in a fixed order: optional header blocks, then root, body,
        /// info. A failed write stops the rest and its exception, like any other, propagates to
        /// the caller.
        /// </summary>
        public void ceypkc(Stream output)
        {
            jyczkk info = WrapObject(infoObject, jydelg.pobmof(1));
            jyczkk root = WrapObject(rootObject, jydelg.pobmof(2));
            // Each header block is written at most once even when both objects need it. The
            // follow-up call then runs on both objects.
            if (info.avjz() || root.avjz())
            {
                output.Write(opiaqd, 0, opiaqd.Length);
                info.avka();
                root.avka();
            }
            if (info.avjx() || root.avjx())
            {
                output.Write(opiaqc, 0, opiaqc.Length);
                info.avjy();
                root.avjy();
            }
            root.yvufco(output);
            bodyWriter.ocubjg(output);
            info.yvufco(output);
        }

        /// <summary>
        /// Both arrays are built once when the type is initialised and are shared by all instances.
        /// </summary>
        private static readonly byte[] opiaqc = jyczfl.avfd(jydelf.pobmof(279455));
        private static readonly byte[] opiaqd = jyczfl.avfd(jydelf.pobmof(279446));
    }
}
