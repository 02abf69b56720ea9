/*
 * Holds a named set of paragraph settings (alignment, first-line, left and right indents, space
 * before and after, line spacing and two keep flags) on top of the font settings of its base
 * class, and writes them to a stream as byte markers followed by numbers. Each setter except the
 * first-line indent ORs a bit into overriddenFlags. avfa later copies from the parent, found by
 * basedOnName in the owning document's table, only the values whose bit is still clear, so values
 * set explicitly survive inheritance. Both write methods share WriteParagraphFormat, and ytbnwo
 * ends by handing the stream to the owning document.
 */
namespace IronPdf.Extensions
{
    internal class lvmszd : lvmszb
    {
        /// <summary>
        /// Eleven byte sequences built once in the static constructor. WriteParagraphFormat writes
        /// them as markers ahead of values, or alone for the keep flags and alignment.
        /// </summary>
        public static readonly byte[] bsjlpj;

        public static readonly byte[] bsjlpk;

        public static readonly byte[] bsjlpl;

        public static readonly byte[] bsjlpm;

        public static readonly byte[] bsjlpn;

        public static readonly byte[] bsjlpo;

        public static readonly byte[] bsjlpp;

        public static readonly byte[] bsjlpq;

        public static readonly byte[] bsjlpr;

        public static readonly byte[] bsjlps;

        public static readonly byte[] bsjlpt;

        /// <summary>
        /// Four shared instances. The first three name as their parent the name given to the
        /// fourth, so avfa on them can resolve to it once a style of that name is in a document's
        /// table.
        /// </summary>
        public static readonly lvmszd bsjlpu;

        public static readonly lvmszd bsjlpv;

        public static readonly lvmszd bsjlpw;

        public static readonly lvmszd bsjlpx;

        private const int AlignmentFlag = 1;

        private const int Flag256 = 256;

        private const int Flag32 = 32;

        private const int Flag64 = 64;

        private const int Flag128 = 128;

        private const int LeftIndentFlag = 2;

        private const int RightIndentFlag = 4;

        private const int Flag1024 = 1024;

        private const int Flag2048 = 2048;

        private const int Flag512 = 512;

        private const int NoFlags = 0;

        private const int Flag16 = 16;

        private const int SpaceBeforeFlag = 8;

        /// <summary>
        /// Null means there is no parent, and avfa then does nothing. It is readonly, so only a
        /// constructor can set it.
        /// </summary>
        private readonly string basedOnName;

        private int alignment;

        /// <summary>
        /// Filled by avfa from the document table. Values are copied out of it at that point rather
        /// than read through it later.
        /// </summary>
        private lvmszd basedOnStyle;

        private int firstLineIndent;

        private int leftIndent;

        private int rightIndent;

        private bool keepTogether;

        private bool keepWithNext;

        private int lineSpacing;

        /// <summary>
        /// Bitmask of the values set explicitly. A set bit stops avfa from overwriting that value
        /// with the parent's.
        /// </summary>
        private int overriddenFlags;

        private int spaceAfter;

        private int spaceBefore;

        /// <summary>
        /// Equals and GetHashCode rely on this alone. A constructor that stores a null name makes
        /// GetHashCode throw.
        /// </summary>
        private readonly string name = "";

        /// <summary>
        /// Stays -1 until fqktdq assigns it. Both write methods emit it through avex.
        /// </summary>
        private int styleNumber = -1;

        static lvmszd()
        {
            // Each marker is turned into bytes here, once per type, so the write paths do no
            // conversion for them.
            bsjlpj = lvmsvp.bkwyji((lvmxri.dykfqh(301243)));
            bsjlpk = lvmsvp.bkwyji((lvmxri.dykfqh(301433)));
            bsjlpl = lvmsvp.bkwyji((lvmxri.dykfqh(301379)));
            bsjlpm = lvmsvp.bkwyji((lvmxri.dykfqh(301415)));
            bsjlpn = lvmsvp.bkwyji((lvmxri.dykfqh(301429)));
            bsjlpo = lvmsvp.bkwyji((lvmxri.dykfqh(301186)));
            bsjlpp = lvmsvp.bkwyji((lvmxri.dykfqh(301389)));
            bsjlpq = lvmsvp.bkwyji((lvmxri.dykfqh(301411)));
            bsjlpr = lvmsvp.bkwyji((lvmxri.dykfqh(301214)));
            bsjlps = lvmsvp.bkwyji((lvmxri.dykfqh(301190)));
            bsjlpt = lvmsvp.bkwyji((lvmxri.dykfqh(301425)));
            // These go through the parent-name constructor, so their paragraph values are all zero
            // and every flag is clear until the assignments below.
            bsjlpu = new lvmszd((lvmxri.dykfqh(301421)), (lvmxri.dykfqh(301193)));
            bsjlpv = new lvmszd((lvmxri.dykfqh(301239)), (lvmxri.dykfqh(301193)));
            bsjlpw = new lvmszd((lvmxri.dykfqh(301385)), (lvmxri.dykfqh(301193)));
            // This is the only shared instance with its own font settings. Its name is the parent
            // name used by the three above.
            bsjlpx = new lvmszd(
                (lvmxri.dykfqh(301193)),
                (lvmxri.dykfqh(301207)),
                lvmxrj.dykfqh(79),
                lvmxrj.dykfqh(0),
                lvmsvi.vdrejd);
            // The ivmdar and xfrfgh overrides mark their bits, so these values stay when avfa
            // copies from the parent.
            bsjlpu.ivmdar = (lvmxrj.aybv(34));
            bsjlpu.xfrfgh(lvmxrj.dykfqh(1));
            bsjlpv.ivmdar = (lvmxrj.aybv(115));
            bsjlpv.xfrfgh(lvmxrj.dykfqh(18));
            bsjlpw.ivmdar = (lvmxrj.aybv(116));
            bsjlpw.xfrfgh(lvmxrj.dykfqh(1));
        }

