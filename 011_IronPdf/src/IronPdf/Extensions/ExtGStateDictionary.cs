/*
 * Exposes write-only properties that each pass one entry to the inherited clymhn call of ubeogj
 * under a fixed ubeohg key. It also holds thirteen shared ubeohg names that the static constructor
 * builds once. Booleans become ubeofr.gsbdpi or ubeofr.gsbdph, floats and the overprint mode are
 * wrapped in ubeohj, and BlendMode passes its ubeohg unchanged. There are no getters, so values
 * set here cannot be read back through these properties.
 */
namespace IronPdf.Extensions
{
        internal class ExtGStateDictionary : ubeogj
        {
                /// <summary>
                /// Thirteen preset names that are read-only after the static constructor. None of
                /// the setters in this class uses them; they are only exposed for other code to
                /// read.
                /// </summary>
                public static readonly  ubeohg PresetName01;
                public static readonly  ubeohg PresetName02;
                public static readonly  ubeohg PresetName03;
                public static readonly  ubeohg PresetName04;
                public static readonly  ubeohg PresetName05;
                public static readonly  ubeohg PresetName06;
                public static readonly  ubeohg PresetName07;
                public static readonly  ubeohg PresetName08;
                public static readonly  ubeohg PresetName09;
                public static readonly  ubeohg PresetName10;
                public static readonly  ubeohg PresetName11;
                public static readonly  ubeohg PresetName12;
                public static readonly  ubeohg PresetName13;

                public  bool AlphaIsShape
                {
                        set
                        {
                                // true maps to ubeofr.gsbdpi and false to ubeofr.gsbdph.
                                // FillOverprint, StrokeOverprint and StrokeAdjustment use the same
                                // pair, so a boolean entry only ever holds one of these two
                                // values.
                                this.clymhn(ubeohg.gsbdtz, value ? ubeofr.gsbdpi : ubeofr.gsbdph);
                        }
                }

                public  ubeohg BlendMode
                {
                        set
                        {
                                // The given ubeohg is stored as the value itself, not wrapped, so
                                // the caller's object becomes the entry under gsbdvn.
                                this.clymhn(ubeohg.gsbdvn, value);
                        }
                }

                public  float FillAlpha
                {
                        set
                        {
                                // The float is wrapped in ubeohj exactly as given, with no
                                // clamping or range check here. For example, 1.5 is stored as 1.5.
                                this.clymhn(ubeohg.gsbdvy, new ubeohj(value));
                        }
                }

                public  int OverprintMode
                {
                        set
                        {
                                ubeohg key = ubeohg.gsbeht;
                                // Any nonzero value collapses to ubepde.sqfaer(1) and zero to
                                // ubepde.sqfaer(0). Setting 2 or -1 therefore stores the same
                                // entry as setting 1.
                                int mode = value != 0 ? ubepde.sqfaer(1) : ubepde.sqfaer(0);
                                this.clymhn(key, new ubeohj(mode));
                        }
                }

                public  bool FillOverprint
                {
                        set
                        {
                                this.clymhn(ubeohg.gsbehq, value ? ubeofr.gsbdpi : ubeofr.gsbdph);
                        }
                }

                public  bool StrokeOverprint
                {
                        set
                        {
                                this.clymhn(ubeohg.gsbehp, value ? ubeofr.gsbdpi : ubeofr.gsbdph);
                        }
                }

                public  float StrokeAlpha
                {
                        set
                        {
                                this.clymhn(ubeohg.gsbdvx, new ubeohj(value));
                        }
                }

                public  bool StrokeAdjustment
                {
                        set
                        {
                                this.clymhn(ubeohg.gsbenz, value ? ubeofr.gsbdpi : ubeofr.gsbdph);
                        }
                }

                static ExtGStateDictionary()
                {
                        // The assignments run in a different order from the declarations, but each
                        // of the thirteen fields is set exactly once. Each name comes from
                        // ubepdf.movqyv with its own numeric argument.
                        PresetName01 = new ubeohg(ubepdf.movqyv("", 58702));
                        PresetName02 = new ubeohg(ubepdf.movqyv("", 60536));
                        PresetName03 = new ubeohg(ubepdf.movqyv("", 59045));
                        PresetName11 = new ubeohg(ubepdf.movqyv("", 59086));
                        PresetName12 = new ubeohg(ubepdf.movqyv("", 63225));
                        PresetName05 = new ubeohg(ubepdf.movqyv("", 61145));
                        PresetName04 = new ubeohg(ubepdf.movqyv("", 60219));
                        PresetName10 = new ubeohg(ubepdf.movqyv("", 60646));
                        PresetName06 = new ubeohg(ubepdf.movqyv("", 58962));
                        PresetName08 = new ubeohg(ubepdf.movqyv("", 61668));
                        PresetName13 = new ubeohg(ubepdf.movqyv("", 63385));
                        PresetName09 = new ubeohg(ubepdf.movqyv("", 61069));
                        PresetName07 = new ubeohg(ubepdf.movqyv("", 62385));
                }
        }
}
