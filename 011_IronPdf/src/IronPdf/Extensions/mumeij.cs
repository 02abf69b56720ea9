/*
 * Runs a mumeio processor against a mumdts target for XML given as an XmlDocument, an XmlReader or
 * a string. Parameters, when present, come as an XmlDocument or string wrapped in mumdve, or as a
 * Hashtable passed through unchanged. Each overload makes a new processor, keeps it in suerax and
 * starts it, and the static helpers wrap this with a fresh instance per call.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class mumeij : mumdvf
    {
        public override void vyraon(mumdts target, XmlDocument document)
        {
            // Each call replaces suerax, so only the processor from the most recent call is kept
            // on this instance.
            suerax = new mumeio(target);
            suerax.jgtndh(document);
        }

        public override void vyraon(mumdts target, string source)
        {
            suerax = new mumeio(target);
            suerax.jgtndj(source);
        }

        public override void vyraon(mumdts target, XmlReader reader)
        {
            suerax = new mumeio(target);
            suerax.jgtndi(reader);
        }

        public override void vyraon(mumdts target, XmlDocument document, XmlDocument parameters)
        {
            // XmlDocument and string parameters are first wrapped in mumdve, while the Hashtable
            // overloads below hand the table to mumeio directly.
            suerax = new mumeio(target, new mumdve(parameters));
            suerax.jgtndh(document);
        }

        public override void vyraon(mumdts target, XmlReader reader, string parameters)
        {
            suerax = new mumeio(target, new mumdve(parameters));
            suerax.jgtndi(reader);
        }

        public override void vyraon(mumdts target, string source, string parameters)
        {
            suerax = new mumeio(target, new mumdve(parameters));
            suerax.jgtndj(source);
        }

        public override void vyraon(mumdts target, string source, Hashtable parameters)
        {
            suerax = new mumeio(target, parameters);
            suerax.jgtndj(source);
        }

        public override void vyraon(mumdts target, XmlReader reader, Hashtable parameters)
        {
            suerax = new mumeio(target, parameters);
            suerax.jgtndi(reader);
        }

        /// <summary>
        /// A new instance per call means concurrent static calls do not share a suerax field.
        /// </summary>
        public static void pdalce(mumdts target, XmlDocument document)
        {
            new mumeij().vyraon(target, document);
        }

        public static void pdalcf(mumdts target, string source)
        {
            new mumeij().vyraon(target, source);
        }

        public static void pdalcg(mumdts target, XmlReader reader)
        {
            new mumeij().vyraon(target, reader);
        }

        public static void pdalch(mumdts target, XmlDocument document, XmlDocument parameters)
        {
            new mumeij().vyraon(target, document, parameters);
        }

        public static void pdalci(mumdts target, string source, string parameters)
        {
            new mumeij().vyraon(target, source, parameters);
        }

        public static void pdalcj(mumdts target, string source, Hashtable parameters)
        {
            new mumeij().vyraon(target, source, parameters);
        }

        public static void pdalck(mumdts target, XmlReader reader, string parameters)
        {
            new mumeij().vyraon(target, reader, parameters);
        }

        public static void pdalcl(mumdts target, XmlReader reader, Hashtable parameters)
        {
            new mumeij().vyraon(target, reader, parameters);
        }
    }
}
