/*
 * Collects mumdtt content into a mumdyu document and writes it out through mumdxd. Instances come
 * from wboaot, and the constructor registers the writer with its owner. yjhhmr and yjhhmt add
 * elements, yjhhna, yjhhnb and the setters change values reached through lysxml, and the wboao*
 * methods serialize the result. yjhhms finishes the current document and starts an empty one.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumdwe : mumdtj
    {
        protected mumdwe(mumdth owner, Stream output) : base(owner, output)
        {
            owner.yjhhme(this);
            this.document = new mumdyu();
        }

        public override bool yjhhmr(mumdtt source)
        {
            // Returns false with nothing added when grgxaq is set, and also when the conversion
            // yields no elements.
            if (this.grgxaq)
            {
                return false;
            }
            mumdvz[] elements = this.document.lysxmo().ydaoms(source);
            if (elements.Length == 0)
            {
                return false;
            }
            // Null entries are skipped, so only real elements reach lysxmi, in the order the
            // converter produced them.
            for (int i = 0; i < elements.Length; i++)
            {
                if (elements[i] != null)
                {
                    this.document.lysxmi(elements[i]);
                }
            }
            return true;
        }

        public override void yjhhms()
        {
            // Nothing is finished or replaced unless grgxao is set.
            if (!this.grgxao)
            {
                return;
            }
            this.document.lysxmt(this.grgxar);
            base.yjhhms();
            // A fresh document replaces the finished one, so content added after this call goes
            // into a new document.
            this.document = new mumdyu();
        }

        public mumdyw wboaos()
        {
            return this.document.lysxmm();
        }

        public static mumdwe wboaot(mumdth owner, Stream output)
        {
            return new mumdwe(owner, output);
        }

        public void wboaou(Stream output)
        {
            this.wboaov(output, null);
        }

        public void wboaov(Stream output, mumdvy[] additions)
        {
            // Writing requires grgxao; otherwise mumdti is thrown before any writer is created.
            if (!this.grgxao)
            {
                throw new mumdti(mumfwt.eyypbu("", 62759));
            }
            mumdxd writer = new mumdxd(this.grgxan);
            if (additions != null)
            {
                // Each addition is handed to the writer with wetmbf, in array order, before the
                // document is written; a null array adds nothing.
                for (int i = 0; i < additions.Length; i++)
                {
                    writer.wetmbf(additions[i]);
                }
            }
            writer.wetmbx(output, this.document);
        }

        public void wboaow(mumdtt source, FileStream file)
        {
            this.wboaox(source, file, null);
        }

        public void wboaox(mumdtt source, FileStream file, mumdvy[] additions)
        {
            mumdxd writer = new mumdxd(this.grgxan);
            if (additions != null)
            {
                for (int i = 0; i < additions.Length; i++)
                {
                    writer.wetmbf(additions[i]);
                }
            }
            // This variant passes the source and the FileStream to wetmby along with the document.
            writer.wetmby(source, file, this.document);
        }

        public void wboaoy(Stream output, mumdxb options)
        {
            this.wboaoz(output, options, null);
        }

        public void wboaoz(Stream output, mumdxb options, mumdvy[] additions)
        {
            if (!this.grgxao)
            {
                throw new mumdti(mumfwt.eyypbu("", 61670));
            }
            mumdxd writer = new mumdxd(this.grgxan);
            if (additions != null)
            {
                for (int i = 0; i < additions.Length; i++)
                {
                    writer.wetmbf(additions[i]);
                }
            }
            writer.wetmbz(output, this.document, options);
        }

        public override bool yjhhmt()
        {
            // Adds a mumdwi element, the same element type that mumdwd creates in one of its
            // dictionary cases.
            this.document.lysxmi(new mumdwi(this.document));
            return true;
        }

        public override void yjhhmu()
        {
            base.yjhhmu();
            this.document.lysxmq();
        }

        public override void yjhhmv()
        {
            // Passing null clears the value that the xdkkgl setter stores through oymcxe; yjhhmw
            // does the same for xdkkgm through oymcxf.
            this.document.lysxml().oymcxe(null);
        }

        public override void yjhhmw()
        {
            this.document.lysxml().oymcxf(null);
        }

        public override void yjhhmx()
        {
        }

        public void wboapa(bool value)
        {
            this.document.lysxms(value);
        }

        public override bool yjhhna(float left, float top, float right, float bottom)
        {
            // Each edge is scaled by mumfwq.eyypbn(94) and the int cast truncates toward zero, so
            // a product of 29.9 is stored as 29 and -0.5 as 0. Left, top, right and bottom go to
            // daorpi, daorpj, daorpk and daorph in that order.
            this.document.lysxml().oymcxb().daorpi((int)(left * mumfwq.eyypbn(94)));
            this.document.lysxml().oymcxb().daorpj((int)(top * mumfwq.eyypbn(94)));
            this.document.lysxml().oymcxb().daorpk((int)(right * mumfwq.eyypbn(94)));
            this.document.lysxml().oymcxb().daorph((int)(bottom * mumfwq.eyypbn(94)));
            return true;
        }

        public override bool yjhhnb(mumdup size)
        {
            this.document.lysxml().oymcxb().daorpm(size);
            return true;
        }

        public override mumdtr xdkkgl
        {
            set
            {
                this.document.lysxml().oymcxe(value);
            }
        }

        public override mumdtr xdkkgm
        {
            set
            {
                this.document.lysxml().oymcxf(value);
            }
        }

        public override int xdkkgn
        {
            set
            {
            }
        }

        private mumdyu document;
    }
}
