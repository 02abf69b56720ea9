/*
 * Hands XML input, given as an XmlDocument, a string or an XmlReader, to a new ofosws built for an
 * ofoshw target. Each fqryqj override builds that ofosws, with or without parameters, stores it in
 * eoytjw and then calls tucdkd on the input. The static Import overloads wrap this with a new
 * XmlImporter per call.
 */
namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Xml;
    internal class XmlImporter : ofosjj
    {
        public XmlImporter()
        {
        }

        /// <summary>
        /// eoytjw is replaced on every call, so an instance keeps only the processor from its
        /// latest call; the ofosws exists before tucdkd runs on the input.
        /// </summary>
        public override void fqryqj(ofoshw target, XmlDocument document)
        {
            this.eoytjw = new ofosws(target);
            this.eoytjw.tucdkd(document);
        }

        public override void fqryqj(ofoshw target, string input)
        {
            this.eoytjw = new ofosws(target);
            this.eoytjw.tucdkd(input);
        }

        public override void fqryqj(ofoshw target, XmlReader reader)
        {
            this.eoytjw = new ofosws(target);
            this.eoytjw.tucdkd(reader);
        }

        /// <summary>
        /// XmlDocument and string parameters are first wrapped in an ofosji, while the Hashtable
        /// overloads pass their table to ofosws as given.
        /// </summary>
        public override void fqryqj(ofoshw target, XmlDocument document, XmlDocument parameters)
        {
            this.eoytjw = new ofosws(target, new ofosji(parameters));
            this.eoytjw.tucdkd(document);
        }

        public override void fqryqj(ofoshw target, XmlReader reader, string parameters)
        {
            this.eoytjw = new ofosws(target, new ofosji(parameters));
            this.eoytjw.tucdkd(reader);
        }

        public override void fqryqj(ofoshw target, string input, string parameters)
        {
            this.eoytjw = new ofosws(target, new ofosji(parameters));
            this.eoytjw.tucdkd(input);
        }

        public override void fqryqj(ofoshw target, string input, Hashtable parameters)
        {
            this.eoytjw = new ofosws(target, parameters);
            this.eoytjw.tucdkd(input);
        }

        public override void fqryqj(ofoshw target, XmlReader reader, Hashtable parameters)
        {
            this.eoytjw = new ofosws(target, parameters);
            this.eoytjw.tucdkd(reader);
        }

        /// <summary>
        /// Each Import creates its own XmlImporter, so separate calls never share an eoytjw field.
        /// </summary>
        public static void Import(ofoshw target, XmlDocument document)
        {
            new XmlImporter().fqryqj(target, document);
        }

        public static void Import(ofoshw target, string input)
        {
            new XmlImporter().fqryqj(target, input);
        }

        public static void Import(ofoshw target, XmlReader reader)
        {
            new XmlImporter().fqryqj(target, reader);
        }

        public static void Import(ofoshw target, XmlDocument document, XmlDocument parameters)
        {
            new XmlImporter().fqryqj(target, document, parameters);
        }

        public static void Import(ofoshw target, string input, string parameters)
        {
            new XmlImporter().fqryqj(target, input, parameters);
        }

        public static void Import(ofoshw target, string input, Hashtable parameters)
        {
            new XmlImporter().fqryqj(target, input, parameters);
        }

        public static void Import(ofoshw target, XmlReader reader, string parameters)
        {
            new XmlImporter().fqryqj(target, reader, parameters);
        }

        public static void Import(ofoshw target, XmlReader reader, Hashtable parameters)
        {
            new XmlImporter().fqryqj(target, reader, parameters);
        }
    }
}
