/*
 * Reads one named value from the NameValueCollection held in esywpm.suwfmy and returns it
 * converted to a requested type. A key with no entry throws InvalidOperationException. String
 * targets bypass conversion: MeasureWrapping measures matching characters at both ends of the
 * text, and that depth selects the raw text, null, or the text with its outer characters cut off.
 * Every other target type goes through Convert.ChangeType, and a conversion failure is thrown
 * again as InvalidOperationException naming the value, the key and the type.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;

namespace IronPdf.Extensions {
    internal sealed class esywok {
        /// <summary>
        /// Caches the string Type used for the fast path in qaqssq and the literal that
        /// MeasureWrapping compares against.
        /// </summary>
        static esywok() {
            stringType = typeof(string);
            Type[] types = new Type[esyylg.vnctql(2)];
            types[esyylg.vnctql(0)] = stringType;
            stringTypes = types;
            nullLiteral = esyylf.vnctqi(664586);
        }
        public esywok() {
            settings = esywpm.suwfmy;
        }
        public object qaqssq(string key, Type type) {
            if (key == null) {
                throw new ArgumentNullException(esyylf.vnctqi(664577));
            }
            if (type == null) {
                throw new ArgumentNullException(esyylf.vnctqi(664589));
            }
            // The NameValueCollection indexer returns null for an absent key, so a missing entry
            // fails here instead of producing a default.
            string text = settings[key];
            if (text == null) {
                throw new InvalidOperationException(string.Format(esywny.fwwavb, key));
            }
            if (type == stringType) {
                int num = MeasureWrapping(text);
                if (num == 0) {
                    return text;
                }
                // This depth means the wrapped body matched nullLiteral, so a null is returned
                // instead of the text.
                if (num == esyylg.vnctql(2)) {
                    return null;
                }
                return text.Substring(esyylg.vnctql(2), text.Length - esyylg.vnctql(4));
            }
            try {
                // InvariantCulture makes number and date parsing independent of the current thread
                // culture.
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            } catch (Exception) {
                // An empty value is replaced by a separate message argument, so the error still
                // shows what was read.
                string arg = (text.Length == 0) ? esywny.fwwavd : text;
                throw new InvalidOperationException(string.Format(esywny.fwwavc, arg, key, type.ToString()));
            }
        }
        /// <summary>
        /// Advances depth from both ends while the front character and the mirrored back character
        /// equal two fixed values. Text at or below a fixed length keeps the initial depth.
        /// </summary>
        private int MeasureWrapping(string value) {
            int depth = esyylg.vnctql(0);
            int length = value.Length;
            if (length <= esyylg.vnctql(2)) {
                return depth;
            }
            while (value[depth] == esyylg.vnctql(93) && value[length - depth - esyylg.vnctql(2)] == esyylg.vnctql(94)) {
                depth += esyylg.vnctql(2);
            }
            // A nonzero depth is kept only when the remaining middle equals nullLiteral; otherwise
            // the text is treated as unwrapped.
            if (depth > esyylg.vnctql(0) && string.Compare(nullLiteral, esyylg.vnctql(0), value, depth, length - esyylg.vnctql(4) * depth, (StringComparison)esyylg.vnctql(1)) != 0) {
                depth = esyylg.vnctql(0);
            }
            return depth;
        }
        private static Type stringType;
        private static Type[] stringTypes;
        private static string nullLiteral;
        private NameValueCollection settings;
    }
}
