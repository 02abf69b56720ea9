/*
 * Collects tommmp entries and writes them as one block: a header, each entry in the order it was
 * added, then an extra password entry when the document has a password set. The block is closed
 * with biebkf and then handed to the document's ieopgj. The password entry uses the same key/value
 * framing as the single entries.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tommmq : tommjt
    {
        /// <summary>
        /// Filled only through dcddeq, so the cast to tommmp in ypohiu always holds.
        /// </summary>
        private readonly ArrayList entries = default;

        private static readonly
            byte[] headerBytes = tommha.vgrlxm(tomokk.bfpxhq("", 58741));

        private static readonly
            byte[] passwordKey = tommha.vgrlxm(tomokk.bfpxhq("", 61270));

        public tommmq(tommml document) : base(document)
        {
            entries = new ArrayList();
        }

        public void dcddeq(tommmp entry)
        {
            this.entries.Add(entry);
        }

        public override void ypohiu(Stream output)
        {
            output.Write(biebki, tomokh.bfpxhg(0), biebki.Length);
            output.Write(headerBytes, tomokh.bfpxhg(0), headerBytes.Length);

            for (int index = tomokh.bfpxhg(0); index < this.entries.Count; index += tomokh.bfpxhg(1))
            {
                ((tommmp)this.entries[index]).ypohiu(output);
            }

            // The password entry is written only when the document's settings report a stored
            // password, so vysgtq never sees a null password here.
            if (biebkj.ieopge().vysgtx())
            {
                output.Write(biebki, tomokh.bfpxhg(0), biebki.Length);
                output.Write(passwordKey, tomokh.bfpxhg(0), passwordKey.Length);
                output.Write(biebkh, tomokh.bfpxhg(0), biebkh.Length);
                byte[] password = biebkj.ieopge().vysgtq();
                output.Write(password, tomokh.bfpxhg(0), password.Length);
                output.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
            }

            // Closes the whole block after the optional password entry, which has its own closing
            // biebkf written above.
            output.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
            biebkj.ieopgj(output);
        }
    }
}
