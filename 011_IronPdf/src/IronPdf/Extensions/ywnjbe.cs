/*
 * Image type whose pmryip creates a ywnjbf from the stored hnwpia options and has the ywnjbg
 * source fill it through gjcgjq.
 */
#pragma warning disable
namespace IronPdf.Extensions {
    internal sealed class ywnjbe : ywniyb {
        public ywnjbe(ywnixz owner, ywnjbg source, ywniph options)
                : base(owner, source, options) {}
        internal override ywniye pmryip() {
            var source = (ywnjbg) this.hnwpib;
            var result = new ywnjbf(this.hnwpia);
            source.gjcgjq(result);
            return result;
        }
    }
}
