/*
 * Implements xkkgth so that each call returns a new xmuubr instance.
 */
namespace IronPdf.Extensions {
    internal sealed class xmuubs : xmutym<xmuubq>, xmutyl {
        public xmutyn xkkgth() {
            {
                return new xmuubr();
            }
        }
    }
}
