/*
 * Writes a tree of document elements to a stream as byte sequences. The constructors do all the
 * mapping up front: RtfPhrase and RtfParagraph turn child elements into stored chunks through
 * document.avke().xvmreo, and RtfSection gathers a title, an optional jyczkt entry and its mapped
 * children, then shifts their indents. RtfTab and RtfTabGroup emit tab-stop data. The yvufco
 * methods then only stream the stored pieces in a fixed order, and the flag setters pass their
 * values down to the stored children after the base call.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extends RtfPhrase with a paragraph style that brackets its chunks on output and holds the
    /// indents that RtfSection adjusts.
    /// </summary>
    internal class RtfParagraph : RtfPhrase
    {
        /// <summary>
        /// Built in the constructor and then changed in place by the indent and keep-together
        /// setters.
        /// </summary>
        protected jycziz paragraphStyle;

        /// <summary>
        /// base(document) picks RtfPhrase's bare constructor, so chunks starts empty and
        /// lineLeading keeps its default; this constructor fills chunks itself.
        /// </summary>
        public RtfParagraph(jyczkw document, jyczgp paragraph) : base(document)
        {
            jyczix baseFont = null;
            // If gfcylp is already a jycziz, the style comes from the document's style table by
            // its avhs() key. Because jycziz can be assigned to a jyczix, the same object then
            // also serves as the font.
            if (((jyczgq)paragraph).gfcylp is jycziz)
            {
                paragraphStyle = opiaew.avkb().ceypkc(((jycziz)((jyczgq)paragraph).gfcylp).avhs());
                baseFont = paragraphStyle;
            }
            else
            {
                baseFont = new jyczix(base.opiaew, ((jyczgq)paragraph).gfcylp);
                // Otherwise a new style is based on a style looked up from the document's table,
                // and the paragraph's own values are copied onto it.
                paragraphStyle = new jycziz(opiaew, opiaew.avkb().ceypkc(jydelf.pobmof(257173)));
                paragraphStyle.skhrnq(paragraph.cudymk);
                // Each measure is multiplied by jydelg.ayeg(91), and the int cast truncates toward
                // zero. For example, a product of 17.9 is stored as 17 and -3.7 as -3.
                paragraphStyle.skhrnr((int)(paragraph.cudyml * jydelg.ayeg(91)));
                // cudymm and cudymn go into skhrns and skhrnt, which GetIndentLeft and
                // GetIndentRight read back.
                paragraphStyle.skhrns((int)(paragraph.cudymm * jydelg.ayeg(91)));
                paragraphStyle.skhrnt((int)(paragraph.cudymn * jydelg.ayeg(91)));
                paragraphStyle.skhrnv((int)(paragraph.cudymp * jydelg.ayeg(91)));
                paragraphStyle.skhrnw((int)(paragraph.cudymq * jydelg.ayeg(91)));
                // Only when btjcns() holds is gfcylp scaled into skhrnu; otherwise skhrnu keeps
                // the value the base style gave it.
                if (paragraph.btjcns())
                {
                    paragraphStyle.skhrnu((int)(((jyczgq)paragraph).gfcylp * jydelg.ayeg(91)));
                }

                paragraphStyle.skhrnp(paragraph.cudymk);
            }

            // Maps the elements in order and appends every chunk an element yields, so one element
            // may add several chunks or none.
            for (int i = jydelg.pobmof(0); i < paragraph.Count; i += jydelg.pobmof(1))
            {
                jyczfv element = (jyczfv)paragraph[i];
                // Text elements get their sanlxc merged through baseFont.iqbxgl. jyczkl elements
                // receive the style's skhrnq() value before they are mapped.
                if (element is jyczfi)
                {
                    ((jyczfi)element).sanlxc = baseFont.iqbxgl(((jyczfi)element).sanlxc);
                }
                else if (element is jyczkl)
                {
                    ((jyczkl)element).vjkooj(paragraphStyle.skhrnq());
                }

                // A jyczfk from mapping drops only the current element, and the loop goes on with
                // the next one.
                try
                {
                    jyczib[] mapped = document.avke().xvmreo(element);
                    for (int j = jydelg.pobmof(0); j < mapped.Length; j += jydelg.pobmof(1))
                    {
                        chunks.Add(mapped[j]);
                    }
                }
                catch (jyczfk)
                {
                }
            }
        }

        #region GetIndentLeft
        /// <summary>
        /// Reads skhrns from the style; RtfSection adds its offsets to this value.
        /// </summary>
        public int GetIndentLeft()
        {
            return paragraphStyle.skhrns();
        }

        #endregion

        #region GetIndentRight
        public int GetIndentRight()
        {
            return paragraphStyle.skhrnt();
        }

        #endregion

        #region SetIndentLeft
        /// <summary>
        /// Overwrites skhrns rather than adding to it, so callers that shift an indent read the old
        /// value first.
        /// </summary>
        public void SetIndentLeft(int indentLeft)
        {
            paragraphStyle.skhrns(indentLeft);
        }

        #endregion

        #region SetIndentRight
        public void SetIndentRight(int indentRight)
        {
            paragraphStyle.skhrnt(indentRight);
        }

        #endregion

        #region SetKeepTogetherWithNext
        public void SetKeepTogetherWithNext(bool keepTogetherWithNext)
        {
            paragraphStyle.skhrnq(keepTogetherWithNext);
        }

        #endregion

        #region yvufco
        /// <summary>
        /// Order: defaults, plain, the in-table marker when opiaey is set, the style's opening,
        /// plain again, the chunks, then the style's closing. The skhrnq(Stream) and skhrnr(Stream)
        /// calls must bracket the chunks.
        /// </summary>
        public override void yvufco(System.IO.Stream result)
        {
            result.Write(RtfPhrase.ParagraphDefaults, jydelg.pobmof(0), RtfPhrase.ParagraphDefaults.Length);
            result.Write(RtfPhrase.Plain, jydelg.pobmof(0), RtfPhrase.Plain.Length);
            if (((jyczie)this).opiaey)
            {
                result.Write(RtfPhrase.InTable, jydelg.pobmof(0), RtfPhrase.InTable.Length);
            }

            if (paragraphStyle != null)
            {
                paragraphStyle.skhrnq(result);
            }

            result.Write(RtfPhrase.Plain, jydelg.pobmof(0), RtfPhrase.Plain.Length);
            for (int i = jydelg.pobmof(0); i < chunks.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)chunks[i]).yvufco(result);
            }

            if (paragraphStyle != null)
            {
                paragraphStyle.skhrnr(result);
            }

            // Inside a table the Paragraph terminator is left out; when opiaey is false it is
            // written after the style is closed.
            if (!((jyczie)this).opiaey)
            {
                result.Write(Paragraph, jydelg.pobmof(0), Paragraph.Length);
            }

            // Runs after everything else the paragraph writes, including the terminator.
            opiaew.udlilp(result);
        }

        #endregion

        /// <summary>
        /// RtfSection also writes this array ahead of its title.
        /// </summary>
        public static readonly byte[] Paragraph = jyczfl.avfd(jydelf.pobmof(257262));
    }

    /// <summary>
    /// Holds a run of mapped chunks plus an optional line-leading value, and writes them after the
    /// shared paragraph prefix.
    /// </summary>
    internal class RtfPhrase : jyczie
    {
        #region InTable
        public static readonly byte[] InTable = jyczfl.avfd(jydelf.pobmof(255721));

        #endregion

        #region LineSpacing
        public static readonly byte[] LineSpacing = jyczfl.avfd(jydelf.pobmof(257231));

        #endregion

        #region ParagraphDefaults
        public static readonly byte[] ParagraphDefaults = jyczfl.avfd(jydelf.pobmof(257236));

        #endregion

        #region Plain
        public static readonly byte[] Plain = jyczfl.avfd(jydelf.pobmof(257243));

        #endregion

        #region lineLeading
        /// <summary>
        /// Written only when it is greater than jydelg.pobmof(0). It stays at the int default when
        /// phrase is null or when the bare constructor is used.
        /// </summary>
        private readonly int lineLeading;

        #endregion

        #region chunks
        /// <summary>
        /// Stays untyped. Entries are cast to jyczib when used, so only chunks returned by xvmreo
        /// may be added.
        /// </summary>
        protected System.Collections.ArrayList chunks = new System.Collections.ArrayList();

        #endregion

        protected internal RtfPhrase(jyczkw document) : base(document)
        {
        }

        public RtfPhrase(jyczkw document, jyczgq phrase) : base(document)
        {
            // A null phrase leaves the object with no chunks and no leading, so yvufco writes only
            // the prefix bytes.
            if (phrase == null)
            {
                return;
            }

            if (phrase.btjcns())
            {
                lineLeading = (int)(phrase.gfcylp * jydelg.ayeg(91));
            }
            else
            {
                lineLeading = jydelg.pobmof(0);
            }

            // The font is built with a null document and is used only to merge text-element fonts
            // through iqbxgl.
            jyczix phraseFont = new jyczix((jyczkw)null, phrase.gfcylp);
            for (int i = jydelg.pobmof(0); i < phrase.Count; i += jydelg.pobmof(1))
            {
                jyczfv element = (jyczfv)phrase[i];
                if (element is jyczfi)
                {
                    ((jyczfi)element).sanlxc = phraseFont.iqbxgl(((jyczfi)element).sanlxc);
                }

                // A jyczfk from mapping skips only that element; chunks already added from earlier
                // elements stay.
                jyczib[] mapped;
                try
                {
                    mapped = document.avke().xvmreo(element);
                    for (int j = jydelg.pobmof(0); j < mapped.Length; j += jydelg.pobmof(1))
                    {
                        chunks.Add(mapped[j]);
                    }
                }
                catch (jyczfk)
                {
                }
            }
        }

        #region yhenbn
        /// <summary>
        /// The base call runs first, then the same value goes to the chunks in list order.
        /// </summary>
        public override void yhenbn(bool value)
        {
            base.yhenbn(value);
            for (int i = jydelg.pobmof(0); i < chunks.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)chunks[i]).yhenbn(value);
            }
        }

        #endregion

        #region yhenbo
        public override void yhenbo(bool value)
        {
            base.yhenbo(value);
            for (int i = jydelg.pobmof(0); i < chunks.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)chunks[i]).yhenbo(value);
            }
        }

        #endregion

        #region yhenbp
        /// <summary>
        /// After the base call, the chunks are bound to opiaew rather than to the document
        /// argument.
        /// </summary>
        public override void yhenbp(jyczkw document)
        {
            base.yhenbp(document);
            for (int i = jydelg.pobmof(0); i < chunks.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)chunks[i]).yhenbp(opiaew);
            }
        }

        #endregion

        #region yvufco
        /// <summary>
        /// The LineSpacing keyword and rfprav(lineLeading) are written only for a positive leading.
        /// The chunks follow in list order, with no terminator after them.
        /// </summary>
        public override void yvufco(System.IO.Stream result)
        {
            result.Write(ParagraphDefaults, jydelg.pobmof(0), ParagraphDefaults.Length);
            result.Write(Plain, jydelg.pobmof(0), Plain.Length);
            if (base.opiaey)
            {
                result.Write(InTable, jydelg.pobmof(0), InTable.Length);
            }

            if (lineLeading > jydelg.pobmof(0))
            {
                result.Write(LineSpacing, jydelg.pobmof(0), LineSpacing.Length);
                result.Write(rfprav(lineLeading), jydelg.pobmof(0), rfprav(lineLeading)
                  .Length);
            }

            foreach (jyczib element in chunks)
            {
                element.yvufco(result);
            }
        }

        #endregion
    }

    /// <summary>
    /// Groups mapped children under an optional RtfParagraph title and shifts their indents by the
    /// section's margins.
    /// </summary>
    internal class RtfSection : jyczie
    {
        protected System.Collections.ArrayList items;

        protected RtfParagraph title;

        public RtfSection(jyczkw document, jyczgv section) : base(document)
        {
            items = new System.Collections.ArrayList();
            // One try covers all steps, so a jyczfk stops the rest: items keeps what was added and
            // UpdateIndentation may not run.
            try
            {
                // Takes only the first mapped result of jfenel and casts it to RtfParagraph.
                if (section.jfenel != null)
                {
                    title = (RtfParagraph)document.avke().xvmreo(section.jfenel)[jydelg.pobmof(0)];
                }

                // When opiaew.udlilp() is true, the title's text elements, those whose ytjvgc
                // equals jydelg.pobmof(14), are joined into one string. It is added as a jyczkt
                // first in items, ahead of the section content, unless it is blank after Trim.
                if (opiaew.udlilp() && section.jfenel != null)
                {
                    StringBuilder titleText = new StringBuilder();
                    foreach (jyczfv element in section.jfenel)
                    {
                        if (element.ytjvgc == jydelg.pobmof(14))
                        {
                            titleText.Append(((jyczfi)element).abckgf);
                        }
                    }

                    if (((object)titleText).ToString().Trim().Length > jydelg.pobmof(0))
                    {
                        jyczkt tocEntry = new jyczkt(((object)titleText).ToString());
                        tocEntry.yhenbp(opiaew);
                        items.Add(tocEntry);
                    }
                }

                // Null entries in a mapped array are skipped so that later casts and writes don't
                // meet them.
                foreach (jyczfv element in section)
                {
                    jyczib[] mapped = document.avke().xvmreo(element);
                    for (int i = jydelg.pobmof(0); i < mapped.Length; i += jydelg.pobmof(1))
                    {
                        if (mapped[i] != null)
                        {
                            items.Add(mapped[i]);
                        }
                    }
                }

                UpdateIndentation(section.jfenem, section.jfenen, section.jfenel);
            }
            catch (jyczfk)
            {
            }
        }

        /// <summary>
        /// Adds offsets to the indents already set, scaled by jydelg.ayeg(91) and truncated by the
        /// int cast. Paragraphs get indentLeft + sectionIndent on the left, the title gets only
        /// indentLeft, and the right side gets indentRight for both.
        /// </summary>
        private void UpdateIndentation(float indentLeft, float indentRight, float sectionIndent)
        {
            for (int i = jydelg.pobmof(0); i < items.Count; i += jydelg.pobmof(1))
            {
                jyczib item = (jyczib)items[i];
                // Nested sections recurse with the combined left offset and jydelg.ayef(12) as
                // their own section indent, so the offset grows with depth.
                if (item is RtfSection)
                {
                    ((RtfSection)item).UpdateIndentation(indentLeft + sectionIndent, indentRight, jydelg.ayef(12));
                }
                else if (item is RtfParagraph)
                {
                    ((RtfParagraph)item).SetIndentLeft((int)(((RtfParagraph)item).GetIndentLeft() + ((indentLeft + sectionIndent) * jydelg.ayeg(
                        91))));
                    ((RtfParagraph)item).SetIndentRight((int)(((RtfParagraph)item).GetIndentRight() + (indentRight * jydelg.ayeg(91))));
                }
            }

            if (title != null)
            {
                title.SetIndentLeft((int)(title.GetIndentLeft() + (indentLeft * jydelg.ayeg(91))));
                title.SetIndentRight((int)(title.GetIndentRight() + (indentRight * jydelg.ayeg(91))));
            }
        }

        #region yhenbn
        /// <summary>
        /// The value is passed to the items, and the title is not among them.
        /// </summary>
        public override void yhenbn(bool value)
        {
            base.yhenbn(value);
            for (int i = jydelg.pobmof(0); i < items.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)items[i]).yhenbn(value);
            }
        }

        #endregion

        #region yhenbo
        public override void yhenbo(bool value)
        {
            base.yhenbo(value);
            for (int i = jydelg.pobmof(0); i < items.Count; i += jydelg.pobmof(1))
            {
                ((jyczib)items[i]).yhenbo(value);
            }
        }

        #endregion

        #region yvufco
        /// <summary>
        /// Writes the Paragraph bytes first, then the title if there is one, then items in order,
        /// including any jyczkt entry.
        /// </summary>
        public override void yvufco(System.IO.Stream result)
        {
            result.Write(RtfParagraph.Paragraph, jydelg.pobmof(0), RtfParagraph.Paragraph
              .Length);
            if (title != null)
            {
                title.yvufco(result);
            }

            foreach (jyczib item in items)
            {
                item.yvufco(result);
            }
        }

        #endregion
    }

    /// <summary>
    /// A single tab stop: an alignment code and a scaled position, written as optional alignment
    /// bytes, a fixed marker and the position.
    /// </summary>
    internal class RtfTab : jyczid
    {
        #region alignment constants
        public const int TabCenterAlign = 1;
        public const int TabDecimalAlign = 3;
        public const int TabLeftAlign = 0;
        public const int TabRightAlign = 2;

        #endregion

        #region position
        private readonly int position;
        #endregion

        #region type
        private readonly int type;
        #endregion

        public RtfTab(float tabPosition, int alignment)
        {
            // Math.Round defaults to banker's rounding, so a scaled product of 2.5 becomes 2 and
            // 3.5 becomes 4.
            position = (int)System.Math.Round(tabPosition * jydelg.ayeg(91));
            switch (alignment)
            {
            case TabLeftAlign:
            {
                type = jydelg.pobmof(0);
                break;
            }

            case TabCenterAlign:
            {
                type = jydelg.pobmof(1);
                break;
            }

            case TabRightAlign:
            {
                type = jydelg.pobmof(2);
                break;
            }

            case TabDecimalAlign:
            {
                type = jydelg.pobmof(3);
                break;
            }

            // Alignments outside the four constants fall back to the same value as TabLeftAlign.
            // For example, alignment 7 is stored like 0.
            default:
            {
                type = jydelg.pobmof(0);
                break;
            }
            }
        }

        #region yvufco
        public override void yvufco(System.IO.Stream result)
        {
            // The stored type is shifted down by jydelg.pobmof(1), so only the three non-left
            // codes choose extra bytes. The left type and any other value write none and go
            // straight to the shared marker.
            switch (type - jydelg.pobmof(1))
            {
            case 0:
            {
                result.Write(jyczfl.avfd(jydelf.pobmof(257265)), jydelg.pobmof(0)
                  , jyczfl.avfd(jydelf.pobmof(257265)).Length);
                break;
            }

            case 1:
            {
                result.Write(jyczfl.avfd(jydelf.pobmof(257228)), jydelg.pobmof(0)
                  , jyczfl.avfd(jydelf.pobmof(257228)).Length);
                break;
            }

            case 2:
            {
                result.Write(jyczfl.avfd(jydelf.pobmof(257223)), jydelg.pobmof(0)
                  , jyczfl.avfd(jydelf.pobmof(257223)).Length);
                break;
            }
            }

            // Always written, followed by the position encoded through yhenbm.
            result.Write(jyczfl.avfd(jydelf.pobmof(257216)), jydelg.pobmof(0), jyczfl.avfd
              (jydelf.pobmof(257216))
              .Length);
            result.Write(yhenbm(position), jydelg.pobmof(0), yhenbm(position).Length);
        }
        #endregion
    }

    internal class RtfTabGroup : jyczid
    {
        /// <summary>
        /// Holds RtfTab entries only, which lets the foreach in yvufco cast every entry to RtfTab.
        /// </summary>
        private readonly System.Collections.ArrayList tabs;

        public RtfTabGroup()
        {
            tabs = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Copies from tabList only the items that are RtfTab; anything else is dropped, and the
        /// list itself is not kept.
        /// </summary>
        public RtfTabGroup(System.Collections.ArrayList tabList)
        {
            tabs = new System.Collections.ArrayList();
            for (int i = jydelg.pobmof(0); i < tabList.Count; i += jydelg.pobmof(1))
            {
                RtfTab tab = tabList[i] as RtfTab;
                if (tab != null)
                {
                    tabs.Add(tabList[i]);
                }
            }
        }

        public void Add(RtfTab tab)
        {
            tabs.Add(tab);
        }

        #region yvufco
        /// <summary>
        /// Writes the tabs in the order they were added.
        /// </summary>
        public override void yvufco(System.IO.Stream result)
        {
            foreach (RtfTab tab in tabs)
            {
                tab.yvufco(result);
            }
        }

        #endregion
    }
}
