/*
 * Reads the post table header into public fields in assignment order and turns the italic angle
 * into a float by division; any read failure is rethrown as InvalidOperationException wrapping the
 * cause.
 */
using System;

namespace IronPdf.Extensions
{
    internal class PostTable : dttmgr
    {
        public int Version;
        public float ItalicAngle;
        public short UnderlinePosition;
        public short UnderlineThickness;
        public ulong IsFixedPitch;
        public ulong MinMemType42;
        public ulong MaxMemType42;
        public ulong MinMemType1;
        public ulong MaxMemType1;

        public const string TableTag = "post";

        public PostTable(dttmgq font) : base(font, dttmlo.bbcvlm("", 60718))
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                Version = xojgmf.afyj();
                // ItalicAngle holds the afyj result divided by dttmln.agap(29), not the raw value.
                ItalicAngle = xojgmf.afyj() / dttmln.agap(29);
                UnderlinePosition = xojgmf.afyk();
                UnderlineThickness = xojgmf.afyk();
                // These five fields are ulong but are filled from afyg, the same call whose
                // results Os2Table stores in uint fields.
                IsFixedPitch = xojgmf.afyg();
                MinMemType42 = xojgmf.afyg();
                MaxMemType42 = xojgmf.afyg();
                MinMemType1 = xojgmf.afyg();
                MaxMemType1 = xojgmf.afyg();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(dttlyg.akbtpt, ex);
            }
        }
    }
}
