/*
 * Subclasses esypqs with no state of its own; each read of xseguf rebuilds its fixed string
 * through esyqgv.jnswvf.
 */
namespace IronPdf.Extensions {
    internal sealed class NamedEntry : esypqs {
        public override string xseguf {
            get {
                return esyqgv.jnswvf(esyylf.vnctqi(100243), esyylg.vnctql(2071));
            }
        }
        public NamedEntry() {
        }
    }
}
