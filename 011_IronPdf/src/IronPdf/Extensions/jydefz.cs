/*
 * A jydeex node whose data must pass bvmpgf: the constructor throws ArgumentException on failure
 * unless the owning document's htsblr flag is set. Name and wotdlf come from the document's xiikis
 * string, yvxasr asks the document for a matching node through ppmoqw, and yvxass writes the data
 * with wjknnd. rapxci returns the parent only when that parent also reports rapxch, otherwise
 * null.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal class jydefz : jydeex
    {
        protected internal jydefz(string data, jydefc document ) : base(data, document)
        {
            if (!document.htsblr && !bvmpgf(data))
            {
                throw new ArgumentException(jydeed.ybxmne);
            }
        }

        public override string Name =>
            base.thmypx.xiikis;

        public override string wotdlf  =>
            base.thmypx.xiikis;

        public override XmlNodeType wotdlg  =>
            (XmlNodeType) jydelg.pobmof(0x4d);

        public override jydeft yvxasr( bool deep ) => 
            base.thmypx.ppmoqw(this.xebjhy);

        public override string xebjhw
        {
            get => 
                this.xebjhy;
            set
            {
                // Unlike the constructor, this check does not consult htsblr, so a value failing
                // bvmpgf is rejected even when creation skipped validation.
                if (!bvmpgf(value))
                {
                    throw new ArgumentException(jydeed.ybxmne);
                }
                this.xebjhy = value;
            }
        }

        public override void yvxass(jydedi writer)
        {
            writer.wjknnd(this.xebjhy);
        }

        public override void yvxast(jydedi writer)
        {
        }

        internal override bool rapxch =>
            jydelg.pobmof(1) != 0;

        public override jydeft rapxci
        {
            get
            {
                if (this.xiikji.rapxch)
                {
                    return this.xiikji;
                }
                return null;
            }
        }
    }
}
