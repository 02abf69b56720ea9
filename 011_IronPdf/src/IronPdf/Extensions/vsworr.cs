/*
 * Holds a list's child elements and its per-level formatting, and writes them to a byte stream in
 * two separate passes. yakeie writes the list body, and uwxkqw writes the list definition with its
 * levels and listId. Every constructor first builds the level collection with
 * InitializeListLevels. The constructors that take a document then register the list with it to
 * get listNumber. The converting constructor also copies indentation and numbering style from a
 * source list into one level, and maps each source element into items, linking nested lists back
 * here as their parent. Both output methods, and the propagation methods yabpkh, yabpki and
 * qirpoj, recurse into nested lists of this same type.
 */
namespace IronPdf.Extensions
{
    internal sealed class vsworr : vswopr, vswopp, vswopo, vswonr
    {
        /// <summary>
        /// These three values match the cases that uwxkqw switches on for listType: 0 writes all
        /// levels, 1 writes simpleKeyword and a single level, and 2 writes hybridKeyword and all
        /// levels.
        /// </summary>
        public const int tosphx = 2;
        public const int tosphy = 0;
        public const int tosphz = 1;

        /// <summary>
        /// Written at the start of the definition by uwxkqw, together with templateIdKeyword, for
        /// every list type.
        /// </summary>
        private static readonly byte[] listKeyword;

        private static readonly byte[] hybridKeyword;

        private static readonly byte[] simpleKeyword;

        private static readonly byte[] templateIdKeyword;

        /// <summary>
        /// Written just before listId near the end of the definition in uwxkqw.
        /// </summary>
        public static readonly byte[] tospii;

        public static readonly byte[] tospij;

        /// <summary>
        /// Prefix that WriteListNumber writes before listNumber.
        /// </summary>
        public static readonly byte[] tospik;

        /// <summary>
        /// Written after the generated item number in WriteListTextBlock, but only on the branch
        /// that does not use the custom-text style.
        /// </summary>
        public static readonly byte[] tospil;

        /// <summary>
        /// Written right after the group opener at the start of each item's text block.
        /// </summary>
        public static readonly byte[] tospim;

        /// <summary>
        /// Closes an item's text block, just before the group-closing bytes.
        /// </summary>
        public static readonly byte[] tospin;

        /// <summary>
        /// Children in insertion order; both output loops act on vsworr (nested lists) and vswors
        /// (list items) and pass over other vswopr entries.
        /// </summary>
        private readonly System.Collections.ArrayList items = new System.Collections.ArrayList();

        /// <summary>
        /// Per-level formatting, indexed by level number and filled by InitializeListLevels before
        /// any other constructor work.
        /// </summary>
        private System.Collections.ArrayList listLevels;

        private string name = null;

        private vsworr parentList = null;

        /// <summary>
        /// Stays -1 until qirpor sets it; uwxkqw writes it after tospii.
        /// </summary>
        private int listId = -1;

        /// <summary>
        /// Stays -1 for the parameterless constructor until qirpoq or qirpos sets it.
        /// </summary>
        private int listNumber = -1;

        /// <summary>
        /// Starting type; qirpot accepts only three values when it is changed later.
        /// </summary>
        private int listType = (int)(vswqqf.ymnhmm(6));

        /// <summary>
        /// A null document means no list number is registered here; qirpoq must be called later to
        /// attach a document and get one.
        /// </summary>
        public vsworr() : base(null)
        {
            InitializeListLevels();
        }

        public vsworr(vswosj document) : base(document)
        {
            InitializeListLevels();
            // The document's registry, reached through hlsdoo, hands out the number that
            // WriteListNumber later writes.
            listNumber = tospbw.hlsdoo().gyjudy(this);
        }

