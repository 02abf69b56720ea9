/*
 * Reads a post table header from jrwmlf on construction. It reads an int, then a second int scaled
 * by mumfwq.eyypbm(30) into a float, two shorts, and five dwlxfd values kept in ulong fields. Read
 * order fixes which value each field gets, and any failure becomes an InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using System;
    
    
    internal sealed class mumfds : mumfdd
    {
        public const string jrwmkz = "post";
        
        public int jrwmpw;
        
        public float jrwmpx;
        
        public short jrwmpy;
        
        public short jrwmpz;
        
        public ulong jrwmqa;
        
        public ulong jrwmqb;
        
        public ulong jrwmqc;
        
        public ulong jrwmqd;
        
        public ulong jrwmqe;
        
        public mumfds(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 58724))
        {
            dbctob();
        }
        
        public void dbctob()
        {
            try
            {
                jrwmpw = jrwmlf.dwlxfe();
                // The raw value is divided by the mumfwq divisor before it is stored, so jrwmpx
                // holds the scaled result rather than the integer that was read.
                jrwmpx = jrwmlf.dwlxfe() / mumfwq.eyypbm(30);
                jrwmpy = jrwmlf.dwlxff();
                jrwmpz = jrwmlf.dwlxff();
                // dwlxfd results, which mumfdr stores into uint fields, are widened here into
                // ulong fields. All five use the same reader in sequence.
                jrwmqa = jrwmlf.dwlxfd();
                jrwmqb = jrwmlf.dwlxfd();
                jrwmqc = jrwmlf.dwlxfd();
                jrwmqd = jrwmlf.dwlxfd();
                jrwmqe = jrwmlf.dwlxfd();
            }
            catch (System.Exception exception) {
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
