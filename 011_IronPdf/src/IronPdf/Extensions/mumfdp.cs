/*
 * Reads a maximum profile table from jrwmlf in one pass at construction: an int through dwlxfe,
 * then fourteen ushorts through dwlxfb. The values are stored in declaration order. jrwmns, the
 * first ushort, is the glyph total that mumfdl and mumfdo subtract their record counts from. Every
 * read runs unconditionally, so all fourteen ushorts are read whatever value the leading int
 * holds.
 */
namespace IronPdf.Extensions
{
    using System;
    
    
    /// <summary>
    /// <c>maxp</c> - Maximum Profile
    /// </summary>
    internal sealed class mumfdp : mumfdd
    {
        public const string jrwmkz = "maxp";
        
        public int jrwmlv;
        
        public ushort jrwmns;
        
        public ushort jrwmnt;
        
        public ushort jrwmnu;
        
        public ushort jrwmnv;
        
        public ushort jrwmnw;
        
        public ushort jrwmnx;
        
        public ushort jrwmny;
        
        public ushort jrwmnz;
        
        public ushort jrwmoa;
        
        public ushort jrwmob;
        
        public ushort jrwmoc;
        
        public ushort jrwmod;
        
        public ushort jrwmoe;
        
        public ushort jrwmof;
        
        public mumfdp(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 61331))
        {
            xglwqy();
        }
        
        public void xglwqy()
        {
            try
            {
                // The leading int is stored in jrwmlv, but unlike the gate in mumfdr, it does not
                // limit which later fields are read.
                jrwmlv = jrwmlf.dwlxfe();
                // jrwmns has to be read correctly for the metrics parsers. If it is smaller than
                // their record count, they read no trailing shorts at all.
                jrwmns = jrwmlf.dwlxfb();
                jrwmnt = jrwmlf.dwlxfb();
                jrwmnu = jrwmlf.dwlxfb();
                jrwmnv = jrwmlf.dwlxfb();
                jrwmnw = jrwmlf.dwlxfb();
                jrwmnx = jrwmlf.dwlxfb();
                jrwmny = jrwmlf.dwlxfb();
                jrwmnz = jrwmlf.dwlxfb();
                jrwmoa = jrwmlf.dwlxfb();
                jrwmob = jrwmlf.dwlxfb();
                jrwmoc = jrwmlf.dwlxfb();
                jrwmod = jrwmlf.dwlxfb();
                jrwmoe = jrwmlf.dwlxfb();
                jrwmof = jrwmlf.dwlxfb();
            }
            catch (System.Exception exception) {
                // Wrapping gives callers one exception type and keeps the underlying read error as
                // the inner exception.
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
