/*
 * Models a named paragraph style layered on the font settings of wxezbk: it holds alignment,
 * indents, spacing, line leading and keep-together switches, plus a bit mask recording which of
 * them were set directly. Setters update a value and OR bits into modifiedFlags. mgsxix looks up
 * the base style by name, resolves that style first, and copies each value whose bits are not all
 * set. mgsxjm writes the style number followed by the paragraph tokens, so the number from mgsxil
 * and any values from mgsxix must be in place before it runs to appear in the output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezbm : wxezbk
    {
        private const int ModifiedAlignment = 1;
        private const int ModifiedFontColor = 256;
        private const int ModifiedFontName = 32;
        private const int ModifiedFontSize = 64;
        private const int ModifiedFontStyle = 128;
        private const int ModifiedIndentLeft = 2;
        private const int ModifiedIndentRight = 4;
        private const int ModifiedKeepTogether = 1024;
        private const int ModifiedKeepTogetherWithNext = 2048;
        private const int ModifiedLineLeading = 512;
        private const int ModifiedNone = 0;
        private const int ModifiedSpacingAfter = 16;
        private const int ModifiedSpacingBefore = 8;
        public static readonly byte[] xsxvdh;
        public static readonly byte[] xsxvdi;
        public static readonly byte[] xsxvdj;
        public static readonly byte[] xsxvdk;
        public static readonly byte[] xsxvdl;
        public static readonly byte[] xsxvdm;
        public static readonly byte[] xsxvdn;
        public static readonly byte[] xsxvdo;
        public static readonly byte[] xsxvdp;
        public static readonly byte[] xsxvdq;
        public static readonly byte[] xsxvdr;
        public static readonly wxezbm xsxvds;
        public static readonly wxezbm xsxvdt;
        public static readonly wxezbm xsxvdu;
        public static readonly wxezbm xsxvdv;
        private int alignment;
        private readonly string baseStyleName;
        private wxezbm baseStyle;
        private int firstIndent;
        private int indentLeft;
        private int indentRight;
        private bool keepTogether;
        private bool keepTogetherWithNext;
        private int lineLeading;
        private int spacingAfter;
        private int spacingBefore;
        private readonly string styleName = string.Empty;
        /// <summary>
        /// Stays -1 until mgsxil assigns a number; mgsxjm writes whatever value is held.
        /// </summary>
        private int styleNumber = -1;
        /// <summary>
        /// Bit mask of properties set directly on this style. mgsxix skips inheriting any property
        /// whose mask bits are all present here, and the copy constructor carries the mask over
        /// unchanged.
        /// </summary>
        private int modifiedFlags;

        /// <summary>
        /// Records only the style's name and the name it inherits from, passing a null document and
        /// a fresh wxeyyb to the base.
        /// </summary>
        public wxezbm(string name, string basedOnName)
            : base((wxezdj)null, new wxeyyb())
        {
            this.styleName = name;
            this.baseStyleName = basedOnName;
        }

        /// <summary>
        /// Copies another style into a document. Each measurement is multiplied by the factor from
        /// wxfbbf.ohecwu(94) and truncated by the int cast, while the flags, base name and style
        /// number are copied as they are. yprppc runs only when a document was given.
        /// </summary>
        public wxezbm(wxezdj document, wxezbm style)
            : base(document, (wxeyyb)style)
        {
            this.xsxvcs = document;
            this.styleName = style.mgsxiw();
            this.alignment = style.mgsxim();
            this.firstIndent = (int)(style.mgsxio() * wxfbbf.ohecwu(94));
            this.indentLeft = (int)(style.mgsxip() * wxfbbf.ohecwu(94));
            this.indentRight = (int)(style.mgsxiq() * wxfbbf.ohecwu(94));
            this.spacingBefore = (int)(style.mgsxiv() * wxfbbf.ohecwu(94));
            this.spacingAfter = (int)(style.mgsxiu() * wxfbbf.ohecwu(94));
            this.lineLeading = (int)(style.mgsxit() * wxfbbf.ohecwu(94));
            this.keepTogether = style.mgsxir();
            this.keepTogetherWithNext = style.mgsxis();
            this.baseStyleName = style.baseStyleName;
            this.modifiedFlags = style.modifiedFlags;
            this.styleNumber = style.GetStyleNumber();
            if (this.xsxvcs != null)
                yprppc(this.xsxvcs);
        }

        /// <summary>
        /// Builds a style whose font part is a new wxezbk from the given name, size, style and
        /// color; paragraph values keep their defaults and no flags are set.
        /// </summary>
        public wxezbm(string name, string fontName, int fontSize, int fontStyle, wxeyxr fontColor)
            : base((wxezdj)null, (wxeyyb)new wxezbk(fontName, (float)fontSize, fontStyle, fontColor))
        {
            this.styleName = name;
        }

        private int GetStyleNumber() => this.styleNumber;

        /// <summary>
        /// Emits the paragraph tokens in a fixed order: keep-together switches, alignment, then the
        /// first, left and right indents, then spacing before, spacing after and line leading. Each
        /// numeric value is written through gqptsz directly after its token.
        /// </summary>
        private void WriteParagraphSettings(Stream output)
        {
            if (this.keepTogether)
                output.Write(wxezbm.xsxvdo, wxfbbf.ohecwr(0), wxezbm.xsxvdo.Length);
            if (this.keepTogetherWithNext)
                output.Write(wxezbm.xsxvdp, wxfbbf.ohecwr(0), wxezbm.xsxvdp.Length);
            // Alignment values 3 and 8 share one token; any value other than 0, 1, 2, 3 or 8
            // writes no alignment token at all.
            switch (this.alignment)
            {
                case 0:
                    output.Write(wxezbm.xsxvdj, wxfbbf.ohecwr(0), wxezbm.xsxvdj.Length);
                    break;
                case 1:
                    output.Write(wxezbm.xsxvdh, wxfbbf.ohecwr(0), wxezbm.xsxvdh.Length);
                    break;
                case 2:
                    output.Write(wxezbm.xsxvdk, wxfbbf.ohecwr(0), wxezbm.xsxvdk.Length);
                    break;
                case 3:
                case 8:
                    output.Write(wxezbm.xsxvdi, wxfbbf.ohecwr(0), wxezbm.xsxvdi.Length);
                    break;
            }
            // The three indent tokens and their values are written even when the values are zero.
            output.Write(wxezbm.xsxvdl, wxfbbf.ohecwr(0), wxezbm.xsxvdl.Length);
            output.Write(gqptsz(this.firstIndent), wxfbbf.ohecwr(0), gqptsz(this.firstIndent).Length);
            output.Write(wxezbm.xsxvdm, wxfbbf.ohecwr(0), wxezbm.xsxvdm.Length);
            output.Write(gqptsz(this.indentLeft), wxfbbf.ohecwr(0), gqptsz(this.indentLeft).Length);
            output.Write(wxezbm.xsxvdn, wxfbbf.ohecwr(0), wxezbm.xsxvdn.Length);
            output.Write(gqptsz(this.indentRight), wxfbbf.ohecwr(0), gqptsz(this.indentRight).Length);
            // Spacing and leading are written only when positive, so a zero or negative value
            // leaves out both the token and the number.
            if (this.spacingBefore > 0)
            {
                output.Write(wxezbm.xsxvdr, wxfbbf.ohecwr(0), wxezbm.xsxvdr.Length);
                output.Write(gqptsz(this.spacingBefore), wxfbbf.ohecwr(0), gqptsz(this.spacingBefore).Length);
            }
            if (this.spacingAfter > 0)
            {
                Stream stream = output;
                byte[] buffer = wxezbm.xsxvdq;
                stream.Write(buffer, wxfbbf.ohecwr(0), buffer.Length);
                output.Write(gqptsz(this.spacingAfter), wxfbbf.ohecwr(0), gqptsz(this.spacingAfter).Length);
            }
            if (this.lineLeading <= 0)
                return;
            Stream stream1 = output;
            // The line-leading token comes from wxezaz rather than from this class's own byte
            // fields.
            byte[] buffer1 = wxezaz.xkfrsk;
            stream1.Write(buffer1, wxfbbf.ohecwr(0), buffer1.Length);
            output.Write(gqptsz(this.lineLeading), wxfbbf.ohecwr(0), gqptsz(this.lineLeading).Length);
        }

        protected internal void mgsxil(int number) => this.styleNumber = number;

        /// <summary>
        /// Two styles are equal when their names match, whatever their other settings. GetHashCode
        /// hashes the same name, so hashed lookups agree with Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            return o is wxezbm other && this.mgsxiw().Equals(other.mgsxiw());
        }

        public int mgsxim() => this.alignment;

        public string mgsxin() => this.baseStyleName;

        public int mgsxio() => this.firstIndent;

        public override int GetHashCode() => this.styleName.GetHashCode();

        public int mgsxip() => this.indentLeft;

        public int mgsxiq() => this.indentRight;

        public bool mgsxir() => this.keepTogether;

        public bool mgsxis() => this.keepTogetherWithNext;

        public int mgsxit() => this.lineLeading;

        public int mgsxiu() => this.spacingAfter;

        public int mgsxiv() => this.spacingBefore;

        public string mgsxiw() => this.styleName;

        /// <summary>
        /// Returns without change if there is no base name or the document's lookup finds nothing,
        /// and needs xsxvcs set whenever a base name is present. The base is resolved first, so
        /// chained styles pass down values their own bases already inherited.
        /// </summary>
        public void mgsxix()
        {
            if (this.baseStyleName == null || this.xsxvcs.qunsjw().rrixhc(this.baseStyleName) == null)
                return;
            this.baseStyle = this.xsxvcs.qunsjw().rrixhc(this.baseStyleName);
            this.baseStyle.mgsxix();
            // Each property is taken from the base unless every bit of its mask is already set in
            // modifiedFlags, meaning it was set directly on this style.
            if ((this.modifiedFlags & wxfbbf.ohecwr(1)) != wxfbbf.ohecwr(1))
                this.alignment = this.baseStyle.mgsxim();
            if ((this.modifiedFlags & wxfbbf.ohecwr(6)) != wxfbbf.ohecwr(6))
                this.indentLeft = this.baseStyle.mgsxip();
            if ((this.modifiedFlags & wxfbbf.ohecwr(2)) != wxfbbf.ohecwr(2))
                this.indentRight = this.baseStyle.mgsxiq();
            if ((this.modifiedFlags & wxfbbf.ohecwr(8)) != wxfbbf.ohecwr(8))
                this.spacingBefore = this.baseStyle.mgsxiv();
            if ((this.modifiedFlags & wxfbbf.ohecwr(37)) != wxfbbf.ohecwr(37))
                this.spacingAfter = this.baseStyle.mgsxiu();
            // The paragraph fields above are assigned directly. These values instead go through
            // setters that also OR their bits into modifiedFlags, so after one call they count as
            // set here and a later call will not take them from the base again.
            if ((this.modifiedFlags & wxfbbf.ohecwr(38)) != wxfbbf.ohecwr(38))
                this.mgsxjl(this.baseStyle.gqpttb());
            if ((this.modifiedFlags & wxfbbf.ohecwr(60)) != wxfbbf.ohecwr(60))
                this.ugkrtd = this.baseStyle.gqpttd();
            if ((this.modifiedFlags & wxfbbf.ohecwr(41)) != wxfbbf.ohecwr(41))
                this.mgsxji(this.baseStyle.gqptte());
            if ((this.modifiedFlags & wxfbbf.ohecwr(19)) != wxfbbf.ohecwr(19))
                this.mgsxiz(this.baseStyle.buewqu);
            if ((this.modifiedFlags & wxfbbf.ohecwr(233)) != wxfbbf.ohecwr(233))
                this.mgsxjf(this.baseStyle.mgsxit());
            if ((this.modifiedFlags & wxfbbf.ohecwr(52)) != wxfbbf.ohecwr(52))
                this.mgsxjd(this.baseStyle.mgsxir());
            // This last check is inverted, but returning when the bits are set has the same effect
            // as the guarded assignments above.
            if ((this.modifiedFlags & wxfbbf.ohecwr(159)) == wxfbbf.ohecwr(159))
                return;
            this.mgsxje(this.baseStyle.mgsxis());
        }

        /// <summary>
        /// Each setter records its bits in modifiedFlags along with the value, and that record is
        /// what keeps mgsxix from replacing the value.
        /// </summary>
        public void mgsxiy(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(1);
            this.alignment = value;
        }

        public void mgsxiz(wxeyxr value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(19);
            this.buewqu = value;
        }

        /// <summary>
        /// Setting the first-line indent records no flag, and mgsxix never inherits it, so this
        /// style keeps whatever value it holds.
        /// </summary>
        public void mgsxja(int value) => this.firstIndent = value;

        /// <summary>
        /// Marks the value as set here before handing it to the base setter.
        /// </summary>
        public override void mgsxjl(string value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(38);
            base.mgsxjl(value);
        }

        public void mgsxjb(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(6);
            this.indentLeft = value;
        }

        public void mgsxjc(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(2);
            this.indentRight = value;
        }

        public void mgsxjd(bool value)
        {
            this.keepTogether = value;
            this.modifiedFlags |= wxfbbf.ohecwr(52);
        }

        public void mgsxje(bool value)
        {
            this.keepTogetherWithNext = value;
            this.modifiedFlags |= wxfbbf.ohecwr(159);
        }

        public void mgsxjf(int value)
        {
            this.lineLeading = value;
            this.modifiedFlags |= wxfbbf.ohecwr(233);
        }

        public void mgsxjg(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(37);
            this.spacingAfter = value;
        }

        public void mgsxjh(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(8);
            this.spacingBefore = value;
        }

        public override void mgsxji(int value)
        {
            this.modifiedFlags |= wxfbbf.ohecwr(41);
            base.mgsxji(value);
        }

        /// <summary>
        /// Writes the encoded prefix, then the style number as produced by gqptsz, then the
        /// paragraph settings. The font part of the style is not written by this method.
        /// </summary>
        public override void mgsxjm(Stream output)
        {
            byte[] prefix = wxeyxy.qutsue(wxfbbi.ohecxb("\uEEA3\uEE8C", 61047));
            output.Write(prefix, wxfbbf.ohecwr(0), prefix.Length);
            byte[] number = gqptsz(this.styleNumber);
            output.Write(number, wxfbbf.ohecwr(0), number.Length);
            this.WriteParagraphSettings(output);
        }

        /// <summary>
        /// Both this override and mgsxjn below write nothing, so a style's output comes only from
        /// mgsxjm.
        /// </summary>
        public override void yprppd(Stream output)
        {
        }

        public override void mgsxjn(Stream output)
        {
        }

        /// <summary>
        /// Set-only override. A value assigned here is flagged, so mgsxix keeps it instead of
        /// taking the base style's value.
        /// </summary>
        public override float ugkrtd
        {
            set
            {
                this.modifiedFlags |= wxfbbf.ohecwr(60);
                base.ugkrtd = value;
            }
        }
    }
}
