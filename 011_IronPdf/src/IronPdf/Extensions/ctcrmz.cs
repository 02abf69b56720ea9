/*
 * Reads a fixed-layout font table, whose name constant is head, into seventeen fields from the
 * ctcrms in nujckn, starting at its current read position. The reads run in file order with one
 * reader per field width: yws fills ints, ywp uints, ywn ushorts, ywq longs and ywm shorts.
 * Inserting, removing or reordering any read therefore shifts every later field. Any failure comes
 * back as InvalidOperationException carrying ctcrde.gggaqh, with the original as its inner
 * exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcrmz : ctcrmu
    {
        public const string nujckh = "head";

        public int   nujcld;
        public int   nujclh;
        public uint  nujcli;
        public uint  nujclj;
        public ushort nujclk;
        public ushort nujcll;
        public long nujclm;
        public long nujcln;
        public short nujclo;
        public short nujclp;
        public short nujclq;
        public short nujclr;
        public ushort nujcls;
        public ushort nujclt;
        public short  nujclu;
        public short  nujclv;
        public short  nujclw;

        public ctcrmz(ctcrms font) : base(font, ctcrsw.rxbajm("", 61525))
        {
            // Parsing happens during construction, so the font's read position must be at the
            // table start before this object is created.
            pfyvwf ( );
        }

        public void pfyvwf( )
        {
            try
            {
                nujcld = nujckn.yws ( );
                nujclh = nujckn.yws ( );
                nujcli = nujckn.ywp ( );
                nujclj = nujckn.ywp ( );
                nujclk = nujckn.ywn ( );
                nujcll = nujckn.ywn ( );
                // The two longs sit between the ushorts and the four shorts; reading them at
                // another width would misalign every field after them.
                nujclm = nujckn.ywq ( );
                nujcln = nujckn.ywq ( );
                nujclo = nujckn.ywm ( );
                nujclp = nujckn.ywm ( );
                nujclq = nujckn.ywm ( );
                nujclr = nujckn.ywm ( );
                nujcls = nujckn.ywn ( );
                nujclt = nujckn.ywn ( );
                nujclu = nujckn.ywm ( );
                nujclv = nujckn.ywm ( );
                nujclw = nujckn.ywm ( );
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException (ctcrde.gggaqh, ex);
            }
        }
    }
}
