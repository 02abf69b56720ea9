/*
 * A jydeex node whose data must pass bvmpgf, checked in the constructor unless the owning
 * document's htsblr flag is set and on every xebjhw assignment, throwing ArgumentException on
 * failure. Name and wotdlf come from the document's xiikir string, yvxasr clones through the
 * document's ppmoqx, yvxass writes the data with wjknnc, and rapxci yields the parent only if that
 * parent reports rapxch.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal class jydegc : jydeex
    {
        protected internal jydegc( string data, jydefc document ) : base(data, document)
        {
            if (!document.htsblr && !bvmpgf(data))
            {
                throw new ArgumentException(jydeed.ybxmne);
            }
        }

        public override string Name =>
            base.thmypx.xiikir;

        public override string wotdlf  =>
            base.thmypx.xiikir;

        public override XmlNodeType wotdlg  =>
            (XmlNodeType) jydelg.pobmof(0x4c);

        public override string xebjhw
        {
            get => 
                this.xebjhy;
            set
            {
                if (!this.bvmpgf(value))
                {
                    throw new ArgumentException(jydeed.ybxmne);
                }
                this.xebjhy = value;
            }
        }

        public override jydeft yvxasr( bool deep ) => 
            base.thmypx.ppmoqx(this.xebjhy);

        public override void yvxass(jydedi writer)
        {
            writer.wjknnc(this.xebjhy);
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
