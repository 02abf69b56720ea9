/*
 * Builds and writes a tree of nodes: each node owns a list of wxezct entries, a list of children
 * that are nested nodes of this type or wxezcs items, a parent link, an order value, a label and a
 * mode from 0 to 2. The definition constructor sets the first entry's bounds and style from a
 * wxeyyw and asks the document to turn each of its elements into child items. yprppd writes the
 * children in turn, each behind a header from rbtyqx, while vedmxv writes the entries chosen by
 * mode and then descends into the first child that qualifies. Both writers emit fixed byte
 * fragments that the static constructor prepares once.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;

namespace IronPdf.Extensions
{
    internal sealed partial class wxezcr : wxezar, wxezap, wxezao, wxeyyr
    {
        public static readonly byte[] xkfryd;

        public static readonly byte[] xkfrye;

        public static readonly byte[] xkfryf;

        public static readonly byte[] xkfryg;

        public static readonly byte[] xkfryh;

        public static readonly byte[] xkfryi;

        /// <summary>
        /// Children in the order they were added; entries may be nested nodes of this type or
        /// wxezcs items, and every walk over this list branches on those two types.
        /// </summary>
        private readonly ArrayList childItems = new ArrayList();

        /// <summary>
        /// Order value written by vedmxv; -1 until rbtyrg sets it.
        /// </summary>
        private int order;

        private ArrayList entries;

        /// <summary>
        /// Id handed out by the document's registry; -1 when the node has no document, as with the
        /// parameterless constructor.
        /// </summary>
        private int objectId;

        private string label;

        /// <summary>
        /// Selects which entries vedmxv writes; only 0, 1 or 2 are accepted by rbtyri, matching the
        /// three constants below, and it defaults to 2.
        /// </summary>
        private int mode;

        private wxezcr parent;

        /// <summary>
        /// Mode value under which vedmxv writes the extra fragment2 block and every entry; this is
        /// the default.
        /// </summary>
        public const int xkfrxs = 2;

        /// <summary>
        /// Mode value under which vedmxv writes every entry without an extra fragment.
        /// </summary>
        public const int xkfrxt = 0;

        /// <summary>
        /// Mode value under which vedmxv writes only the first entry, preceded by the number 1.
        /// </summary>
        public const int xkfrxu = 1;

        private static readonly byte[] fragment1;

        private static readonly byte[] fragment2;

        private static readonly byte[] fragment3;

        private static readonly byte[] fragment4;

        private static readonly byte[] fragment5;

        private static readonly byte[] fragment6;

        private static readonly byte[] fragment7;

        private static readonly byte[] fragment8;

        /// <summary>
        /// Creates a detached node with no document and no registered id; rbtyrf can attach one
        /// later.
        /// </summary>
        public wxezcr() : base(null)
        {
            this.order = -1;
            this.objectId = -1;
            this.mode = 2;
            this.rbtyqv();
        }

        /// <summary>
        /// Same defaults as the detached node, but it registers with the document's registry right
        /// away to get its id.
        /// </summary>
        public wxezcr(wxezdj document) : base(document)
        {
            this.order = -1;
            this.objectId = -1;
            this.mode = 2;
            this.rbtyqv();
            this.objectId = this.xkfrrr.qunsjw().rrixgz(this);
        }

        public wxezcr(wxezdj document, wxeyyw definition) : base(document)
        {
            this.order = -1;
            this.objectId = -1;
            this.mode = 2;
            this.rbtyqv();
            this.childItems = new ArrayList();
            // The first entry is read here, so entries must already hold at least one element once
            // rbtyqv has run.
            wxezct xezctRect = (wxezct) this.entries[0];
            this.objectId = this.xkfrrr.qunsjw().rrixgz(this);

            // Picks the two bounds of the first entry from lfgyyn and lfgyyc: when both pass the
            // threshold the first bound is lfgyyn scaled by two factors and the second is their
            // sum scaled by one factor; when only lfgyyc passes, the first bound is 0; when
            // neither passes, both are 0.
            if (definition.lfgyyn > wxfbbf.ohecwt(1) && definition.lfgyyc > wxfbbf.ohecwt(1))
            {
                xezctRect.bbybrk((int) (definition.lfgyyn * wxfbbf.ohecwu(94) * wxfbbf.ohecwu(96)));
                xezctRect.bbybrn((int) ((definition.lfgyyc + definition.lfgyyn) * wxfbbf.ohecwu(94)));
            }
            else if (definition.lfgyyn > wxfbbf.ohecwt(1))
            {
                xezctRect.bbybrk((int) (definition.lfgyyn * wxfbbf.ohecwu(94) * wxfbbf.ohecwu(96)));
                xezctRect.bbybrn((int) (definition.lfgyyn * wxfbbf.ohecwu(94)));
            }
            else if (definition.lfgyyc > wxfbbf.ohecwt(1))
            {
                xezctRect.bbybrk(0);
                xezctRect.bbybrn((int) (definition.lfgyyc * wxfbbf.ohecwu(94)));
            }
            else
            {
                xezctRect.bbybrk(0);
                xezctRect.bbybrn(0);
            }

            // These two values are set whichever branch ran above, from lfgyyd and from the sum of
            // lfgyyn and lfgyyc, both scaled by the same factor.
            xezctRect.bbybrx((int) (definition.lfgyyd * wxfbbf.ohecwu(94)));
            xezctRect.bbybry((int) ((definition.lfgyyn + definition.lfgyyc) * wxfbbf.ohecwu(94)));
            xezctRect.bbybqn();
            xezctRect.bbybrz(false);

            // Chooses the style code that rbtyqx later switches on: a wxeyzg gives 5 or 4 by
            // lfgyyh, lfgyyi gives 1, lfgyyf gives 3 or 2 by lfgyyh, and anything else stores a
            // text and uses the text code.
            if (definition is wxeyzg)
            {
                if (definition.lfgyyh)
                {
                    xezctRect.bbybrv(5);
                }
                else
                {
                    xezctRect.bbybrv(4);
                }
            }
            else if (definition.lfgyyi)
            {
                xezctRect.bbybrv(1);
            }
            else if (definition.lfgyyf)
            {
                if (definition.lfgyyh)
                {
                    xezctRect.bbybrv(3);
                }
                else
                {
                    xezctRect.bbybrv(2);
                }
            }
            else
            {
                // The text is lfgyyk, then lfgyym.sqthug when lfgyym exists, then lfgyyj; string
                // concatenation treats a null part as empty.
                xezctRect.bbybrh(definition.lfgyyk + (definition.lfgyym != null ? definition.lfgyym.sqthug : null) + definition.lfgyyj);
                xezctRect.bbybrv(wxfbbf.ohecwr(229));
            }

            int index = 0;
            // Turns each element of lfgyye into child items; a wxeyxx thrown while handling one
            // element is caught so that element is dropped and the loop moves on to the next.
            while (index < definition.lfgyye.Count)
            {
                try
                {
                    wxeyyi wxeyyi = (wxeyyi) definition.lfgyye[index];
                    // Elements whose xcqwej is 10 are wrapped in a wxeyyx so the gwmmhi step below
                    // applies to them too.
                    if (wxeyyi.xcqwej == 10)
                        wxeyyi = new wxeyyx((wxeyxv) wxeyyi);

                    if (wxeyyi is wxeyyx)
                        xezctRect.bbybrg(((wxeyyx) wxeyyi).gwmmhi);

                    // Every item the document produces for an element becomes a child: nested
                    // nodes get this node as parent, wxezcs items are bound to the first entry,
                    // and one new wxezbk is added to that entry per item.
                    foreach (wxezao item in document.qunsjz().aciiij(wxeyyi))
                    {
                        if (item is wxezcr)
                        {
                            ((wxezcr) item).rbtyrk(this);
                        }
                        else if (item is wxezcs)
                        {
                            ((wxezcs) item).qvfcjx(xezctRect);
                        }

                        xezctRect.bbybrm(new wxezbk(this.xkfrrr, new wxeyyb(2, wxfbbf.ohecwt(121), 0, new wxeyxr(0, 0, 0))));
                        // Sets the entry's bbybrj value from lfgyym.sqthuh when present, otherwise
                        // from a new wxeyyb built with the value 3.
                        if (definition.lfgyym != null && definition.lfgyym.sqthuh != null
                            && !definition.lfgyym.sqthug.StartsWith("") && definition.lfgyym.sqthug.Length > 0)
                        {
                            xezctRect.bbybrj(definition.lfgyym.sqthuh);
                            xezctRect.bbybrh(definition.lfgyym.sqthug.Substring(0, 1));
                        }
                        else if (definition.lfgyym != null && definition.lfgyym.sqthuh != null)
                        {
                            xezctRect.bbybrj(definition.lfgyym.sqthuh);
                        }
                        else
                        {
                            xezctRect.bbybrj(new wxeyyb(3, wxfbbf.ohecwt(121), 0, new wxeyxr(0, 0, 0)));
                        }

                        this.childItems.Add(item);
                    }
                }
                catch (wxeyxx)
                {
                }

                ++index;
            }
        }

        /// <summary>
        /// Writes the xkfryf fragment followed by this node's id as bytes; yprppd calls it after
        /// the first wxezcs child and after each nested node.
        /// </summary>
        protected void rbtyqw(Stream output)
        {
            output.Write(wxezcr.xkfryf, 0, wxezcr.xkfryf.Length);
            byte[] idBytes = wtohvg(this.objectId);
            output.Write(idBytes, 0, idBytes.Length);
        }

        /// <summary>
        /// Writes the header for one wxezcs child: fixed fragments, a bound taken from bbybqr for
        /// the text style code or from bbybqs otherwise, the entry's own bbybsa output, and then
        /// either the stored text or the item number formatted by style.
        /// </summary>
        protected void rbtyqx(Stream output, int itemNumber, wxezct entry)
        {
            output.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            output.Write(xkfryh, 0, xkfryh.Length);
            output.Write(wxezaz.xkfrsl, 0, wxezaz.xkfrsl.Length);
            // The xkfrrt fragment is written only when the inherited xkfrrt flag is set.
            if (xkfrrt)
                output.Write(wxezaz.xkfrrt, 0, wxezaz.xkfrrt.Length);
            output.Write(wxezbl.xkfrxo, 0, wxezbl.xkfrxo.Length);

            byte[] boundBytes;
            if (entry.bbybra() == wxfbbf.ohecwr(229))
                boundBytes = wtohvg(entry.bbybqr().gqpttc());
            else
                boundBytes = wtohvg(entry.bbybqs().gqpttc());
            output.Write(boundBytes, 0, boundBytes.Length);
            entry.bbybsa(output);

            output.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
            // With the text style code the entry's text is written through the document; otherwise
            // itemNumber is formatted by style code, for example 3 with code 1 is written as a
            // plain integer, and a code outside 1 to 5 writes no number but still writes the
            // closing xkfryg.
            if (entry.bbybra() == wxfbbf.ohecwr(229))
            {
                this.xkfrrr.qunsju(output, entry.bbybqp(), true, false);
            }
            else
            {
                byte[] numberBytes = null;
                switch (entry.bbybra())
                {
                    case 1:
                        numberBytes = wtohvg(itemNumber);
                        break;
                    case 2:
                        numberBytes = wxeyxy.qutsue(wxeznr.artpxh(itemNumber));
                        break;
                    case 3:
                        numberBytes = wxeyxy.qutsue(wxeznr.artpxe(itemNumber));
                        break;
                    case 4:
                        numberBytes = wxeyxy.qutsue(wxezns.otcqnw(itemNumber));
                        break;
                    case 5:
                        numberBytes = wxeyxy.qutsue(wxezns.otcqnt(itemNumber));
                        break;
                }

                if (numberBytes != null)
                    output.Write(numberBytes, 0, numberBytes.Length);
                output.Write(xkfryg, 0, xkfryg.Length);
            }

            output.Write(xkfryi, 0, xkfryi.Length);
            output.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
        }

        /// <summary>
        /// Walks the whole subtree depth first, recursing into nested nodes and calling qvfcjr on
        /// every wxezcs item.
        /// </summary>
        protected internal void rbtyqy()
        {
          int index = 0;
          while (index < this.childItems.Count)
          {
            if (this.childItems[index] is wxezcr)
            {
              ((wxezcr) this.childItems[index]).rbtyqy();
            }
            else if (this.childItems[index] is wxezcs)
            {
              ((wxezcs) this.childItems[index]).qvfcjr();
            }
            ++index;
          }
        }

        public int rbtyqz() => this.order;

        /// <summary>
        /// Returns null only when entries is null; otherwise an index outside the list makes the
        /// ArrayList indexer throw.
        /// </summary>
        public wxezct rbtyra(int index) => this.entries == null ? null : (wxezct) this.entries[index];

        public int rbtyrb() => this.objectId;

        public int rbtyrc() => this.mode;

        public string rbtyrd() => this.label;

        public wxezcr rbtyre() => this.parent;

        /// <summary>
        /// Attaches the node to a document and registers it again, replacing any earlier id with
        /// the one the new registry returns.
        /// </summary>
        public void rbtyrf(wxezdj document)
        {
          this.xkfrrr = document;
          this.objectId = this.xkfrrr.qunsjw().rrixgz(this);
        }

        public void rbtyrg(int value) => this.order = value;

        /// <summary>
        /// Applies the flag to this node first and then to every child, so nested nodes pass it on
        /// through their whole subtree.
        /// </summary>
        public override void yprppa(bool flag)
        {
          base.yprppa(flag);
          int index = 0;
          while (index < this.childItems.Count)
          {
            ((wxezao) this.childItems[index]).yprppa(flag);
            ++index;
          }
        }

        /// <summary>
        /// Unlike yprppa this also reaches every entry, so entries must not be null when it is
        /// called.
        /// </summary>
        public override void yprppb(bool flag)
        {
          base.yprppb(flag);
          int index;
          for (index = 0; index < this.childItems.Count; ++index)
            ((wxezao) this.childItems[index]).yprppb(flag);
          for (index = 0; index < this.entries.Count; ++index)
            ((wxezct) this.entries[index]).yprppb(flag);
        }

        public void rbtyrh(int value) => this.objectId = value;

        /// <summary>
        /// Values other than 0, 1 or 2 throw, so mode always stays within the range vedmxv switches
        /// on.
        /// </summary>
        public void rbtyri(int value)
        {
          if (value == 0 || value == 1 || value == 2)
          {
            this.mode = value;
            return;
          }
          throw new ArgumentException("");
        }

        public void rbtyrj(string value) => this.label = value;

        public void rbtyrk(wxezcr value) => this.parent = value;

        /// <summary>
        /// The opening xkfrrq and the closing fragments are written only when xkfrrt is false.
        /// </summary>
        public override void yprppd(Stream output)
        {
          if (!xkfrrt)
            output.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);

          // Counts only wxezcs children, starting at 1; for children ordered item, node, item the
          // items are numbered 1 and 2.
          int itemNumber = 0;
          if (this.childItems != null)
          {
            int index = 0;
            while (index < this.childItems.Count)
            {
              wxezar item = (wxezar) this.childItems[index];
              if (item is wxezcs)
              {
                ++itemNumber;
                wxezcs cellItem = (wxezcs) item;
                wxezct entry = cellItem.qvfcjt();
                // When an entry's bbybqw is 0, qvfcjr is run over the whole subtree before that
                // item is written.
                if (entry.bbybqw() == 0)
                  this.rbtyqy();
                // The entry's bbybsb output and the node's id header appear only when the very
                // first child is a wxezcs item.
                if (index == 0)
                {
                  entry.bbybsb(output);
                  this.rbtyqw(output);
                }
                this.rbtyqx(output, itemNumber, entry);
                cellItem.yprppd(output);
                // The xkfrsi separator is skipped only for the last child, and only when xkfrrt is
                // set and the entry's style code is 0 or below.
                if (!(index >= this.childItems.Count - 1 && xkfrrt && entry.bbybra() <= 0))
                  output.Write(wxezay.xkfrsi, 0, wxezay.xkfrsi.Length);
                this.xkfrrr.qunskc(output);
              }
              else if (item is wxezcr)
              {
                ((wxezcr) item).yprppd(output);
                this.rbtyqw(output);
                this.xkfrrr.qunskc(output);
              }
              ++index;
            }
          }

          if (!xkfrrt)
          {
            output.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
            output.Write(wxezaz.xkfrsl, 0, wxezaz.xkfrsl.Length);
          }
        }

        /// <summary>
        /// Writes the node's own record: the document's qunska value, then the entries chosen by
        /// mode, then xkfryd and the order, and finally the output of at most one child.
        /// </summary>
        public void vedmxv(Stream output)
        {
          output.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
          output.Write(fragment1, 0, fragment1.Length);
          output.Write(fragment8, 0, fragment8.Length);
          byte[] documentBytes = wtohvg(this.xkfrrr.qunska());
          output.Write(documentBytes, 0, documentBytes.Length);

          int entryCount = -1;
          switch (this.mode)
          {
            // Mode 1 writes only the first entry, so entries must not be empty in that mode.
            case 0:
              entryCount = this.entries.Count;
              break;
            case 1:
              output.Write(fragment5, 0, fragment5.Length);
              byte[] singleBytes = wtohvg(1);
              output.Write(singleBytes, 0, singleBytes.Length);
              entryCount = 1;
              break;
            case 2:
              output.Write(fragment2, 0, fragment2.Length);
              entryCount = this.entries.Count;
              break;
          }

          // qunskc is called before the entry loop and after each entry; the loop writes nothing
          // if entryCount stays at -1.
          this.xkfrrr.qunskc(output);
          for (int index = 0; index < entryCount; ++index)
          {
            ((wxezct) this.entries[index]).vedmxv(output);
            this.xkfrrr.qunskc(output);
          }
          output.Write(wxezcr.xkfryd, 0, wxezcr.xkfryd.Length);

          byte[] orderBytes = wtohvg(this.order);
          output.Write(orderBytes, 0, orderBytes.Length);
          output.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
          this.xkfrrr.qunskc(output);

          if (this.childItems == null)
            return;

          // Stops at the first nested node after writing it, or at the first wxezcs item whose
          // qvfcjy returns true; earlier items that return false are passed over.
          for (int index = 0; index < this.childItems.Count; ++index)
          {
            wxezar item = (wxezar) this.childItems[index];
            if (item is wxezcr)
            {
              ((wxezcr) item).vedmxv(output);
              return;
            }
            if (item is wxezcs && ((wxezcs) item).qvfcjy(output))
              return;
          }
        }

        /// <summary>
        /// Converts each fixed string to bytes once, before any instance or static member is used,
        /// so the write methods can pass the arrays straight to the stream.
        /// </summary>
        static wxezcr()
        {
            fragment1 = wxeyxy.qutsue("PC9CcmVha01vZGU+");
            fragment2 = wxeyxy.qutsue("PC9TZWVkRm9ybT4=");
            fragment3 = wxeyxy.qutsue("PC9TZWwp");
            fragment4 = wxeyxy.qutsue("PC9TZWw+");
            fragment5 = wxeyxy.qutsue("PC9TZWxlY3Q+");
            fragment6 = wxeyxy.qutsue("PFNlbCg=");
            fragment7 = wxeyxy.qutsue("PC9UZXh0Pg==");
            fragment8 = wxeyxy.qutsue("PFRleHQ+");
            xkfryd = wxeyxy.qutsue("PC9GaWVsZD4=");
            xkfrye = wxeyxy.qutsue("PC9VU1E+");
            xkfryf = wxeyxy.qutsue("PFJ1bGVUeXBlPg==");
            xkfryg = wxeyxy.qutsue("PC9TZWxUeXBlPg==");
            xkfryh = wxeyxy.qutsue("PFZhcj4=");
            xkfryi = wxeyxy.qutsue("PC9SdWxlVHlwZT4=");
        }
    }
}
