/*
 * Defines a paragraph style that adds alignment, indents, spacing and two boolean options to the
 * formatting of its oqlfuf base, records which values were set explicitly, and writes itself to a
 * stream. Each setter ORs a mask into overriddenFlags. auzf then finds the parent style by name
 * through the owner, resolves that parent first, and copies each inheritable value whose mask is
 * not fully set. vtybce writes the style in a fixed order: header bytes, the style number,
 * paragraph formatting, base formatting, the name and then the owner's own output. Static fields
 * hold the shared byte markers and four predefined styles.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfuh : oqlfuf
    {
        private const int Flag1 = 1;

        private const int Flag256 = 256;

        private const int Flag32 = 32;

        private const int Flag64 = 64;

        private const int Flag128 = 128;

        private const int Flag2 = 2;

        private const int Flag4 = 4;

        private const int Flag1024 = 1024;

        private const int Flag2048 = 2048;

        private const int Flag512 = 512;

        private const int FlagNone = 0;

        private const int Flag16 = 16;

        private const int Flag8 = 8;

        /// <summary>
        /// These are the markers written ahead of each paragraph value. C# runs these six field
        /// initializers before the static constructor body, which fills the next five.
        /// </summary>
        public static readonly byte[] fhyezu = oqlfqt.auxk(oqlkwk.mkhgyn(252173));

        public static readonly byte[] fhyezv = oqlfqt.auxk(oqlkwk.mkhgyn(252341));

        public static readonly byte[] fhyezw = oqlfqt.auxk(oqlkwk.mkhgyn(252162));

        public static readonly byte[] fhyezx = oqlfqt.auxk(oqlkwk.mkhgyn(252269));

        public static readonly byte[] fhyezy = oqlfqt.auxk(oqlkwk.mkhgyn(252249));

        public static readonly byte[] fhyezz = oqlfqt.auxk(oqlkwk.mkhgyn(252169));

        public static readonly byte[] fhyfaa;

        public static readonly byte[] fhyfab;

        public static readonly byte[] fhyfac;

        public static readonly byte[] fhyfad;

        public static readonly byte[] fhyfae;

        /// <summary>
        /// Predefined styles. They are built and configured in the static constructor.
        /// </summary>
        public static readonly oqlfuh fhyfaf;

        public static readonly oqlfuh fhyfag;

        public static readonly oqlfuh fhyfah;

        public static readonly oqlfuh fhyfai;

        private int alignment;

        /// <summary>
        /// The name auzf looks up through the owner. When it is null, the style inherits nothing.
        /// </summary>
        private readonly string parentName;

        /// <summary>
        /// Assigned only by auzf, and only when the lookup finds a style.
        /// </summary>
        private oqlfuh parentStyle;

        private int firstLineIndent;

        private int leftIndent;

        private int rightIndent;

        private bool firstOption;

        private bool secondOption;

        private int lineSpacing;

        private int spaceAfter;

        private int spaceBefore;

        /// <summary>
        /// Holds the union of masks ORed in by the setters. auzf keeps a value whose mask is wholly
        /// present instead of taking the parent's. The copy constructor carries this over
        /// unchanged.
        /// </summary>
        private int overriddenFlags;

        private readonly string styleName = string.Empty;

        /// <summary>
        /// Stays -1 until bdjeqw(int) assigns it or a copy takes the source's number.
        /// </summary>
        private int styleNumber = -1;

        static oqlfuh()
        {
            fhyfaa = oqlfqt.auxk(oqlkwk.mkhgyn(252245));
            fhyfab = oqlfqt.auxk(oqlkwk.mkhgyn(252259));
            fhyfac = oqlfqt.auxk(oqlkwk.mkhgyn(252165));
            fhyfad = oqlfqt.auxk(oqlkwk.mkhgyn(252241));
            fhyfae = oqlfqt.auxk(oqlkwk.mkhgyn(252345));
            fhyfaf = new oqlfuh(oqlkwk.mkhgyn(252265), oqlkwk.mkhgyn(252286));
            fhyfag = new oqlfuh(oqlkwk.mkhgyn(252231), oqlkwk.mkhgyn(252286));
            fhyfah = new oqlfuh(oqlkwk.mkhgyn(252237), oqlkwk.mkhgyn(252286));
            // The fourth style uses the five-argument constructor, so it gets its own oqlfuf base
            // format and no parent name.
            fhyfai = new oqlfuh(oqlkwk.mkhgyn(252286), oqlkwk.mkhgyn(252279), oqlkwl.mkhgyn(75), oqlkwl.mkhgyn(0), oqlfqm.ooguma);
            // These go through the overriding ndjnzb setter and vtybca, which mark those masks.
            // The three styles therefore keep these values when auzf runs.
            fhyfaf.ndjnzb = oqlkwl.axbh(34);
            fhyfaf.vtybca(oqlkwl.mkhgyn(1));
            fhyfag.ndjnzb = oqlkwl.axbh(115);
            fhyfag.vtybca(oqlkwl.mkhgyn(3));
            fhyfah.ndjnzb = oqlkwl.axbh(116);
            fhyfah.vtybca(oqlkwl.mkhgyn(1));
        }

        /// <summary>
        /// Paragraph values start at zero or false, and the base gets a default owner and a fresh
        /// oqlfqw.
        /// </summary>
        public oqlfuh(string name, string parent)
            : base(default(oqlfwe), new oqlfqw())
        {
            styleName = name;
            parentName = parent;
        }

        public oqlfuh(oqlfwe owner, oqlfuh source)
            : base(owner, (oqlfqw)source)
        {
            fhyezf = owner;
            styleName = source.auzh();
            alignment = source.bdjeqx();
            // Each measurement is multiplied by the factor from oqlkwl.axbi(91), and the int cast
            // truncates the product toward zero. Alignment and the two options are copied
            // unchanged.
            firstLineIndent = (int)(source.bdjeqy() * oqlkwl.axbi(91));
            leftIndent = (int)(source.bdjeqz() * oqlkwl.axbi(91));
            rightIndent = (int)(source.bdjera() * oqlkwl.axbi(91));
            spaceBefore = (int)(source.bdjerd() * oqlkwl.axbi(91));
            spaceAfter = (int)(source.bdjerc() * oqlkwl.axbi(91));
            lineSpacing = (int)(source.bdjerb() * oqlkwl.axbi(91));
            firstOption = source.auze();
            secondOption = source.auzg();
            parentName = source.parentName;
            // Copying the mask keeps the source's explicit overrides, so auzf on the copy inherits
            // exactly the values the source would.
            overriddenFlags = source.overriddenFlags;
            styleNumber = source.GetStyleNumber();
            // vtybcd is called only when an owner was given.
            if (fhyezf != null) vtybcd(fhyezf);
        }

        /// <summary>
        /// Wraps a new oqlfuf built from text, size (widened to float), value and kind. parentName
        /// is never assigned here and stays null, so auzf returns at once for such a style.
        /// </summary>
        public oqlfuh(string name, string text, int size, int value, oqlfqm kind)
            : base(default(oqlfwe), (oqlfqw)new oqlfuf(text, (float)size, value, kind))
        {
            styleName = name;
        }

        private int GetStyleNumber()
        {
            return styleNumber;
        }

        private void WriteParagraphFormatting(Stream stream)
        {
            if (firstOption) stream.Write(fhyfab, oqlkwl.mkhgyn(0), fhyfab.Length);
            if (secondOption) stream.Write(fhyfac, oqlkwl.mkhgyn(0), fhyfac.Length);
            // Alignments 0, 1 and 2 each have their own marker, and 3 and 8 share one. Any other
            // value, such as 5, writes no alignment marker and goes straight to the indents.
            switch (alignment)
            {
                case 0:
                    stream.Write(fhyezw, oqlkwl.mkhgyn(0), fhyezw.Length);
                    break;
                case 2:
                    stream.Write(fhyezx, oqlkwl.mkhgyn(0), fhyezx.Length);
                    break;
                case 1:
                    stream.Write(fhyezu, oqlkwl.mkhgyn(0), fhyezu.Length);
                    break;
                case 3:
                case 8:
                    stream.Write(fhyezv, oqlkwl.mkhgyn(0), fhyezv.Length);
                    break;
            }

            // The three indents are always written, each as its marker followed by vtybbw's
            // encoding of the value.
            stream.Write(fhyezy, oqlkwl.mkhgyn(0), fhyezy.Length);
            byte[] value = vtybbw(firstLineIndent);
            stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            stream.Write(fhyezz, oqlkwl.mkhgyn(0), fhyezz.Length);
            value = vtybbw(leftIndent);
            stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            stream.Write(fhyfaa, oqlkwl.mkhgyn(0), fhyfaa.Length);
            value = vtybbw(rightIndent);
            stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            // Each spacing value is written only when it is above the oqlkwl.mkhgyn(0) bound. A
            // value not above it writes neither the marker nor the number.
            if (spaceBefore > oqlkwl.mkhgyn(0))
            {
                stream.Write(fhyfae, oqlkwl.mkhgyn(0), fhyfae.Length);
                value = vtybbw(spaceBefore);
                stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            }

            if (spaceAfter > oqlkwl.mkhgyn(0))
            {
                stream.Write(fhyfad, oqlkwl.mkhgyn(0), fhyfad.Length);
                value = vtybbw(spaceAfter);
                stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            }

            if (lineSpacing > oqlkwl.mkhgyn(0))
            {
                // The line spacing marker is the shared oqlftu.cmwwxj array, not one of this
                // class's fields.
                stream.Write(oqlftu.cmwwxj, oqlkwl.mkhgyn(0), oqlftu.cmwwxj.Length);
                value = vtybbw(lineSpacing);
                stream.Write(value, oqlkwl.mkhgyn(0), value.Length);
            }
        }

        /// <summary>
        /// Sets the number vtybce writes. Unlike the other setters, it records no override mask.
        /// </summary>
        protected internal void bdjeqw(int lks)
        {
            styleNumber = lks;
        }

        /// <summary>
        /// Two styles are equal when their names match, whatever their formatting. GetHashCode
        /// hashes the same styleName, so the two stay consistent.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o as oqlfuh == null) return false;
            oqlfuh obj = (oqlfuh)o;
            return auzh().Equals(obj.auzh());
        }

        public int bdjeqx()
        {
            return alignment;
        }

        public string auzd()
        {
            return parentName;
        }

        public int bdjeqy()
        {
            return firstLineIndent;
        }

        public override int GetHashCode()
        {
            return styleName.GetHashCode();
        }

        public int bdjeqz()
        {
            return leftIndent;
        }

        public int bdjera()
        {
            return rightIndent;
        }

        public bool auze()
        {
            return firstOption;
        }

        public bool auzg()
        {
            return secondOption;
        }

        public int bdjerb()
        {
            return lineSpacing;
        }

        public int bdjerc()
        {
            return spaceAfter;
        }

        public int bdjerd()
        {
            return spaceBefore;
        }

        public string auzh()
        {
            return styleName;
        }

        public void auzf()
        {
            if (parentName == null) return;
            // A null parent name, or a name the owner's lookup does not find, leaves every value
            // unchanged.
            oqlfuh parent = fhyezf.avau().rnuwcp(parentName);
            if (parent == null) return;
            parentStyle = fhyezf.avau().rnuwcp(parentName);
            // The parent resolves its own chain first, so its values arrive here already merged
            // from further up the chain.
            parentStyle.auzf();
            // A value is inherited only when its mask is not wholly present. For example, after
            // bdjera(500) the mask from oqlkwl.mkhgyn(13) is set, the test fails, and rightIndent
            // stays 500 instead of taking the parent's value.
            if ((overriddenFlags & oqlkwl.mkhgyn(1)) != oqlkwl.mkhgyn(1))
                alignment = parentStyle.bdjeqx();
            if ((overriddenFlags & oqlkwl.mkhgyn(2)) != oqlkwl.mkhgyn(2))
                leftIndent = parentStyle.bdjeqz();
            if ((overriddenFlags & oqlkwl.mkhgyn(13)) != oqlkwl.mkhgyn(13))
                rightIndent = parentStyle.bdjera();
            if ((overriddenFlags & oqlkwl.mkhgyn(4)) != oqlkwl.mkhgyn(4))
                spaceBefore = parentStyle.bdjerd();
            if ((overriddenFlags & oqlkwl.mkhgyn(35)) != oqlkwl.mkhgyn(35))
                spaceAfter = parentStyle.bdjerc();
            // From here on, inherited values go through setters that mark masks: vtybcf, ndjnzb,
            // vtybca, and the bdjeqw and bdjerb overloads. A second call to auzf therefore keeps
            // these values rather than reading the parent again. firstLineIndent is never
            // inherited.
            if ((overriddenFlags & oqlkwl.mkhgyn(36)) != oqlkwl.mkhgyn(36))
                vtybcf(parentStyle.auzb());
            if ((overriddenFlags & oqlkwl.mkhgyn(61)) != oqlkwl.mkhgyn(61))
                ndjnzb = (float)parentStyle.vtybby();
            if ((overriddenFlags & oqlkwl.mkhgyn(64)) != oqlkwl.mkhgyn(64))
                vtybca(parentStyle.vtybbz());
            if ((overriddenFlags & oqlkwl.mkhgyn(16)) != oqlkwl.mkhgyn(16))
                bdjeqw(((oqlfqw)parentStyle).ndjnyz);
            if ((overriddenFlags & oqlkwl.mkhgyn(171)) != oqlkwl.mkhgyn(171))
                bdjerb(parentStyle.bdjerb());
            if ((overriddenFlags & oqlkwl.mkhgyn(53)) != oqlkwl.mkhgyn(53))
                bdjeqw(parentStyle.auze());
            if ((overriddenFlags & oqlkwl.mkhgyn(46)) != oqlkwl.mkhgyn(46))
                bdjeqx(parentStyle.auzg());
        }

        /// <summary>
        /// Marking the mask before storing tells auzf to keep this alignment.
        /// </summary>
        public void bdjeqx(int value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(1);
            alignment = value;
        }

        public void bdjeqw(oqlfqm value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(16);
            ndjnyz = value;
        }

        /// <summary>
        /// This setter marks no mask, and auzf never copies firstLineIndent.
        /// </summary>
        public void bdjeqy(int value)
        {
            firstLineIndent = value;
        }

        /// <summary>
        /// Marks the mask so the parent's value cannot replace this one, then defers to the base.
        /// </summary>
        public override void vtybcf(string amfj)
        {
            overriddenFlags |= oqlkwl.mkhgyn(36);
            base.vtybcf(amfj);
        }

        public void bdjeqz(int value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(2);
            leftIndent = value;
        }

        public void bdjera(int value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(13);
            rightIndent = value;
        }

        public void bdjeqw(bool value)
        {
            firstOption = value;
            overriddenFlags |= oqlkwl.mkhgyn(53);
        }

        public void bdjeqx(bool value)
        {
            secondOption = value;
            overriddenFlags |= oqlkwl.mkhgyn(46);
        }

        public void bdjerb(int value)
        {
            lineSpacing = value;
            overriddenFlags |= oqlkwl.mkhgyn(171);
        }

        public void bdjerc(int value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(35);
            spaceAfter = value;
        }

        public void bdjerd(int value)
        {
            overriddenFlags |= oqlkwl.mkhgyn(4);
            spaceBefore = value;
        }

        /// <summary>
        /// Same pattern as vtybcf: mark the mask, then let the base store the value.
        /// </summary>
        public override void vtybca(int alxz)
        {
            overriddenFlags |= oqlkwl.mkhgyn(64);
            base.vtybca(alxz);
        }

        /// <summary>
        /// Writes nothing for this style.
        /// </summary>
        public override void yasrdg(Stream amdv)
        {
        }

        /// <summary>
        /// The order of writes is fixed: three header sequences, the style number, a separator, the
        /// paragraph formatting, the base formatting, a separator, the name, two closing sequences
        /// and then the owner's output.
        /// </summary>
        public override void vtybce(Stream stream)
        {
            byte[] array = oqlfqt.auxk(oqlkwk.mkhgyn(252338));
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            array = oqlfqt.auxk(oqlkwk.mkhgyn(252332));
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            array = oqlfqt.auxk(oqlkwk.mkhgyn(252321));
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            // A style whose number was never assigned writes -1 through vtybbw.
            array = vtybbw(styleNumber);
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            stream.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);
            WriteParagraphFormatting(stream);
            // The base formatting goes after the paragraph formatting and before the second
            // oqlftm.cmwwwo separator.
            base.vtybcg(stream);
            stream.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);
            array = oqlfqt.auxk(styleName);
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            array = oqlfqt.auxk(oqlkwk.mkhgyn(252327));
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            array = oqlfqt.auxk(oqlkwk.mkhgyn(252325));
            stream.Write(array, oqlkwl.mkhgyn(0), array.Length);
            // Uses fhyezf, which the copy constructor assigns from its owner argument.
            fhyezf.tekvdr(stream);
        }

        /// <summary>
        /// Writes nothing for this style.
        /// </summary>
        public override void vtybch(Stream amfn)
        {
        }

        /// <summary>
        /// Only the setter is overridden. It marks the mask, so auzf keeps this value instead of
        /// taking the parent's.
        /// </summary>
        public override float ndjnzb
        {
            set
            {
                overriddenFlags |= oqlkwl.mkhgyn(61);
                base.ndjnzb = value;
            }
        }
    }
}
