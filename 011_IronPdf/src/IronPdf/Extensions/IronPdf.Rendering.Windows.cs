/*
 * Defines three internal document objects that share the ctcqpo and ctcqnr interfaces. ctcqru
 * keeps an ordered list of ctcqrr entries with no duplicates and hands out one-based positions for
 * them, while ctcqrv only passes its owner document to the ctcqpr base. ctcqrw holds an item array
 * that it fills from a ctcqng source, another ctcqrw or a supplied array, and it registers those
 * items with the owner document through yet().xrbquj. It later writes the items to a stream
 * between fixed ctcqpr byte markers, after a token chosen from its mode and variant; vjvkrw
 * re-attaches the items when the owner document is set.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps its entries in insertion order, so an entry's position only changes when an entry
    /// before it is removed through ltwyun.
    /// </summary>
    internal sealed class ctcqru : ctcqpr, ctcqpp, ctcqpo, ctcqnr
    {
        /// <summary>
        /// Each static token is computed once, when the type is first used, by passing a numeric
        /// key to ctcrsw.rxbajm and the result to ctcqmy.ybh.
        /// </summary>
        private static readonly byte[] FirstToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59639));
        private static readonly byte[] SecondToken = ctcqmy.ybh(ctcrsw.rxbajm("", 59957));
        private static readonly byte[] ThirdToken = ctcqmy.ybh(ctcrsw.rxbajm("", 62027));
        private static readonly byte[] FourthToken = ctcqmy.ybh(ctcrsw.rxbajm("", 63063));
        /// <summary>
        /// Ordered store behind yek and ltwyun; a position returned by yek is the entry's index
        /// here plus one.
        /// </summary>
        private readonly System.Collections.ArrayList entries;
        private readonly System.Collections.ArrayList secondaryEntries;
        public ctcqru(ctcqsj ownerDocument) : base(ownerDocument)
        {
            entries = new System.Collections.ArrayList();
            secondaryEntries = new System.Collections.ArrayList();
        }
        public void ltwyun(ctcqrr entry)
        {
            // IndexOf finds the first equal entry; when none is found it returns -1 and the list
            // is left unchanged.
            int num = entries.IndexOf(entry);
            if (num >= ctcrst.rxbajm(0))
            {
                entries.RemoveAt(num);
            }
        }
        /// <summary>
        /// Adds the entry only if it is absent and returns its one-based position either way. For
        /// example, with two entries stored, a new entry is appended and 3 is returned, while
        /// passing the first entry again adds nothing and returns 0 + 1 = 1.
        /// </summary>
        public int yek(ctcqrr entry)
        {
            if (!entries.Contains(entry))
            {
                entries.Add(entry);
                return entries.Count;
            }
            return entries.IndexOf(entry) + 1;
        }
        public override void yufoxk(System.IO.Stream output)
        {
        }
    }
}

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps no state of its own; the owner document is held by the ctcqpr base.
    /// </summary>
    internal sealed class ctcqrv : ctcqpr, ctcqpp, ctcqpo, ctcqnr
    {
        private static readonly byte[] Token = ctcqmy.ybh(ctcrsw.rxbajm("", 62182));
        public ctcqrv(ctcqsj ownerDocument) : base(ownerDocument)
        {
        }
        public override void yufoxk(System.IO.Stream output)
        {
        }
    }
}

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collects child items that are written out in array order by yufoxk, after a token chosen by
    /// the mode and variant fields.
    /// </summary>
    internal sealed class ctcqrw : ctcqng, ctcqpo, ctcqnr
    {
        public const int jcxwxr = 1;
        public const int jcxwxs = 0;
        public const int jcxwxt = 2;
        public const int jcxwxu = 4;
        public const int jcxwxv = 2;
        public const int jcxwxw = 1;
        private static readonly byte[] DefaultTokenA = ctcqmy.ybh(ctcrsw.rxbajm("", 58389));
        private static readonly byte[] DefaultTokenB = ctcqmy.ybh(ctcrsw.rxbajm("", 60091));
        private static readonly byte[] DefaultTokenC = ctcqmy.ybh(ctcrsw.rxbajm("", 61664));
        private static readonly byte[] DefaultTokenD = ctcqmy.ybh(ctcrsw.rxbajm("", 58837));
        private static readonly byte[] AlternateTokenA = ctcqmy.ybh(ctcrsw.rxbajm("", 61069));
        private static readonly byte[] AlternateTokenB = ctcqmy.ybh(ctcrsw.rxbajm("", 63570));
        private static readonly byte[] AlternateTokenC = ctcqmy.ybh(ctcrsw.rxbajm("", 58405));
        private static readonly byte[] AlternateTokenD = ctcqmy.ybh(ctcrsw.rxbajm("", 60519));
        private readonly object[] items;
        /// <summary>
        /// Owner used to register items; it is null after the array constructor until vjvkrw sets
        /// it.
        /// </summary>
        private ctcqsj document;
        private int variant;
        private int mode;
        /// <summary>
        /// Builds one registered item from the source: a ctcqoc that takes the source's twcvjk
        /// value, with twcvjl, a new ctcqse for the document when reekrw() holds, and twcvjk added
        /// in that order when present.
        /// </summary>
        protected internal ctcqrw(ctcqsj ownerDocument, ctcqng source) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            document = ownerDocument;
            ctcqoc dictionary = new ctcqoc();
            dictionary.ilajlj = source.twcvjk;
            if (source.twcvjl != null)
            {
                ((ctcqod)dictionary).xycxof(source.twcvjl);
            }
            if (source.reekrw())
            {
                ((ctcqod)dictionary).xycxof(new ctcqse(document));
            }
            if (source.twcvjk != null)
            {
                ((ctcqod)dictionary).xycxof(source.twcvjk);
            }
            // A ctcqmx thrown during registration is caught, so the object is still built, and the
            // single slot may then stay null.
            try
            {
                items = new object[ctcrst.rxbajm(1)];
                // Only the first object that xrbquj returns for the dictionary is kept.
                items[ctcrst.rxbajm(0)] = ownerDocument.yet().xrbquj(dictionary)[ctcrst.rxbajm(0)];
                ((ctcqpo)items[ctcrst.rxbajm(0)]).vjvkru(ctcrst.rxbajm(1) != 0);
            }
            catch (ctcqmx)
            {
            }
        }
        /// <summary>
        /// The array is cloned, so replacing entries here leaves the source's own array untouched
        /// while both arrays start out pointing at the same items.
        /// </summary>
        protected internal ctcqrw(ctcqsj ownerDocument, ctcqrw source, int variant) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            document = ownerDocument;
            this.variant = variant;
            items = (object[])source.GetItems().Clone();
            for (int num = ctcrst.rxbajm(0); num < items.Length; num += ctcrst.rxbajm(1))
            {
                if (items[num] is ctcqni)
                {
                    try
                    {
                        // ctcqni items are swapped for the form that the new owner's xrbquj
                        // returns; if that throws ctcqmx, the original item stays in the slot.
                        items[num] = document.yet().xrbquj((ctcqni)items[num])[ctcrst.rxbajm(0)];
                    }
                    catch (ctcqmx)
                    {
                    }
                }
                if (items[num] is ctcqpo)
                {
                    ((ctcqpo)items[num]).vjvkru(ctcrst.rxbajm(1) != 0);
                }
            }
        }
        /// <summary>
        /// Same build as the first constructor, but it also sets mode and variant, and with no
        /// owner document it stores the unregistered dictionary itself.
        /// </summary>
        protected internal ctcqrw(ctcqsj ownerDocument, ctcqng source, int mode, int variant) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            document = ownerDocument;
            this.mode = mode;
            this.variant = variant;
            ctcqoc dictionary = new ctcqoc();
            dictionary.ilajlj = source.twcvjk;
            if (source.twcvjl != null)
            {
                ((ctcqod)dictionary).xycxof(source.twcvjl);
            }
            if (source.reekrw())
            {
                ((ctcqod)dictionary).xycxof(new ctcqse(document));
            }
            if (source.twcvjk != null)
            {
                ((ctcqod)dictionary).xycxof(source.twcvjk);
            }
            try
            {
                items = new object[ctcrst.rxbajm(1)];
                if (document == null)
                {
                    items[ctcrst.rxbajm(0)] = dictionary;
                }
                else
                {
                    items[ctcrst.rxbajm(0)] = document.yet().xrbquj(dictionary)[ctcrst.rxbajm(0)];
                    ((ctcqpo)items[ctcrst.rxbajm(0)]).vjvkru(ctcrst.rxbajm(1) != 0);
                }
            }
            catch (ctcqmx)
            {
            }
        }
        /// <summary>
        /// Copies the given objects one by one without registering them; document stays null and
        /// mode and variant keep their default of 0 until set.
        /// </summary>
        public ctcqrw(ctcqni[] objects) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            items = new object[objects.Length];
            int num = ctcrst.rxbajm(0);
            while (true)
            {
                if (num >= objects.Length)
                {
                    return;
                }
                items[num] = objects[num];
                num += ctcrst.rxbajm(1);
            }
        }
        private object[] GetItems()
        {
            return items;
        }
        /// <summary>
        /// Stores the value and pushes it into each item according to its type: ctcqoc gets ilajlj,
        /// ctcqom gets xigbxg and ctcqnl gets gvoqek. Other items are left as they are, and the
        /// ctcqoc check runs first.
        /// </summary>
        public void jwrmoq(int value)
        {
            twcvjk = value;
            for (int num = ctcrst.rxbajm(0); num < items.Length; num += ctcrst.rxbajm(1))
            {
                ctcqoc dictionary = items[num] as ctcqoc;
                if (dictionary != null)
                {
                    dictionary.ilajlj = value;
                    continue;
                }
                ctcqom entry = items[num] as ctcqom;
                if (entry != null)
                {
                    entry.xigbxg = value;
                }
                else if (items[num] is ctcqnl)
                {
                    ((ctcqnl)items[num]).gvoqek = value;
                }
            }
        }
        public void jwrmor(int value)
        {
            variant = value;
        }
        public void vjvkru(bool value)
        {
        }
        public void vjvkrv(bool value)
        {
        }
        /// <summary>
        /// Passing null only clears the owner and leaves the items as they are.
        /// </summary>
        public void vjvkrw(ctcqsj ownerDocument)
        {
            document = ownerDocument;
            if (document == null)
            {
                return;
            }
            for (int num = ctcrst.rxbajm(0); num < items.Length; num += ctcrst.rxbajm(1))
            {
                // The try sits inside the loop, so a ctcqmx from one item skips only that item and
                // the rest are still attached.
                try
                {
                    if (items[num] is ctcqmz)
                    {
                        // ctcqmz items are replaced by their registered form, while other ctcqpo
                        // items are told about the document themselves.
                        items[num] = document.yet().xrbquj((ctcqni)items[num])[ctcrst.rxbajm(0)];
                        ((ctcqpo)items[num]).vjvkru(ctcrst.rxbajm(1) != 0);
                    }
                    else if (items[num] is ctcqpo)
                    {
                        ((ctcqpo)items[num]).vjvkrw(document);
                        ((ctcqpo)items[num]).vjvkru(ctcrst.rxbajm(1) != 0);
                    }
                }
                catch (ctcqmx)
                {
                }
            }
        }
        public void jwrmos(int value)
        {
            mode = value;
        }
        /// <summary>
        /// Writes the opening marker, one token and the separator marker, then each ctcqpo item in
        /// array order, and then the closing marker; items of other types are skipped.
        /// </summary>
        public void yufoxk(System.IO.Stream output)
        {
            output.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
            // A mode equal to ctcrst.rxbajm(1) selects the alternate token set, and any other mode
            // selects the default set.
            if (mode != ctcrst.rxbajm(1))
            {
                // Within either set, a variant that matches none of the four compared values
                // writes no token, and the markers and items still follow.
                if (variant == ctcrst.rxbajm(1))
                {
                    output.Write(DefaultTokenA, ctcrst.rxbajm(0), DefaultTokenA.Length);
                }
                else if (variant == 0)
                {
                    output.Write(DefaultTokenB, ctcrst.rxbajm(0), DefaultTokenB.Length);
                }
                else if (variant == ctcrst.rxbajm(5))
                {
                    output.Write(DefaultTokenC, ctcrst.rxbajm(0), DefaultTokenC.Length);
                }
                else if (variant == ctcrst.rxbajm(2))
                {
                    output.Write(DefaultTokenD, ctcrst.rxbajm(0), DefaultTokenD.Length);
                }
            }
            else if (variant == ctcrst.rxbajm(1))
            {
                output.Write(AlternateTokenA, ctcrst.rxbajm(0), AlternateTokenA.Length);
            }
            else if (variant == 0)
            {
                output.Write(AlternateTokenB, ctcrst.rxbajm(0), AlternateTokenB.Length);
            }
            else if (variant == ctcrst.rxbajm(5))
            {
                output.Write(AlternateTokenC, ctcrst.rxbajm(0), AlternateTokenC.Length);
            }
            else if (variant == ctcrst.rxbajm(2))
            {
                output.Write(AlternateTokenD, ctcrst.rxbajm(0), AlternateTokenD.Length);
            }
            output.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
            for (int num = ctcrst.rxbajm(0); num < items.Length; num += ctcrst.rxbajm(1))
            {
                if (items[num] is ctcqpo)
                {
                    ((ctcqpo)items[num]).yufoxk(output);
                }
            }
            output.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
        }
    }
}
