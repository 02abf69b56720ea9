/*
 * Writes an esypvx model to an XmlWriter as an optional string attribute, an optional formatted
 * attribute and an optional child element, leaving out any that are not set.
 */
using System.Xml;

namespace IronPdf.Extensions {
    internal sealed class FlaggedEntrySerializer : XmlModelSerializer, esypsw {
        private readonly esypvx model;
        public FlaggedEntrySerializer(esypvx model) : base(model) {
            this.model = model;
        }
        public void yrecip(object target) {
            // Any target that is not an XmlWriter is ignored silently.
            XmlWriter writer = target as XmlWriter;
            if (writer == null) {
                return;
            }
            if (!esypxj.jaedvy(model.uyhpsj)) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(99858), esyylg.vnctql(2068)), model.uyhpsj);
            }
            if (model.uyhpsl.HasValue) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(99842), esyylg.vnctql(2069)), XmlConvert.ToString(model.uyhpsl.Value));
            }
            // The element is written after both attributes, because XmlWriter rejects attributes
            // once content has started.
            if (!esypxj.jaedvy(model.uyhpsk)) {
                writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(100337), esyylg.vnctql(2070)), model.uyhpsk);
            }
        }
    }
}
