/*
 * Abstract base for content items that write themselves to a stream. It holds the vswosj state
 * passed to its constructor plus two flags, encodes integers as the bytes of their decimal text,
 * and exposes four one-byte static arrays that subclasses write between their parts. Subclasses
 * supply the actual output through yakeie.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class vswopr : vswopo, vswonr
    {
        public const double tospbr = 20d;

        public static readonly byte[] tospbs;

        public static readonly byte[] tospbt;

        public static readonly byte[] tospbu;

        public static readonly byte[] tospbv;

        protected vswosj tospbw;

        protected bool tospbx;

        public bool tospby;

        protected vswopr(vswosj state) { tospbw = state; }

        public byte[] vleurw(int value) { return vswomy.kcgeka(value.ToString()); }

        /// <summary>
        /// Returns the public tospby flag, the same field that yabpki sets.
        /// </summary>
        public virtual bool vleusb() { return tospby; }

        public virtual void yabpkh(bool value) { tospbx = value; }

        public virtual void yabpki(bool value) { tospby = value; }

        public virtual void yabpkj(vswosj state) { tospbw = state; }

        public abstract void yakeie(Stream stream);

        /// <summary>
        /// Each static array holds a single byte; its length, the index written and the byte value
        /// all come from vswqqf.ymnhmm.
        /// </summary>
        static vswopr()
        {
            byte[] first = new byte[vswqqf.ymnhmm(1)];
            first[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(68);
            tospbs = first;

            byte[] fourth = new byte[vswqqf.ymnhmm(1)];
            fourth[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(66);
            tospbv = fourth;

            byte[] third = new byte[vswqqf.ymnhmm(1)];
            third[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(38);
            tospbu = third;

            byte[] second = new byte[vswqqf.ymnhmm(1)];
            second[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(64);
            tospbt = second;
        }
    }
}
