/*
 * Reads a two-field record from jrwmlf on construction: a ushort through dwlxfg, then a short
 * through dwlxff. Any read failure is wrapped in InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using System;
    
    
    internal sealed class mumfdn : mumfdd
    {
        public const string jrwmkz = "----";
        
        public ushort jrwmnf;
        
        public short jrwmng;
        
        public mumfdn(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 62114))
        {
            imjnut();
        }
        
        public void imjnut()
        {
            try
            {
                // The two reads share jrwmlf, so swapping them would swap the bytes each field
                // receives.
                jrwmnf = jrwmlf.dwlxfg();
                jrwmng = jrwmlf.dwlxff();
            }
            catch (System.Exception exception) {
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
