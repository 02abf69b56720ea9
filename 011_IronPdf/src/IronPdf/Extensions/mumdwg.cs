/*
 * A mumdwl variant whose xtysvf writes an opening block, the document's oymcxg output, an optional
 * bjrfvu element and each child in bjrfvt in order, then a closing block.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumdwg : mumdwl
    {
        public mumdwg(mumdyu document, mumdte source) : base(document, source)
        {
        }

        public override void xtysvf(Stream output)
        {
            byte[] bytes;
            mumdvz previous = this.bjrfuv.lysxmn();
            // The separator is written only when a previous element exists and is not a mumdwg, so
            // the first element and each mumdwg that follows another mumdwg get none.
            if (previous != null && !(this.bjrfuv.lysxmn() is mumdwg))
            {
                bytes = mumdtj.vqkxrf(IronPdf.Extensions.mumfwt.eyypbu("", 61266));
                output.Write(bytes, 0, bytes.Length);
            }
            bytes = mumdtj.vqkxrf(IronPdf.Extensions.mumfwt.eyypbu("", 58866));
            output.Write(bytes, 0, bytes.Length);
            this.bjrfuv.lysxml().oymcxg(output);
            if (this.bjrfvu != null)
            {
                this.bjrfvu.xtysvf(output);
            }
            for (int i = 0; i < this.bjrfvt.Count; i++)
            {
                ((mumdvz)this.bjrfvt[i]).xtysvf(output);
            }
            bytes = mumdtj.vqkxrf(IronPdf.Extensions.mumfwt.eyypbu("", 62270));
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
