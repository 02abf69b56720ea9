/*
 * Moves bytes between caller arrays and the buffer pboidp.waekha, which lives in the state passed
 * to the base constructor. The three read overrides (yllomp, yllomq, yllomr) all go through
 * ReadBytes, and the three write overrides (yllomt, yllomu, yllomv) all go through WriteBytes.
 * Both copy at position waekhc and advance it, while waekhd is checked against waekhb. A write
 * that fills the buffer calls pboidp.nojffi before it continues. A read asking for more than
 * waekhd holds calls jbywmz.nojfje instead of copying.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class jbywni : jbywna
    {
        public jbywni(jbywmz state, jbywmc settings, string name) : base(state, settings, name)
        {
        }

        public override bool ydsaem() => jbzaiw.upnwfu(1) != 0;

        public override bool stqnei => jbzaiw.upnwfu(1) != 0;

        public override bool stqnej => jbzaiw.upnwfu(1) != 0;

        public override bool yllomp(byte[] buffer, int offset, int count, short kind)
        {
            return this.ReadBytes(buffer, offset, count, kind);
        }

        public override bool yllomq(byte[] buffer, int offset, int count, short kind)
        {
            return this.ReadBytes(buffer, offset, count, kind);
        }

        public override bool yllomr(byte[] buffer, int offset, int count, short kind)
        {
            return this.ReadBytes(buffer, offset, count, kind);
        }

        public override bool yllomt(byte[] buffer, int offset, int count, short kind)
        {
            return this.WriteBytes(buffer, offset, count, kind);
        }

        public override bool yllomu(byte[] buffer, int offset, int count, short kind)
        {
            return this.WriteBytes(buffer, offset, count, kind);
        }

        public override bool yllomv(byte[] buffer, int offset, int count, short kind)
        {
            return this.WriteBytes(buffer, offset, count, kind);
        }

        /// <summary>
        /// Skips records without copying anything: waekhc moves forward by records times waekgz and
        /// waekhd drops by the same amount, so 3 records of size 4 move 12 bytes.
        /// </summary>
        public override bool pxxjkz(int records)
        {
            this.pboidp.waekhc += records * this.pboidp.waekgz;
            this.pboidp.waekhd -= records * this.pboidp.waekgz;
            return jbzaiw.upnwfu(1) != 0;
        }

        private bool WriteBytes(byte[] source, int offset, int count, short kind)
        {
            while (count > jbzaiw.upnwfu(0))
            {
                int chunk = count;
                // Caps the chunk so waekhd never passes waekhb; with waekhd 6, waekhb 8 and count
                // 5, only 2 bytes are copied and 3 remain for the next pass.
                if (this.pboidp.waekhd + chunk > this.pboidp.waekhb)
                {
                    chunk = this.pboidp.waekhb - this.pboidp.waekhd;
                }
                System.Buffer.BlockCopy(source, offset, this.pboidp.waekha, this.pboidp.waekhc, chunk);
                this.pboidp.waekhc += chunk;
                this.pboidp.waekhd += chunk;
                offset += chunk;
                count -= chunk;
                // A full buffer must be handled by nojffi before the loop copies more; if nojffi
                // fails, the write stops early with bytes still uncopied.
                if (this.pboidp.waekhd >= this.pboidp.waekhb && !this.pboidp.nojffi())
                {
                    return jbzaiw.upnwfu(0) != 0;
                }
            }
            return jbzaiw.upnwfu(1) != 0;
        }

        private bool ReadBytes(byte[] destination, int offset, int count, short kind)
        {
            // Copies only when waekhd covers the whole request, so a read never takes part of the
            // data.
            if (this.pboidp.waekhd >= count)
            {
                System.Buffer.BlockCopy(this.pboidp.waekha, this.pboidp.waekhc, destination, offset, count);
                this.pboidp.waekhd -= count;
                this.pboidp.waekhc += count;
                return jbzaiw.upnwfu(1) != 0;
            }
            jbywmz.nojfje(this.pboidp, this.pboidp.waekhe, this.pboidp.waekgp, jbzaiz.upnwfu("", 57518), new object[]
            {
                this.pboidp.waekgu
            });
            return jbzaiw.upnwfu(0) != 0;
        }
    }
}
