/*
 * Applies the same read and write pattern to a ywnebq settings object. yiwazb fills a nullable
 * bool and a string from attributes of one element, and a second string from another element
 * through oqkcnr. yiwazc writes the string and bool as attributes before the element text. Fields
 * are updated in place on the constructor's instance, and fields the XML lacks keep their values.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class ywnecq : ywnecn, ywnedg
    {
        private readonly ywnebq settings;
        public ywnecq(ywnebq source) : base(source)
        {
            settings = source;
        }
        public void yiwazb(object input)
        {
            System.Xml.XmlReader reader = input as System.Xml.XmlReader;
            if (reader == null)
            {
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 59992), ywnjqh.llstbb(1407)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        if (oqkcnq(reader))
                        {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == null)
                        {
                            continue;
                        }
                        // Two attribute names both assign tfjyck, so when an element carries both,
                        // the one later in attribute order wins.
                        if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 57854), ywnjqh.llstbb(1408)))
                        {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with
                            // surrounding whitespace trimmed; "1" yields true, while "yes" throws
                            // FormatException.
                            settings.tfjyck = new System.Nullable<bool>(System.Xml.XmlConvert.ToBoolean(reader.Value));
                        }
                        else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 63226), ywnjqh.llstbb(1409)))
                        {
                            settings.tfjyck = new System.Nullable<bool>(System.Xml.XmlConvert.ToBoolean(reader.Value));
                        }
                        else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 62317), ywnjqh.llstbb(1410)))
                        {
                            // Stored as raw text with no conversion.
                            settings.tfjyci = reader.Value;
                        }
                    }
                }
                else if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 58155), ywnjqh.llstbb(1411)))
                {
                    settings.tfjycj = oqkcnr(reader);
                }
            }
        }
        public void yiwazc(object output)
        {
            System.Xml.XmlWriter writer = output as System.Xml.XmlWriter;
            if (writer == null)
            {
                return;
            }
            if (!ywnebz.ulbmuo(settings.tfjyci))
            {
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 57837), ywnjqh.llstbb(1412)), settings.tfjyci);
            }
            System.Nullable<bool> flag = settings.tfjyck;
            if (flag.HasValue)
            {
                // XmlConvert.ToString writes "true" or "false", so an input of "1" is written back
                // as "true".
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 57956), ywnjqh.llstbb(1413)), System.Xml.XmlConvert.ToString(flag.Value));
            }
            // Written after both attributes because element content closes the open start tag, and
            // an attribute written after it would throw.
            if (!ywnebz.ulbmuo(settings.tfjycj))
            {
                writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("", 61449), ywnjqh.llstbb(766)), settings.tfjycj);
            }
        }
    }
}
