/*
 * Reads the vhea-tagged table in its constructor: an int from zjl, then sixteen 16-bit fields from
 * tejuas in a fixed order. Signed fields come from zjm or zjf and unsigned ones from zjn or zjg,
 * ending with tejucr, which is read with zjg.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljgw : kbljgn
    {
        public const string tejuam = "vhea";
        public int tejucw;

        public short tejucx;

        public short tejucy;

        public short tejucz;

        public ushort tejuda;

        public short tejudb;

        public short tejudc;

        public short tejuci;

        public short tejucj;

        public short tejuck;

        public short tejucl;

        public short tejucm;

        public short tejucn;

        public short tejuco;

        public short tejucp;

        public short tejucq;

        public ushort tejucr;

        public kbljgw(kbljgl font) : base(font, kbljmn.uemyro(tejuam, 57935))
        {
            edququ();
        }

        /// <summary>
        /// Each assignment takes the next value in sequence, so the order of these lines must match
        /// the table's layout. Inserting or dropping a read shifts every later field.
        /// </summary>
        public void edququ()
        {
            try
            {
                this.tejucw = this.tejuas.zjl();
                this.tejucx = this.tejuas.zjm();
                this.tejucy = this.tejuas.zjm();
                this.tejucz = this.tejuas.zjm();
                this.tejuda = this.tejuas.zjn();
                this.tejudb = this.tejuas.zjm();
                this.tejudc = this.tejuas.zjm();
                this.tejuci = this.tejuas.zjm();
                // The eight shorts from tejucj to tejucq are read through zjf, not the zjm used
                // for the earlier shorts.
                this.tejucj = this.tejuas.zjf();
                this.tejuck = this.tejuas.zjf();
                this.tejucl = this.tejuas.zjf();
                this.tejucm = this.tejuas.zjf();
                this.tejucn = this.tejuas.zjf();
                this.tejuco = this.tejuas.zjf();
                this.tejucp = this.tejuas.zjf();
                this.tejucq = this.tejuas.zjf();
                this.tejucr = this.tejuas.zjg();
            }
            catch (Exception ex)
            {
                // Wrapping keeps the reader's original exception as the inner exception, so the
                // constructor fails with InvalidOperationException on any read failure.
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }
}
