/*
 * Reads a profile of one int followed by fourteen unsigned 16-bit values. Each is taken from the
 * font reader in declaration order during construction. The metrics tables read ydqddo from this
 * object through the reader's omwyoi, and when omwyoi is null they skip their reads. Read errors
 * become InvalidOperationException with the original inside.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vswpxf : vswpwt
    {
        public const string ydqdav = "maxp";

        public int ydqdbr;

        /// <summary>
        /// Total entry count. vswpxb and vswpxe subtract their metric count from it to size their
        /// short arrays.
        /// </summary>
        public ushort ydqddo;
    
        /// <summary>
        /// maxPoints 
        /// </summary>
        public ushort ydqddp;

        /// <summary>
        /// maxContours 
        /// </summary>
        public ushort ydqddq;

        public ushort ydqddr;

        public ushort ydqdds;

        public ushort ydqddt;

        public ushort ydqddu;

        public ushort ydqddv;

        public ushort ydqddw;

        public ushort ydqddx;

        public ushort ydqddy;

        public ushort ydqddz;

        public ushort ydqdea;

        public ushort ydqdeb;

        public vswpxf(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 59543))
        {
            xnsifw();
        }

        public void xnsifw()
        {
            try
            {
                // The reads must follow field order exactly, since each call advances the shared
                // reader.
                this.ydqdbr = this.ydqdbb.vduuis();
                this.ydqddo = this.ydqdbb.vduuip();
                this.ydqddp = this.ydqdbb.vduuip();
                this.ydqddq = this.ydqdbb.vduuip();
                this.ydqddr = this.ydqdbb.vduuip();
                this.ydqdds = this.ydqdbb.vduuip();
                this.ydqddt = this.ydqdbb.vduuip();
                this.ydqddu = this.ydqdbb.vduuip();
                this.ydqddv = this.ydqdbb.vduuip();
                this.ydqddw = this.ydqdbb.vduuip();
                this.ydqddx = this.ydqdbb.vduuip();
                this.ydqddy = this.ydqdbb.vduuip();
                this.ydqddz = this.ydqdbb.vduuip();
                this.ydqdea = this.ydqdbb.vduuip();
                this.ydqdeb = this.ydqdbb.vduuip();
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
