/*
 * Reads one unsigned and one signed 16-bit value from the font reader during construction and
 * wraps any read failure in InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vswpxd : vswpwt
    {
        public const string ydqdav = "----";
        public ushort ydqddb;
        public short ydqddc;

        public vswpxd(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 63580))
        {
            snasko();
        }

        public void snasko()
        {
            try
            {
                // The unsigned value is read first because both reads advance the same reader.
                this.ydqddb = this.ydqdbb.vduuiu();
                this.ydqddc = this.ydqdbb.vduuit();
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, exception);
            }
        }
    }
}
