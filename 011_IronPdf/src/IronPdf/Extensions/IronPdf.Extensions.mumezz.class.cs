/*
 * Wraps a PDF dictionary whose metadata lists font keys such as /BaseFont, /CIDSystemInfo,
 * /CIDToGIDMap, /DW and /W. It also exposes one string property that is stored in that dictionary.
 * The nested class holds the key constants. It builds its metadata once from its own type and
 * caches it, and the outer class's xrowlw returns that shared copy.
 */
using System;
using System.IO.Compression;

namespace IronPdf.Extensions
{
    internal sealed class mumezz : mumfaj
    {

        public mumezz(mumevp document) : base(document)
        {
        }

        internal override mumevg xrowlw
        {
            get
            {
                return mumezz.grlnjn.qjyaxd;
            }
        }

        /// <summary>
        /// The getter reads through wsueud.ncslin and the setter writes through wsueud.ncsljc; each
        /// gets its key from mumfwt.eyypbu at run time rather than from a literal.
        /// </summary>
        public string ruaxfk
        {
            get
            {
                return wsueud.ncslin(mumfwt.eyypbu("", 62942));
            }

            set
            {
                wsueud.ncsljc(mumfwt.eyypbu("", 58207), value);
            }
        }

        public sealed class grlnjn : mumfaj.vlghrw
        {
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)] public const string gtsmig = "/BaseFont";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxs | mumeuq.qdjdyl)] public const string gtsmih = "/CIDSystemInfo";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxs | mumeuq.qdjdyb | mumeuq.qdjdye)] public const string gtsmii = "/CIDToGIDMap";

            [mumeur(mumeuq.qdjdxo)] public const string gtsmij = "/DW";

            [mumeur(mumeuq.qdjdxs)] public const string gtsmik = "/DW2";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxs | mumeuq.qdjdyn, typeof(mumfal))] public const string gtsmil = "/FontDescriptor";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)] public const string gtsmdh = "/Subtype";

            /// <summary>
            /// The frqsxs argument pairs the /Type key with the value "Font".
            /// </summary>
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl, frqsxs = "Font")] public const string gtsmdi = "/Type";

            [mumeur(mumeuq.qdjdxs, typeof(mumevh))] public const string gtsmim = "/W";

            [mumeur(mumeuq.qdjdxs, typeof(mumevh))] public const string gtsmin = "/W2";

            static mumevg meta;

            internal static mumevg qjyaxd
            {
                get
                {
                    // On the first call the field is null, so mumeve.eicnsl builds metadata from
                    // this nested type and stores it; every later call returns that same object.
                    var result = meta;

                    if (result == null)
                    {
                        result = mumeve.eicnsl(typeof(mumezz.grlnjn));

                        meta = result;
                    }


                    return result;
                }
            }
        }
    }
}
