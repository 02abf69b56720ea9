/*
 * Abstract ggagql subclass whose overrides of tnicko and tnickp only return the base values
 * unchanged.
 */
namespace IronPdf.Extensions {
    internal abstract class PassThroughBase : ggagql {
        public override int tnicko {
            get => base.tnicko;
        }
        public override int tnickp {
            get => base.tnickp;
        }
        protected PassThroughBase() {
        }
    }
}
