/*
 * Reads a table of font-wide values whose length depends on the leading version field ydqdbr.
 * saerwf first reads a fixed block of fields in order. It reads two more uint fields, and after
 * them a group of five, only when ydqdbr passes each vswqqf.ymnhmm threshold in turn. Skipped
 * fields keep their default of zero. Two properties test bits of ydqdfd. Read failures are
 * rethrown as InvalidOperationException with the original error inside.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vswpxh : vswpwt
    {
        /// <summary>
        /// Flag values stored as an unsigned 16-bit number; each member is a single bit, so members
        /// can be combined with bitwise or.
        /// </summary>
        [Flags]
        public enum ekblfn : ushort
        {
            rnhveq = 0x01,

            rnhver = 0x20,

            rnhves = 0x40,
        }


        /// <summary>
        /// Both properties are computed from ydqdfd on every access, so they follow any later
        /// change to that field.
        /// </summary>
        public bool derjki => (this.ydqdfd & vswqqf.ymnhmm(38)) > vswqqf.ymnhmm(0);

        public bool derjkj => (this.ydqdfd & vswqqf.ymnhmm(1)) > vswqqf.ymnhmm(0);
        
        public const string ydqdav = "OS/2";

        public ushort ydqdbr;

        public short ydqdei;

        public ushort ydqdej;

        public ushort ydqdek;

        public ushort ydqdel;

        public short ydqdem;

        public short ydqden;

        public short ydqdeo;

        public short ydqdep;

        public short ydqdeq;

        public short ydqder;

        public short ydqdes;

        public short ydqdet;

        public short ydqdeu;

        public short ydqdev;

        public short ydqdew;

        /// <summary>
        /// Filled by one vduuix call as a raw byte array rather than as separate fields.
        /// </summary>
        public byte[] ydqdex;

        public uint ydqdey;

        public uint ydqdez;

        public uint ydqdfa;

        public uint ydqdfb;

        /// <summary>
        /// Read through vduuiw with a length argument, so it holds text rather than a number.
        /// </summary>
        public string ydqdfc;

        public ushort ydqdfd;

        public ushort ydqdfe;

        public ushort ydqdff;

        public short ydqdfg;

        public short ydqdfh;

        public short ydqdfi;

        public ushort ydqdfj;

        public ushort ydqdfk;

        public uint ydqdfl;

        public uint ydqdfm;

        public short ydqdfn;

        public short ydqdfo;

        public ushort ydqdfp;

        public ushort ydqdfq;

        public ushort ydqdfr;

        public vswpxh(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 60498))
        {
            saerwf();
        }

        public void saerwf()
        {
            try
            {
                // Read first because the version checks further down depend on it.
                this.ydqdbr = this.ydqdbb.vduuip();

                this.ydqdei = this.ydqdbb.vduuio();
                this.ydqdej = this.ydqdbb.vduuip();
                this.ydqdek = this.ydqdbb.vduuip();
                this.ydqdel = this.ydqdbb.vduuip();
                this.ydqdem = this.ydqdbb.vduuio();
                this.ydqden = this.ydqdbb.vduuio();
                this.ydqdeo = this.ydqdbb.vduuio();
                this.ydqdep = this.ydqdbb.vduuio();
                this.ydqdeq = this.ydqdbb.vduuio();
                this.ydqder = this.ydqdbb.vduuio();
                this.ydqdes = this.ydqdbb.vduuio();
                this.ydqdet = this.ydqdbb.vduuio();
                this.ydqdeu = this.ydqdbb.vduuio();
                this.ydqdev = this.ydqdbb.vduuio();
                this.ydqdew = this.ydqdbb.vduuio();
                this.ydqdex = this.ydqdbb.vduuix(vswqqf.ymnhmm(17));
                this.ydqdey = this.ydqdbb.vduuir();
                this.ydqdez = this.ydqdbb.vduuir();
                this.ydqdfa = this.ydqdbb.vduuir();
                this.ydqdfb = this.ydqdbb.vduuir();
                this.ydqdfc = this.ydqdbb.vduuiw(vswqqf.ymnhmm(2));
                this.ydqdfd = this.ydqdbb.vduuip();
                this.ydqdfe = this.ydqdbb.vduuip();
                this.ydqdff = this.ydqdbb.vduuip();
                this.ydqdfg = this.ydqdbb.vduuio();
                this.ydqdfh = this.ydqdbb.vduuio();
                this.ydqdfi = this.ydqdbb.vduuio();
                this.ydqdfj = this.ydqdbb.vduuip();
                this.ydqdfk = this.ydqdbb.vduuip();

                // An early version stops here, so ydqdfl, ydqdfm and every field after them keep
                // zero.
                if (this.ydqdbr < vswqqf.ymnhmm(1))
                {
                    return;
                }

                this.ydqdfl = this.ydqdbb.vduuir();
                this.ydqdfm = this.ydqdbb.vduuir();

                // A version between the two thresholds gets the two uint fields but not the final
                // five.
                if (this.ydqdbr < vswqqf.ymnhmm(6))
                {
                    return;
                }

                this.ydqdfn = this.ydqdbb.vduuio();
                this.ydqdfo = this.ydqdbb.vduuio();
                this.ydqdfp = this.ydqdbb.vduuip();
                this.ydqdfq = this.ydqdbb.vduuip();
                this.ydqdfr = this.ydqdbb.vduuip();
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
