using System;
using System.Linq;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class tomnnq : tomnoa
    {
        public tomnnq(tomnjg document)
            : base(document)
        {
        }

        public tomnnq(tomnjg document, tomnoc descriptor, tomntt font)
            : base(document)
        {
            lptpgg.fdywvg(tomokk.bfpxhq("", 58964), tomokk.bfpxhq("", 60372));
            lptpgg.fdywvg(tomokk.bfpxhq("", 57912), tomokk.bfpxhq("", 62533));

            tomnjf systemInfo = new tomnjf();
            systemInfo.lptpgg.fdywvm(tomokk.bfpxhq("", 60914), tomokk.bfpxhq("", 63490));
            systemInfo.lptpgg.fdywvm(tomokk.bfpxhq("", 60317), tomokk.bfpxhq("", 60511));
            systemInfo.lptpgg.fdywve(tomokk.bfpxhq("", 58400), tomokh.bfpxhg(0));
            lptpgg.fdywvn(tomokk.bfpxhq("", 59844), systemInfo);

            lptpgg.fdywvg(tomokk.bfpxhq("", 62576), tomokk.bfpxhq("", 63490));

            uppadk = descriptor;
            ukkdvh.sgtfoi.hyubus(descriptor);
            lptpgg[tomokk.bfpxhq("", 60206)] = descriptor.ukkdvg;

            sgtfrn = font.prntso.emqwon;
        }

        public tomnnq(tomnjg document, tomnoc descriptor, byte[] fontData)
            : base(document)
        {
            lptpgg.fdywvg(tomokk.bfpxhq("", 62482), tomokk.bfpxhq("", 57991));
            lptpgg.fdywvg(tomokk.bfpxhq("", 63667), tomokk.bfpxhq("", 59674));

            tomnjf systemInfo = new tomnjf();
            systemInfo.lptpgg.fdywvm(tomokk.bfpxhq("", 58451), tomokk.bfpxhq("", 58472));
            systemInfo.lptpgg.fdywvm(tomokk.bfpxhq("", 61986), tomokk.bfpxhq("", 59147));
            systemInfo.lptpgg.fdywve(tomokk.bfpxhq("", 60490), tomokh.bfpxhg(0));
            lptpgg.fdywvn(tomokk.bfpxhq("", 62006), systemInfo);

            lptpgg.fdywvg(tomokk.bfpxhq("", 60868), tomokk.bfpxhq("", 58472));

            uppadk = descriptor;
            ukkdvh.sgtfoi.hyubus(descriptor);
            lptpgg[tomokk.bfpxhq("", 58972)] = descriptor.ukkdvg;

            sgtfrn = (tomnio)tomokh.bfpxhg(1);
        }

        internal override void yesnhe()
        {
            base.yesnhe();

            tomnqs fontProgram;
            if (uppadk.sgtfrp.buliem.ycifqp == null)
            {
                fontProgram = uppadk.sgtfrp.buliem;
            }
            else
            {
                fontProgram = uppadk.sgtfrp.buliem.tfcpof(sgtfrl.veqkuw, tomokh.bfpxhg(1) != 0);
            }

            byte[] data = fontProgram.uehsgm.afqawe;

            tomnjf fontFile = new tomnjf(ukkdvh);
            ukkdvh.movjto.fhtqla(fontFile);
            uppadk.lptpgg[tomokk.bfpxhq("", 61543)] = fontFile.ukkdvg;
            fontFile.lptpgg[tomokk.bfpxhq("", 63481)] = new tomnjk(data.Length);

            if (!ukkdvh.movjts.rfqjsx)
            {
                data = tomnmi.jrymjx.kiiquf(data, sgtfoy.movjts.rfqjsw);
                fontFile.lptpgg[tomokk.bfpxhq("", 58371)] = new tomnjp(tomokk.bfpxhq("", 61084));
            }

            fontFile.lptpgg[tomokk.bfpxhq("", 63092)] = new tomnjk(data.Length);
            fontFile.ixyffi(data);
        }

        internal override tomnix xhghda
        {
            get { return bbnatp.taayah; }
        }

        public string tftocj
        {
            get { return lptpgg.fdywur(tomokk.bfpxhq("", 58284)); }
            set { lptpgg.fdywvg(tomokk.bfpxhq("", 62644), value); }
        }

        public sealed class bbnatp : tomnoa.ecvvvj
        {
            /// <summary>
            /// The PostScript name of the font.
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskreh)]
            public const string wjgyot = "/BaseFont";

            /// <summary>
            /// A dictionary containing entries that define the character collection of the CIDFont
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskreh)]
            public const string wjgyou = "/CIDSystemInfo";

            /// <summary>
            /// A stream detailing how glyphs were encoded for the CIDFont
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskrdx | tomnih.vskrea)]
            public const string wjgyov = "/CIDToGIDMap";

            /// <summary>
            /// The default width for glyphs in the CIDFont. Are optional, default value: 1000 (an unscaled value)
            /// </summary>
            [tomnii(tomnih.vskrdk)]
            public const string wjgyow = "/DW";

            /// <summary>
            /// Defines the default vertical metrics for the CIDFont. This is an array with two values: the vertical component of the vector from the 
            /// horizontal to the vertical metrics origin and the vertical displacement between the two origins for all glyphs in the CIDFont. Only used in vertical PDFs. 
            /// Optional, default value: [880 -1000].
            /// </summary>
            [tomnii(tomnih.vskrdo)]
            public const string wjgyox = "/DW2";

            /// <summary>
            /// A dictionary describing the metrics and other attributes of the font.
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskrdo | tomnih.vskrej, typeof(tomnoc))]
            public const string wjgyoy = "/FontDescriptor";

            /// <summary>
            /// The type of the CIDFont (CIDFontType0 or CIDFontType2)
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskreh)]
            public const string wjgyju = "/Subtype";

            /// <summary>
            /// The type of the object, in this case it is always "/Font".
            /// </summary>
            [tomnii(tomnih.vskrdh | tomnih.vskreh, nubejk = "Font")]
            public const string wjgyjv = "/Type";

            /// <summary>
            /// The W array defines the widths for the indicated character ranges.
            /// </summary>
            [tomnii(tomnih.vskrdo, typeof(tomniy))]
            public const string wjgyoz = "/W";

            /// <summary>
            /// The W2 array defines the vertical metrics for the indicated character ranges. This array defines the w1y (as negative numbers), vx, and vy vectors. 
            /// </summary>
            [tomnii(tomnih.vskrdo, typeof(tomniy))]
            public const string wjgypa = "/W2";

            private static tomnix wjgyjt;

            /// <summary>
            /// Gets the type cache information
            /// </summary>
            internal static tomnix taayah
            {
                get
                {
                    tomnix bwas = wjgyjt;
                    if (bwas == null)
                    {
                        bwas = tomniv.cukysd(typeof(tomnnq.bbnatp));
                        wjgyjt = bwas;
                    }

                    return bwas;
                }
            }
        }
    }
}
