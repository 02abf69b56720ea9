/*
 * Parses an OS/2 metrics table from jrwmlf at construction and offers two bit tests over one of
 * its fields. nujdlg reads a fixed run of ushort, short, byte-array, uint and string fields. It
 * then compares the first value, jrwmlv, against two thresholds, so each later block is read only
 * when that value is high enough. Fields in a block that is skipped keep their default of zero.
 * clqhhn and clqhho each mask jrwmph and report whether any bit in the mask is set.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// <c>OS/2</c> - OS/2 and Windows specific metrics
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names and placement follow the OpenType specification method of naming for consistency.")]
    internal sealed class mumfdr : mumfdd
    {
        public const string jrwmkz = "OS/2";
        
        /// <summary>
        /// jrwmlv is read first, and it decides how many of the optional trailing blocks nujdlg
        /// goes on to read.
        /// </summary>
        public ushort jrwmlv;
        
        public short jrwmom;
        
        public ushort jrwmon;
        
        [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1003", Justification = "Operator spacing is important to make code more readable.")]
        public ushort jrwmoo;
        
        public ushort jrwmop;
        
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1137", Justification = "Parentheses are intentional to keep related expressions aligned.")]
        public short jrwmoq;
        
        public short jrwmor;
        
        public short jrwmos;
        
        public short jrwmot;
        
        public short jrwmou;
        
        public short jrwmov;
        
        public short jrwmow;
        
        public short jrwmox;
        
        public short jrwmoy;
        
        public short jrwmoz;
        
        public short jrwmpa;
        
        /// <summary>
        /// jrwmpb is filled by one dwlxfj call with a length taken from mumfwq, so its size is set
        /// by that call and not by anything in the table.
        /// </summary>
        public byte[] jrwmpb;
        
        public uint jrwmpc;
        
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names and placement follow the OpenType specification method of naming for consistency.")]
        public uint jrwmpd;
        
        public uint jrwmpe;
        
        public uint jrwmpf;
        
        /// <summary>
        /// jrwmpg is read as a string through dwlxfi, between the uint block and the ushort run.
        /// Its length argument therefore decides where every later field starts.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310", Justification = "Field names and placement follow the OpenType specification method of naming for consistency.")]
        public string jrwmpg;
        
        public ushort jrwmph;
        
        public ushort jrwmpi;
        
        public ushort jrwmpj;
        
        public short jrwmpk;
        
        public short jrwmpl;
        
        public short jrwmpm;
        
        public ushort jrwmpn;
        
        public ushort jrwmpo;
        
        public uint jrwmpp;
        
        public uint jrwmpq;
        
        public short jrwmpr;
        
        public short jrwmps;
        
        public ushort jrwmpt;
        
        public ushort jrwmpu;
        
        public ushort jrwmpv;
        
        public mumfdr(mumfdb font) : 
                base(font, mumfwt.eyypbu("", 60840))
        {
            nujdlg();
        }
        
        public void nujdlg()
        {
            try
            {
                // All reads share jrwmlf in sequence, so changing the type or order of any call
                // misaligns every field after it.
                jrwmlv = jrwmlf.dwlxfb();
                jrwmom = jrwmlf.dwlxfa();
                jrwmon = jrwmlf.dwlxfb();
                jrwmoo = jrwmlf.dwlxfb();
                jrwmop = jrwmlf.dwlxfb();
                jrwmoq = jrwmlf.dwlxfa();
                jrwmor = jrwmlf.dwlxfa();
                jrwmos = jrwmlf.dwlxfa();
                jrwmot = jrwmlf.dwlxfa();
                jrwmou = jrwmlf.dwlxfa();
                jrwmov = jrwmlf.dwlxfa();
                jrwmow = jrwmlf.dwlxfa();
                jrwmox = jrwmlf.dwlxfa();
                jrwmoy = jrwmlf.dwlxfa();
                jrwmoz = jrwmlf.dwlxfa();
                jrwmpa = jrwmlf.dwlxfa();
                jrwmpb = jrwmlf.dwlxfj(mumfwq.eyypbk(17));
                jrwmpc = jrwmlf.dwlxfd();
                jrwmpd = jrwmlf.dwlxfd();
                jrwmpe = jrwmlf.dwlxfd();
                jrwmpf = jrwmlf.dwlxfd();
                jrwmpg = jrwmlf.dwlxfi(mumfwq.eyypbk(2));
                jrwmph = jrwmlf.dwlxfb();
                jrwmpi = jrwmlf.dwlxfb();
                jrwmpj = jrwmlf.dwlxfb();
                jrwmpk = jrwmlf.dwlxfa();
                jrwmpl = jrwmlf.dwlxfa();
                jrwmpm = jrwmlf.dwlxfa();
                jrwmpn = jrwmlf.dwlxfb();
                jrwmpo = jrwmlf.dwlxfb();
                // First gate: below this threshold the method stops after jrwmpo, and jrwmpp
                // through jrwmpv stay zero.
                if (jrwmlv < mumfwq.eyypbk(1)) {
                    return;
                }
                jrwmpp = jrwmlf.dwlxfd();
                jrwmpq = jrwmlf.dwlxfd();
                // Second gate: jrwmpp and jrwmpq are read at this point, but jrwmpr through jrwmpv
                // are read only if jrwmlv also passes this threshold. Otherwise they stay zero.
                if (jrwmlv < mumfwq.eyypbk(6)) {
                    return;
                }
                jrwmpr = jrwmlf.dwlxfa();
                jrwmps = jrwmlf.dwlxfa();
                jrwmpt = jrwmlf.dwlxfb();
                jrwmpu = jrwmlf.dwlxfb();
                jrwmpv = jrwmlf.dwlxfb();
            }
            catch (System.Exception exception) {
                // Every read error inside nujdlg leaves as InvalidOperationException, with the
                // original exception kept inside.
                throw new InvalidOperationException(mumetn.jmpssr, exception);
            }
        }
        
        /// <summary>
        /// clqhhn ANDs jrwmph with the mask from mumfwq.eyypbk(38). The uint casts turn the
        /// comparison into a test that the masked value is not zero, so any shared bit gives true.
        /// </summary>
        public bool clqhhn
        {
            get
            {
                return (uint)((jrwmph & mumfwq.eyypbk(38))) > (uint)mumfwq.eyypbk(0);
            }
        }
        
        /// <summary>
        /// clqhho applies the same test with a different mask. Both properties read only jrwmph, so
        /// they return false while jrwmph is zero.
        /// </summary>
        public bool clqhho
        {
            get
            {
                return (uint)((jrwmph & mumfwq.eyypbk(1))) > (uint)mumfwq.eyypbk(0);
            }
        }
        
        /// <summary>
        /// As a Flags enum, these values combine bitwise, and each of 1, 32 and 64 is a separate
        /// bit. For example, 33 means Italics and Bold together.
        /// </summary>
        [System.Flags]
        public enum khgcps : ushort
        {
            
            /// <summary>
            /// Italics
            /// </summary>
            umofgo = 1,
            
            /// <summary>
            /// Bold
            /// </summary>
            umofgp = 32,
            
            umofgq = 64,
        }
    }
}
