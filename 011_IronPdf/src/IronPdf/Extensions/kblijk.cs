/*
 * Abstract base for stream writers that, unlike kblijj, do not derive from kbligo and take their
 * kblimc context in the constructor. Four single-byte arrays are built once in the static
 * constructor and shared by all subclasses, which write them between the parts of their own output
 * (kblijn does this). The context and two flags can be replaced later through the yceyn* setters,
 * and ywdgql does the actual writing.
 */
namespace IronPdf.Extensions
{
    internal abstract class kblijk : kblijh, kblihk
    {
        public const double jxqbiq = 20.0;

        public static readonly byte[] jxqbir;

        public static readonly byte[] jxqbis;

        public static readonly byte[] jxqbit;

        public static readonly byte[] jxqbiu;

        protected kblimc jxqbiv;

        protected bool jxqbiw;

        /// <summary>
        /// This flag is public, and it is also set by yceynm and returned by the parameterless
        /// cvudhc overload.
        /// </summary>
        public bool jxqbix;

        public byte[] cvudhc(int number)
        {
            return kbligr.yix(number.ToString());
        }

        public abstract void ywdgql(System.IO.Stream stream);

        /// <summary>
        /// This overload reports the flag set by yceynm, not the one set by yceynl.
        /// </summary>
        public virtual bool cvudhc()
        {
            return jxqbix;
        }

        public virtual void yceynl(bool value)
        {
            jxqbiw = value;
        }

        public virtual void yceynm(bool value)
        {
            jxqbix = value;
        }

        public virtual void yceynn(kblimc context)
        {
            jxqbiv = context;
        }

        protected kblijk(kblimc context)
        {
            jxqbiv = context;
        }

        static kblijk()
        {
            // Each array has kbljmm.ohbdnm(1) elements, and only the slot at kbljmm.ohbdnm(0) is
            // filled; its byte value also comes from kbljmm.ohbdnm.
            byte[] array = new byte[kbljmm.ohbdnm(1)];
            array[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(72);
jxqbir = array;
            byte[] array2 = new byte[kbljmm.ohbdnm(1)];
            array2[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(69);
jxqbis = array2;
            byte[] array3 = new byte[kbljmm.ohbdnm(1)];
            array3[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(38);
jxqbit = array3;
            byte[] array4 = new byte[kbljmm.ohbdnm(1)];
            array4[kbljmm.ohbdnm(0)] = (byte)kbljmm.ohbdnm(70);
jxqbiu = array4;
        }
    }
}
