/*
 * Finds and parses one mapping subtable inside the font table whose name constant is cmap. After
 * two header ushorts it scans nujcle records of platform, encoding and offset. It skips records
 * whose platform differs from a fixed value or whose encoding is neither ctcrmw.wxzapb nor
 * ctcrmw.ccgoiw. The first record that passes is parsed by a ctcrmx at the table start plus that
 * record's offset, and the scan stops; if none passes, an exception is raised.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcrmy : ctcrmu
    {
        public const string nujckh = "cmap";

        public ushort nujcld;
        public ushort nujcle;
        public bool   nujclf;

        public ctcrmx nujclg;

        public ctcrmy(ctcrms font) : base(font, ctcrsw.rxbajm("", 61140))
        {
            icwfno ( );
        }

        internal void icwfno( )
        {
            try
            {
                // Captured before any read, this starting position is the base to which each
                // record's subOffset is added.
                var offset = nujckn.jdlccy;

                nujcld = nujckn.ywn ( );
                nujcle = nujckn.ywn ( );

                var foundUnicode = ctcrst.rxbajm(0) != ctcrst.rxbajm(0);

                for (var i = ctcrst.rxbajm(0); i < nujcle; i += ctcrst.rxbajm(1))
                {
                    ushort platformId = nujckn.ywn ( );
                    var    encodingId = (ctcrmw) nujckn.ywn ( );
                    int    subOffset  = nujckn.ywo ( );
                    // Position just past the record, restored after ctcrmx has moved the reader
                    // through the subtable.
                    var    savedPos   = nujckn.jdlccy;

                    if (platformId != ctcrst.rxbajm(6))
                    {
                        continue;
                    }

                    if (encodingId != ctcrmw.wxzapb && encodingId != ctcrmw.ccgoiw)
                    {
                        continue;
                    }

                    // Records which of the two accepted encodings the parsed subtable uses.
                    nujclf = encodingId == ctcrmw.wxzapb;

                    nujckn.jdlccy = offset + subOffset;
                    nujclg = new ctcrmx (nujckn, encodingId);
                    nujckn.jdlccy = savedPos;

                    foundUnicode = (byte) ctcrst.rxbajm(1) != 0;

                    break;
                }

                // Thrown inside the try, so the catch below wraps it again: callers see
                // ctcrde.gggaqh with this exception as the inner one.
                if (!foundUnicode)
                {
                    throw new InvalidOperationException (ctcrsw.rxbajm("", 61724));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException (ctcrde.gggaqh, ex);
            }
        }
    }
}
