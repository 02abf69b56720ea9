/*
 * Reads the maxp-tagged table in its constructor: an int from zjl into tejubi, followed by
 * fourteen ushorts from zjg, tejudf through tejuds, in that order. kbljgy.xrmrwd subtracts its
 * header count from tejudf to size tejude, so a wrong tejudf changes how many trailing shorts are
 * read there.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljgz : kbljgn
    {
        public const string tejuam = "maxp";

        public int tejubi;

        public ushort tejudf;

        public ushort tejudg;

        public ushort tejudh;

        public ushort tejudi;

        public ushort tejudj;

        public ushort tejudk;

        public ushort tejudl;

        public ushort tejudm;

        public ushort tejudn;

        public ushort tejudo;

        public ushort tejudp;

        public ushort tejudq;

        public ushort tejudr;

        public ushort tejuds;

        public kbljgz(kbljgl font) : base(font, kbljmn.uemyro("", 61093))
        {
            hoivag();
        }

        /// <summary>
        /// All fourteen ushorts are read whatever value tejubi holds. Any exception from the reader
        /// is rethrown as InvalidOperationException with the original inside.
        /// </summary>
        public void hoivag()
        {
            try
            {
                this.tejubi = this.tejuas.zjl();
                // tejudf is the only field here that the other shown classes read.
                this.tejudf = this.tejuas.zjg();
                this.tejudg = this.tejuas.zjg();
                this.tejudh = this.tejuas.zjg();
                this.tejudi = this.tejuas.zjg();
                this.tejudj = this.tejuas.zjg();
                this.tejudk = this.tejuas.zjg();
                this.tejudl = this.tejuas.zjg();
                this.tejudm = this.tejuas.zjg();
                this.tejudn = this.tejuas.zjg();
                this.tejudo = this.tejuas.zjg();
                this.tejudp = this.tejuas.zjg();
                this.tejudq = this.tejuas.zjg();
                this.tejudr = this.tejuas.zjg();
                this.tejuds = this.tejuas.zjg();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }
}
