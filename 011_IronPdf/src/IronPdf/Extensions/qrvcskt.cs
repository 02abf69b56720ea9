/*
 * Builds PDF font objects. FontObject's setters each write one entry into the inherited dictionary
 * through qabicz. EmbeddedFont.Build creates an esytqc from the source, glyphs and arguments,
 * passes it the key, vector and name saved by SetSecurity, and stores its output as FontFile.
 * SetSecurity must therefore run before Build. The nested classes only choose the object type and
 * subtype pair and the fontType string.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class EmbeddedFont : FontObject
    {
        string securityName;
        byte[] securityKey;
        byte[] securityVector;
        protected string fontType;
        protected string fontName;
        protected esytqc fontBuilder;
        protected EmbeddedFont(esytpn objectType, esytpn subtype) : base(objectType, subtype)
        {

        }
        /// <summary>
        /// Only stores the three values; Build and the second builder it creates read them later.
        /// </summary>
        public void SetSecurity(byte[] key, byte[] vector, string name)
        {
            securityKey = key;
            securityVector = vector;
            securityName = name;
        }
        public void Build(esyrbn source, esyqmt[] glyphs, object[] arguments)
        {
            // The flag is true only when the stored subtype equals esytpn.qmicko, which is the
            // subtype Type1Font passes.
            fontBuilder = new esytqc(source, glyphs, arguments, fontType, esytpn.qmicko.Equals(qabici(esytpn.qmiddq)));
            fontBuilder.gydgyo(securityKey, securityVector, securityName);
            // This branch is taken only for the qmickp subtype that TrueTypeFont uses. It joins
            // each glyph's tlhwug bytes in array order into RawData, so two glyphs giving 3 and 5
            // bytes produce 8 bytes. Other subtypes store gydgyg output and set no RawData.
            if (esytpn.qmickp.Equals(qabici(esytpn.qmiddq)))
            {
                MemoryStream glyphStream = new MemoryStream();
                for (int index = 0; index < glyphs.Length; index++)
                {
                    var glyphBytes = glyphs[index].tlhwug();
                    glyphStream.Write(glyphBytes, 0, glyphBytes.Length);
                }
                RawData = glyphStream.ToArray();
                FontFile = fontBuilder.gydgyf();
            }
            else
            {
                FontFile = fontBuilder.gydgyg();
            }
            // The name is derived from the builder after building; when it is null, no name entry
            // is written.
            fontName = esytqc.gydgym(fontBuilder.qlqqtv).faixjc(esyylf.vnctqi(540390));
            if (fontName != null)
            {
                qabicz(esytpn.qmicxf, new esytqy(fontName, esyylf.vnctqi(540385)));
            }
            // A second builder is made with the same inputs and security values. Builder and
            // FontData then use this new instance rather than the one whose output was just
            // stored.
            fontBuilder = new esytqc(source, glyphs, arguments, fontType, esytpn.qmicko.Equals(qabici(esytpn.qmiddq)));
            fontBuilder.gydgyo(securityKey, securityVector, securityName);
        }
        public string Name
        {
            get
            {
                return fontName;
            }
        }
        public esytqc Builder
        {
            get
            {
                return fontBuilder;
            }
        }
        /// <summary>
        /// Repeats Build's subtype choice. fontBuilder is assigned only in Build, so Build must run
        /// first.
        /// </summary>
        public byte[] FontData
        {
            get
            {
                if (esytpn.qmickp.Equals(qabici(esytpn.qmiddq)))
                {
                    return fontBuilder.gydgyf();
                }
                else
                {
                    return fontBuilder.gydgyg();
                }
            }
        }
        public class TrueTypeFont : EmbeddedFont
        {
            public TrueTypeFont() : base(esytpn.qmickq, esytpn.qmickp)
            {
                fontType = esyylf.vnctqi(540308);
                // TrueTypeFont and CidFont also write a number under qmidas; Type1Font does not.
                qabicz(esytpn.qmidas, new esytpq(esyylg.vnctql(4840)));
            }
        }
        public class Type1Font : EmbeddedFont
        {
            public Type1Font() : base(esytpn.qmickr, esytpn.qmicko)
            {
                fontType = esyylf.vnctqi(540305);
            }
        }
        public class CidFont : EmbeddedFont
        {
            public CidFont() : base(esytpn.qmidgn, esytpn.qmickl)
            {
                fontType = esyylf.vnctqi(540318);
                qabicz(esytpn.qmidas, new esytpq(esyylg.vnctql(2249)));
            }
        }
    }
    internal class FontObject : esytoq
    {
        /// <summary>
        /// The subtype is stored under qmiddq, the key that Build and FontData read back through
        /// qabici.
        /// </summary>
        public FontObject(esytpn objectType, esytpn subtype) : base(esytpn.qmidco)
        {
            qabicz(esytpn.qmicrq, objectType);
            qabicz(esytpn.qmiddq, subtype);
        }
        public int[] Widths
        {
            // Each width is wrapped in an esytpq and appended in order, so an empty array still
            // writes an empty array entry.
            set
            {
                var widthArray = new esytnx();
                for (int index = 0; index < value.Length; index++)
                {
                    var added = widthArray.kwocpr(new esytpq(value[index]));
                }
                qabicz(esytpn.qmicmn, widthArray);
            }
        }
        public byte[] RawData
        {
            set
            {
                qabicz(esytpn.qmicnb, new esytqy(value));
            }
        }
        public string EncodingName
        {
            set
            {
                qabicz(esytpn.qmicoc, new esytqy(value, esyylf.vnctqi(540314)));
            }
        }
        public byte[] FontFile
        {
            set
            {
                qabicz(esytpn.qmicoe, new esytqy(value).lonbva(2 != 0));
            }
        }
        public esyton Descriptor
        {
            set
            {
                qabicz(esytpn.qmicwg, value);
            }
        }
        public string Subtype
        {
            set
            {
                qabicz(esytpn.qmicwc, new esytqy(value, esyylf.vnctqi(540301)));
            }
        }
        /// <summary>
        /// Write-only. EmbeddedFont declares its own read-only Name that hides this setter, and
        /// Build writes the same qmicxf key directly.
        /// </summary>
        public string Name
        {
            set
            {
                qabicz(esytpn.qmicxf, new esytqy(value, esyylf.vnctqi(540336)));
            }
        }
        public string Registry
        {
            set
            {
                qabicz(esytpn.qmidax, new esytqy(value, esyylf.vnctqi(540347)));
            }
        }
    }
}
