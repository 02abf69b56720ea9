/*
 * Holds a fixed set of settings (a mode, a kind, a ratio index, a size and an ofoskx component) in
 * readonly fields, and maps the ratio index to one of a table of byte arrays. An instance is built
 * either from explicit values, where size is derived from a float scale and capped, or by copying
 * another instance through its protected accessors. Every field is assigned only during
 * construction. The byte arrays are built once when the type is first initialized and are shared
 * by every instance.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ofosks : ofoskg
    {
        protected internal const int jnepzg = 8;

        protected internal const int jnepzh = 15;

        protected internal const int jnepzi = 2;

        protected internal const int jnepzj = 32;

        protected internal const int jnepzk = 1;

        protected internal const int jnepzl = 0;

        protected internal const int jnepzm = 4;

        protected internal const int jnepzn = 1;

        protected internal const int jnepzo = 2;

        protected internal const int jnepzp = 16;

        /// <summary>
        /// These public constants take each value from 0 to 24 exactly once, which is the same
        /// range that GetRatioBytes switches on; the protected internal constants above are a
        /// separate set and repeat some values.
        /// </summary>
        public const int jnepzq = 5;

        public const int jnepzr = 8;

        public const int jnepzs = 9;

        public const int jnepzt = 4;

        public const int jnepzu = 7;

        public const int jnepzv = 2;

        public const int jnepzw = 21;

        public const int jnepzx = 23;

        public const int jnepzy = 24;

        public const int jnepzz = 6;

        public const int jneqaa = 0;

        public const int jneqab = 3;

        public const int jneqac = 1;

        public const int jneqad = 22;

        public const int jneqae = 11;

        public const int jneqaf = 17;

        public const int jneqag = 14;

        public const int jneqah = 12;

        public const int jneqai = 18;

        public const int jneqaj = 15;

        public const int jneqak = 13;

        public const int jneqal = 19;

        public const int jneqam = 16;

        public const int jneqan = 10;

        public const int jneqao = 20;

        /// <summary>
        /// Each table is built once, during type initialization, by passing the result of
        /// ofoxdf.ryfcoj to ofoshn.avdh, and is stored as a shared static array. If either call
        /// throws here, the first use of the class surfaces it as a TypeInitializationException.
        /// </summary>
        protected internal static readonly byte[] jneqap = ofoshn.avdh(ofoxdf.ryfcoj(256422));

        protected internal static readonly byte[] jneqaq = ofoshn.avdh(ofoxdf.ryfcoj(256268));

        protected internal static readonly byte[] jneqar = ofoshn.avdh(ofoxdf.ryfcoj(256258));

        protected internal static readonly byte[] jneqas = ofoshn.avdh(ofoxdf.ryfcoj(256499));

        protected internal static readonly byte[] jneqat = ofoshn.avdh(ofoxdf.ryfcoj(256455));

        protected internal static readonly byte[] jneqau = ofoshn.avdh(ofoxdf.ryfcoj(256245));

        protected internal static readonly byte[] jneqav = ofoshn.avdh(ofoxdf.ryfcoj(256205));

        protected internal static readonly byte[] jneqaw = ofoshn.avdh(ofoxdf.ryfcoj(256161));

        protected internal static readonly byte[] jneqax = ofoshn.avdh(ofoxdf.ryfcoj(256181));

        protected internal static readonly byte[] jneqay = ofoshn.avdh(ofoxdf.ryfcoj(256446));

        protected internal static readonly byte[] jneqaz = ofoshn.avdh(ofoxdf.ryfcoj(256433));

        protected internal static readonly byte[] jneqba = ofoshn.avdh(ofoxdf.ryfcoj(256197));

        protected internal static readonly byte[] jneqbb = ofoshn.avdh(ofoxdf.ryfcoj(256221));

        protected internal static readonly byte[] jneqbc = ofoshn.avdh(ofoxdf.ryfcoj(256349));

        protected internal static readonly byte[] jneqbd = ofoshn.avdh(ofoxdf.ryfcoj(256173));

        protected internal static readonly byte[] jneqbe = ofoshn.avdh(ofoxdf.ryfcoj(256391));

        protected internal static readonly byte[] jneqbf = ofoshn.avdh(ofoxdf.ryfcoj(256411));

        protected internal static readonly byte[] jneqbg = ofoshn.avdh(ofoxdf.ryfcoj(256478));

        protected internal static readonly byte[] jneqbh = ofoshn.avdh(ofoxdf.ryfcoj(256466));

        protected internal static readonly byte[] jneqbi = ofoshn.avdh(ofoxdf.ryfcoj(256294));

        protected internal static readonly byte[] jneqbj = ofoshn.avdh(ofoxdf.ryfcoj(256314));

        protected internal static readonly byte[] jneqbk = ofoshn.avdh(ofoxdf.ryfcoj(256495));

        protected internal static readonly byte[] jneqbl = ofoshn.avdh(ofoxdf.ryfcoj(256481));

        protected internal static readonly byte[] jneqbm = ofoshn.avdh(ofoxdf.ryfcoj(256279));

        protected internal static readonly byte[] jneqbn = ofoshn.avdh(ofoxdf.ryfcoj(256363));

        protected internal static readonly byte[] jneqbo = ofoshn.avdh(ofoxdf.ryfcoj(256137));

        protected internal static readonly byte[] jneqbp = ofoshn.avdh(ofoxdf.ryfcoj(256130));

        protected internal static readonly byte[] jneqbq = ofoshn.avdh(ofoxdf.ryfcoj(256153));

        protected internal static readonly byte[] jneqbr = ofoshn.avdh(ofoxdf.ryfcoj(256144));

        protected internal static readonly byte[] jneqbs = ofoshn.avdh(ofoxdf.ryfcoj(256335));

        protected internal static readonly byte[] jneqbt = ofoshn.avdh(ofoxdf.ryfcoj(256326));

        protected internal static readonly byte[] jneqbu = ofoshn.avdh(ofoxdf.ryfcoj(256231));

        protected internal static readonly byte[] jneqbv = ofoshn.avdh(ofoxdf.ryfcoj(256254));

        protected internal static readonly byte[] jneqbw = ofoshn.avdh(ofoxdf.ryfcoj(256353));

        protected internal static readonly byte[] jneqbx = ofoshn.avdh(ofoxdf.ryfcoj(256376));

        protected internal static readonly byte[] jneqby = ofoshn.avdh(ofoxdf.ryfcoj(256214));

        private readonly ofoskx component;

        private readonly int kind;

        private readonly int ratioIndex;

        /// <summary>
        /// Field initializers run before the constructor body, and both constructors assign size
        /// and mode, so these starting values are replaced in every instance.
        /// </summary>
        private readonly int size = ofoxdg.ryfcoj(41);

        private readonly int mode = ofoxdg.ryfcoj(1);

        /// <summary>
        /// Takes mode from the caller, and kind, ratio index and size from source as stored. The
        /// size is therefore not recomputed, and the zero-size reset of the ratio index is not
        /// applied again. A null source throws NullReferenceException at its first access.
        /// </summary>
        protected internal ofosks(ofosmy context, int mode, ofosks source)
            : base(context)
        {
            this.mode = mode;
            // Builds the component from jnepyg and whatever the source's component returns. It
            // reads that through the protected accessor, which this class may call on another
            // instance of itself.
            component = new ofoskx(jnepyg, source.avfc());
            ratioIndex = source.pxcmyn();
            kind = source.avfd();
            size = source.pxcmyp();
        }

        protected internal ofosks(ofosmy context, int mode, int kind, int ratioIndex, float scale, ofoshg values)
            : base(context)
        {
            this.mode = mode;
            this.kind = kind;
            // Multiplies scale by one ofoxdg.ayct value and caps the product with another through
            // Math.Min; the int cast then truncates toward zero. For example, a product of 12.7
            // under a larger cap gives 12. Math.Min bounds only from above, so a negative scale
            // yields a negative size.
            size = (int)System.Math.Min(scale * ofoxdg.ayct(91), ofoxdg.ayct(92));
            this.ratioIndex = ratioIndex;
            // A size of zero, which covers any product strictly between -1 and 1 after truncation,
            // forces the ratio index to ofoxdg.ryfcoj(0), whatever ratioIndex argument was passed.
            if (size == 0)
            {
                this.ratioIndex = ofoxdg.ryfcoj(0);
            }

            // With no values, the component gets a new ofoshg built from three ofoxdg.ryfcoj(0)
            // arguments, so component is still assigned. The early return skips the assignment
            // below.
            if (values == null)
            {
                component = new ofoskx(jnepyg, new ofoshg(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0)));
                return;
            }

            component = new ofoskx(jnepyg, values);
        }

        /// <summary>
        /// Cases 1 through 24 and the default return the shared static arrays themselves, so a
        /// caller that writes into the result changes it for every instance. Only case 0 allocates
        /// a fresh array, sized by ofoxdg.ryfcoj(0), on each call.
        /// </summary>
        private byte[] GetRatioBytes()
        {
            switch (ratioIndex)
            {
                case 0:
                    return new byte[ofoxdg.ryfcoj(0)];
                case 1:
                    return jneqbb;
                case 2:
                    return jneqav;
                case 3:
                    return jneqba;
                case 4:
                    return jneqat;
                case 5:
                    return jneqaq;
                case 6:
                    return jneqaz;
                case 7:
                    return jneqau;
                case 8:
                    return jneqar;
                case 9:
                    return jneqas;
                case 10:
                    return jneqbm;
                case 11:
                    return jneqbd;
                case 12:
                    return jneqbg;
                case 13:
                    return jneqbj;
                case 14:
                    return jneqbf;
                case 15:
                    return jneqbi;
                case 16:
                    return jneqbl;
                case 17:
                    return jneqbe;
                case 18:
                    return jneqbh;
                case 19:
                    return jneqbk;
                case 20:
                    return jneqbn;
                case 21:
                    return jneqaw;
                case 22:
                    return jneqbc;
                case 23:
                    return jneqax;
                case 24:
                    return jneqay;
                // Any index outside 0 to 24, such as 25 or -1, falls back to the same array as
                // case 1.
                default:
                    return jneqbb;
            }
        }

        /// <summary>
        /// These accessors return the stored fields unchanged. The copy constructor reads them from
        /// its source, so kind, ratio index and size carry over as stored, the component is
        /// rewrapped, and mode comes from the caller instead.
        /// </summary>
        protected ofoskx avfc() => component;

        protected int avfd() => kind;

        protected int pxcmyn() => ratioIndex;

        protected int pxcmyo() => mode;

        protected int pxcmyp() => size;
    }
}
