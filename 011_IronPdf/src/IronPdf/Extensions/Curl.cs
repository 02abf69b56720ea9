/*
 * Rewrites text and numeric values as strings, and passes XML input to a freshly built handler.
 * One jqujas overload rewrites each character, either through a lookup table built once by the
 * static constructor or as a numeric sequence. A second overload writes three numeric components
 * as one padded string. A third maps small indices to fixed strings. oqlgft wraps XML given as a
 * document, string or reader, with optional settings, in a new oqlgfy stored in voyyeo, then hands
 * that handler the input.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class oqlgfs
    {
        /// <summary>
        /// Builds the result one character at a time. A char below the table size is replaced by
        /// its escapeTable entry. Any other char is written as a fixed prefix, its decimal code and
        /// a closing character. Empty text gives an empty string, and a null text throws at the
        /// Length read.
        /// </summary>
        public static string jqujas(string text)
        {
            int length = text.Length;
            var builder = new System.Text.StringBuilder();

            for (int i = 0; i < length; i++)
            {
                char ch = text[i];
                // This bound must equal the escapeTable length set in the static constructor, or
                // indexing by ch would go out of range.
                if (ch < oqlkwl.mkhgyn(16))
                    builder.Append(escapeTable[ch]);
                else
                    builder.Append(oqlkwk.mkhgyn(319170)).Append((int)ch).Append((char)oqlkwl.mkhgyn(66));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Emits a fixed prefix, then kcojus, kcojur and kcojuq in that order. Each is converted
        /// with Convert.ToString in the same base that serves as the padding threshold, and that
        /// call throws ArgumentException for any base other than 2, 8, 10 or 16. A component below
        /// the base converts to a single digit, so the prepended character makes every component at
        /// least two characters wide.
        /// </summary>
        public static string jqujas(oqlfqm components)
        {
            var builder = new StringBuilder(oqlkwk.mkhgyn(319295));
            if (components.kcojus < oqlkwl.mkhgyn(35))
                builder.Append((char)oqlkwl.mkhgyn(101));
            builder.Append(Convert.ToString(components.kcojus, oqlkwl.mkhgyn(35)));
            if (components.kcojur < oqlkwl.mkhgyn(35))
                builder.Append((char)oqlkwl.mkhgyn(101));
            builder.Append(Convert.ToString(components.kcojur, oqlkwl.mkhgyn(35)));
            if (components.kcojuq < oqlkwl.mkhgyn(35))
                builder.Append((char)oqlkwl.mkhgyn(101));
            builder.Append(Convert.ToString(components.kcojuq, oqlkwl.mkhgyn(35)));
            return builder.ToString();
        }

        /// <summary>
        /// Maps an index from 0 to 8 to a fixed string, and 3 and 8 share one result. Any other
        /// index, including a negative one, yields an empty string instead of throwing.
        /// </summary>
        public static string jqujas(int index)
        {
            switch (index)
            {
                case 0: return oqlkwk.mkhgyn(319289);
                case 1: return oqlkwk.mkhgyn(319284);
                case 2: return oqlkwk.mkhgyn(319277);
                case 3:
                case 8: return oqlkwk.mkhgyn(319275);
                case 4: return oqlkwk.mkhgyn(319267);
                case 5: return oqlkwk.mkhgyn(319263);
                case 6: return oqlkwk.mkhgyn(319252);
                case 7: return oqlkwk.mkhgyn(319245);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Indexed by character code, filled once by the static constructor and only read
        /// afterwards.
        /// </summary>
        private static readonly string[] escapeTable;
        /// <summary>
        /// Runs before the first use of the class, so the table is complete before jqujas(string)
        /// reads it. The range loops fill generic entries, either formatted from the index or the
        /// character itself. The single assignments come after them, so at any index both touch,
        /// the specific string wins.
        /// </summary>
        static oqlgfs()
        {
            escapeTable = new string[oqlkwl.mkhgyn(16)];
            for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(14); i += oqlkwl.mkhgyn(1))
                escapeTable[i] = string.Format(oqlkwk.mkhgyn(319227), i);
            for (int i = oqlkwl.mkhgyn(14); i < oqlkwl.mkhgyn(36); i += oqlkwl.mkhgyn(1))
                escapeTable[i] = string.Format(oqlkwk.mkhgyn(319218), i);
            for (int i = oqlkwl.mkhgyn(36); i < oqlkwl.mkhgyn(64); i += oqlkwl.mkhgyn(1))
                escapeTable[i] = ((char)i).ToString();
            escapeTable[oqlkwl.mkhgyn(31)] = oqlkwk.mkhgyn(319210);
            escapeTable[oqlkwl.mkhgyn(14)] = oqlkwk.mkhgyn(319197);
            escapeTable[oqlkwl.mkhgyn(42)] = oqlkwk.mkhgyn(319204);
            escapeTable[oqlkwl.mkhgyn(95)] = oqlkwk.mkhgyn(319189);
            escapeTable[oqlkwl.mkhgyn(47)] = oqlkwk.mkhgyn(319182);
            escapeTable[oqlkwl.mkhgyn(112)] = oqlkwk.mkhgyn(319187);
            // This loop runs after the single assignments, so any index in its range takes its
            // formatted value even if it was set above.
            for (int i = oqlkwl.mkhgyn(64); i < oqlkwl.mkhgyn(16); i += oqlkwl.mkhgyn(1))
                escapeTable[i] = string.Format(oqlkwk.mkhgyn(319173), i);
        }
    }

    /// <summary>
    /// Every overload replaces voyyeo with a new oqlgfy for the given target before passing the
    /// input on, so an instance keeps only the handler from its latest call.
    /// </summary>
    internal sealed class oqlgft : oqlfsp
    {
        public override void yguxlx(oqlfrc target, System.Xml.XmlDocument document)
        {
            voyyeo = new oqlgfy(target);
            voyyeo.hmejnf(document);
        }
        public override void yguxlx(oqlfrc target, string xml)
        {
            voyyeo = new oqlgfy(target);
            voyyeo.hmejnf(xml);
        }
        public override void yguxlx(oqlfrc target, System.Xml.XmlReader reader)
        {
            voyyeo = new oqlgfy(target);
            voyyeo.hmejnf(reader);
        }
        /// <summary>
        /// String and XmlDocument settings are wrapped in an oqlfso first, while Hashtable settings
        /// go straight to the oqlgfy constructor.
        /// </summary>
        public override void yguxlx(oqlfrc target, System.Xml.XmlDocument document, System.Xml.XmlDocument settings) { voyyeo = new oqlgfy(target, new oqlfso(settings)); voyyeo.hmejnf(document); }
        public override void yguxlx(oqlfrc target, System.Xml.XmlReader reader, string settings) { voyyeo = new oqlgfy(target, new oqlfso(settings)); voyyeo.hmejnf(reader); }
        public override void yguxlx(oqlfrc target, string xml, string settings) { voyyeo = new oqlgfy(target, new oqlfso(settings)); voyyeo.hmejnf(xml); }
        public override void yguxlx(oqlfrc target, string xml, System.Collections.Hashtable settings) { voyyeo = new oqlgfy(target, settings); voyyeo.hmejnf(xml); }
        public override void yguxlx(oqlfrc target, System.Xml.XmlReader reader, System.Collections.Hashtable settings) { voyyeo = new oqlgfy(target, settings); voyyeo.hmejnf(reader); }

        /// <summary>
        /// Each static helper builds a throwaway oqlgft, so calls made through them share no voyyeo
        /// state.
        /// </summary>
        public static void avnm(oqlfrc target, System.Xml.XmlDocument document) => new oqlgft().yguxlx(target, document);
        public static void avnn(oqlfrc target, string xml) => new oqlgft().yguxlx(target, xml);
        public static void avno(oqlfrc target, System.Xml.XmlReader reader) => new oqlgft().yguxlx(target, reader);
        public static void avnp(oqlfrc target, System.Xml.XmlDocument document, System.Xml.XmlDocument settings) => new oqlgft().yguxlx(target, document, settings);
        public static void avnr(oqlfrc target, string xml, string settings) => new oqlgft().yguxlx(target, xml, settings);
        public static void avns(oqlfrc target, string xml, System.Collections.Hashtable settings) => new oqlgft().yguxlx(target, xml, settings);
        public static void avnq(oqlfrc target, System.Xml.XmlReader reader, string settings) => new oqlgft().yguxlx(target, reader, settings);
        public static void avnt(oqlfrc target, System.Xml.XmlReader reader, System.Collections.Hashtable settings) => new oqlgft().yguxlx(target, reader, settings);
    }
}
