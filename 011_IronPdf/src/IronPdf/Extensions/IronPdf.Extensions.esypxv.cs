/*
 * Picks a serializer for a model by its runtime type and reads XML attributes back into the shared
 * base model. Create tests the model against five types in a fixed order and returns the
 * serializer for the first match, or null when none matches. The serializers built for esypvw and
 * esypvx derive from this class, so each keeps a typed reference to the same model it writes.
 * ReadAttribute is meant to be called while a reader sits on one attribute.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions {
    internal class XmlModelSerializer {
        /// <summary>
        /// The object ReadAttribute writes into; derived serializers hold a typed reference to this
        /// same object.
        /// </summary>
        private readonly esypvr model;
        public static esypsw Create(esypvr model) {
            if (model is esypvt variantA) {
                return new esypxl(variantA);
            }
            if (model is esypvu variantB) {
                return new esypxm(variantB);
            }
            if (model is esypvv variantC) {
                return new esypxn(variantC);
            }
            if (model is esypvw variantD) {
                return new TimedEntrySerializer(variantD);
            }
            if (model is esypvx variantE) {
                return new FlaggedEntrySerializer(variantE);
            }
            return null;
        }
        public XmlModelSerializer(esypvr model) {
            this.model = model;
        }
        /// <summary>
        /// Returns true only when the name is recognized and its value is stored on the model; a
        /// null or unknown name returns false so the caller can handle that attribute another way.
        /// </summary>
        public bool ReadAttribute(XmlReader reader) {
            string name = reader.Name;
            if (name == null) {
                return false;
            }
            if (name == esyqgv.jnswvf(esyylf.vnctqi(98507), esyylg.vnctql(210))) {
                model.sovhyj = reader.Value;
                return true;
            }
            if (name == esyqgv.jnswvf(esyylf.vnctqi(98546), esyylg.vnctql(1972))) {
                // The text is parsed as an XML date-time, and taking DateTime drops the offset
                // without converting to UTC, so "…T10:00:00+02:00" is stored as 10:00 with an
                // unspecified kind. Malformed text throws FormatException, which is not caught
                // here.
                model.sovhyk = new System.Nullable<System.DateTime>(XmlConvert.ToDateTimeOffset(reader.Value).DateTime);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The switch tests value shifted by an offset built from vnctql calls, and the fourteen
        /// listed cases each compute their own result. Every other input falls to the default,
        /// where ~x ^ x sets every bit, so it returns -1 for any x.
        /// </summary>
        internal static int MapValue(int value) {
            switch (value - (-((esyylg.vnctql(2009) ^ esyylg.vnctql(2010)) + esyylg.vnctql(2011)) - esyylg.vnctql(2012))) {
            case 1:
                return esyylg.vnctql(2013) + esyylg.vnctql(2014) - esyylg.vnctql(2015);
            case 0:
                return esyylg.vnctql(2016) + esyylg.vnctql(2017) ^ esyylg.vnctql(2018);
            case 14:
                return -(-esyylg.vnctql(2019) - esyylg.vnctql(2020) ^ esyylg.vnctql(2021)) ^ esyylg.vnctql(2022);
            case 8:
                return -(-(esyylg.vnctql(2023) >> esyylg.vnctql(1) ^ esyylg.vnctql(2024)) ^ esyylg.vnctql(2025));
            case 15:
                return -~(esyylg.vnctql(418) << esyylg.vnctql(2));
            case 9:
                return ~esyylg.vnctql(2026) ^ esyylg.vnctql(2027);
            case 6:
                return -~(esyylg.vnctql(2028) ^ esyylg.vnctql(2029));
            case 11:
                return ~(esyylg.vnctql(2030) - esyylg.vnctql(2031) + esyylg.vnctql(2032));
            case 12:
                return ~(~esyylg.vnctql(2033) - esyylg.vnctql(2034)) - esyylg.vnctql(2035);
            case 7:
                return -esyylg.vnctql(2036) - esyylg.vnctql(2037);
            case 13:
                return -(((esyylg.vnctql(2038) ^ esyylg.vnctql(2039)) - esyylg.vnctql(2040) ^ esyylg.vnctql(2041)) - esyylg.vnctql(2042));
            case 25:
                return ~(~(esyylg.vnctql(2043) ^ esyylg.vnctql(2044)) - esyylg.vnctql(2045));
            case 24:
                return (esyylg.vnctql(2046) ^ esyylg.vnctql(2047)) - esyylg.vnctql(2048) >> esyylg.vnctql(34);
            case 17:
                return esyylg.vnctql(2049) + esyylg.vnctql(2050) - esyylg.vnctql(2051);
            default:
                return ~esyylg.vnctql(2052) ^ esyylg.vnctql(2052);
            }
        }
    }
}
