/*
 * Holds an array of object slots and keeps them bound to a writer. One constructor builds a new
 * lmbtck from a source's values and registers it through the writer's avhq().gkxexu. Another
 * clones the slots of an existing lmbtge and registers them again, and a third takes an lmbtbq
 * array as given. Afterwards ceypkc pushes a single width into each slot of a known type, and
 * vyokam rebinds the slots to another writer. An lmbtbf thrown during registration is swallowed,
 * so a slot can end up null or keep its unregistered value.
 */
namespace IronPdf.Extensions
{
    internal class lmbtge : lmbtbo, lmbtdw, lmbtbz
    {
        public const int tghynx = 1;

        public const int tghyny = 0;

        private static readonly byte[] token1 = lmbtbg.avcx(lmbyha.ykscjw(278773));

        private static readonly byte[] token2 = lmbtbg.avcx(lmbyha.ykscjw(278747));

        private static readonly byte[] token3 = lmbtbg.avcx(lmbyha.ykscjw(278738));

        private static readonly byte[] token4 = lmbtbg.avcx(lmbyha.ykscjw(278733));

        private static readonly byte[] token5 = lmbtbg.avcx(lmbyha.ykscjw(278569));

        private static readonly byte[] token6 = lmbtbg.avcx(lmbyha.ykscjw(278561));

        private static readonly byte[] token7 = lmbtbg.avcx(lmbyha.ykscjw(278584));

        private static readonly byte[] token8 = lmbtbg.avcx(lmbyha.ykscjw(278724));

        public const int tghynz = 2;

        /// <summary>
        /// In the single-slot constructors this slot stays null if gkxexu threw lmbtbf.
        /// </summary>
        private readonly object[] references;

        private lmbtgr pdfWriter;
        private int markType;
        private int markStyle;

        public const int tghyoa = 4;

        public const int tghyob = 2;

        public const int tghyoc = 1;

        protected internal lmbtge(lmbtgr writer, lmbtbo source)
            : base(new lmbtcl(string.Empty), lmbyhb.ykscjw(0) != 0)
        {
            pdfWriter = writer;
            // Parts are added in a fixed order: krltwe if it is set, then a new lmbtgm when
            // ifhyey() is true, then krltwd. fiierp is also taken from krltwd.
            lmbtck dictionary = new lmbtck();
            dictionary.fiierp = source.krltwd;
            if (source.krltwe != null)
            {
                dictionary.Add(source.krltwe);
            }
            if (source.ifhyey())
            {
                dictionary.Add(new lmbtgm(pdfWriter));
            }
            if (source.krltwd != null)
            {
                dictionary.Add(source.krltwd);
            }
            // writer must be non-null here, because this constructor has no null branch and
            // catches only lmbtbf.
            try
            {
                references = new object[lmbyhb.ykscjw(1)];
                references[lmbyhb.ykscjw(0)] = writer.avhq().gkxexu(dictionary)[lmbyhb.ykscjw(0)];
                ((lmbtdw)references[lmbyhb.ykscjw(0)]).yvufco(lmbyhb.ykscjw(1) != 0);
            }
            catch (lmbtbf)
            {
            }
        }

        /// <summary>
        /// The source's array is copied, so rebinding here leaves the source's slots unchanged.
        /// </summary>
        protected internal lmbtge(lmbtgr writer, lmbtge source, int type)
            : base(new lmbtcl(string.Empty), lmbyhb.ykscjw(0) != 0)
        {
            pdfWriter = writer;
            references = (object[])source.GetReferences().Clone();
            // markStyle is not copied from source and keeps its default of 0.
            markType = type;
            for (int i = lmbyhb.ykscjw(0); i < references.Length; i += lmbyhb.ykscjw(1))
            {
                if (references[i] is lmbtbq)
                {
                    try
                    {
                        // On lmbtbf the slot keeps the source's unregistered lmbtbq, and the
                        // lmbtdw check below still applies yvufco to it if it qualifies.
                        references[i] = pdfWriter.avhq().gkxexu((lmbtbq)references[i])[lmbyhb.ykscjw(0)];
                    }
                    catch (lmbtbf)
                    {
                    }
                }
                if (references[i] is lmbtdw)
                {
                    ((lmbtdw)references[i]).yvufco(lmbyhb.ykscjw(1) != 0);
                }
            }
        }