        /// <summary>
        /// Converts a source list: its settings go into the single level picked by the index
        /// constant, and each source element becomes one or more mapped items that all share that
        /// level.
        /// </summary>
        public vsworr(vswosj document, vswonw list) : base(document)
        {
            InitializeListLevels();
            items = new System.Collections.ArrayList();
            vswort level;
            level = (vswort)listLevels[vswqqf.ymnhmm(0)];
            listNumber = tospbw.hlsdoo().gyjudy(this);
            // If both jcqbzl and jcqbza exceed the threshold, nrgolb gets jcqbzl times both
            // factors and nrgole gets their sum times the first factor. If only one exceeds it,
            // the other is left out; if neither does, both are zero. For example, with only jcqbza
            // above the threshold, nrgolb is 0 and nrgole is jcqbza times the scale.
            if (list.jcqbzl > vswqqf.ymnhmo(1) && list.jcqbza > vswqqf.ymnhmo(1))
            {
                level.nrgolb((int)(list.jcqbzl * vswqqf.ymnhmp(94) * vswqqf.ymnhmp(96)));
                level.nrgole((int)((list.jcqbza + list.jcqbzl) * vswqqf.ymnhmp(94)));
            }
            else if (list.jcqbzl > vswqqf.ymnhmo(1))
            {
                level.nrgolb((int)(list.jcqbzl * vswqqf.ymnhmp(94) * vswqqf.ymnhmp(96)));
                level.nrgole((int)(list.jcqbzl * vswqqf.ymnhmp(94)));
            }
            else if (list.jcqbza > vswqqf.ymnhmo(1))
            {
                level.nrgolb(0);
                level.nrgole((int)(list.jcqbza * vswqqf.ymnhmp(94)));
            }
            else
            {
                level.nrgolb(0);
                level.nrgole(0);
            }
            // These two are set whatever the threshold outcome, so nrgolp always uses the raw sum
            // of jcqbzl and jcqbza.
            level.nrgolo((int)(list.jcqbzb * vswqqf.ymnhmp(94)));
            level.nrgolp((int)((list.jcqbzl + list.jcqbza) * vswqqf.ymnhmp(94)));
            level.nrgoke();
            level.nrgolq(false);
            // vswoog sources choose between two styles using jcqbzf. Other sources test jcqbzg
            // first, then jcqbzd (split again by jcqbzf), and otherwise fall to the custom-text
            // style.
            if (list is vswoog)
            {
                if (list.jcqbzf)
                {
                    level.nrgolm((int)(vswqqf.ymnhmm(29)));
                }
                else
                {
                    level.nrgolm((int)(vswqqf.ymnhmm(2)));
                }
            }
            else
            {
                if (list.jcqbzg)
                {
                    level.nrgolm((int)(vswqqf.ymnhmm(1)));
                }
                else if (list.jcqbzd)
                {
                    if (list.jcqbzf)
                    {
                        level.nrgolm((int)(vswqqf.ymnhmm(7)));
                    }
                    else
                    {
                        level.nrgolm((int)(vswqqf.ymnhmm(6)));
                    }
                }
                else
                {
                    // The custom text is jcqbzi, then jcqbzk's gjynqf, then jcqbzh; a null jcqbzk
                    // adds nothing, because C# string concatenation treats null as empty.
                    level.nrgoky(list.jcqbzi + (list.jcqbzk != null ? list.jcqbzk.gjynqf : null) + list.jcqbzh);
                    level.nrgolm((int)(vswqqf.ymnhmm(279)));
                }
            }
            // Each source element is converted on its own, and a vswomx thrown for one element is
            // swallowed so the rest still convert.
            for (int i = (int)(vswqqf.ymnhmm(0)); i < list.jcqbzc.Count; i += (int)(vswqqf.ymnhmm(1)))
            {
                try
                {
                    vswoni element = (vswoni)list.jcqbzc[i];
                    // Elements whose yfmyns equals this constant are wrapped as vswonx, which lets
                    // their hmrmny reach the level through nrgokx just below.
                    if (element.yfmyns == (int)(vswqqf.ymnhmm(17)))
                    {
                        element = new vswonx((vswomv)element);
                    }
                    if (element is vswonx)
                    {
                        level.nrgokx(((vswonx)element).hmrmny);
                    }
                    // Mapping can return several items; each is linked (nested lists get this list
                    // as parent, list items get the shared level) and then appended to items.
                    vswopo[] mappedElements = document.hlsdor().nwbxvi(element);
                    for (int i2 = (int)(vswqqf.ymnhmm(0)); i2 < mappedElements.Length; i2 += (int)(vswqqf.ymnhmm(1)))
                    {
                        vswopo mappedElement = mappedElements[i2];
                        if (mappedElement is vsworr)
                        {
                            ((vsworr)mappedElement).qirpov(this);
                        }
                        else if (mappedElement is vswors)
                        {
                            ((vswors)mappedElement).fqvaqi(level);
                        }
                        // This runs once per mapped item with the same arguments, so the level
                        // ends up as if it had been set once.
                        level.nrgold(new vswoqk(tospbw, new vswonb((int)(vswqqf.ymnhmm(6)), (float)(vswqqf.ymnhmo(121)), (int)(vswqqf.ymnhmm(0)), new vswomr((int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0))))));
                        if (list.jcqbzk != null)
                        {
                            if (list.jcqbzk.uqyuok != null)
                            {
                                // A non-empty gjynqf that does not start with the given prefix
                                // contributes only its first character as text, so "ab" yields
                                // "a". Otherwise only uqyuok is applied.
                                if (((list.jcqbzk.gjynqf.StartsWith(vswqqi.ymnhmw("/", 62336))) == false) && list.jcqbzk.gjynqf.Length > (int)(vswqqf.ymnhmm(0)))
                                {
                                    level.nrgola(list.jcqbzk.uqyuok);
                                    level.nrgoky(list.jcqbzk.gjynqf.Substring((int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(1))));
                                }
                                else
                                {
                                    level.nrgola(list.jcqbzk.uqyuok);
                                }
                            }
                            else
                            {
                                // If the source has no uqyuok, or no jcqbzk at all, nrgola gets a
                                // default built from constants.
                                level.nrgola(new vswonb((int)(vswqqf.ymnhmm(7)), (float)(vswqqf.ymnhmo(121)), (int)(vswqqf.ymnhmm(0)), new vswomr((int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0)))));
                            }
                        }
                        else
                        {
                            level.nrgola(new vswonb((int)(vswqqf.ymnhmm(7)), (float)(vswqqf.ymnhmo(121)), (int)(vswqqf.ymnhmm(0)), new vswomr((int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0)), (int)(vswqqf.ymnhmm(0)))));
                        }
                        items.Add(mappedElement);
                    }
                }
                catch (vswomx)
                {
                }
            }
        }

        /// <summary>
        /// Replaces listLevels with fresh levels, one for each index from the start constant
        /// through the end constant inclusive. Each level stores its own index through nrgolh,
        /// starts with zero nrgolb and nrgole, and calls nrgoke after these setters.
        /// </summary>
        protected void InitializeListLevels()
        {
            listLevels = new System.Collections.ArrayList();
            for (int i = (int)(vswqqf.ymnhmm(0)); i <= vswqqf.ymnhmm(8); i++)
            {
                vswort level = new vswort(tospbw);
                level.nrgolm((int)(vswqqf.ymnhmm(1)));
                level.nrgolb((int)(vswqqf.ymnhmm(0)));
                level.nrgole((int)(vswqqf.ymnhmm(0)));
                level.nrgolh(i);
                level.nrgolq(vswqqf.ymnhmm(1) != 0);
                level.nrgoke();
                listLevels.Add(level);
            }
        }

        /// <summary>
        /// yakeie calls this before the first item, when that item leads the list, and again after
        /// each nested list.
        /// </summary>
        protected void WriteListNumber(System.IO.Stream result)
        {
            result.Write(tospik, (int)(vswqqf.ymnhmm(0)), tospik.Length);
            result.Write(vleurw(listNumber), (int)(vswqqf.ymnhmm(0)), vleurw(listNumber).Length);
        }

        /// <summary>
        /// Writes one item's marker group. If the level's style (nrgokr) is not the custom-text
        /// constant, it writes nrgokj's value and then the formatted itemNumber. Otherwise it
        /// writes nrgoki's value and then sends nrgokg through the document. Both branches put the
        /// level's own nrgolr output in between.
        /// </summary>
        protected void WriteListTextBlock(System.IO.Stream result, int itemNumber, vswort listLevel)
        {
            result.Write(vswopr.tospbv, (int)(vswqqf.ymnhmm(0)), vswopr.tospbv.Length);
            result.Write(tospim, (int)(vswqqf.ymnhmm(0)), tospim.Length);
            result.Write(vswopz.tospcq, (int)(vswqqf.ymnhmm(0)), vswopz.tospcq.Length);
            // When the inherited flag tospby is set, these extra bytes are added; yakeie uses the
            // same flag to leave out its enclosing group.
            if (tospby)
            {
                result.Write(vswopz.tospby, (int)(vswqqf.ymnhmm(0)), vswopz.tospby.Length);
            }
            result.Write(vswoql.tospht, (int)(vswqqf.ymnhmm(0)), vswoql.tospht.Length);
            if (listLevel.nrgokr() != vswqqf.ymnhmm(279))
            {
                result.Write(vleurw(listLevel.nrgokj().bebnnk()), (int)(vswqqf.ymnhmm(0)), vleurw(listLevel.nrgokj().bebnnk()).Length);
            }
            else
            {
                result.Write(vleurw(listLevel.nrgoki().bebnnk()), (int)(vswqqf.ymnhmm(0)), vleurw(listLevel.nrgoki().bebnnk()).Length);
            }
            listLevel.nrgolr(result);
            result.Write(vswopr.tospbu, (int)(vswqqf.ymnhmm(0)), vswopr.tospbu.Length);
            if (listLevel.nrgokr() != vswqqf.ymnhmm(279))
            {
                // The style minus the constant picks the formatter. Case 0 writes itemNumber
                // through vleurw, and cases 1 to 4 use the vswpcr or vswpcs converters through
                // kcgeka; for itemNumber 3, case 1 writes kcgeka(ulsqpf(3)). Any other style
                // writes no number, only tospil.
                switch (listLevel.nrgokr() - vswqqf.ymnhmm(1))
                {
                case 0:
                    result.Write(vleurw(itemNumber), (int)(vswqqf.ymnhmm(0)), vleurw(itemNumber).Length);
                    break;
                case 1:
                    result.Write(vswomy.kcgeka(vswpcr.ulsqpf(itemNumber)), (int)(vswqqf.ymnhmm(0)), vswomy.kcgeka(vswpcr.ulsqpf(itemNumber)).Length);
                    break;
                case 2:
                    result.Write(vswomy.kcgeka(vswpcr.ulsqpc(itemNumber)), (int)(vswqqf.ymnhmm(0)), vswomy.kcgeka(vswpcr.ulsqpc(itemNumber)).Length);
                    break;
                case 3:
                    result.Write(vswomy.kcgeka(vswpcs.lstbct(itemNumber)), (int)(vswqqf.ymnhmm(0)), vswomy.kcgeka(vswpcs.lstbct(itemNumber)).Length);
                    break;
                case 4:
                    result.Write(vswomy.kcgeka(vswpcs.lstbcq(itemNumber)), (int)(vswqqf.ymnhmm(0)), vswomy.kcgeka(vswpcs.lstbcq(itemNumber)).Length);
                    break;
                }
                result.Write(tospil, (int)(vswqqf.ymnhmm(0)), tospil.Length);
            }
            else
            {
                tospbw.hlsdom(result, listLevel.nrgokg(), vswqqf.ymnhmm(1) != 0, vswqqf.ymnhmm(0) != 0);
            }
            result.Write(tospin, (int)(vswqqf.ymnhmm(0)), tospin.Length);
            result.Write(vswopr.tospbs, (int)(vswqqf.ymnhmm(0)), vswopr.tospbs.Length);
        }

        /// <summary>
        /// Calls fqvaqc on every list item, recursing through nested lists; yakeie triggers this
        /// whenever an item's level reports nrgokn() of 0.
        /// </summary>
        protected internal void qirpoj()
        {
            for (int i = (int)(vswqqf.ymnhmm(0)); i < items.Count; i += (int)(vswqqf.ymnhmm(1)))
            {
                if (items[i] is vsworr)
                {
                    ((vsworr)items[i]).qirpoj();
                }
                else
                {
                    if (items[i] is vswors)
                    {
                        ((vswors)items[i]).fqvaqc();
                    }
                }
            }
        }

        public int qirpok()
        {
            return listId;
        }

        /// <summary>
        /// The index is passed straight to ArrayList, so an index out of range throws
        /// ArgumentOutOfRangeException instead of returning null.
        /// </summary>
        public vswort qirpol(int index)
        {
            if (listLevels != null)
            {
                return (vswort)listLevels[index];
            }
            return null;
        }

        public int qirpom()
        {
            return listNumber;
        }

        public int qirpon()
        {
            return listType;
        }

        public string qirpoo()
        {
            return name;
        }

        public vsworr qirpop()
        {
            return parentList;
        }

        /// <summary>
        /// Attaches a document after construction and registers again, replacing any number set
        /// earlier through qirpos.
        /// </summary>
        public void qirpoq(vswosj document)
        {
            this.tospbw = document;
            this.listNumber = tospbw.hlsdoo().gyjudy(this);
        }

        public void qirpor(int id)
        {
            listId = id;
        }

        /// <summary>
        /// Sets the flag here and on every direct child; nested lists pass it on to their own
        /// children.
        /// </summary>
        public override void yabpkh(bool value)
        {
            base.yabpkh(value);
            for (int i = (int)(vswqqf.ymnhmm(0)); i < items.Count; i += (int)(vswqqf.ymnhmm(1)))
            {
                ((vswopo)items[i]).yabpkh(value);
            }
        }

        /// <summary>
        /// Unlike yabpkh, this also passes the value to every level in listLevels.
        /// </summary>
        public override void yabpki(bool value)
        {
            base.yabpki(value);
            for (int i = (int)(vswqqf.ymnhmm(0)); i < items.Count; i++)
            {
                vswopo item = (vswopo)items[i];
                item.yabpki(value);
            }
            for (int i = (int)(vswqqf.ymnhmm(0)); i < listLevels.Count; i++)
            {
                ((vswort)listLevels[i]).yabpki(value);
            }
        }

        public void qirpos(int number)
        {
            listNumber = number;
        }

        /// <summary>
        /// Only 0 and two constant values are accepted; anything else throws ArgumentException and
        /// leaves listType unchanged.
        /// </summary>
        public void qirpot(int type)
        {
            if (type == 0 || type == (int)(vswqqf.ymnhmm(1)) || type == (int)(vswqqf.ymnhmm(6)))
            {
                listType = type;
            }
            else
            {
                throw new System.ArgumentException(vswqqi.ymnhmw("Page", 62584));
            }
        }

        public void qirpou(string listName)
        {
            this.name = listName;
        }

        public void qirpov(vsworr parent)
        {
            parentList = parent;
        }

        /// <summary>
        /// Writes the list body. The enclosing group bytes are left out when tospby is set.
        /// </summary>
        public override void yakeie(System.IO.Stream result)
        {
            if (tospby == false)
            {
                result.Write(vswopr.tospbv, (int)(vswqqf.ymnhmm(0)), vswopr.tospbv.Length);
            }
            // Counts only list items, not nested lists, and restarts on each call; nested lists
            // number their own items in their own yakeie call.
            int itemNumber = (int)(vswqqf.ymnhmm(0));
            if (items != null)
            {
                for (int i = (int)(vswqqf.ymnhmm(0)); i < items.Count; i++)
                {
                    vswopr element = (vswopr)items[i];
                    if (element is vswors)
                    {
                        itemNumber += (int)(vswqqf.ymnhmm(1));
                        vswors listItem = (vswors)element;
                        vswort level = listItem.fqvaqe();
                        if (level.nrgokn() == 0)
                        {
                            qirpoj();
                        }
                        // Only an item in the first position writes the level's nrgols output and
                        // the list number first; if the list starts with a nested list, the number
                        // comes after that nested list instead.
                        if (i == (int)(vswqqf.ymnhmm(0)))
                        {
                            level.nrgols(result);
                            WriteListNumber(result);
                        }
                        WriteListTextBlock(result, itemNumber, level);
                        listItem.yakeie(result);
                        // The tospcn separator is skipped only when all three hold: tospby is set,
                        // the style is not above zero, and this is the last element.
                        if ((!tospby || level.nrgokr() > (int)(vswqqf.ymnhmm(0))) || (i < items.Count - (int)(vswqqf.ymnhmm(1))))
                        {
                            result.Write(vswopy.tospcn, (int)(vswqqf.ymnhmm(0)), vswopy.tospcn.Length);
                        }
                        tospbw.hlsdou(result);
                    }
                    else if (element is vsworr)
                    {
                        ((vsworr)element).yakeie(result);
                        WriteListNumber(result);
                        tospbw.hlsdou(result);
                    }
                }
            }
            if (tospby == false)
            {
                result.Write(vswopr.tospbs, (int)(vswqqf.ymnhmm(0)), vswopr.tospbs.Length);
                result.Write(vswopz.tospcq, (int)(vswqqf.ymnhmm(0)), vswopz.tospcq.Length);
            }
        }

        /// <summary>
        /// Writes the definition: header, the document's hlsdos value, the type-dependent marker,
        /// the levels, and then listId. For any listType outside 0 to 2, levelsToWrite stays -1, so
        /// no levels are written.
        /// </summary>
        public void uwxkqw(System.IO.Stream result)
        {
            int levelsToWrite = -1;
            result.Write(vswopr.tospbv, (int)(vswqqf.ymnhmm(0)), vswopr.tospbv.Length);
            result.Write(listKeyword, (int)(vswqqf.ymnhmm(0)), listKeyword.Length);
            result.Write(templateIdKeyword, (int)(vswqqf.ymnhmm(0)), templateIdKeyword.Length);
            result.Write(vleurw(tospbw.hlsdos()), (int)(vswqqf.ymnhmm(0)), vleurw(tospbw.hlsdos()).Length);
            switch (listType)
            {
            case 0:
                levelsToWrite = listLevels.Count;
                break;
            case 1:
                result.Write(simpleKeyword, (int)(vswqqf.ymnhmm(0)), simpleKeyword.Length);
                result.Write(vleurw(vswqqf.ymnhmm(1)), (int)(vswqqf.ymnhmm(0)), vleurw(vswqqf.ymnhmm(1)).Length);
                levelsToWrite = (int)(vswqqf.ymnhmm(1));
                break;
            case 2:
                result.Write(hybridKeyword, (int)(vswqqf.ymnhmm(0)), hybridKeyword.Length);
                levelsToWrite = listLevels.Count;
                break;
            }
            tospbw.hlsdou(result);
            for (int i = (int)(vswqqf.ymnhmm(0)); i < levelsToWrite; i += (int)(vswqqf.ymnhmm(1)))
            {
                ((vswort)listLevels[i]).uwxkqw(result);
                tospbw.hlsdou(result);
            }
            result.Write(tospii, (int)(vswqqf.ymnhmm(0)), tospii.Length);
            result.Write(vleurw(listId), (int)(vswqqf.ymnhmm(0)), vleurw(listId).Length);
            result.Write(vswopr.tospbs, (int)(vswqqf.ymnhmm(0)), vswopr.tospbs.Length);
            tospbw.hlsdou(result);
            // After its own definition, this walks items and stops at the first nested list, after
            // writing that list's definition, or at the first item whose fqvaqj returns true. So
            // each call writes at most one nested definition directly.
            if (items != null)
            {
                for (int i = (int)(vswqqf.ymnhmm(0)); i < items.Count; i += (int)(vswqqf.ymnhmm(1)))
                {
                    vswopr element = (vswopr)items[i];
                    if (element is vsworr)
                    {
                        ((vsworr)element).uwxkqw(result);
                        return;
                    }
                    else if (element is vswors)
                    {
                        if (((vswors)element).fqvaqj(result) == true)
                        {
                            return;
                        }
                    }
                }
            }
        }
    }
}
