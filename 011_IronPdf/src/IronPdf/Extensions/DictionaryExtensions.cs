/*
 * Defines three internal classes that work with a jbyzim document. jbyzhx keeps an ordered list in
 * which each item appears once, and it reports an item's one-based position. jbyzhy writes two
 * inherited byte arrays and then a fixed static token to a stream. jbyzhz holds an object array
 * that is built from a jbyzdj source, copied from another jbyzhz or taken directly from elements,
 * and it resolves those items through the owner's yfr().ijgtsj call. Any jbyzda thrown while
 * resolving an item is caught, and the affected slot keeps its previous content.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class jbyzhx : jbyzfu, jbyzfs, jbyzfr, jbyzdu
    {
        /// <summary>
        /// Each token is computed once, when the type is first used, by passing the jbzaiz.upnwfu
        /// result to jbyzdb.ybs.
        /// </summary>
        private static readonly byte[] FirstToken = jbyzdb.ybs(jbzaiz.upnwfu("", 60124));
        private static readonly byte[] SecondToken = jbyzdb.ybs(jbzaiz.upnwfu("", 61442));
        private static readonly byte[] ThirdToken = jbyzdb.ybs(jbzaiz.upnwfu("", 60468));
        private static readonly byte[] FourthToken = jbyzdb.ybs(jbzaiz.upnwfu("", 60886));
        /// <summary>
        /// An item's number is its position in this list plus one, so the order of entries
        /// determines the number yfi returns.
        /// </summary>
        private readonly ArrayList entries;
        private readonly ArrayList extraEntries;
        public jbyzhx(jbyzim document) : base(document)
        {
            entries = new ArrayList();
            extraEntries = new ArrayList();
        }
        /// <summary>
        /// Removes only the first occurrence that IndexOf finds, using Equals, and does nothing if
        /// the item is absent. Every later item shifts down one place, so numbers that yfi returned
        /// earlier for those items no longer match.
        /// </summary>
        public void yhgobc(jbyzhu item)
        {
            var index = entries.IndexOf(item);
            if (index >= jbzaiw.upnwfu(0))
            {
                entries.RemoveAt(index);
            }
        }
        /// <summary>
        /// Returns the existing one-based position for an item that is already present, and
        /// otherwise appends it. For example, on an empty list, adding A returns 1, adding B
        /// returns 2, and adding A again returns 1 without growing the list.
        /// </summary>
        public int yfi(jbyzhu item)
        {
            if (entries.Contains(item))
            {
                return entries.IndexOf(item) + 1;
            }
            entries.Add(item);
            return entries.Count;
        }
        public override void yuldfs(Stream stream)
        {
        }
    }
    internal sealed class jbyzhy : jbyzfu, jbyzfs, jbyzfr, jbyzdu
    {
        private static readonly byte[] TailToken = jbyzdb.ybs(jbzaiz.upnwfu("", 62574));
        public jbyzhy(jbyzim document) : base(document)
        {
        }
        public override void yuldfs(Stream stream)
        {
        }
        /// <summary>
        /// Writes emvoai, then emvoaf, then TailToken, each in full, in that order, and does not
        /// flush the stream.
        /// </summary>
        public void yuldft(Stream output)
        {
            output.Write(emvoai, jbzaiw.upnwfu(0), emvoai.Length);
            output.Write(emvoaf, jbzaiw.upnwfu(0), emvoaf.Length);
            output.Write(TailToken, jbzaiw.upnwfu(0), TailToken.Length);
        }
    }
    internal sealed class jbyzhz : jbyzdj, jbyzfr, jbyzdu
    {
        public const int qwgwcm = 1;
        public const int qwgwcn = 0;
        public const int qwgwco = 2;
        public const int qwgwcp = 4;
        public const int qwgwcq = 2;
        public const int qwgwcr = 1;
        private static readonly byte[] Token1 = jbyzdb.ybs(jbzaiz.upnwfu("", 57927));
        private static readonly byte[] Token2 = jbyzdb.ybs(jbzaiz.upnwfu("", 63274));
        private static readonly byte[] Token3 = jbyzdb.ybs(jbzaiz.upnwfu("", 57667));
        private static readonly byte[] Token4 = jbyzdb.ybs(jbzaiz.upnwfu("", 59306));
        private static readonly byte[] Token5 = jbyzdb.ybs(jbzaiz.upnwfu("", 59205));
        private static readonly byte[] Token6 = jbyzdb.ybs(jbzaiz.upnwfu("", 62931));
        private static readonly byte[] Token7 = jbyzdb.ybs(jbzaiz.upnwfu("", 60488));
        private static readonly byte[] Token8 = jbyzdb.ybs(jbzaiz.upnwfu("", 62742));
        private readonly object[] items;
        private jbyzim owner;
        private int primaryValue;
        private int secondaryValue;
        /// <summary>
        /// Builds a jbyzef entry whose rlqeoj comes from source.xbadkm. It then passes to ukpimi,
        /// in this order, source.xbadkn if it is non-null, a new jbyzih for the owner if
        /// source.hnymuh() is true, and source.xbadkm if it is non-null.
        /// </summary>
        protected internal jbyzhz(jbyzim document, jbyzdj source) : base(new jbyzeg(string.Empty), jbzaiw.upnwfu(0) != 0)
        {
            jbyzef entry = new jbyzef();
            owner = document;
            entry.rlqeoj = source.xbadkm;
            if (source.xbadkn != null)
            {
                entry.ukpimi(source.xbadkn);
            }
            if (source.hnymuh())
            {
                entry.ukpimi(new jbyzih(owner));
            }
            if (source.xbadkm != null)
            {
                entry.ukpimi(source.xbadkm);
            }
            try
            {
                items = new object[jbzaiw.upnwfu(1)];
                // Keeps only the first element of the resolved result and passes the flag
                // jbzaiw.upnwfu(1) != 0 to its wvljkq.
                items[jbzaiw.upnwfu(0)] = document.yfr().ijgtsj(entry)[jbzaiw.upnwfu(0)];
                ((jbyzfr)items[jbzaiw.upnwfu(0)]).wvljkq(jbzaiw.upnwfu(1) != 0);
            }
            catch (jbyzda)
            {
            }
        }
        /// <summary>
        /// Clone makes a shallow copy of the source array, so resolving items afterwards replaces
        /// slots in this copy only. secondaryValue is not copied and stays at its default.
        /// </summary>
        protected internal jbyzhz(jbyzim document, jbyzhz source, int value) : base(new jbyzeg(string.Empty), jbzaiw.upnwfu(0) != 0)
        {
            owner = document;
            items = (object[])source.GetItems().Clone();
            primaryValue = value;
            for (var i = jbzaiw.upnwfu(0); i < items.Length; i += jbzaiw.upnwfu(1))
            {
                if (items[i] is jbyzdl)
                {
                    try
                    {
                        // If resolving fails with jbyzda, the cloned element stays in this slot,
                        // and the jbyzfr check below still applies to it.
                        items[i] = owner.yfr().ijgtsj((jbyzdl)items[i])[jbzaiw.upnwfu(0)];
                    }
                    catch (jbyzda)
                    {
                    }
                }
                if (items[i] is jbyzfr)
                {
                    ((jbyzfr)items[i]).wvljkq(jbzaiw.upnwfu(1) != 0);
                }
            }
        }
        /// <summary>
        /// Works like the first constructor but also stores both values. When document is null, the
        /// raw entry is stored unresolved and wvljkq is not called.
        /// </summary>
        protected internal jbyzhz(jbyzim document, jbyzdj source, int secondary, int primary) : base(new jbyzeg(string.Empty), jbzaiw.upnwfu(0) != 0)
        {
            jbyzef entry = new jbyzef();
            owner = document;
            secondaryValue = secondary;
            entry.rlqeoj = source.xbadkm;
            if (source.xbadkn != null)
            {
                entry.ukpimi(source.xbadkn);
            }
            if (source.hnymuh())
            {
                entry.ukpimi(new jbyzih(owner));
            }
            if (source.xbadkm != null)
            {
                entry.ukpimi(source.xbadkm);
            }
            primaryValue = primary;
            try
            {
                items = new object[jbzaiw.upnwfu(1)];
                items[jbzaiw.upnwfu(0)] = ((owner == null) ? (object)entry : owner.yfr().ijgtsj(entry)[jbzaiw.upnwfu(0)]);
                if (owner != null)
                {
                    ((jbyzfr)items[jbzaiw.upnwfu(0)]).wvljkq(jbzaiw.upnwfu(1) != 0);
                }
            }
            catch (jbyzda)
            {
            }
        }
        /// <summary>
        /// Stores the given elements without an owner, so they are not resolved until wvljks
        /// supplies a document. A null array throws when its Length is read.
        /// </summary>
        public jbyzhz(jbyzdl[] elements) : base(new jbyzeg(string.Empty), jbzaiw.upnwfu(0) != 0)
        {
            items = new object[elements.Length];
            int i = jbzaiw.upnwfu(0);
            while (true)
            {
                if (i >= elements.Length)
                {
                    break;
                }
                items[i] = elements[i];
                i += jbzaiw.upnwfu(1);
            }
        }
        private object[] GetItems()
        {
            return items;
        }
        /// <summary>
        /// Stores the value in xbadkm and then copies it into the matching field of each item,
        /// chosen by that item's type. Items of any other type are left unchanged.
        /// </summary>
        public void psugdc(int value)
        {
            xbadkm = value;
            for (var i = jbzaiw.upnwfu(0); i < items.Length; i += jbzaiw.upnwfu(1))
            {
                if (items[i] is jbyzef)
                {
                    ((jbyzef)items[i]).rlqeoj = value;
                }
                else if (items[i] is jbyzep)
                {
                    ((jbyzep)items[i]).qcujav = value;
                }
                else if (items[i] is jbyzdo)
                {
                    ((jbyzdo)items[i]).djnawz = value;
                }
            }
        }
        /// <summary>
        /// Unlike psugdc, this changes only primaryValue and does not touch any item.
        /// </summary>
        public void psugdd(int value)
        {
            primaryValue = value;
        }
        public void wvljkq(bool flag)
        {
        }
        public void wvljkr(bool flag)
        {
        }
        /// <summary>
        /// Setting a null owner only stores it and leaves the items as they are. With an owner,
        /// jbyzdc items are resolved again, and other jbyzfr items receive the owner in turn. A
        /// jbyzda on one item is caught, so the remaining items are still processed.
        /// </summary>
        public void wvljks(jbyzim document)
        {
            owner = document;
            if (owner != null)
            {
                for (var i = jbzaiw.upnwfu(0); i < items.Length; i += jbzaiw.upnwfu(1))
                {
                    try
                    {
                        if (items[i] is jbyzdc)
                        {
                            items[i] = owner.yfr().ijgtsj((jbyzdl)items[i])[jbzaiw.upnwfu(0)];
                            ((jbyzfr)items[i]).wvljkq(jbzaiw.upnwfu(1) != 0);
                        }
                        else if (items[i] is jbyzfr)
                        {
                            ((jbyzfr)items[i]).wvljks(owner);
                            ((jbyzfr)items[i]).wvljkq(jbzaiw.upnwfu(1) != 0);
                        }
                    }
                    catch (jbyzda)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Sets only secondaryValue, and no other state changes.
        /// </summary>
        public void psugde(int value)
        {
            secondaryValue = value;
        }
    }
}
