/*
 * Builds document parts: a list that gives each added item a generated symbol, an element whose
 * name is held in a StringBuilder, and a header or footer that assembles a paragraph on request.
 * In the list, the symbol for each item comes from an offset plus the current item count, and
 * nested lists adjust that offset. For the header or footer, alignment, numbering and page number
 * are set first, and the Paragraph getter then joins the before part, the page number and the
 * after part.
 */
using System;

namespace IronPdf.Extensions
{
    class AlphabetList : ggaeyg
    {
        public AlphabetList() : base((ggakdd.aibjvo(1) != 0))
        {
            ApplySymbolFont();
        }
        public AlphabetList(int symbolIndent) : base((ggakdd.aibjvo(1) != 0), (float)symbolIndent)
        {
            ApplySymbolFont();
        }
        /// <summary>
        /// Sets prauos before ApplySymbolFont runs, and each later symbol is generated with that
        /// flag.
        /// </summary>
        public AlphabetList(bool lowercase, int symbolIndent) : base((ggakdd.aibjvo(1) != 0), (float)symbolIndent)
        {
            prauos = lowercase;
            ApplySymbolFont();
        }
        protected void ApplySymbolFont()
        {
            // Keeps the current size so the replacement font changes only the face, not the size.
            float size = prauow.nlgnec.waieql;
            prauow.nlgnec = ggaexm.mejneq(ggakdc.aibjvo(220464), size, ggakdd.aibjvo(0));
        }
        public override bool Add(object o)
        {
            if (o is ggaeyh)
            {
                ggaeyh item = (ggaeyh)o;
                item.xfuxtz(prauox, prauom);
                item.uylyiu = ggakdd.ayeq(12);
                // Symbol text is prauon + prauor.Count, taken before the item is added. For
                // example, with prauon 1, the first item gets 1 and the second gets 2.
                ggaexf symbol = new ggaexf(prauov, prauow.nlgnec);
                symbol.xkkyjj(ggafna.kybbbr(prauon + prauor.Count, prauos));
                symbol.xkkyjj(prauou);
                item.qogpam = symbol;
                prauor.Add(item);
                return (ggakdd.aibjvo(1) != 0);
            }
            else if (o is ggaeyg)
            {
                ggaeyg nested = (ggaeyg)o;
                nested.mrenii = nested.mrenii + prauox;
                // Adding the nested list raises Count by one, and this decrement cancels that, so
                // the next item's index is unchanged. After two items, a nested list and another
                // item, prauon is 0, Count is 3 and the symbol index is 3.
                prauon -= ggakdd.aibjvo(1);
                prauor.Add(nested);
                return (ggakdd.aibjvo(1) != 0);
            }
            else if (o is string)
                return (Add(new ggaeyh((string)o)));
            else
                return (ggakdd.aibjvo(0) != 0);
            
        }
    }

    class NamedElement : ggaeyk
    {
        /// <summary>
        /// Holds the name given to the constructor; Name returns it as a new string.
        /// </summary>
        private readonly System.Text.StringBuilder name;

        public NamedElement(string name, string content) : base(ggakdd.aibjvo(0), content)
        {
            this.name = new System.Text.StringBuilder(name);
        }
        public override string Name
        {
            get
            {
                return (name.ToString());
            }
        }
    }

    class HeaderFooter : ggaeyo
    {
        
        private ggaeyn after;
        private int alignment;
        private ggaeyn before;
        private readonly bool numbered;
        private int pageNumber;

        public HeaderFooter(ggaewb attributes) : base(ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
        {
            string a;

            // Each attribute is applied only if present. bool.Parse and int.Parse throw
            // FormatException on malformed text, and numbered stays false when its attribute is
            // missing.
            if ((a = attributes.avdy(ggakdc.aibjvo(220425))) != null)
                numbered = bool.Parse(a);

            if ((a = attributes.avdy(ggakdc.aibjvo(220416))) != null)
                SetAlignment(a);

            if ((a = attributes.avdy(ggakdc.aibjvo(220446))) != null)
                hywttx = int.Parse(a);
            else
                hywttx = ggakdd.aibjvo(3);
        }
        public HeaderFooter(ggaeyn before, ggaeyn after) : base(ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
        {
            hywttx = ggakdd.aibjvo(3);
            hywtud = ggakdd.ayeq(15);
            numbered = (ggakdd.aibjvo(1) != 0);
            this.before = before;
            this.after = after;
        }
        /// <summary>
        /// after stays null here, so Paragraph adds no trailing part.
        /// </summary>
        public HeaderFooter(ggaeyn before, bool numbered) : base(ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12), ggakdd.ayeq(12))
        {
            hywttx = ggakdd.aibjvo(3);
            hywtud = ggakdd.ayeq(15);
            this.numbered = numbered;
            this.before = before;
        }
        public bool IsNumbered()
        {
            return (numbered);
        }
        public void SetAlignment(string value)
        {
            // Checks three values in order; anything that matches none falls to the last branch.
            if (ggaewe.aveb(value, ggakdc.aibjvo(220439)))
                alignment = ggakdd.aibjvo(1);
            else if (ggaewe.aveb(value, ggakdc.aibjvo(220652)))
                alignment = ggakdd.aibjvo(2);
            else if (ggaewe.aveb(value, ggakdc.aibjvo(220650)))
                alignment = ggakdd.aibjvo(3);
            else
                alignment = (ggakdd.aibjvo(0));
        }
        public ggaeyn After
        {
            get
            {
                return (after);
            }
            set
            {
                after = value;
            }
        }
        public int Alignment
        {
            set
            {
                alignment = value;
            }
            get
            {
                return (alignment);
            }
        }
        public ggaeyn Before
        {
            get
            {
                return (before);
            }
            set
            {
                before = value;
            }
        }
        public int PageNumber
        {
            // Write-only; read only by Paragraph, and 0 until set.
            set
            {
                pageNumber = value;
            }
        }
        public ggaeym Paragraph
        {
            get
            {
                // before must be non-null, since its values are read here and in the numbered
                // branch. For example, with numbered set and PageNumber 5, the chunk "5" in
                // before's ufcnsl follows before, then after if present.
                ggaeym a = new ggaeym(before.uylyiz);

                a.Add(before);
                if (numbered)
                    a.bxgkyw(new ggaexf(pageNumber.ToString(), before.ufcnsl));

                if (after != null)
                    a.bxgkyw(after);

                a.uylyir = alignment;
                return (a);
            }
        }
    }
}
