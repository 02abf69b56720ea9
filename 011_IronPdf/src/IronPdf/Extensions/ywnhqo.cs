/*
 * Holds one paragraph style: its alignment, three indents, spacing before and after, line spacing
 * and two keep options, on top of the text settings kept by the ywnhqm base. Each setter that goes
 * through a method ORs a bit from ywnjqh.llstbb into setFlags. oajmoe later uses those bits to
 * copy only the unset values from the style named by basedOnName, which it finds through the
 * document's bmtqbj collection. oajmot writes the style as fixed byte sequences from
 * ywnhna.osyctr, interleaved with numbers encoded by gttnux, and styles compare equal and hash by
 * styleId alone.
 */
using System.IO;

namespace IronPdf.Extensions
{
    sealed class ywnhqo : ywnhqm
    {
        const int Flag1 = 1;
        const int Flag256 = 256;
        const int Flag32 = 0x20;
        const int Flag64 = 0x40;
        const int Flag128 = 0x80;
        
        const int Flag2 = 0x2;
        const int Flag4 = 0x4;
        
        const int Flag1024 = 0x400;
        const int Flag2048 = 0x800;
        const int Flag512 = 0x200;
        const int NoFlags = 0;
        const int Flag16 = 0x10;
        const int Flag8 = 0x8;
        /// <summary>
        /// Byte sequences used by WriteProperties: jrsqho, jrsqhp, jrsqhq and jrsqhr are the
        /// alignment choices; jrsqhs, jrsqht and jrsqhu come before the three indents; jrsqhv and
        /// jrsqhw mark the keep options; jrsqhy and jrsqhx come before spacing before and after.
        /// </summary>
        public static readonly byte[] jrsqho = ywnhna.osyctr("*********");
        public static readonly byte[] jrsqhp = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhq = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhr = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhs = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqht = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhu = ywnhna.osyctr("*********");
        
        public static readonly byte[] jrsqhv = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhw = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhx = ywnhna
            .osyctr("*********");
        public static readonly byte[] jrsqhy = ywnhna.osyctr("*********");
        /// <summary>
        /// Preset styles built once by the static constructor; they have no document, so ykbweb is
        /// never called for them.
        /// </summary>
        public static readonly ywnhqo jrsqhz;
        public static readonly ywnhqo jrsqia;
        public static readonly ywnhqo jrsqib;
        public static readonly ywnhqo jrsqic;
        int alignment;
        readonly string basedOnName;
        ywnhqo basedOnStyle;
        int firstIndent;
        int leftIndent;
        int rightIndent;
        bool keepTogether;
        bool keepWithNext;
        int lineSpacing;
        int spaceAfter;
        int spaceBefore;
        readonly string styleId = string.Empty;
        /// <summary>
        /// Stays -1 until oajmns assigns a number, and oajmot writes whatever value is held.
        /// </summary>
        int styleNumber = -1;
        /// <summary>
        /// Bit set of explicitly assigned properties; a clear bit lets oajmoe overwrite that
        /// property from the based-on style.
        /// </summary>
        int setFlags;
        /// <summary>
        /// Setting values through ugmncp and srhkyp also sets their bits in setFlags, so these
        /// presets keep those values if they are ever resolved against a based-on style.
        /// </summary>
        static ywnhqo()
        {
            jrsqhz = new ywnhqo("*********", "*********");
            jrsqia = new ywnhqo("*********", "*********");
            jrsqib = new ywnhqo("*********", "*********");
            // The only preset built through the font constructor, with ywnjqh.llstbb(73) as the
            // size argument and 0 as the value argument.
            jrsqic = new ywnhqo("*********", "*********", ywnjqh.llstbb(73), 0, ywnhmt.atsxfj);
            jrsqhz.ugmncp = ywnjqh.llstbd(35);
            jrsqhz.srhkyp(ywnjqh.llstbb(1));
            jrsqia.ugmncp = ywnjqh.llstbd(116);
            jrsqia.srhkyp(ywnjqh.llstbb(7));
            jrsqib.ugmncp = ywnjqh.llstbd(117);
            jrsqib.srhkyp(ywnjqh.llstbb(1));
        }
        
