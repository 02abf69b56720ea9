/*
 * Defines an esywpu-derived element with two properties: an unnamed default esywry collection and
 * a "file" string that defaults to empty. Their descriptors are built once and stored in static
 * fields shared by all instances. pscwwt exposes a lazily created esywsa view over the instance.
 * wnsddv drops that view before the base class reads new content.
 */
using System.Collections.Specialized;

namespace IronPdf.Extensions {
    internal sealed class esywol : esywpu {
        public esywol() {
            // Builds the static descriptors before the indexer in the properties needs
            // fileProperty or itemsProperty.
            BuildProperties();
        }
        [esywpp("file", huscip = "")]
        public string pscwwv {
            get {
                string text = (string)this[esywol.fileProperty];
                // Null is mapped to an empty string, so callers never receive null.
                return (text ?? string.Empty);
            }
            set {
                this[esywol.fileProperty] = value;
            }
        }
        [esywpp("", huscir = true)]
        public esywry pscwwu {
            get {
                return (esywry)this[esywol.itemsProperty];
            }
        }
        internal NameValueCollection pscwwt {
            get {
                esywsa values = this.cachedValues;
                if (values == null) {
                    // The view is created once per instance and kept until wnsddv clears it.
                    this.cachedValues = (values = new esywsa(this));
                }
                return values;
            }
        }
        protected internal override esywpq ymtdkm {
            get {
                return BuildProperties();
            }
        }
        protected internal override object wnsddu() {
            this.nydgor();
            return this.pscwwt;
        }
        protected internal override void wnsddv(esywpe reader) {
            // Clearing the view first means the next pscwwt access wraps the newly read state.
            this.cachedValues = null;
            base.wnsddv(reader);
            if (string.IsNullOrEmpty((string)this[esywol.fileProperty])) {
                // An empty or missing file value is reset through nydgnx with null after reading.
                this.nydgnx(esywol.fileProperty, null, esyylg.vnctql(2) != 0);
            }
        }
        private static esywpq BuildProperties() {
            if (esywol.properties != null) {
                return esywol.properties;
            }
            esywpo esywpo = new esywpo(null, typeof(esywry), null, esywpr.pfmtkw);
            esywpo esywpo2 = new esywpo(esyylf.vnctqi(664631), typeof(string), string.Empty, esywpr.suwfmy);
            esywpq esywpq = new esywpq();
            esywpq.ctaani(esywpo);
            esywpq.ctaani(esywpo2);
            esywol.itemsProperty = esywpo;
            esywol.fileProperty = esywpo2;
            // The collection is published last, so a non-null properties means both descriptor
            // fields are already set.
            esywol.properties = esywpq;
            return esywol.properties;
        }
        private static volatile esywpq properties;
        private static volatile esywpo itemsProperty;
        private static volatile esywpo fileProperty;
        private esywsa cachedValues;
    }
}
