/*
 * Defines a paragraph style: its alignment, indents, spacing and keep rules, on top of the
 * character settings in its base class curaip. It writes these settings to a stream as fixed byte
 * tags, each followed by its value. Every setter records a bit in a mask called overrides.
 * ResolveBasedOn then copies from a named parent style only the settings whose bit is not set,
 * after resolving the parent first. Copying a style into a document scales its measurements, and
 * the serializers write the name and index together with the base class output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ParagraphStyle : curaip
    {
        /// <summary>
        /// Fixed byte sequences that are written unchanged before each property. Only the alignment
        /// tags and the two keep tags are written without a value after them.
        /// </summary>
        public static readonly byte[] AlignCenterTag = curafd.luifaj("dirConfig</tmPrfl>, moduleFormat: ");
        public static readonly byte[] AlignJustifyTag = curafd.luifaj("close pane</user>");
        public static readonly byte[] AlignLeftTag = curafd.luifaj("table, td { border: 1px solid #dddddd;");
        public static readonly byte[] AlignRightTag = curafd.luifaj("red delete</topics>");
        public static readonly byte[] LeftIndentTag = curafd.luifaj("edge - descent particle</preference>");
        public static readonly byte[] RightIndentTag = curafd.luifaj("legacy bit paint</extent>");
        public static readonly byte[] FirstLineIndentTag = curafd.luifaj("bike</rr><br></br></block>");
        public static readonly byte[] KeepTogetherTag = curafd.luifaj(" axis preal bullet[0].x;\n");
        public static readonly byte[] KeepWithNextTag = curafd.luifaj("*[filename$=']<image attribute='salary'>");
        public static readonly byte[] SpaceAfterTag = curafd.luifaj(" </cag>\n");
        public static readonly byte[] SpaceBeforeTag = curafd.luifaj("equal out particle unique</windows>");

        /// <summary>
        /// The three heading styles name "round" as their parent and get their extra settings in
        /// the static constructor. Normal passes no parent name, so ResolveBasedOn leaves it
        /// unchanged.
        /// </summary>
        public static readonly ParagraphStyle Heading1 = new ParagraphStyle("/>\r\n\t\t\t</hide>", "round");
        public static readonly ParagraphStyle Heading2 = new ParagraphStyle("/>\r\n\t\t\t</fixed>", "round");
        public static readonly ParagraphStyle Heading3 = new ParagraphStyle("/>\r\n\t\t\t</debian>", "round");
        public static readonly ParagraphStyle Normal = new ParagraphStyle("round", "<log>Collarbones</log>", curcik.emplcv(58), curcik.emplcv(0), curaew.wbfrdm);
        /// <summary>
        /// Alignment code used by WriteParagraphProperties: 0 is left, 1 is center, 2 is right, and
        /// 3 or 8 is justify. Any other code writes no alignment tag.
        /// </summary>
        private int alignment = 0;
        private readonly string basedOnName;
        /// <summary>
        /// Filled in only by ResolveBasedOn, from the lookup of basedOnName.
        /// </summary>
        private ParagraphStyle basedOn = null;
        private int leftIndent = 0;
        private int rightIndent;
        private int firstLineIndent;
        private bool keepTogether;
        private bool keepWithNext;
        private int lineSpacing;
        private int spaceAfter;
        private int spaceBefore;
        private readonly string styleName = string.Empty;
        /// <summary>
        /// Stays -1 until SetIndex is called; it is written in ysfxyt and ysfxyr.
        /// </summary>
        private int styleIndex = -1;
        /// <summary>
        /// A bitmask with one bit per setting set directly on this style. ResolveBasedOn inherits a
        /// setting only when its bit is missing.
        /// </summary>
        private int overrides;

        /// <summary>
        /// Static field initializers run in the order they are written, before this body, so the
        /// three headings already exist here. These calls go through overriding members, so they
        /// also set override bits, and ResolveBasedOn will not replace these values with the
        /// parent's.
        /// </summary>
        static ParagraphStyle()
        {
            Heading1.uhpldq = curcik.emplcx(35);
            Heading1.ysfxym(curcik.emplcv(1));
            Heading2.uhpldq = curcik.emplcx(116);
            Heading2.ysfxym(curcik.emplcv(4));
            Heading3.uhpldq = curcik.emplcx(117);
            Heading3.ysfxym(curcik.emplcv(1));
        }

        /// <summary>
        /// Builds a named style that still has to be resolved, with a new curafg as its base. No
        /// document is attached, so hoedtv stays unset until something else assigns it.
        /// </summary>
        public ParagraphStyle(string name, string parentName): base(null, new curafg())
        {
            styleName = name;
            basedOnName = parentName;
        }

        /// <summary>
        /// Copies a style into a document. Each measurement is multiplied by curcik.emplcy(94) and
        /// the cast to int drops the fraction. Name, alignment, keep flags, parent name, override
        /// mask and index are copied unchanged.
        /// </summary>
        public ParagraphStyle(curako document, ParagraphStyle source): base(document, source)
        {
            hoedtv = document;
            styleName = source.GetName();
            alignment = source.GetAlignment();
            leftIndent = (int)(source.GetLeftIndent() * curcik.emplcy(94));
            rightIndent = (int)(source.GetRightIndent() * curcik.emplcy(94));
            firstLineIndent = (int)(source.GetFirstLineIndent() * curcik.emplcy(94));
            spaceBefore = (int)(source.GetSpaceBefore() * curcik.emplcy(94));
            spaceAfter = (int)(source.GetSpaceAfter() * curcik.emplcy(94));
            lineSpacing = (int)(source.GetLineSpacing() * curcik.emplcy(94));
            keepTogether = source.GetKeepTogether();
            keepWithNext = source.GetKeepWithNext();
            basedOnName = source.basedOnName;
            overrides = source.overrides;
            styleIndex = source.GetIndex();
            // ysfxyp runs only when a document was supplied; a null document skips it.
            if (hoedtv != null)
            {
                ysfxyp(hoedtv);
            }
        }

        /// <summary>
        /// Builds a style with its own font name, size, style and color and no parent name.
        /// </summary>
        public ParagraphStyle(string name, string fontName, int fontSize, int fontStyle, curaew color): base(null, new curaip(fontName, fontSize, fontStyle, color))
        {
            styleName = name;
        }

        private int GetIndex()
        {
            return styleIndex;
        }

        /// <summary>
        /// Writes keep flags, alignment and the three indents, then the three spacing values, in
        /// that fixed order. Each value goes out as the bytes returned by ysfxya, right after its
        /// tag.
        /// </summary>
        private void WriteParagraphProperties(Stream stream)
        {
            if (keepTogether)
            {
                stream.Write(KeepTogetherTag, curcik.emplcv(0), KeepTogetherTag.Length);
            }

            if (keepWithNext)
            {
                stream.Write(KeepWithNextTag, curcik.emplcv(0), KeepWithNextTag.Length);
            }

            switch (alignment)
            {
                case 0:
                    stream.Write(AlignLeftTag, curcik.emplcv(0), AlignLeftTag.Length);
                    break;
                case 2:
                    stream.Write(AlignRightTag, curcik.emplcv(0), AlignRightTag.Length);
                    break;
                case 1:
                    stream.Write(AlignCenterTag, curcik.emplcv(0), AlignCenterTag.Length);
                    break;
                case 3:
                case 8:
                    stream.Write(AlignJustifyTag, curcik.emplcv(0), AlignJustifyTag.Length);
                    break;
            }

            // The indents are written every time, even when their value is the default.
            stream.Write(LeftIndentTag, curcik.emplcv(0), LeftIndentTag.Length);
            var leftIndentBytes = ysfxya(leftIndent);
            stream.Write(leftIndentBytes, curcik.emplcv(0), leftIndentBytes.Length);
            stream.Write(RightIndentTag, curcik.emplcv(0), RightIndentTag.Length);
            var rightIndentBytes = ysfxya(rightIndent);
            stream.Write(rightIndentBytes, curcik.emplcv(0), rightIndentBytes.Length);
            stream.Write(FirstLineIndentTag, curcik.emplcv(0), FirstLineIndentTag.Length);
            var firstLineIndentBytes = ysfxya(firstLineIndent);
            stream.Write(firstLineIndentBytes, curcik.emplcv(0), firstLineIndentBytes.Length);
            // The spacing values are written only when they are greater than curcik.emplcv(0).
            // Otherwise both the tag and the value are left out.
            if (spaceBefore > curcik.emplcv(0))
            {
                stream.Write(SpaceBeforeTag, curcik.emplcv(0), SpaceBeforeTag.Length);
                var spaceBeforeBytes = ysfxya(spaceBefore);
                stream.Write(spaceBeforeBytes, curcik.emplcv(0), spaceBeforeBytes.Length);
            }

            if (spaceAfter > curcik.emplcv(0))
            {
                stream.Write(SpaceAfterTag, curcik.emplcv(0), SpaceAfterTag.Length);
                var spaceAfterBytes = ysfxya(spaceAfter);
                stream.Write(spaceAfterBytes, curcik.emplcv(0), spaceAfterBytes.Length);
            }

            if (lineSpacing > curcik.emplcv(0))
            {
                // Line spacing takes its tag from curaie.depynw instead of a field of this class.
                var lineSpacingTag = curaie.depynw;
                stream.Write(lineSpacingTag, curcik.emplcv(0), lineSpacingTag.Length);
                var lineSpacingBytes = ysfxya(lineSpacing);
                stream.Write(lineSpacingBytes, curcik.emplcv(0), lineSpacingBytes.Length);
            }
        }

        protected internal void SetIndex(int index)
        {
            styleIndex = index;
        }

        /// <summary>
        /// Two styles are equal when their names are equal, whatever their other settings. This
        /// matches GetHashCode, which hashes only styleName.
        /// </summary>
        public override bool Equals(object o)
        {
            var b = o as ParagraphStyle;
            if (b == null)
            {
                return curcik.emplcv(0) != 0;
            }

            var a = (ParagraphStyle)o;
            return GetName().Equals(a.GetName());
        }

        public int GetAlignment()
        {
            return alignment;
        }

        public string GetBasedOnName()
        {
            return basedOnName;
        }

        public int GetLeftIndent()
        {
            return leftIndent;
        }

        public override int GetHashCode()
        {
            return styleName.GetHashCode();
        }

        public int GetRightIndent()
        {
            return rightIndent;
        }

        public int GetFirstLineIndent()
        {
            return firstLineIndent;
        }

        public bool GetKeepTogether()
        {
            return keepTogether;
        }

        public bool GetKeepWithNext()
        {
            return keepWithNext;
        }

        public int GetLineSpacing()
        {
            return lineSpacing;
        }

        public int GetSpaceAfter()
        {
            return spaceAfter;
        }

        public int GetSpaceBefore()
        {
            return spaceBefore;
        }

        public string GetName()
        {
            return styleName;
        }

        /// <summary>
        /// Looks up the parent through hoedtv, so it needs a document whenever a parent name is
        /// set. If there is no parent name, or the lookup returns null, nothing changes. The parent
        /// is resolved first, so settings pass down a chain of parents. For example, if this style
        /// called only SetRightIndent, it keeps its own right indent and takes alignment, spacing
        /// and the other settings from the parent.
        /// </summary>
        public void ResolveBasedOn()
        {
            if (basedOnName != null)
            {
                var found = hoedtv.dcxpkl().wniept(basedOnName);
                if (found != null)
                {
                    basedOn = hoedtv.dcxpkl().wniept(basedOnName);
                    basedOn.ResolveBasedOn();
                    if ((overrides & curcik.emplcv(1)) != curcik.emplcv(1))
                    {
                        alignment = basedOn.GetAlignment();
                    }

                    if ((overrides & curcik.emplcv(3)) != curcik.emplcv(3))
                    {
                        rightIndent = basedOn.GetRightIndent();
                    }

                    if ((overrides & curcik.emplcv(14)) != curcik.emplcv(14))
                    {
                        firstLineIndent = basedOn.GetFirstLineIndent();
                    }

                    if ((overrides & curcik.emplcv(5)) != curcik.emplcv(5))
                    {
                        spaceBefore = basedOn.GetSpaceBefore();
                    }

                    if ((overrides & curcik.emplcv(35)) != curcik.emplcv(35))
                    {
                        spaceAfter = basedOn.GetSpaceAfter();
                    }

                    // From here on, inherited values go through setters that set the override bit
                    // themselves. After one resolution these settings count as overridden, so a
                    // later call does not copy them again.
                    if ((overrides & curcik.emplcv(36)) != curcik.emplcv(36))
                    {
                        ysfxys(basedOn.ysfxyc());
                    }

                    if ((overrides & curcik.emplcv(44)) != curcik.emplcv(44))
                    {
                        uhpldq = basedOn.ysfxye();
                    }

                    if ((overrides & curcik.emplcv(40)) != curcik.emplcv(40))
                    {
                        ysfxym(basedOn.ysfxyf());
                    }

                    if ((overrides & curcik.emplcv(17)) != curcik.emplcv(17))
                    {
                        SetColor(basedOn.uhpldo);
                    }

                    if ((overrides & curcik.emplcv(240)) != curcik.emplcv(240))
                    {
                        SetLineSpacing(basedOn.GetLineSpacing());
                    }

                    if ((overrides & curcik.emplcv(62)) != curcik.emplcv(62))
                    {
                        SetKeepTogether(basedOn.GetKeepTogether());
                    }

                    if ((overrides & curcik.emplcv(211)) != curcik.emplcv(211))
                    {
                        SetKeepWithNext(basedOn.GetKeepWithNext());
                    }
                }
            }
        }

        /// <summary>
        /// Each setter below sets the bit that ResolveBasedOn checks for its setting, so a value
        /// set directly is not replaced by the parent's.
        /// </summary>
        public void SetAlignment(int value)
        {
            overrides |= curcik.emplcv(1);
            alignment = value;
        }

        public void SetColor(curaew value)
        {
            overrides |= curcik.emplcv(17);
            uhpldo = value;
        }

        /// <summary>
        /// Unlike the other setters, this one sets no override bit.
        /// </summary>
        public void SetLeftIndent(int value)
        {
            leftIndent = value;
        }

        /// <summary>
        /// Sets an override bit, then passes the value to the base class. ResolveBasedOn checks the
        /// same bit before copying the parent's value with ysfxyc.
        /// </summary>
        public override void ysfxys(string value)
        {
            overrides |= curcik.emplcv(36);
            base.ysfxys(value);
        }

        public void SetRightIndent(int value)
        {
            overrides |= curcik.emplcv(3);
            rightIndent = value;
        }

        public void SetFirstLineIndent(int value)
        {
            overrides |= curcik.emplcv(14);
            firstLineIndent = value;
        }

        public void SetKeepTogether(bool value)
        {
            keepTogether = value;
            overrides |= curcik.emplcv(62);
        }

        public void SetKeepWithNext(bool value)
        {
            keepWithNext = value;
            overrides |= curcik.emplcv(211);
        }

        public void SetLineSpacing(int value)
        {
            lineSpacing = value;
            overrides |= curcik.emplcv(240);
        }

        public void SetSpaceAfter(int value)
        {
            overrides |= curcik.emplcv(35);
            spaceAfter = value;
        }

        public void SetSpaceBefore(int value)
        {
            overrides |= curcik.emplcv(5);
            spaceBefore = value;
        }

        /// <summary>
        /// Sets override bit curcik.emplcv(40) before the base class stores the value, so the value
        /// survives ResolveBasedOn.
        /// </summary>
        public override void ysfxym(int value)
        {
            overrides |= curcik.emplcv(40);
            base.ysfxym(value);
        }

        /// <summary>
        /// Writes a fixed prefix, the style index, then the paragraph properties. It does not
        /// include the base class's own output.
        /// </summary>
        public override void ysfxyt(Stream stream)
        {
            var f = curafd.luifaj("</edge>\r\n\t\t<edge attribute='thing' direction='more' id='d1' names='problem'>");
            stream.Write(f, curcik.emplcv(0), f.Length);
            var indexBytes = ysfxya(styleIndex);
            stream.Write(indexBytes, curcik.emplcv(0), indexBytes.Length);
            WriteParagraphProperties(stream);
        }

        /// <summary>
        /// Writes nothing for a paragraph style.
        /// </summary>
        public override void ysfxyq(Stream stream)
        {
        }

        /// <summary>
        /// Writes a complete entry in this order: three fixed blocks, the index, a separator, the
        /// paragraph properties, and the base class's output from base.ysfxyt. Then come another
        /// separator, the name, two closing blocks and hoedtv's own output. The stream is written
        /// in sequence, so changing this order changes the output.
        /// </summary>
        public override void ysfxyr(Stream stream)
        {
            var f = curafd.luifaj("</range>\r\n\t\t<range enter='invite' name='focused'><resize></range>");
            stream.Write(f, curcik.emplcv(0), f.Length);
            var k = curafd.luifaj(" axis implies chose = None\n");
            stream.Write(k, curcik.emplcv(0), k.Length);
            var m = curafd.luifaj("</input enable='heat' mode='zero'></type>\r\n\t\t<input code='overrides' pprevious='camera' py='medium'>");
            stream.Write(m, curcik.emplcv(0), m.Length);
            var indexBytes = ysfxya(styleIndex);
            stream.Write(indexBytes, curcik.emplcv(0), indexBytes.Length);
            var separator = curahw.depynb;
            stream.Write(separator, curcik.emplcv(0), separator.Length);
            WriteParagraphProperties(stream);
            // Calls the base version, because this class's own ysfxyt would write the prefix and
            // properties a second time.
            base.ysfxyt(stream);
            stream.Write(separator, curcik.emplcv(0), separator.Length);
            var nameBytes = curafd.luifaj(styleName);
            stream.Write(nameBytes, curcik.emplcv(0), nameBytes.Length);
            var ai = curafd.luifaj("y\n");
            stream.Write(ai, curcik.emplcv(0), ai.Length);
            var ak = curafd.luifaj("</range>\r\n\t\t<range code='riddle' number='events'>");
            stream.Write(ak, curcik.emplcv(0), ak.Length);
            // Needs hoedtv to be set. A style made with a name and no document reaches this line
            // without one.
            hoedtv.dcxpkr(stream);
        }

        /// <summary>
        /// Writes nothing for a paragraph style.
        /// </summary>
        public override void ysfxyu(Stream stream)
        {
        }

        /// <summary>
        /// Only the setter is overridden, to set the bit that ResolveBasedOn checks before copying
        /// ysfxye from the parent. The getter is inherited.
        /// </summary>
        public override float uhpldq
        {
            set
            {
                overrides |= curcik.emplcv(44);
                base.uhpldq = value;
            }
        }
    }
}
