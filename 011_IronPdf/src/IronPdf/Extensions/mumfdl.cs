/*
 * Parses a horizontal metrics table from jrwmlf, which comes from the base class, as soon as the
 * object is constructed. belwmv takes the record count from the mumfdj exposed as jrwmlf.ijrmja
 * and the glyph total from the mumfdp exposed as jrwmlf.ijrmiw. It reads that many mumfdk records
 * and then one short for each remaining glyph. Both tables must already be loaded on jrwmlf,
 * because if either is null the method returns and both arrays stay unset.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// <c>hmtx</c> - Horizontal Metrics Table
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names and placement follow the OpenType specification method of naming for consistency.")]
    internal sealed class mumfdl : mumfdd
    {
        public const string jrwmkz = "hmtx";
        
        public mumfdk[] jrwmnh;
        
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1137", Justification = "Parentheses are intentional to keep related expressions aligned.")]
        public short[] jrwmni;
        
        public mumfdl(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 59844))
        {
            belwmv();
        }
        
        public void belwmv()
        {
            try
            {
                mumfdj horizontalHeader = jrwmlf.ijrmja;
                mumfdp maximumProfile = jrwmlf.ijrmiw;
                if ((horizontalHeader == null) 
                            || (maximumProfile == null)) {
                    return;
                }
                int metricCount = horizontalHeader.jrwmne;
                // bearingCount is the number of glyphs left after the full records. For example,
                // jrwmns of 300 and jrwmne of 250 give 50 trailing shorts.
                int bearingCount = maximumProfile.jrwmns - metricCount;
                jrwmnh = new mumfdk[metricCount];
                for (int i = mumfwq.eyypbk(0); i < metricCount; i += mumfwq.eyypbk(1)) {
                    // Each mumfdk constructor is handed jrwmlf directly, so the records are read
                    // one after another, before any trailing short.
                    jrwmnh[i] = new mumfdk(jrwmlf);
                }
                if (bearingCount <= mumfwq.eyypbk(0)) {
                    return;
                }
                // When the check above returns early, jrwmni is never assigned, so anything
                // indexing it has to allow for null.
                jrwmni = new short[bearingCount];
                for (int i = mumfwq.eyypbk(0); i < bearingCount; i += mumfwq.eyypbk(1)) {
                    jrwmni[i] = jrwmlf.dwlxff();
                }
            }
            catch (System.Exception exception) {
                // A single exception type reaches callers whatever went wrong during the reads,
                // and the original error is kept as the inner exception.
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
    }
}
