/*
 * Writes a list whose even-indexed entries are newzvr objects, and keeps extra state for the
 * newzxu entries among them. The write override emits up to three prefixed header segments, then
 * each entry, with extra framing around newzxu entries chosen by the attached handler. If any
 * newzxu entry is present, the handler must be set through ytkdje(newzxw) before writing.
 * hasStream, number and handler are read back through ynp, ynn and yno.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzxv : newzwb
    {
        /// <summary>
        /// Set to true once the write method writes a newzxu entry; nothing here resets it.
        /// </summary>
        private bool hasStream;
        private int number;
        private newzxw handler;

        public newzxv(newzym reader, newzua rows) : base(reader, rows)
        {

        }

        protected internal void ytkdje()
        {
            // Only even positions of syuqom are visited and odd ones are skipped; an even entry
            // that is not a newzvr throws on the cast.
            for (int k = 0; k < syuqom.Count; k += 2)
            {
                newzvr obj = (newzvr)(syuqom[k]);
                if (obj is newzxu)
                    ((newzxu)obj).oobvws();
            }
        }

        public int ynn()
        {
            return number;
        }

        public newzxw yno()
        {
            return handler;
        }

        public void ytkdje(int decodeValue, int newNumber)
        {
            for (int k = 0; k < syuqom.Count; k += 2)
            {
                newzvr obj = (newzvr)(syuqom[k]);
                if (obj is newzxu)
                {
                    ((newzxu)obj).oobvws(decodeValue);
                    // Every match stores the same newNumber, so number changes once if at least
                    // one newzxu entry exists and stays as it was otherwise.
                    ytkdje(newNumber);
                }
            }
        }

        public bool ynp()
        {
            return hasStream;
        }

        public void ytkdje(int value)
        {
            number = value;
        }

        public void ytkdje(newzxw value)
        {
            handler = value;
        }

        public override void ytkdje(Stream output)
        {
            int crypto = 0;
            // Each of the three counts is written only when positive, as a fixed prefix followed
            // by the bytes frvdxf builds from that count.
            if (syuqoh.vtdgyx() > 0)
            {
                output.Write(newzwp.pbtpjc, 0, newzwp.pbtpjc.Length);
                byte[] bytes = frvdxf(syuqoh.vtdgyx());
                output.Write(bytes, 0, bytes.Length);
            }
            if (syuqoh.vtdgyw() > 0)
            {
                output.Write(newzwp.pbtpjb, 0, newzwp.pbtpjb.Length);
                byte[] bytes = frvdxf(syuqoh.vtdgyw());
                output.Write(bytes, 0, bytes.Length);
            }
            if (syuqoh.vtdgyv() > 0)
            {
                output.Write(newzwc.syuqoi, 0, newzwc.syuqoi.Length);
                byte[] bytes = frvdxf(syuqoh.vtdgyv());
                output.Write(bytes, 0, bytes.Length);
            }

            for (int k = 0; k < syuqom.Count; k += 2)
            {
                newzvr obj = (newzvr)(syuqom[k]);

                if (obj is newzvz)
                    ((newzvz)obj).mqlblk(true);
                else if (obj is newzxu)
                {
                    // The prefix and the flag both come before the entry's own bytes are written.
                    output.Write(newzwb.syuqog, 0, newzwb.syuqog.Length);
                    hasStream = true;
                }

                obj.ytkdje(output);
                if (obj is newzxu)
                {
                    // The handler's mojqfx result picks the trailer: for 0 and 1 the handler
                    // writes first and only the closing bytes differ; any other value adds
                    // nothing.
                    crypto = handler.mojqfx();
                    switch (crypto)
                    {
                        case 0:
                            handler.mojqfw(output);
                            output.Write(newzxu.syuqug, 0, newzxu.syuqug.Length);
                            break;
                        case 1:
                            handler.mojqfw(output);
                            byte[] marker = newztb.yjq(nexayx.ecopfq("\uE5D5", 58853));
                            output.Write(marker, 0, marker.Length);
                            break;
                    }
                }


            }
        }

        /// <summary>
        /// Writes only the first newzxu entry through xdaqnu and returns true; returns false when
        /// there is none.
        /// </summary>
        public bool ynq(Stream output)
        {
            for (int k = 0; k < syuqom.Count; k += 2)
            {
                newzvr obj = (newzvr)(syuqom[k]);
                if (obj is newzxu)
                {
                    ((newzxu)obj).xdaqnu(output);
                    return true;
                }
            }
            return false;
        }
    }
}
