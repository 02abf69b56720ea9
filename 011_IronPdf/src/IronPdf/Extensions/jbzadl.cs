using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'OS/2' OS/2 and Windows specific metrics
    /// This font table provides several metrics of the font. The version number is 0x00005000 (5.0).
    /// https://www.microsoft.com/typography/OTSPEC/OS2.htm
    /// </summary>
    internal sealed class jbzadl
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "OS/2";

        [Flags]
        public enum kxnxkt : ushort
        {
            cvlffs = 0x0001,

            cvlfft = 0x0020,

            cvlffu = 0x0040
        }

        /// <summary>Version number of the OS/2 and Windows metrics table</summary>
        public ushort pqjszi;

        /// <summary>Average weighted escapement</summary>
        public short pqjtbz;

        /// <summary>Weight class</summary>
        public ushort pqjtca;

        /// <summary>Width class</summary>
        public ushort pqjtcb;

        /// <summary>Type flags</summary>
        public ushort pqjtcc;

        /// <summary>X-size for subscripts</summary>
        public short pqjtcd;

        /// <summary>Y-size for subscripts</summary>
        public short pqjtce;

        /// <summary>X-offset for subscripts</summary>
        public short pqjtcf;

        /// <summary>Y-offset for subscripts</summary>
        public short pqjtcg;

        /// <summary>X-size for superscripts</summary>
        public short pqjtch;

        /// <summary>Y-size for superscripts</summary>
        public short pqjtci;

        /// <summary>X-offset for superscripts</summary>
        public short pqjtcj;

        /// <summary>Y-offset for superscripts</summary>
        public short pqjtck;

        /// <summary>Y-size of strikeout</summary>
        public short pqjtcl;

        /// <summary>Y-position of strikeout</summary>
        public short pqjtcm;

        /// <summary>Serif vs. Sans Serif classification</summary>
        public short pqjtcn;

        /// <summary>Panose classification number</summary>
        public byte[] pqjtco;

        /// <summary>Unicode coverage (bits 0 to 31)</summary>
        public uint pqjtcp;

        /// <summary>Unicode coverage (bits 32 to 63)</summary>
        public uint pqjtcq;

        /// <summary>Unicode coverage (bits 64 to 95)</summary>
        public uint pqjtcr;

        /// <summary>Unicode coverage (bits 96 to 127)</summary>
        public uint pqjtcs;

        /// <summary>Identifier for the font vendor</summary>
        public string pqjtct;

        /// <summary>See <see cref="kxnxkt" /> values</summary>
        public ushort pqjtcu;

        /// <summary>First Unicode character in this font</summary>
        public ushort pqjtcv;

        /// <summary>Last Unicode character in this font</summary>
        public ushort pqjtcw;

        /// <summary>Typographic ascender</summary>
        public short pqjtcx;

        /// <summary>Typographic descender</summary>
        public short pqjtcy;

        /// <summary>Typographic line gap</summary>
        public short pqjtcz;

        /// <summary>Windows ascender</summary>
        public ushort pqjtda;

        /// <summary>Windows descender</summary>
        public ushort pqjtdb;

        /// <summary>Code Page character range (bits 0 to 31)</summary>
        public uint pqjtdc;

        /// <summary>Code Page character range (bits 32 to 63)</summary>
        public uint pqjtdd;

        /// <summary>Height of lower case characters</summary>
        public short pqjtde;

        /// <summary>Height of upper case characters</summary>
        public short pqjtdf;

        /// <summary>Index of the default character in the font</summary>
        public ushort pqjtdg;

        /// <summary>Index of the character to use for linebreaking</summary>
        public ushort pqjtdh;

        /// <summary>Index of the character to use for OpenType Layout features</summary>
        public ushort pqjtdi;

        /// <summary>
        /// OS/2 and Windows specific metrics, constructor.
        /// </summary>
        /// <param name="rfg"></param>
        public jbzadl(jbzacv rfg)
            : base(rfg, jbzaiz.upnwfu("", 58784))
        {
            onjxaz();
        }
        /// <summary>
        /// OS/2 and Windows specific metrics, load.
        /// </summary>
        public void onjxaz()
        {
            try
            {
                pqjszi = pqjsys.yxd();
                pqjtbz = pqjsys.yxc();
                pqjtca = pqjsys.yxd();
                pqjtcb = pqjsys.yxd();
                pqjtcc = pqjsys.yxd();
                pqjtcd = pqjsys.yxc();
                pqjtce = pqjsys.yxc();
                pqjtcf = pqjsys.yxc();
                pqjtcg = pqjsys.yxc();
                pqjtch = pqjsys.yxc();
                pqjtci = pqjsys.yxc();
                pqjtcj = pqjsys.yxc();
                pqjtck = pqjsys.yxc();
                pqjtcl = pqjsys.yxc();
                pqjtcm = pqjsys.yxc();
                pqjtcn = pqjsys.yxc();
                pqjtco = pqjsys.yxm(jbzaiw.upnwfu(16));
                pqjtcp = pqjsys.yxf();
                pqjtcq = pqjsys.yxf();
                pqjtcr = pqjsys.yxf();
                pqjtcs = pqjsys.yxf();
                pqjtct = pqjsys.yxl(jbzaiw.upnwfu(2));
                pqjtcu = pqjsys.yxd();
                pqjtcv = pqjsys.yxd();
                pqjtcw = pqjsys.yxd();
                pqjtcx = pqjsys.yxc();
                pqjtcy = pqjsys.yxc();
                pqjtcz = pqjsys.yxc();
                pqjtda = pqjsys.yxd();
                pqjtdb = pqjsys.yxd();
                if (pqjszi < jbzaiw.upnwfu(1)) { return; }

                pqjtdc = pqjsys.yxf();
                pqjtdd = pqjsys.yxf();
                if (pqjszi < jbzaiw.upnwfu(5)) { return; }

                pqjtde = pqjsys.yxc();
                pqjtdf = pqjsys.yxc();
                pqjtdg = pqjsys.yxd();
                pqjtdh = pqjsys.yxd();
                pqjtdi = pqjsys.yxd();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
        public Boolean cenvwr { get { return (pqjtcu & jbzaiw.upnwfu(38)) > jbzaiw.upnwfu(0); } }
        public Boolean cenvws { get { return (pqjtcu & jbzaiw.upnwfu(1)) > jbzaiw.upnwfu(0); } }
    }
}