        /// <summary>
        /// Creates a detached style with a fresh ywnhnd base and no document; all paragraph fields
        /// start at zero or false.
        /// </summary>
        public ywnhqo(string styleId, string basedOnName) : base(null, new ywnhnd())
        {
            this.styleId = styleId;
            this.basedOnName = basedOnName;
        }

        /// <summary>
        /// Copies another style into document. Each measurement is multiplied by ywnjqh.llstbe(94)
        /// and cast to int, which truncates toward zero; with a factor of 0.5, a leftIndent of 7
        /// becomes 3. setFlags is copied unchanged, so the copy inherits from its base exactly as
        /// the source would.
        /// </summary>
        public ywnhqo(ywnhsl document, ywnhqo source) : base(document,
                                                       (ywnhnd)source)
        {
            jrsqgz = document;
            styleId = source.oajmod();
            alignment = source.oajmnt();
            firstIndent = (int)(source.oajmnv() * ywnjqh.llstbe(94));
            leftIndent = (int)(source.oajmnw() * ywnjqh.llstbe(94));
            rightIndent = (int)(source.oajmnx() * ywnjqh.llstbe(94));
            spaceBefore = (int)(source.oajmoc() * ywnjqh.llstbe(94));
            spaceAfter = (int)(source.oajmob() * ywnjqh.llstbe(94));
            lineSpacing = (int)(source.oajmoa() * ywnjqh.llstbe(94));
            keepTogether = source.oajmny();
            keepWithNext = source.oajmnz();
            basedOnName = source.basedOnName;
            setFlags = source.setFlags;
            styleNumber = source.oajmnq();
            // Runs only when a document is given, and only after every field above has been
            // copied.
            if (jrsqgz != null)
                ykbweb(jrsqgz);
        }
        /// <summary>
        /// Creates a detached style whose base is a new ywnhqm built from the font arguments;
        /// paragraph fields keep their defaults.
        /// </summary>
        public ywnhqo(string styleId, string fontName, int fontSize, int fontValue, ywnhmt fontKind)
            : base(null, new ywnhqm(fontName, fontSize, fontValue, fontKind)) => this.styleId = styleId;
        int oajmnq()                          => styleNumber;

        /// <summary>
        /// Sets the number that oajmot writes; it sets no flag, and oajmoe never copies it.
        /// </summary>
        protected internal void oajmns(int number) => styleNumber = number;

