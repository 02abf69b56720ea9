/*
 * Builds a tagged-structure tree. Each element adds itself to its parent's kid array, creating
 * that array if absent, and records its type and parent link. The shared root keeps, per page, an
 * array of the element references marked on it. BuildTree writes each page array, forms a number
 * tree from them and stores it on the root. It then walks the kids, replacing element objects with
 * their references and writing each node. Marks must therefore be set before BuildTree for them to
 * reach the tree.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class PdfStructureElement : wwbkfy
    {
        private readonly PdfStructureElement parent;
        private wwbkgp reference;
        /// <summary>
        /// Every element shares its parent's root, so all reach the same writer and parent tree.
        /// </summary>
        private readonly PdfStructureTreeRoot top;

        public PdfStructureElement(PdfStructureElement parent, wwbkgv structureType)
        {
            // top is assigned before Init because Init reads top.Writer.
            top = parent.top;
            Init(parent, structureType);
            this.parent = parent;
            qoktrs(wwbkgv.yirggd, (wwbkha)parent.reference);
        }

        public PdfStructureElement(PdfStructureTreeRoot parent, wwbkgv structureType)
        {
            top = parent;
            Init(parent, structureType);
            qoktrs(wwbkgv.yirggd, (wwbkha)parent.Reference);
        }

        private void Init(wwbkfy parent, wwbkgv structureType)
        {
            wwbkha kidObject = parent.avnk(wwbkgv.yirgco);
            // An existing kids entry that fails nkuocz is rejected rather than overwritten; a
            // missing one is created and stored on the parent.
            if (kidObject != null && !kidObject.nkuocz())
                throw new ArgumentException(wwbpcs.dulxbi(283721));

            wwbkff kids;
            if (kidObject == null)
            {
                kids = new wwbkff();
                parent.qoktrs(wwbkgv.yirgco, (wwbkha)kids);
            }
            else
                kids = (wwbkff)kidObject;

            kids.Add((wwbkha)this);
            qoktrs(wwbkgv.yirgjj, (wwbkha)structureType);
            reference = top.Writer.txpemr;
        }

        internal void SetPageMark(int page, int mark)
        {
            // A negative mark skips storing the mark, but the page is still registered with the
            // root.
            if (mark >= wwbpct.dulxbi(0))
                qoktrs(wwbkgv.yirgco, (wwbkha)new wwbkgy(mark));

            top.SetPageMark(page, reference);
        }

        public wwbkfy Parent => parent;

        public wwbkgp Reference => reference;
    }

    internal class PdfStructureTreeRoot : wwbkfy
    {
        /// <summary>
        /// Maps page number to the array of element references marked on that page.
        /// </summary>
        private readonly Hashtable parentTree = new Hashtable();
        private readonly wwbkio writer;
        private readonly wwbkgp reference;

        internal PdfStructureTreeRoot(wwbkio writer) : base(wwbkgv.yirgkv)
        {
            this.writer = writer;
            reference = writer.txpemr;
        }

        private void NodeProcess(wwbkfy structure, wwbkgp structureReference)
        {
            wwbkha kidObject = structure.avnk(wwbkgv.yirgco);
            // The kids are processed only when the entry is an array and its first item fails
            // nkuodf. Each slot is then replaced by that element's Reference, and the walk
            // recurses into it.
            if (kidObject != null && kidObject.nkuocz()
                && !((wwbkha)((wwbkff)kidObject).bxsxwj[wwbpct.dulxbi(0)]).nkuodf())
            {
                ArrayList kids = ((wwbkff)kidObject).bxsxwj;
                for (int index = wwbpct.dulxbi(0); index < kids.Count; index += wwbpct.dulxbi(1))
                {
                    PdfStructureElement element = (PdfStructureElement)kids[index];
                    kids[index] = element.Reference;
                    NodeProcess(element, element.Reference);
                }
            }

            // A node is written under its reference only when one is given.
            if (structureReference != null)
                writer.jiakll(structure, structureReference);
        }

        internal void BuildTree()
        {
            Hashtable numberTree = new Hashtable();
            foreach (int page in parentTree.Keys)
            {
                wwbkff pageArray = (wwbkff)parentTree[page];
                numberTree[page] = writer.jiaklj(pageArray).vdkire;
            }

            // The number tree is stored on the root only when one is produced.
            wwbkfy treeDictionary = wwbkgz.cgpqmj(numberTree, writer);
            if (treeDictionary != null)
                qoktrs(wwbkgv.yirggl, (wwbkha)writer.jiaklj(treeDictionary).vdkire);

            NodeProcess(this, Reference);
        }

        internal void SetPageMark(int page, wwbkgp structure)
        {
            // The page's array is created on its first mark and then appended to, so one page can
            // collect several elements.
            wwbkff pageArray = (wwbkff)parentTree[page];
            if (pageArray == null)
            {
                pageArray = new wwbkff();
                parentTree[page] = pageArray;
            }

            pageArray.Add((wwbkha)structure);
        }

        public void MapRole(wwbkgv used, wwbkgv standard)
        {
            // The role map dictionary is created on the first mapping and reused after that.
            wwbkfy roleMap = (wwbkfy)avnk(wwbkgv.yirgjc);
            if (roleMap == null)
            {
                roleMap = new wwbkfy();
                qoktrs(wwbkgv.yirgjc, (wwbkha)roleMap);
            }

            roleMap.qoktrs(used, (wwbkha)standard);
        }

        public wwbkgp Reference => reference;

        public wwbkio Writer => writer;
    }
}
