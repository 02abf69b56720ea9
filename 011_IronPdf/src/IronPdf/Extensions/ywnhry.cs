/*
 * Holds an array of items and writes them between marker bytes, under a header picked from the
 * mode and kind fields. Constructors fill the items in one of three ways: they build a ywnhoe
 * container from a ywnhni source and resolve it through document.bmtqbm().saifan, they clone and
 * re-resolve another instance's items, or they copy a given ywnhnk array. ykbweb rebinds the items
 * to another document, and ykbwdw pushes a value into each item. ykvxjw writes the header, then
 * each serializable item in order, then a closing marker.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ywnhry : ywnhni, ywnhpq, ywnhnt
    {
        public const int lhrqnj = 1;

        public const int lhrqnk = 0;

        public const int lhrqnl = 2;

        public const int lhrqnm = 4;

        public const int lhrqnn = 2;

        public const int lhrqno = 1;

        private static readonly byte[] kindOneBytes = ywnhna.osyctr(ywnjqk.llstbl("", 59418));

        private static readonly byte[] kindZeroBytes = ywnhna.osyctr(ywnjqk.llstbl("", 61817));

        private static readonly byte[] kindSixBytes = ywnhna.osyctr(ywnjqk.llstbl("", 62250));

        private static readonly byte[] kindTwoBytes = ywnhna.osyctr(ywnjqk.llstbl("", 58720));

        private static readonly byte[] modeOneBytes = ywnhna.osyctr(ywnjqk.llstbl("", 60110));

        private static readonly byte[] modeKindZeroBytes = ywnhna.osyctr(ywnjqk.llstbl("", 60482));

        private static readonly byte[] modeKindSixBytes = ywnhna.osyctr(ywnjqk.llstbl("", 60746));

        private static readonly byte[] modeKindTwoBytes = ywnhna.osyctr(ywnjqk.llstbl("", 59822));

        /// <summary>
        /// Entries may be resolved objects, unresolved ywnhnk or ywnhoe values, or null slots left
        /// by a failed resolution. ykvxjw skips any entry that is not a ywnhpq.
        /// </summary>
        private readonly object[] items;

        private ywnhsl document;

        private int kind;

        private int mode;

        protected internal ywnhry(ywnhsl document, ywnhni source)
            : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
        {
            this.document = document;
            ywnhoe container = default(ywnhoe);
            container = new ywnhoe();
            // The container copies the source's glxdwa. It then gets glxdwb, a new ywnhsg when
            // source.fblkee() is false, and glxdvz, in that order, and skips whichever of them is
            // null.
            container.mlrasb = source.glxdwa;
            if (source.glxdwb != null)
            {
                container.yxdfgn(source.glxdwb);
            }
            if (!source.fblkee())
            {
                container.yxdfgn(new ywnhsg(this.document));
            }
            if (source.glxdvz != null)
            {
                container.yxdfgn(source.glxdvz);
            }
            // saifan's first result becomes the single item. A ywnhmz thrown while resolving is
            // swallowed, which leaves the slot null.
            try
            {
                items = new object[ywnjqh.llstbb(1)];
                items[ywnjqh.llstbb(0)] = document.bmtqbm().saifan(container)[ywnjqh.llstbb(0)];
                ((ywnhpq)items[ywnjqh.llstbb(0)]).ykbwdz(ywnjqh.llstbb(1) != 0);
            }
            catch (ywnhmz)
            {
            }
        }

        /// <summary>
        /// Leaves mode at its default and takes kind from the argument.
        /// </summary>
        protected internal ywnhry(ywnhsl document, ywnhry source, int kind)
            : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
        {
            this.document = document;
            int i = ywnjqh.llstbb(0);
            // Array.Clone is shallow: this instance gets its own array, but until they are
            // replaced below, the slots point at the same objects as the source's.
            items = (object[])source.GetItems().Clone();
            this.kind = kind;
            for (; i < items.Length; i += ywnjqh.llstbb(1))
            {
                // If resolving a ywnhnk item throws ywnhmz, the original item stays in its slot.
                if (items[i] is ywnhnk)
                {
                    try
                    {
                        items[i] = this.document.bmtqbm().saifan((ywnhnk)items[i])[ywnjqh.llstbb(0)];
                    }
                    catch (ywnhmz)
                    {
                    }
                }
                // Every ywnhpq item gets ykbwdz with the flag, whether it was resolved here or
                // copied as is.
                if (items[i] is ywnhpq)
                {
                    ((ywnhpq)items[i]).ykbwdz(ywnjqh.llstbb(1) != 0);
                }
            }
        }

        /// <summary>
        /// Builds the container the same way as the first constructor and also records mode and
        /// kind.
        /// </summary>
        protected internal ywnhry(ywnhsl document, ywnhni source, int mode, int kind)
            : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
        {
            this.document = document;
            ywnhoe container = default(ywnhoe);
            this.kind = kind;
            container = new ywnhoe();
            container.mlrasb = source.glxdwa;
            this.mode = mode;
            if (source.glxdwb != null)
            {
                container.yxdfgn(source.glxdwb);
            }
            if (!source.fblkee())
            {
                container.yxdfgn(new ywnhsg(this.document));
            }
            if (source.glxdvz != null)
            {
                container.yxdfgn(source.glxdvz);
            }
            try
            {
                items = new object[ywnjqh.llstbb(1)];
                // Without a document nothing can be resolved, so the raw container is stored. A
                // later ykbweb call does not turn it into a ywnhnb, so ykvxjw writes it only if
                // ywnhoe is itself a ywnhpq.
                if (this.document != null)
                {
                    items[ywnjqh.llstbb(0)] = this.document.bmtqbm().saifan(container)[ywnjqh.llstbb(0)];
                    ((ywnhpq)items[ywnjqh.llstbb(0)]).ykbwdz(ywnjqh.llstbb(1) != 0);
                }
                else
                {
                    items[ywnjqh.llstbb(0)] = container;
                }
            }
            catch (ywnhmz)
            {
            }
        }

        /// <summary>
        /// Copies the references into a new array without resolving them. document stays null, and
        /// kind and mode keep their defaults until ykbweb, ykbwdx or ykbwdy set them.
        /// </summary>
        public ywnhry(ywnhnk[] objects)
            : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
        {
            items = new object[objects.Length];
            for (int i = ywnjqh.llstbb(0); i < objects.Length; i += ywnjqh.llstbb(1))
            {
                items[i] = objects[i];
            }
        }

        private object[] GetItems()
        {
            return items;
        }

        /// <summary>
        /// Sets glxdwa here and on each item, through the field each known type exposes. The first
        /// type test that matches wins, and items of any other type are left as they are.
        /// </summary>
        public void ykbwdw(int value)
        {
            glxdwa = value;
            for (int i = ywnjqh.llstbb(0); i < items.Length; i += ywnjqh.llstbb(1))
            {
                if (items[i] is ywnhoe)
                {
                    ((ywnhoe)items[i]).mlrasb = value;
                }
                else if (items[i] is ywnhoo)
                {
                    ((ywnhoo)items[i]).gejska = value;
                }
                else if (items[i] is ywnhnn)
                {
                    ((ywnhnn)items[i]).kitjkz = value;
                }
            }
        }

        public void ykbwdx(int value)
        {
            kind = value;
        }

        /// <summary>
        /// Ignores the flag. Items get their own ykbwdz calls from the constructors and from
        /// ykbweb.
        /// </summary>
        public void ykbwdz(bool value)
        {
        }

        public void ykbwea(bool value)
        {
        }

        /// <summary>
        /// Replaces the document before anything else is checked, so a null value clears the
        /// reference and leaves every item bound as it was.
        /// </summary>
        public void ykbweb(ywnhsl value)
        {
            document = value;
            if (document == null)
            {
                return;
            }
            for (int i = ywnjqh.llstbb(0); i < items.Length; i += ywnjqh.llstbb(1))
            {
                // Each item is tried on its own, so a ywnhmz from one item does not stop the rest
                // from being rebound.
                try
                {
                    // ywnhnb items are replaced by what saifan resolves from them. Other ywnhpq
                    // items keep their place and are rebound with ykbweb.
                    if (items[i] is ywnhnb)
                    {
                        items[i] = document.bmtqbm().saifan((ywnhnk)items[i])[ywnjqh.llstbb(0)];
                        ((ywnhpq)items[i]).ykbwdz(ywnjqh.llstbb(1) != 0);
                    }
                    else if (items[i] is ywnhpq)
                    {
                        ((ywnhpq)items[i]).ykbweb(document);
                        ((ywnhpq)items[i]).ykbwdz(ywnjqh.llstbb(1) != 0);
                    }
                }
                catch (ywnhmz)
                {
                }
            }
        }

        public void ykbwdy(int value)
        {
            mode = value;
        }

        /// <summary>
        /// The output starts with ywnhpt.ldinxa and ends with ywnhpt.ldinwx. The header and
        /// ywnhpt.ldinwz go between them and the items.
        /// </summary>
        public void ykvxjw(Stream stream)
        {
            stream.Write(ywnhpt.ldinxa, ywnjqh.llstbb(0), ywnhpt.ldinxa.Length);
            // When mode matches, only the mode-specific arrays are possible. A kind outside the
            // four handled values then writes no header, with no fallback to the kind-only set.
            // kind 0 is tested against a literal and selects modeKindZeroBytes or kindZeroBytes.
            if (mode == ywnjqh.llstbb(1))
            {
                if (kind == ywnjqh.llstbb(1))
                {
                    stream.Write(modeOneBytes, ywnjqh.llstbb(0), modeOneBytes.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(modeKindZeroBytes, ywnjqh.llstbb(0), modeKindZeroBytes.Length);
                }
                else if (kind == ywnjqh.llstbb(6))
                {
                    stream.Write(modeKindSixBytes, ywnjqh.llstbb(0), modeKindSixBytes.Length);
                }
                else if (kind == ywnjqh.llstbb(2))
                {
                    stream.Write(modeKindTwoBytes, ywnjqh.llstbb(0), modeKindTwoBytes.Length);
                }
            }
            else if (kind == ywnjqh.llstbb(1))
            {
                stream.Write(kindOneBytes, ywnjqh.llstbb(0), kindOneBytes.Length);
            }
            else if (kind == 0)
            {
                stream.Write(kindZeroBytes, ywnjqh.llstbb(0), kindZeroBytes.Length);
            }
            else if (kind == ywnjqh.llstbb(6))
            {
                stream.Write(kindSixBytes, ywnjqh.llstbb(0), kindSixBytes.Length);
            }
            else if (kind == ywnjqh.llstbb(2))
            {
                stream.Write(kindTwoBytes, ywnjqh.llstbb(0), kindTwoBytes.Length);
            }
            stream.Write(ywnhpt.ldinwz, ywnjqh.llstbb(0), ywnhpt.ldinwz.Length);
            // Items are written in array order and each writes itself through ykvxjw. Nulls and
            // values that are not ywnhpq, such as an unresolved container, add no bytes.
            for (int i = ywnjqh.llstbb(0); i < items.Length; i += ywnjqh.llstbb(1))
            {
                if (items[i] is ywnhpq)
                {
                    ((ywnhpq)items[i]).ykvxjw(stream);
                }
            }
            stream.Write(ywnhpt.ldinwx, ywnjqh.llstbb(0), ywnhpt.ldinwx.Length);
        }
    }
}