        /// <summary>
        /// Wraps a new lvmszb holding the font settings as the base's lvmsvs, with no document, so
        /// avfa returns early until a document is attached.
        /// </summary>
        public lvmszd(string styleName, string fontName, int fontSize, int fontStyle, lvmsvi kind)
        :
        base((lvmtba) null, (lvmsvs) new lvmszb(fontName, (float) fontSize, fontStyle, kind))
        {
            name = styleName;
        }

        /// <summary>
        /// The base gets an empty lvmsvs, and no flag is set. avfa will therefore copy every
        /// inheritable value from the parent.
        /// </summary>
        public lvmszd(string styleName, string parentName)
        :
        base((lvmtba) null, new lvmsvs())
        {
            name = styleName;
            basedOnName = parentName;
        }

        /// <summary>
        /// Copies a style into a document. Each length is multiplied by lvmxrj.aybw(91) and cast to
        /// int, which truncates toward zero (a product of 12.9 becomes 12), so copying a copy
        /// applies the factor again.
        /// </summary>
        public lvmszd(lvmtba document, lvmszd source)
        :
        base(document, (lvmsvs) source)
        {
            bsjlor = document;
            name = (source.avfc());
            alignment = source.fqktdj();
            firstLineIndent = ((int) (source.fqktdk() * (lvmxrj.aybw(91))));
            leftIndent = ((int) (source.fqktdl() * (lvmxrj.aybw(91))));
            rightIndent = ((int) (source.fqktdm() * (lvmxrj.aybw(91))));
            spaceBefore = ((int) (source.fqktdp() * (lvmxrj.aybw(91))));
            spaceAfter = ((int) (source.fqktdo() * (lvmxrj.aybw(91))));
            lineSpacing = ((int) (source.fqktdn() * (lvmxrj.aybw(91))));
            keepTogether = source.avez();
            keepWithNext = source.avfb();
            basedOnName = (source.basedOnName);
            // Copying the flags keeps the copy's explicit values from being overwritten by a later
            // avfa.
            overriddenFlags = source.overriddenFlags;
            styleNumber = source.GetStyleNumber();
            if (bsjlor != null)
            {
                ytbnwl(bsjlor);
            }
        }

        /// <summary>
        /// The bit is set before the base assignment. avfa's own inherited assignment through this
        /// setter marks it too.
        /// </summary>
        public override float ivmdar
        {
            set
            {
                overriddenFlags |= lvmxrj.dykfqh(38);
                base.ivmdar = value;
            }
        }

        /// <summary>
        /// Two styles are equal when their names are equal, whatever their settings, which matches
        /// GetHashCode.
        /// </summary>
        public override bool Equals(object o)
        {
            lvmszd other = o as lvmszd;
            if (other == null)
            {
                return lvmxrj.dykfqh(0) != 0;
            }

            return (avfc()).Equals(other.avfc());
        }

        public int fqktdj()
        {
            return alignment;
        }

        public string avey()
        {
            return basedOnName;
        }

        public int fqktdk()
        {
            return firstLineIndent;
        }

        public override int GetHashCode()
        {
            return (name).GetHashCode();
        }

        public int fqktdl()
        {
            return leftIndent;
        }

        public int fqktdm()
        {
            return rightIndent;
        }

        public bool avez()
        {
            return keepTogether;
        }

        public bool avfb()
        {
            return keepWithNext;
        }

        public int fqktdn()
        {
            return lineSpacing;
        }

        public int fqktdo()
        {
            return spaceAfter;
        }

        public int fqktdp()
        {
            return spaceBefore;
        }

        public string avfc()
        {
            return name;
        }

