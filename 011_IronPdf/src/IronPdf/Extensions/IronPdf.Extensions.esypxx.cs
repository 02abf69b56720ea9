/*
 * Writes an esypvw model to an XmlWriter. Up to four optional values become attributes, and one
 * optional string becomes a child element. Values that are not set are left out.
 */
using System.Xml;

namespace IronPdf.Extensions {
    internal sealed class TimedEntrySerializer : XmlModelSerializer, esypsw {
        private readonly esypvw model;
        public TimedEntrySerializer(esypvw model) : base(model) {
            this.model = model;
        }
        public void yrecip(object target) {
            // If the target is not an XmlWriter, nothing is written and no error is raised.
            XmlWriter writer = target as XmlWriter;
            if (writer == null) {
                return;
            }
            // Each nullable value is written only when it has a value, and it is formatted with
            // XmlConvert's invariant XML form.
            if (model.jjogqm.HasValue) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(98645), esyylg.vnctql(2061)), XmlConvert.ToString(model.jjogqm.Value));
            }
            if (model.jjogqn.HasValue) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(98676), esyylg.vnctql(2062)), XmlConvert.ToString(model.jjogqn.Value));
            }
            if (model.jjogqo.HasValue) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(98577), esyylg.vnctql(2063)), XmlConvert.ToString(model.jjogqo.Value));
            }
            if (model.jjogqq.HasValue) {
                writer.WriteAttributeString(esyqgv.jnswvf(esyylf.vnctqi(98570), esyylg.vnctql(1167)), XmlConvert.ToString(model.jjogqq.Value));
            }
            // The element comes last because XmlWriter accepts attributes only before any content
            // of the current element.
            if (!esypxj.jaedvy(model.jjogqr)) {
                writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(98592), esyylg.vnctql(2064)), model.jjogqr);
            }
        }
    }
}