        static void WriteBytes(Stream stream, byte[] bytes)
        {
            // Writes the whole array, the same way the explicit stream.Write calls elsewhere do.
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Writes the properties in a fixed order: keep options, alignment, the three indents, then
        /// spacing. Indents are always written, even when zero. Spacing before, spacing after and
        /// line spacing are written only when positive, and the keep options only when true.
        /// </summary>
        void WriteProperties(Stream stream)
        {
            if (keepTogether)
                stream.Write(jrsqhv, 0, jrsqhv.Length);
            
            if (keepWithNext)
                stream.Write(jrsqhw, 0, jrsqhw.Length);
            
            // Alignment values 3 and 8 share one sequence; any value other than 0, 1, 2, 3 or 8
            // writes no alignment bytes at all.
            switch (alignment)
            {
                case 0:
                    stream.Write(jrsqhq, 0, jrsqhq.Length);

                    break;
                case 2:
                    stream.Write(jrsqhr, 0, jrsqhr.Length);

                    break;
                case 1:
                    stream.Write(jrsqho, 0, jrsqho.Length);

                    break;
                case 3:
                case 8:
                    stream.Write(jrsqhp, 0, jrsqhp.Length);

                    break;
            }
            
            stream.Write(jrsqhs, 0, jrsqhs.Length);
            WriteBytes(stream, gttnux(firstIndent));
            stream.Write(jrsqht, 0, jrsqht.Length);
            WriteBytes(stream, gttnux(leftIndent));
            stream.Write(jrsqhu, 0, jrsqhu.Length);
            WriteBytes(stream, gttnux(rightIndent));
            
            if (spaceBefore > 0)
            {
                stream.Write(jrsqhy, 0, jrsqhy.Length);
                WriteBytes(stream, gttnux(spaceBefore));
            }
            
            if (spaceAfter > 0)
            {
                stream.Write(jrsqhx, 0, jrsqhx.Length);
                WriteBytes(stream, gttnux(spaceAfter));
            }
            
            if (lineSpacing > 0)
            {
                // The line-spacing marker comes from ywnhqb rather than from this class's own
                // sequences.
                WriteBytes(stream, ywnhqb.ldinxu);
                WriteBytes(stream, gttnux(lineSpacing));
            }
        }
        
        /// <summary>
        /// Compares only styleId with ordinal string Equals, so two styles with different settings
        /// but the same id are equal, which matches GetHashCode.
        /// </summary>
        public override bool Equals(object o)
        {
            ywnhqo other = o as ywnhqo;
            if (other == null)
                return false;
            return oajmod().Equals(other.oajmod());
        }
        
        public override int GetHashCode() => styleId.GetHashCode();
        
        /// <summary>
        /// This override and oajmou both write nothing, so oajmot is the only method here that
        /// emits output for a style.
        /// </summary>
        public override void ykvxjw(Stream stream)
        {
        }
        
        public override void oajmou(Stream stream)
        {
        }
        
        /// <summary>
        /// Emits a fixed leading sequence, then styleNumber encoded by gttnux, then
        /// WriteProperties; a style never numbered through oajmns writes -1.
        /// </summary>
        public override void oajmot(Stream stream)
        {
            WriteBytes(stream, ywnhna.osyctr("*********"));
            WriteBytes(stream, gttnux(styleNumber));
            WriteProperties(stream);
        }
        
        /// <summary>
        /// Only the setter is overridden: it marks the bit so that oajmoe will not replace this
        /// value.
        /// </summary>
        public override float ugmncp
        {
            set
            {
                setFlags |= ywnjqh.llstbb(60);
                base.ugmncp = value;
            }
        }
        
        /// <summary>
        /// These getters return the stored values as they are, whether or not oajmoe has filled
        /// them in yet.
        /// </summary>
        public bool oajmny() => keepTogether;
        public bool oajmnz() => keepWithNext;
        public int oajmoa() => lineSpacing;
        public int oajmob() => spaceAfter;
        public int oajmoc() => spaceBefore;
        
        /// <summary>
        /// WriteProperties only recognizes the values 0, 1, 2, 3 and 8.
        /// </summary>
        public void oajmof(int value)
        {
            setFlags |= ywnjqh.llstbb(1);
            alignment = value;
        }
        
        public void oajmog(ywnhmt value)
        {
            setFlags |= ywnjqh.llstbb(19);
            ugmncn = value;
        }
        
        /// <summary>
        /// Unlike the other setters, this one sets no flag, and oajmoe never copies firstIndent
        /// from the based-on style.
        /// </summary>
        public void oajmoh(int value) => firstIndent = value;
        
        
        /// <summary>
        /// Marks the bit before passing the value on to the base.
        /// </summary>
        public override void oajmos(string value)
        {
            setFlags |= ywnjqh.llstbb(38);
            base.oajmos(value);
        }
        
        public void oajmoi(int value)
        {
            setFlags |= ywnjqh.llstbb(6);
            leftIndent = value;
        }
        
        public void oajmoj(int value)
        {
            setFlags |= ywnjqh.llstbb(2);
            rightIndent = value;
        }
        
        public void oajmok(bool value)
        {
            keepTogether = value;
            setFlags |= ywnjqh.llstbb(52);
        }
        
        public void oajmol(bool value)
        {
            keepWithNext = value;
            setFlags |= ywnjqh.llstbb(150);
        }
        
        public void oajmom(int value)
        {
            lineSpacing = value;
            setFlags |= ywnjqh.llstbb(310);
        }
        
        public void oajmon(int value)
        {
            setFlags |= ywnjqh.llstbb(37);
            spaceAfter = value;
        }
        
        public void oajmoo(int value)
        {
            setFlags |= ywnjqh.llstbb(8);
            spaceBefore = value;
        }
        
        public override void srhkyp(int value)
        {
            setFlags |= ywnjqh.llstbb(41);
            
            base.srhkyp(value);
        }
        
        public int oajmnt()   => alignment;
        public string oajmnu()=> basedOnName;
        public int oajmnv() => firstIndent;
        public int oajmnw() => leftIndent;
        public int oajmnx() => rightIndent;

        public string oajmod() => styleId;

        /// <summary>
        /// Fills in every property whose bit is clear from the style named basedOnName. It returns
        /// early when there is no name or the document's bmtqbj collection has no such style. The
        /// base style is resolved first by a recursive call, so for a chain C based on B based on
        /// A, C copies values that B has already merged from A.
        /// </summary>
        public void oajmoe()
        {
            if (basedOnName == null)
                return;
            
            if (jrsqgz.bmtqbj().bnnfda(basedOnName) == null)
                return;
            
            basedOnStyle = jrsqgz.bmtqbj().bnnfda(basedOnName);
            basedOnStyle.oajmoe();
            
            // alignment, leftIndent, rightIndent, spaceBefore and spaceAfter are assigned directly
            // and keep their bits clear, so a later call copies them again. The setter calls
            // further down also set their bits, so those values are copied only once.
            if ((setFlags & ywnjqh.llstbb(1)) != ywnjqh.llstbb(1))
                alignment = basedOnStyle.oajmnt();
            
            if ((setFlags & ywnjqh.llstbb(6)) != ywnjqh.llstbb(6))
                leftIndent = basedOnStyle.oajmnw();
            
            if ((setFlags & ywnjqh.llstbb(2)) != ywnjqh.llstbb(2))
                rightIndent = basedOnStyle.oajmnx();
            
            if ((setFlags & ywnjqh.llstbb(8)) != ywnjqh.llstbb(8))
                spaceBefore = basedOnStyle.oajmoc();
            
            if ((setFlags & ywnjqh.llstbb(37)) != ywnjqh.llstbb(37))
                spaceAfter = basedOnStyle.oajmob();
            
            if ((setFlags & ywnjqh.llstbb(38)) != ywnjqh.llstbb(38))
                oajmos(basedOnStyle.gttnuz());
            
            if ((setFlags & ywnjqh.llstbb(60)) != ywnjqh.llstbb(60))
                ugmncp = basedOnStyle.gttnvb();
            
            if ((setFlags & ywnjqh.llstbb(41)) != ywnjqh.llstbb(41))
                srhkyp(basedOnStyle.gttnvc());
            
            if ((setFlags & ywnjqh.llstbb(19)) != ywnjqh.llstbb(19))
                oajmog(basedOnStyle.ugmncn);
            
            if ((setFlags & ywnjqh.llstbb(310)) != ywnjqh.llstbb(310))
                oajmom(basedOnStyle.oajmoa());
            
            if ((setFlags & ywnjqh.llstbb(52)) != ywnjqh.llstbb(52))
                oajmok(basedOnStyle.oajmny());
            
            if ((setFlags & ywnjqh.llstbb(150)) != ywnjqh.llstbb(150))
                oajmol(basedOnStyle.oajmnz());
        }
    }
}
