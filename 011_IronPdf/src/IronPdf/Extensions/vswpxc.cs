/*
 * Reads a fixed run of header values from the font reader into public fields as soon as the object
 * is built. Each field takes the next value from the reader, so the order of statements in ddstgt
 * sets the table layout. Moving one read would shift every value after it. Failures are rethrown
 * as InvalidOperationException with the original error inside.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The vertical header ('vhea') table.
    /// </summary>
    internal sealed class vswpxc : vswpwt
    {
        public const string ydqdav = "vhea";
        public int ydqddf;
        public short ydqddg;
        public short ydqddh;
        public short ydqddi;
        public ushort ydqddj;
        public short ydqddk;
        public short ydqddl;
        public short ydqdcr;
        public short ydqdcs;
        public short ydqdct;
        public short ydqdcu;
        public short ydqdcv;
        public short ydqdcw;
        public short ydqdcx;
        public short ydqdcy;
        public short ydqdcz;
        public ushort ydqdda;

        public vswpxc(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 62332))
        {
            ddstgt();
        }

        public void ddstgt()
        {
            try
            {
                // The first value goes through vduuis into an int; the rest fill 16-bit signed or
                // unsigned fields.
                this.ydqddf = this.ydqdbb.vduuis();
                this.ydqddg = this.ydqdbb.vduuit();
                this.ydqddh = this.ydqdbb.vduuit();
                this.ydqddi = this.ydqdbb.vduuit();
                this.ydqddj = this.ydqdbb.vduuiu();
                this.ydqddk = this.ydqdbb.vduuit();
                this.ydqddl = this.ydqdbb.vduuit();
                this.ydqdcr = this.ydqdbb.vduuit();
                // The next eight values come through vduuio rather than vduuit, and both methods
                // feed short fields.
                this.ydqdcs = this.ydqdbb.vduuio();
                this.ydqdct = this.ydqdbb.vduuio();
                this.ydqdcu = this.ydqdbb.vduuio();
                this.ydqdcv = this.ydqdbb.vduuio();
                this.ydqdcw = this.ydqdbb.vduuio();
                this.ydqdcx = this.ydqdbb.vduuio();
                this.ydqdcy = this.ydqdbb.vduuio();
                this.ydqdcz = this.ydqdbb.vduuio();
                // The last value is the only unsigned one read through vduuip, so it has to stay
                // at the end of the sequence.
                this.ydqdda = this.ydqdbb.vduuip();
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
