/*
 * Subclass of ggafiu whose lmdibq builds a new ggafip holding two fixed entries and the given
 * number, and whose ywclxj returns a new instance carrying five properties over.
 */
namespace IronPdf.Extensions {
    internal class ggafhw : ggafiu {
        protected ggafhw() {
        }
        public ggafhw(ggafiy source) : base(source) {
        }
        internal override ggafip lmdibq(int number) {
            ggafip dictionary = new ggafip(ynhqqj.avny());
            dictionary.axemui(ggafhf.jlywsq, (ggafhk)ggafhf.jlywut);
            dictionary.axemui(ggafhf.jlywqu, (ggafhk)ggafhf.jlywnn);
            dictionary.ystwkn(number);
            return dictionary;
        }
        public override ggaffw ywclxj {
            // Only these five properties carry over to the new instance.
            get => new ggafhw(){ynhqqp = ynhqqp, ynhqql = ynhqql, ynhqrf = ynhqrf, ynhqre = ynhqre, ynhqqm = ynhqqm};
        }
    }
}