        /// <summary>
        /// Resolves inheritance. It needs a parent name, a document and a table entry for that
        /// name, and returns with values unchanged if any is missing. The parent is resolved first,
        /// so values pass down a whole chain, and a chain of names that loops back recurses without
        /// end.
        /// </summary>
        public void avfa()
        {
            if (basedOnName != null)
            {
                if (bsjlor == null)
                {
                    return;
                }

                var found = bsjlor.avhk().jxfhnc(basedOnName);
                if (found == null)
                {
                    return;
                }

                basedOnStyle = bsjlor.avhk().jxfhnc(basedOnName);
                basedOnStyle.avfa();
                // Alignment, indents and spacing are assigned directly and leave their bits clear.
                // The later values go through setters, which mark their bits, so a second avfa
                // call no longer copies those.
                if ((overriddenFlags & (lvmxrj.dykfqh(1))) != (lvmxrj.dykfqh(1)))
                {
                    alignment = basedOnStyle.fqktdj();
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(7))) != (lvmxrj.dykfqh(7)))
                {
                    leftIndent = basedOnStyle.fqktdl();
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(8))) != (lvmxrj.dykfqh(8)))
                {
                    rightIndent = basedOnStyle.fqktdm();
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(2))) != (lvmxrj.dykfqh(2)))
                {
                    spaceBefore = basedOnStyle.fqktdp();
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(35))) != (lvmxrj.dykfqh(35)))
                {
                    spaceAfter = basedOnStyle.fqktdo();
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(36))) != (lvmxrj.dykfqh(36)))
                {
                    fqktdj((basedOnStyle.avew()));
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(38))) != (lvmxrj.dykfqh(38)))
                {
                    ivmdar = ((float) (basedOnStyle.cekbuf()));
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(43))) != (lvmxrj.dykfqh(43)))
                {
                    xfrfgh(basedOnStyle.cekbug());
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(15))) != (lvmxrj.dykfqh(15)))
                {
                    fqktdj((((lvmsvs) basedOnStyle).ivmdap));
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(172))) != (lvmxrj.dykfqh(172)))
                {
                    fqktdn(basedOnStyle.fqktdn());
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(67))) != (lvmxrj.dykfqh(67)))
                {
                    fqktdj(basedOnStyle.avez());
                }

                if ((overriddenFlags & (lvmxrj.dykfqh(54))) != (lvmxrj.dykfqh(54)))
                {
                    fqktdk(basedOnStyle.avfb());
                }
            }
        }

        /// <summary>
        /// Each setter below records its bit, except fqktdk(int). The first-line indent is
        /// therefore never inherited, and avfa does not touch it.
        /// </summary>
        public void fqktdj(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(1);
            alignment = value;
        }

        public void fqktdj(lvmsvi value)
        {
            overriddenFlags |= lvmxrj.dykfqh(15);
            ivmdap = value;
        }

        public void fqktdk(int value)
        {
            firstLineIndent = value;
        }

        public override void fqktdj(string value)
        {
            overriddenFlags |= lvmxrj.dykfqh(36);
            base.fqktdj(value);
        }

        public void fqktdl(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(7);
            leftIndent = value;
        }

        public void fqktdm(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(8);
            rightIndent = value;
        }

        public void fqktdj(bool value)
        {
            keepTogether = value;
            overriddenFlags |= lvmxrj.dykfqh(67);
        }

        public void fqktdk(bool value)
        {
            keepWithNext = value;
            overriddenFlags |= lvmxrj.dykfqh(54);
        }

        public void fqktdn(int value)
        {
            lineSpacing = value;
            overriddenFlags |= lvmxrj.dykfqh(172);
        }

        public void fqktdo(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(35);
            spaceAfter = value;
        }

        public void fqktdp(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(2);
            spaceBefore = value;
        }

        public override void xfrfgh(int value)
        {
            overriddenFlags |= lvmxrj.dykfqh(43);
            base.xfrfgh(value);
        }

        /// <summary>
        /// Writes a short reference: a marker, the style number, then the paragraph settings
        /// without the font or name.
        /// </summary>
        public override void fqktdk(System.IO.Stream stream)
        {
            byte[] prefix = lvmsvp.bkwyji(lvmxri.dykfqh(301407));
            stream.Write(prefix, lvmxrj.dykfqh(0), prefix.Length);
            byte[] number = avex(styleNumber);
            stream.Write(number, lvmxrj.dykfqh(0), number.Length);
            WriteParagraphFormat(stream);
        }

        public override void ytbnwn(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// Writes the full definition: markers, number, separator, paragraph settings, base font
        /// output, separator, name and two closing markers. It then calls the document, so bsjlor
        /// must be non-null here, unlike in avfa.
        /// </summary>
        public override void ytbnwo(System.IO.Stream stream)
        {
            byte[] open = lvmsvp.bkwyji(lvmxri.dykfqh(301400));
            stream.Write(open, lvmxrj.dykfqh(0), open.Length);
            byte[] first = lvmsvp.bkwyji(lvmxri.dykfqh(301399));
            stream.Write(first, lvmxrj.dykfqh(0), first.Length);
            byte[] second = lvmsvp.bkwyji(lvmxri.dykfqh(301402));
            stream.Write(second, lvmxrj.dykfqh(0), second.Length);
            byte[] number = avex(styleNumber);
            stream.Write(number, lvmxrj.dykfqh(0), number.Length);
            stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
            WriteParagraphFormat(stream);
            base.fqktdk(stream);
            stream.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
            byte[] nameBytes = lvmsvp.bkwyji(name);
            stream.Write(nameBytes, lvmxrj.dykfqh(0), nameBytes.Length);
            byte[] third = lvmsvp.bkwyji(lvmxri.dykfqh(301358));
            stream.Write(third, lvmxrj.dykfqh(0), third.Length);
            byte[] fourth = lvmsvp.bkwyji(lvmxri.dykfqh(301356));
            stream.Write(fourth, lvmxrj.dykfqh(0), fourth.Length);
            bsjlor.kukuue(stream);
        }

        public override void fqktdl(System.IO.Stream stream)
        {
        }

        /// <summary>
        /// Sets the number both write methods emit. It must be called before writing, or -1 is
        /// written.
        /// </summary>
        protected internal void fqktdq(int value)
        {
            styleNumber = value;
        }

        private int GetStyleNumber()
        {
            return styleNumber;
        }

        /// <summary>
        /// Order: keep flags, one alignment marker, the three indents, then the spacing values.
        /// Alignment 3 and 8 share a marker, and any value other than 0–3 or 8 writes none.
        /// </summary>
        private void WriteParagraphFormat(System.IO.Stream stream)
        {
            if (keepTogether)
            {
                stream.Write((bsjlpq), lvmxrj.dykfqh(0), (bsjlpq).Length);
            }

            if (keepWithNext)
            {
                stream.Write((bsjlpr), lvmxrj.dykfqh(0), (bsjlpr).Length);
            }

            switch (alignment)
            {
                case 0:
                    {
                        stream.Write((bsjlpl), lvmxrj.dykfqh(0), (bsjlpl).Length);
                        break;
                    }

                case 2:
                    {
                        stream.Write((bsjlpm), lvmxrj.dykfqh(0), (bsjlpm).Length);
                        break;
                    }

                case 1:
                    {
                        stream.Write((bsjlpj), lvmxrj.dykfqh(0), (bsjlpj).Length);
                        break;
                    }

                case 3:
                case 8:
                    {
                        stream.Write((bsjlpk), lvmxrj.dykfqh(0), (bsjlpk).Length);
                        break;
                    }
            }

            // The three indents are written even when zero.
            stream.Write((bsjlpn), lvmxrj.dykfqh(0), (bsjlpn).Length);
            byte[] firstLineValue = avex(firstLineIndent);
            stream.Write(firstLineValue, lvmxrj.dykfqh(0), firstLineValue.Length);
            stream.Write((bsjlpo), lvmxrj.dykfqh(0), (bsjlpo).Length);
            byte[] leftValue = avex(leftIndent);
            stream.Write(leftValue, lvmxrj.dykfqh(0), leftValue.Length);
            stream.Write((bsjlpp), lvmxrj.dykfqh(0), (bsjlpp).Length);
            byte[] rightValue = avex(rightIndent);
            stream.Write(rightValue, lvmxrj.dykfqh(0), rightValue.Length);
            // The spacing values are written only when positive, so zero or negative values are
            // left out. With spaceBefore 0 and spaceAfter 120, only bsjlps and avex(120) appear.
            if (spaceBefore > lvmxrj.dykfqh(0))
            {
                stream.Write((bsjlpt), lvmxrj.dykfqh(0), (bsjlpt).Length);
                byte[] beforeValue = avex(spaceBefore);
                stream.Write(beforeValue, lvmxrj.dykfqh(0), beforeValue.Length);
            }

            if (spaceAfter > lvmxrj.dykfqh(0))
            {
                stream.Write((bsjlps), lvmxrj.dykfqh(0), (bsjlps).Length);
                byte[] afterValue = avex(spaceAfter);
                stream.Write(afterValue, lvmxrj.dykfqh(0), afterValue.Length);
            }

            if (lineSpacing > lvmxrj.dykfqh(0))
            {
                // The line-spacing marker comes from lvmsyq, not from this class's fields.
                stream.Write(lvmsyq.gkdnwx, lvmxrj.dykfqh(0), lvmsyq.gkdnwx.Length);
                byte[] spacingValue = avex(lineSpacing);
                stream.Write(spacingValue, lvmxrj.dykfqh(0), spacingValue.Length);
            }
        }
    }
}
