/*
 * Holds an array of items and writes them to a stream as one block whose opening token depends on
 * kind and mode. Most constructors gather a source's uxswbv, an optional wxezde and uxswbt into a
 * wxeyzc group. They turn that group into a single item through document.qunsjz().aciiij. yprppc
 * binds a document later and converts or rebinds each item in the same way. yprpox pushes a value
 * into every item whose type it recognises. yprppd writes only the items that implement wxezao, so
 * items are usually bound to a document before writing.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class wxezcw : wxeyyg, wxezao, wxeyyr
    {
        /// <summary>
        /// Loads the eight token arrays once, before the class is first used, so yprppd never
        /// re-reads them.
        /// </summary>
        static wxezcw()
        {
            wxezcw.tokenA = wxeyxy.qutsue(wxfbbi.ohecxb("", 63400));
            wxezcw.tokenB = wxeyxy.qutsue(wxfbbi.ohecxb("", 62105));
            wxezcw.tokenC = wxeyxy.qutsue(wxfbbi.ohecxb("", 61679));
            wxezcw.tokenD = wxeyxy.qutsue(wxfbbi.ohecxb("", 62162));
            wxezcw.alternateTokenA = wxeyxy.qutsue(wxfbbi.ohecxb("", 62898));
            wxezcw.alternateTokenB = wxeyxy.qutsue(wxfbbi.ohecxb("", 57688));
            wxezcw.alternateTokenC = wxeyxy.qutsue(wxfbbi.ohecxb("", 58136));
            wxezcw.alternateTokenD = wxeyxy.qutsue(wxfbbi.ohecxb("", 59705));
        }

        /// <summary>
        /// Builds the items only when source.uxswbv is non-null. Otherwise, or if a wxeyxx is
        /// thrown before the assignment, items is left unassigned.
        /// </summary>
        protected internal wxezcw(wxezdj document, wxeyyg source) : base(new wxeyzd(string.Empty), wxfbbf.ohecwr(0) != 0)
        {
            wxeyzc group = null;
            this.document = document;
            try
            {
                if (source.uxswbv != null)
                {
                    group = new wxeyzc();
                    group.gwmmhi = source.uxswbu;
                    group.ysrklg(source.uxswbv);
                    // The wxezde element is added only when source.ialylk() is true, and it sits
                    // between uxswbv and uxswbt in the group.
                    if (source.ialylk())
                    {
                        group.ysrklg(new wxezde(this.document));
                    }
                    if (source.uxswbt != null)
                    {
                        group.ysrklg(source.uxswbt);
                    }
                    this.items = new object[wxfbbf.ohecwr(1)];
                    // Only the first element returned by aciiij is kept, as the single item.
                    this.items[wxfbbf.ohecwr(0)] = document.qunsjz().aciiij(group)[wxfbbf.ohecwr(0)];
                    ((wxezao)this.items[wxfbbf.ohecwr(0)]).yprppa(wxfbbf.ohecwr(1) != 0);
                }
            }
            catch (wxeyxx)
            {
            }
        }

        /// <summary>
        /// Copies another instance under a new document and kind. The mode field keeps its default
        /// value.
        /// </summary>
        protected internal wxezcw(wxezdj document, wxezcw source, int kind) : base(new wxeyzd(string.Empty), wxfbbf.ohecwr(0) != 0)
        {
            this.document = document;
            this.kind = kind;
            // Clone copies the array itself, so replacing items[i] below leaves the source's array
            // untouched, although both arrays start out sharing the same item objects.
            this.items = (object[])source.GetItems().Clone();
            for (int i = wxfbbf.ohecwr(0); i < this.items.Length; i += wxfbbf.ohecwr(1))
            {
                if (this.items[i] is wxeyyi)
                {
                    try
                    {
                        // If aciiij throws wxeyxx, the original wxeyyi stays in place and the loop
                        // continues with the next item.
                        this.items[i] = this.document.qunsjz().aciiij((wxeyyi)this.items[i])[wxfbbf.ohecwr(0)];
                    }
                    catch (wxeyxx)
                    {
                    }
                }
                if (this.items[i] is wxezao)
                {
                    ((wxezao)this.items[i]).yprppa(wxfbbf.ohecwr(1) != 0);
                }
            }
        }

        /// <summary>
        /// Unlike the first constructor, this one builds the group even when source.uxswbv is null,
        /// adding only the parts that are present.
        /// </summary>
        protected internal wxezcw(wxezdj document, wxeyyg source, int mode, int kind) : base(new wxeyzd(string.Empty), wxfbbf.ohecwr(0) != 0)
        {
            wxeyzc group = null;
            this.document = document;
            try
            {
                group = new wxeyzc();
                group.gwmmhi = source.uxswbu;
                this.kind = kind;
                this.mode = mode;
                if (source.uxswbv != null)
                {
                    group.ysrklg(source.uxswbv);
                }
                if (source.ialylk())
                {
                    group.ysrklg(new wxezde(this.document));
                }
                if (source.uxswbt != null)
                {
                    group.ysrklg(source.uxswbt);
                }
                this.items = new object[wxfbbf.ohecwr(1)];
                // With no document, the raw wxeyzc group is stored. A later yprppc call can
                // replace it if the group is a wxeyxz.
                if (this.document != null)
                {
                    this.items[wxfbbf.ohecwr(0)] = this.document.qunsjz().aciiij(group)[wxfbbf.ohecwr(0)];
                    ((wxezao)this.items[wxfbbf.ohecwr(0)]).yprppa(wxfbbf.ohecwr(1) != 0);
                }
                else
                {
                    this.items[wxfbbf.ohecwr(0)] = group;
                }
            }
            catch (wxeyxx)
            {
            }
        }

        /// <summary>
        /// Copies the given items one by one into a new array. The document stays null and kind and
        /// mode keep their defaults until the setters or yprppc are called.
        /// </summary>
        public wxezcw(wxeyyi[] items) : base(new wxeyzd(string.Empty), wxfbbf.ohecwr(0) != 0)
        {
            this.items = new object[items.Length];
            for (int i = wxfbbf.ohecwr(0); i < items.Length; i += wxfbbf.ohecwr(1))
            {
                this.items[i] = items[i];
            }
        }

        private object[] GetItems()
        {
            return this.items;
        }

        /// <summary>
        /// Stores value in uxswbu and copies it into each item by type: gwmmhi for wxeyzc, pqlxnl
        /// for wxeyzm and tmnwby for wxeyyl. The first matching type wins, and items of any other
        /// type are left unchanged.
        /// </summary>
        public void yprpox(int value)
        {
            this.uxswbu = value;
            for (int i = wxfbbf.ohecwr(0); i < this.items.Length; i += wxfbbf.ohecwr(1))
            {
                if (this.items[i] is wxeyzc)
                {
                    ((wxeyzc)this.items[i]).gwmmhi = value;
                }
                else if (this.items[i] is wxeyzm)
                {
                    ((wxeyzm)this.items[i]).pqlxnl = value;
                }
                else if (items[i] is wxeyyl)
                {
                    ((wxeyyl)this.items[i]).tmnwby = value;
                }
            }
        }

        public void yprpoy(int kind)
        {
            this.kind = kind;
        }

        public void yprppa(bool value)
        {
        }

        public void yprppb(bool value)
        {
        }

        /// <summary>
        /// A null document is only stored; the items are not touched.
        /// </summary>
        public void yprppc(wxezdj document)
        {
            this.document = document;
            if (this.document != null)
            {
                for (int i = wxfbbf.ohecwr(0); i < this.items.Length; i += wxfbbf.ohecwr(1))
                {
                    // Each item has its own try, so a wxeyxx from one item skips only that item
                    // and the others are still processed.
                    try
                    {
                        // A wxeyxz item is replaced by its converted form. Any other wxezao item
                        // is rebound to the document in place, and both then receive yprppa.
                        if (this.items[i] is wxeyxz)
                        {
                            this.items[i] = this.document.qunsjz().aciiij((wxeyyi)this.items[i])[wxfbbf.ohecwr(0)];
                            ((wxezao)this.items[i]).yprppa(wxfbbf.ohecwr(1) != 0);
                        }
                        else if (this.items[i] is wxezao)
                        {
                            ((wxezao)this.items[i]).yprppc(this.document);
                            ((wxezao)this.items[i]).yprppa(wxfbbf.ohecwr(1) != 0);
                        }
                    }
                    catch (wxeyxx)
                    {
                    }
                }
            }
        }

        public void yprpoz(int mode)
        {
            this.mode = mode;
        }

        public void yprppd(Stream stream)
        {
            stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
            // When mode equals wxfbbf.ohecwr(1), the alternate token set is used; for example,
            // that mode with kind 0 writes alternateTokenB. A kind that matches none of the four
            // compared values writes no token at all, and the xkfrrp separator follows directly.
            if (this.mode != wxfbbf.ohecwr(1))
            {
                if (this.kind == wxfbbf.ohecwr(1))
                {
                    stream.Write(tokenA, wxfbbf.ohecwr(0), tokenA.Length);
                }
                else if (this.kind == 0)
                {
                    stream.Write(tokenB, wxfbbf.ohecwr(0), tokenB.Length);
                }
                else if (this.kind == wxfbbf.ohecwr(6))
                {
                    stream.Write(tokenC, wxfbbf.ohecwr(0), tokenC.Length);
                }
                else if (this.kind == wxfbbf.ohecwr(2))
                {
                    stream.Write(tokenD, wxfbbf.ohecwr(0), tokenD.Length);
                }
            }
            else if (this.kind == wxfbbf.ohecwr(1))
            {
                stream.Write(alternateTokenA, wxfbbf.ohecwr(0), alternateTokenA.Length);
            }
            else if (this.kind == 0)
            {
                stream.Write(alternateTokenB, wxfbbf.ohecwr(0), alternateTokenB.Length);
            }
            else if (this.kind == wxfbbf.ohecwr(6))
            {
                stream.Write(alternateTokenC, wxfbbf.ohecwr(0), alternateTokenC.Length);
            }
            else if (this.kind == wxfbbf.ohecwr(2))
            {
                stream.Write(alternateTokenD, wxfbbf.ohecwr(0), alternateTokenD.Length);
            }
            stream.Write(wxezar.xkfrrp, wxfbbf.ohecwr(0), wxezar.xkfrrp.Length);
            for (int i = wxfbbf.ohecwr(0); i < this.items.Length; i += wxfbbf.ohecwr(1))
            {
                // Items that do not implement wxezao, such as unconverted entries from the array
                // constructor, are skipped without writing anything.
                if (this.items[i] is wxezao)
                {
                    ((wxezao)this.items[i]).yprppd(stream);
                }
            }
            stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
        }

        public const int daeqhd = 1;

        public const int daeqhe = 0;

        public const int daeqhf = 2;

        public const int daeqhg = 4;

        public const int daeqhh = 2;

        public const int daeqhi = 1;

        /// <summary>
        /// tokenA to tokenD and the alternate set are paired by kind in yprppd, and mode chooses
        /// between the two sets.
        /// </summary>
        private static readonly byte[] tokenA;

        private static readonly byte[] tokenB;

        private static readonly byte[] tokenC;

        private static readonly byte[] tokenD;

        private static readonly byte[] alternateTokenA;

        private static readonly byte[] alternateTokenB;

        private static readonly byte[] alternateTokenC;

        private static readonly byte[] alternateTokenD;

        /// <summary>
        /// The array reference is readonly, but its elements are replaced in place by the copy
        /// constructor and by yprppc.
        /// </summary>
        private readonly object[] items;

        private wxezdj document;

        /// <summary>
        /// kind selects which token yprppd writes; it can be set by constructors or by yprpoy.
        /// </summary>
        private int kind;

        /// <summary>
        /// mode selects the token set in yprppd; it can be set by a constructor or by yprpoz.
        /// </summary>
        private int mode;
    }
}
