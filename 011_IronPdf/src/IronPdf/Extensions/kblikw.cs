/*
 * Turns a stream of characters and tags into output in one of two ways, chosen by flags on the
 * shared context bxbdgm. When ymc() holds, characters collect in textBuffer and are written in
 * chunks to the context's output, and some tags pass through (their values rewritten by ylu()) or
 * are written in their string form. When yma() holds, buffered text becomes kbligo items, gathered
 * in pendingItems and handed to the context's yls().xfubib in batches. Construction or mxukuv
 * binds the context; mxukuw must have run before the buffer is used.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class kblikw : kbliku, kblikn, kblijg
    {
        /// <summary>
        /// Built once in the static constructor from a single entry.
        /// </summary>
        private static ArrayList rootTags;

        /// <summary>
        /// Tag names that mxukus never writes out in modes 0 and 1.
        /// </summary>
        private static readonly ArrayList excludedTags;

        /// <summary>
        /// Characters not yet written or turned into an item; replaced rather than cleared whenever
        /// it is flushed.
        /// </summary>
        private StringBuilder textBuffer;

        /// <summary>
        /// Read from context.ylq(); selects the branch of the switch at the end of mxukus.
        /// </summary>
        private int outputMode;

        private kbligp itemSink;

        /// <summary>
        /// Items gathered in yma() mode; null means no batch is open, and both FlushPendingItems
        /// and the handling of tag names depend on that.
        /// </summary>
        private kblihv pendingItems;

        private kblimc output;

        private int tagCounter;

        /// <summary>
        /// Passes a null context to the base and creates no buffer, so mxukuv has to be called
        /// before any member that touches textBuffer.
        /// </summary>
        public kblikw()
            : base((kblikl)null)
        {
        }

        /// <summary>
        /// Caches the output, mode and item sink from the context, starts an empty buffer, and in
        /// yma() mode registers this object through cihsdq.ggbhhj; mxukup later removes it with
        /// ggbhhk.
        /// </summary>
        public kblikw(kblikl context)
            : base(context)
        {
            this.output = context.ylw();
            this.outputMode = context.ylq();
            this.itemSink = context.yls();
            this.mxukuw();
            if (this.bxbdgm.yma())
            {
                this.bxbdgm.ylx().cihsdq.ggbhhj(this);
            }
        }

        /// <summary>
        /// Hands the whole batch to the context's item sink and drops it even if that call throws,
        /// so a failed batch is lost rather than retried.
        /// </summary>
        private void FlushPendingItems()
        {
            if (this.pendingItems != null)
            {
                try
                {
                    this.bxbdgm.yls().xfubib(this.pendingItems);
                }
                catch
                {
                }
                this.pendingItems = null;
            }
        }

        /// <summary>
        /// Writes the buffer, which WriteText skips if it is too short, then swaps in a new empty
        /// builder.
        /// </summary>
        private void FlushText()
        {
            this.WriteText(this.textBuffer.ToString());
            this.mxukuw();
        }

        /// <summary>
        /// When the context's juyamf() flag is set, a fixed string is written ahead of the text and
        /// the flag is updated through ymj, so that prefix goes out before the next text.
        /// </summary>
        private void WriteText(string text)
        {
            if (this.bxbdgm.juyamf())
            {
                this.output.vwfbvf(new kblims(kbljmn.uemyro("", 59294)));
                this.bxbdgm.ymj(kbljmm.ohbdnm(0) != 0);
            }
            if (text.Length > kbljmm.ohbdnm(0))
            {
                this.output.vwfbvf(new kblims(text));
            }
        }

        public void rbqxbq(string tagName)
        {
            while (!tagName.StartsWith(kbljmn.uemyro("", 58934)))
            {
                if (tagName.StartsWith(kbljmn.uemyro("", 57645)))
                {
                    return;
                }
                if (!tagName.StartsWith(kbljmn.uemyro("", 57674)) && tagName.StartsWith(kbljmn.uemyro("", 57686)))
                {
                    return;
                }
                return;
            }
        }

        /// <summary>
        /// Does nothing while the buffer is empty. For one tag name, the buffered text becomes an
        /// item, the buffer restarts with a preset capacity, and the tag's attributes from
        /// cihsdq.yml set its font: the name comes from one attribute, or a fixed default if that
        /// is missing, and the style bits come from whether each of three attribute keys is
        /// present.
        /// </summary>
        public void rbqxbr(string tagName)
        {
            if (this.textBuffer.Length == 0)
            {
                return;
            }
            if (tagName.StartsWith(kbljmn.uemyro("", 60683)))
            {
                kbligo item = new kbligo();
                item.hbjrrv(this.textBuffer.ToString());
                this.textBuffer = new StringBuilder(kbljmm.ohbdnm(27));
                Hashtable attributes = this.bxbdgm.ylx().cihsdq.yml(kbljmn.uemyro("", 60683));
                string fontName = (string)attributes[kbljmn.uemyro("", 60905)];
                if (fontName == null)
                {
                    fontName = kbljmn.uemyro("", 59251);
                }
                kbligu font = ((kblikx)this.bxbdgm.juyaly(kbljmn.uemyro("", 58548))).bamjds(fontName);
                int style = kbljmm.ohbdnm(0);
                if (attributes.ContainsKey(kbljmn.uemyro("", 59203)))
                {
                    style |= kbljmm.ohbdnm(1);
                }
                if (attributes.ContainsKey(kbljmn.uemyro("", 59028)))
                {
                    style |= kbljmm.ohbdnm(5);
                }
                if (attributes.ContainsKey(kbljmn.uemyro("", 57710)))
                {
                    style |= kbljmm.ohbdnm(2);
                }
                // An unknown font name leaves qkuerf unset, and the item is still queued.
                if (font != null)
                {
                    item.qkuerf = kbligv.tanprp(font.rtkoyq, kbljmm.zlr(45), style, new kbligk(kbljmm.ohbdnm(0), kbljmm.ohbdnm(0), kbljmm.ohbdnm(0)));
                }
                // Opens a batch on demand, so the first styled item starts one.
                if (this.pendingItems == null)
                {
                    this.pendingItems = new kblihv();
                }
                this.pendingItems.xqaxmd(item);
            }
        }

        /// <summary>
        /// Writes any leftover text in ymc() mode, then unregisters this object from cihsdq.
        /// </summary>
        public override bool mxukup()
        {
            if (this.bxbdgm.ymc())
            {
                if (this.textBuffer.Length > kbljmm.ohbdnm(0))
                {
                    this.FlushText();
                }
            }
            this.bxbdgm.ylx().cihsdq.ggbhhk(this);
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Calls the base handler first. In ymc() mode a buffer that has grown past a threshold is
        /// flushed before the character is appended, so each write stays bounded in size.
        /// </summary>
        public override bool mxukuq(int character)
        {
            int num = kbljmm.ohbdnm(1);
            base.kxhxui(character);
            if (this.bxbdgm.ymc())
            {
                if (this.textBuffer.Length > kbljmm.ohbdnm(17))
                {
                    this.FlushText();
                }
                this.textBuffer.Append((char)character);
            }
            if (this.bxbdgm.yma())
            {
                this.textBuffer.Append((char)character);
            }
            return num != 0;
        }

        /// <summary>
        /// In ymc() mode, leftover text is flushed and then a fixed string is written. In yma()
        /// mode, leftover text becomes one last item and the batch is handed on.
        /// </summary>
        public override bool mxukur()
        {
            this.ymo();
            if (this.bxbdgm.ymc())
            {
                if (this.textBuffer.Length > kbljmm.ohbdnm(0))
                {
                    this.FlushText();
                }
                this.WriteText(kbljmn.uemyro("", 57654));
            }
            if (!this.bxbdgm.yma())
            {
                return kbljmm.ohbdnm(1) != 0;
            }
            // A batch must exist before leftover text is added to it, because the next block
            // dereferences pendingItems.
            if (this.textBuffer.Length > kbljmm.ohbdnm(0) && this.pendingItems == null)
            {
                this.pendingItems = new kblihv();
            }
            if (this.textBuffer.Length > kbljmm.ohbdnm(0))
            {
                kbligo item = new kbligo();
                item.hbjrrv(this.textBuffer.ToString());
                this.pendingItems.xqaxmd(item);
                this.mxukuw();
            }
            if (this.pendingItems != null)
            {
                this.FlushPendingItems();
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// In ymc() mode, tags with certain names have their pqntxj value passed through a ylu()
        /// converter chosen by name. In yma() mode one tag name closes the current batch. The
        /// pqntxe value decides whether the tag is pushed to or removed from cihsdq.
        /// </summary>
        public override bool mxukus(kblilf tag)
        {
            base.kxhxui(tag);
            if (this.bxbdgm.ymc())
            {
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 59342)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddw(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 61992)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 58096)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 62768)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 59968)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 59005)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 58568)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 57791)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 60296)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 58343)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddv(tag.pqntxj);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 63018)))
                {
                    tag.pqntxj = this.bxbdgm.ylu().vymddx(tag.pqntxj);
                }
            }
            if (this.bxbdgm.yma())
            {
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 62653)))
                {
                    this.FlushPendingItems();
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 61995)))
                {
                    this.tagCounter += kbljmm.ohbdnm(1);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 58190)))
                {
                    this.tagCounter += kbljmm.ohbdnm(1);
                }
                if (tag.pqntxd.Equals(kbljmn.uemyro("", 58190)))
                {
                    this.tagCounter += kbljmm.ohbdnm(1);
                }
            }
            // pqntxe selects the bookkeeping: one value removes the tag from cihsdq, and two other
            // values register it.
            if (tag.pqntxe == kbljmm.ohbdnm(2))
            {
                this.bxbdgm.ylx().cihsdq.ggbhhk(tag);
            }
            if (tag.pqntxe == kbljmm.ohbdnm(5) || tag.pqntxe == kbljmm.ohbdnm(6))
            {
                this.bxbdgm.ylx().cihsdq.ggbhhj(tag);
            }
            // Modes 0 and 1 behave the same: pending text is flushed first, so text and tag keep
            // their order, and then the tag is written as a string unless its name is excluded.
            // Mode 2 writes nothing, and any other mode returns the value built from ohbdnm(0).
            switch (this.outputMode)
            {
                case 0:
                    if (!excludedTags.Contains(tag.pqntxd))
                    {
                        this.FlushText();
                        this.WriteText(tag.ToString());
                    }
                    return kbljmm.ohbdnm(1) != 0;
                case 1:
                    if (!excludedTags.Contains(tag.pqntxd))
                    {
                        this.FlushText();
                        this.WriteText(tag.ToString());
                    }
                    return kbljmm.ohbdnm(1) != 0;
                case 2:
                    return kbljmm.ohbdnm(1) != 0;
                default:
                    return kbljmm.ohbdnm(0) != 0;
            }
        }

        /// <summary>
        /// Calls kxhxuh on the base and, in yma() mode, makes sure a batch is open so later items
        /// have somewhere to go.
        /// </summary>
        public override bool mxukut()
        {
            this.kxhxuh();
            if (this.bxbdgm.yma())
            {
                if (this.pendingItems == null)
                {
                    this.pendingItems = new kblihv();
                }
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Flushes buffered text in ymc() mode only; in yma() mode the text stays in the buffer for
        /// mxukur to turn into an item.
        /// </summary>
        public override bool mxukuu()
        {
            if (this.bxbdgm.ymc() && this.textBuffer.Length > kbljmm.ohbdnm(0))
            {
                this.FlushText();
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Rebinds this object to another context: it assigns bxbdgm first, because the later reads
        /// and the yma() check go through it, then resets the buffer and reloads the cached values.
        /// </summary>
        public override void mxukuv(kblikl context)
        {
            this.bxbdgm = context;
            this.mxukuw();
            this.outputMode = context.ylq();
            this.output = context.ylw();
            this.itemSink = context.yls();
            if (this.bxbdgm.yma())
            {
                this.bxbdgm.ylx().cihsdq.ggbhhj(this);
            }
        }

        /// <summary>
        /// Replaces the buffer rather than clearing it, so a string already taken from the old
        /// builder is unaffected.
        /// </summary>
        public override void mxukuw()
        {
            this.textBuffer = new StringBuilder();
        }

        /// <summary>
        /// Fills both tag lists once per process; excludedTags is sized from a constant and filled
        /// at constant indices.
        /// </summary>
        static kblikw()
        {
            string[] array = new string[kbljmm.ohbdnm(1)];
            array[kbljmm.ohbdnm(0)] = kbljmn.uemyro("", 62099);
            kblikw.rootTags = new ArrayList(array);
            array = new string[kbljmm.ohbdnm(47)];
            array[kbljmm.ohbdnm(0)] = kbljmn.uemyro("", 62099);
            array[kbljmm.ohbdnm(1)] = kbljmn.uemyro("", 60331);
            array[kbljmm.ohbdnm(5)] = kbljmn.uemyro("", 59709);
            array[kbljmm.ohbdnm(6)] = kbljmn.uemyro("", 63168);
            array[kbljmm.ohbdnm(2)] = kbljmn.uemyro("", 63466);
            array[kbljmm.ohbdnm(28)] = kbljmn.uemyro("", 60312);
            array[kbljmm.ohbdnm(34)] = kbljmn.uemyro("", 60558);
            array[kbljmm.ohbdnm(35)] = kbljmn.uemyro("", 61511);
            array[kbljmm.ohbdnm(7)] = kbljmn.uemyro("", 57381);
            array[kbljmm.ohbdnm(33)] = kbljmn.uemyro("", 61826);
            array[kbljmm.ohbdnm(16)] = kbljmn.uemyro("", 57527);
            array[kbljmm.ohbdnm(4)] = kbljmn.uemyro("", 63287);
            array[kbljmm.ohbdnm(77)] = kbljmn.uemyro("", 62164);
            array[kbljmm.ohbdnm(78)] = kbljmn.uemyro("", 59264);
            array[kbljmm.ohbdnm(79)] = kbljmn.uemyro("", 60741);
            kblikw.excludedTags = new ArrayList(array);
        }
    }
}
