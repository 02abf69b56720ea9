/*
 * Register adds two entries to the shared registry esyptv.rjsewu, keyed by the closed generic
 * types esypsy<esypwc> and esypsy<esypxo>. A new esypwe or esypxq instance is created on each
 * call.
 */
namespace IronPdf.Extensions {
    internal sealed class SerializerRegistration {
        public static void Register() {
            esyptv registry = esyptv.rjsewu;
            registry.wanohp(typeof(esypsy<esypwc>), new esypwe());
            registry.wanohp(typeof(esypsy<esypxo>), new esypxq());
        }
        public SerializerRegistration() {
        }
    }
}
