/*
 * Reads a vertical header table from jrwmlf, field by field, when the instance is built. rdtgnn
 * makes one read per field in declaration order, so the order of calls decides which value each
 * field receives. Inserting, removing or reordering a read would shift every field after it. The
 * fields are never read again after construction.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// <c>vhea</c> - Vertical Header Table
    /// </summary>
    internal sealed class mumfdm : mumfdd
    {
        public const string jrwmkz = "vhea";
        
        public int jrwmnj;
        
        public short jrwmnk;
        
        public short jrwmnl;
        
        public short jrwmnm;
        
        public ushort jrwmnn;
        
        public short jrwmno;
        
        public short jrwmnp;
        
        public short jrwmmv;
        
        public short jrwmmw;
        
        public short jrwmmx;
        
        public short jrwmmy;
        
        public short jrwmmz;
        
        public short jrwmna;
        
        public short jrwmnb;
        
        public short jrwmnc;
        
        public short jrwmnd;
        
        public ushort jrwmne;
        
        public mumfdm(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 57742))
        {
            rdtgnn();
        }
        
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1137", Justification = "Parentheses are intentional to keep related expressions aligned.")]
        public void rdtgnn()
        {
            try
            {
                // The first value comes from dwlxfe into an int, unlike the short and ushort
                // fields that follow.
                jrwmnj = jrwmlf.dwlxfe();
                jrwmnk = jrwmlf.dwlxff();
                jrwmnl = jrwmlf.dwlxff();
                jrwmnm = jrwmlf.dwlxff();
                // This single ushort read, made with dwlxfg, sits between the dwlxff reads, and
                // moving it would misalign the fields on either side.
                jrwmnn = jrwmlf.dwlxfg();
                jrwmno = jrwmlf.dwlxff();
                jrwmnp = jrwmlf.dwlxff();
                jrwmmv = jrwmlf.dwlxff();
                // From here on the short fields are read with dwlxfa instead of dwlxff. Because
                // two different readers feed fields of the same type, each call must stay paired
                // with its own field.
                jrwmmw = jrwmlf.dwlxfa();
                jrwmmx = jrwmlf.dwlxfa();
                jrwmmy = jrwmlf.dwlxfa();
                jrwmmz = jrwmlf.dwlxfa();
                jrwmna = jrwmlf.dwlxfa();
                jrwmnb = jrwmlf.dwlxfa();
                jrwmnc = jrwmlf.dwlxfa();
                jrwmnd = jrwmlf.dwlxfa();
                // jrwmne is the last field and the only one read with dwlxfb.
                jrwmne = jrwmlf.dwlxfb();
            }
            catch (System.Exception exception) {
                // Any failure in the reads above surfaces as an InvalidOperationException, with
                // the cause kept as the inner exception.
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
