/*
 * Parses a vertical metrics table on construction, in the same way as the horizontal one. cehhtc
 * reads jrwmne full mumfdk records, taking the count from the mumfdj exposed as jrwmlf.ijrmja. It
 * then reads one short for each further glyph, as counted by jrwmns of the maximum profile. If
 * either of those tables is null on jrwmlf, the method returns and both arrays stay unset.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// <c>vmtx</c> - Vertical Metrics Table
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names and placement follow the OpenType specification method of naming for consistency.")]
    internal sealed class mumfdo : mumfdd
    {
        public const string jrwmkz = "vmtx";
        
        public mumfdk[] jrwmnq;
        
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1137", Justification = "Parentheses are intentional to keep related expressions aligned.")]
        public short[] jrwmnr;
        
        public mumfdo(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 59194))
        {
            cehhtc();
        }
        
        public void cehhtc()
        {
            try
            {
                mumfdj header = jrwmlf.ijrmja;
                mumfdp maximumProfile = jrwmlf.ijrmiw;
                if ((header == null) 
                            || (maximumProfile == null)) {
                    return;
                }
                int metricCount = header.jrwmne;
                // For example, jrwmns of 120 with jrwmne of 1 leaves 119 trailing shorts to read
                // after the single record.
                int bearingCount = maximumProfile.jrwmns - metricCount;
                jrwmnq = new mumfdk[metricCount];
                for (int i = mumfwq.eyypbk(0); i < metricCount; i += mumfwq.eyypbk(1)) {
                    // Every record is built straight from jrwmlf, so all the mumfdk entries are
                    // read before any short.
                    jrwmnq[i] = new mumfdk(jrwmlf);
                }
                if (bearingCount <= mumfwq.eyypbk(0)) {
                    // With no glyphs beyond the records, jrwmnr is never allocated and remains
                    // null.
                    return;
                }
                jrwmnr = new short[bearingCount];
                for (int i = mumfwq.eyypbk(0); i < bearingCount; i += mumfwq.eyypbk(1)) {
                    jrwmnr[i] = jrwmlf.dwlxff();
                }
            }
            catch (System.Exception exception) {
                // Failures anywhere in this method reach callers as InvalidOperationException,
                // with the cause preserved.
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
