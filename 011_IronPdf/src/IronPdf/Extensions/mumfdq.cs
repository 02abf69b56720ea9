/*
 * Holds values parsed from a name table. The constructor hands off to muacum, and muacun builds
 * one eifjij record from six consecutive dwlxfb reads off jrwmlf. The three string fields start as
 * string.Empty rather than null, and jrwmol is a private byte buffer.
 */
namespace IronPdf.Extensions
{
    using System.Diagnostics.CodeAnalysis;
    
    
    internal sealed partial class mumfdq : mumfdd
    {
        public const string jrwmkz = "name";
        
        public ushort jrwmli;
        
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names must follow the OpenType specification for consistency.")]
        public ushort jrwmoj;
        
        public ushort jrwmok;
        
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401", Justification = "Field holds the name data and cannot be accessed directly by any further methods.")]
        private byte[] jrwmol;
        
        /// <summary>
        /// Starting at string.Empty means this field reads as an empty string, not null, until
        /// something assigns it.
        /// </summary>
        public string jrwmog = string.Empty;
        
        public string jrwmoh = string.Empty;
        
        public string jrwmoi = string.Empty;
        
        public mumfdq(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 58732))
        {
            muacum();
        }
        
        /// <summary>
        /// Object initializer assignments run in the order they are written, so uebwec through
        /// uebweh receive the six values in the order jrwmlf supplies them.
        /// </summary>
        private mumfdq.eifjij muacun()
        {
            return new mumfdq.eifjij{
                uebwec = jrwmlf.dwlxfb(),
                uebwed = jrwmlf.dwlxfb(),
                uebwee = jrwmlf.dwlxfb(),
                uebwef = jrwmlf.dwlxfb(),
                uebweg = jrwmlf.dwlxfb(),
                uebweh = jrwmlf.dwlxfb()};
        }
        
        /// <summary>
        /// eifjij is a private nested record of six ushorts, so only mumfdq's own members can
        /// create or read it.
        /// </summary>
        private class eifjij
        {
            public ushort uebwec;
            
            public ushort uebwed;
            
            public ushort uebwee;
            
            public ushort uebwef;
            
            public ushort uebweg;
            
            public ushort uebweh;
        }
    }
}
