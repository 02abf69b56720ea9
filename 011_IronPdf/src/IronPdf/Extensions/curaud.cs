/*
 * Loads data into a curafm target from one of three inputs: an XmlDocument, a path string or an
 * XmlReader. Each yivhvr overload creates a new curaui for the target and stores it in the
 * inherited field eugijn. Some overloads also give it schema information, either as a curagy built
 * from a schema document or path, or as a Hashtable passed on unchanged. The overload then calls
 * the curaui read method that matches the input type. The static tmuay helpers create a new
 * instance for each call, so nothing carries over between calls.
 */
using System.Collections;
using System.Xml.Serialization;

using System.Xml;


namespace IronPdf.Extensions
{
    internal sealed class curaud: curagz
    {
        /// <summary>
        /// Every overload replaces eugijn, so after a call the field holds only the reader created
        /// for the latest input.
        /// </summary>
        public override void yivhvr(curafm target, XmlDocument document)
        {
            eugijn = new curaui(target);
            eugijn.oxcpsd(document);
        }

        public override void yivhvr(curafm target, string path)
        {
            eugijn = new curaui(target);
            eugijn.oxcpsf(path);
        }

        public override void yivhvr(curafm target, XmlReader reader)
        {
            eugijn = new curaui(target);
            eugijn.oxcpse(reader);
        }

        /// <summary>
        /// The schema overloads follow the same steps but first build a curagy from the schema
        /// document or path before the reader is created.
        /// </summary>
        public override void yivhvr(curafm target, XmlDocument document, XmlDocument schemaDocument)
        {
            eugijn = new curaui(target, new curagy(schemaDocument));
            eugijn.oxcpsd(document);
        }

        public override void yivhvr(curafm target, XmlReader reader, string schemaPath)
        {
            eugijn = new curaui(target, new curagy(schemaPath));
            eugijn.oxcpse(reader);
        }

        public override void yivhvr(curafm target, string path, string schemaPath)
        {
            eugijn = new curaui(target, new curagy(schemaPath));
            eugijn.oxcpsf(path);
        }
        
        /// <summary>
        /// The Hashtable of schemas goes straight to the curaui constructor without being wrapped.
        /// </summary>
        public override void yivhvr(curafm target, string path, System.Collections.Hashtable schemas)
        {
            eugijn = new curaui(target, schemas);
            eugijn.oxcpsf(path);
        }
        
        public override void yivhvr(curafm target, XmlReader reader, System.Collections.Hashtable schemas)
        {
            eugijn = new curaui(target, schemas);
            eugijn.oxcpse(reader);
        }
        
        /// <summary>
        /// Each helper uses a new instance, so a call never sees the eugijn reader left by an
        /// earlier call.
        /// </summary>
        public static void tmuayt(curafm target, XmlDocument document)
        {
            (new curaud()).yivhvr(target, document);
        }

        public static void tmuayu(curafm target, string path)
        {
            (new curaud()).yivhvr(target, path);
        }

        public static void tmuayv(curafm target, XmlReader reader)
        {
            (new curaud()).yivhvr(target, reader);  
        }

        public static void tmuayw(curafm target, XmlDocument document, XmlDocument schemaDocument)
        {
            (new curaud()).yivhvr(target, document, schemaDocument);
        }

        public static void tmuayx(curafm target, string path, string schemaPath)
        {
            (new curaud()).yivhvr(target, path, schemaPath);
        }

        public static void tmuayy(curafm target, string path, System.Collections.Hashtable schemas)
        {
            (new curaud()).yivhvr(target, path, schemas);
        }

        public static void tmuayz(curafm target, XmlReader reader, string schemaPath)
        {
            (new curaud()).yivhvr(target, reader, schemaPath);
        }

        public static void tmuaza(curafm target, XmlReader reader, Hashtable schemas)
        {
            (new curaud()).yivhvr(target, reader, schemas);
        }
    }   
} // namespace