        protected internal lmbtge(lmbtgr writer, lmbtbo source, int style, int type)
            : base(new lmbtcl(string.Empty), lmbyhb.ykscjw(0) != 0)
        {
            pdfWriter = writer;
            markStyle = style;
            markType = type;
            lmbtck dictionary = new lmbtck();
            dictionary.fiierp = source.krltwd;
            if (source.krltwe != null)
            {
                dictionary.Add(source.krltwe);
            }
            if (source.ifhyey())
            {
                dictionary.Add(new lmbtgm(pdfWriter));
            }
            if (source.krltwd != null)
            {
                dictionary.Add(source.krltwd);
            }
            try
            {
                references = new object[lmbyhb.ykscjw(1)];
                // With no writer, the unregistered dictionary itself becomes the slot.
                if (pdfWriter != null)
                {
                    references[lmbyhb.ykscjw(0)] = pdfWriter.avhq().gkxexu(dictionary)[lmbyhb.ykscjw(0)];
                    ((lmbtdw)references[lmbyhb.ykscjw(0)]).yvufco(lmbyhb.ykscjw(1) != 0);
                }
                else
                {
                    references[lmbyhb.ykscjw(0)] = dictionary;
                }
            }
            catch (lmbtbf)
            {
            }
        }

        public lmbtge(lmbtbq[] items)
            : base(new lmbtcl(string.Empty), lmbyhb.ykscjw(0) != 0)
        {
            // Items are stored as they are. pdfWriter stays null, markType and markStyle stay 0,
            // and no slot is registered here. A null array throws when Length is read.
            references = new object[items.Length];
            int index = lmbyhb.ykscjw(0);
            while (true)
            {
                if (index >= items.Length)
                {
                    break;
                }
                references[index] = items[index];
                index += lmbyhb.ykscjw(1);
            }
        }

        private object[] GetReferences()
        {
            return references;
        }

        public void ceypkc(int width)
        {
            // The width is stored on this object and then copied into the slots.
            krltwd = width;
            for (int i = lmbyhb.ykscjw(0); i < references.Length; i += lmbyhb.ykscjw(1))
            {
                // Each slot gets the width through the first of the three types it matches,
                // checked in this order. Slots of any other type, and null slots, are skipped.
                if (references[i] is lmbtck)
                {
                    ((lmbtck)references[i]).fiierp = width;
                }
                else if (references[i] is lmbtcu)
                {
                    ((lmbtcu)references[i]).hisonr = width;
                }
                else if (references[i] is lmbtbt)
                {
                    ((lmbtbt)references[i]).yfehrx = width;
                }
            }
        }

        public void ceypkd(int type)
        {
            markType = type;
        }

        public void yvufco(bool value)
        {
        }

        public void yvufcp(bool value)
        {
        }

        public void vyokam(lmbtgr writer)
        {
            pdfWriter = writer;
            // A null writer is still stored, which replaces the previous one, but the slots are
            // left unchanged.
            if (pdfWriter == null)
            {
                return;
            }
            for (int i = lmbyhb.ykscjw(0); i < references.Length; i += lmbyhb.ykscjw(1))
            {
                // The try sits inside the loop, so an lmbtbf from one slot skips only that slot
                // and the remaining slots are still processed.
                try
                {
                    if (references[i] is lmbtbh)
                    {
                        // lmbtbh slots are cast to lmbtbq and replaced by the result of gkxexu.
                        // Other lmbtdw slots rebind themselves to the same writer through their
                        // own vyokam.
                        references[i] = pdfWriter.avhq().gkxexu((lmbtbq)references[i])[lmbyhb.ykscjw(0)];
                        ((lmbtdw)references[i]).yvufco(lmbyhb.ykscjw(1) != 0);
                    }
                    else if (references[i] is lmbtdw)
                    {
                        ((lmbtdw)references[i]).vyokam(pdfWriter);
                        ((lmbtdw)references[i]).yvufco(lmbyhb.ykscjw(1) != 0);
                    }
                }
                catch (lmbtbf)
                {
                }
            }
        }

        public void ceypke(int style)
        {
            markStyle = style;
        }
    }
}
