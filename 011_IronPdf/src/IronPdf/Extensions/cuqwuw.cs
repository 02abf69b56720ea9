/*
 * Loads and saves two string fields of a cuqwtr settings object as attributes of one XML element.
 * ygjuve reads through every element. On the matching name it walks the attributes, skips those
 * that whctld handles, and maps the rest by name onto cviygq or cviygr. ygjuvf writes both back as
 * attributes of the writer's current element, each only when cuqwut.qoqdsa returns false for it.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class cuqwuw : cuqwvf, cuqwwa
    {
        private readonly cuqwtr settings;

        public cuqwuw(cuqwtr source) : base(source)
        {
            settings = source;
        }

        public void ygjuve(object readerObject)
        {
            XmlReader reader = readerObject as XmlReader;
            if (reader == null)
            {
                return;
            }

            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Elements with any other name are passed over without their attributes being
                // looked at.
                if (reader.Name != cuqxfn.chvyre(curcin.empldf("", 58782), curcik.emplcv(1038)))
                {
                    continue;
                }

                for (int index = 0; index < reader.AttributeCount; index++)
                {
                    reader.MoveToAttribute(index);
                    if (whctld(reader))
                    {
                        continue;
                    }

                    string name = reader.Name;
                    if (name == cuqxfn.chvyre(curcin.empldf("", 58885), curcik.emplcv(1039)))
                    {
                        settings.cviygq = reader.Value;
                    }
                    else if (name == cuqxfn.chvyre(curcin.empldf("", 59692), curcik.emplcv(1040)))
                    {
                        settings.cviygr = reader.Value;
                    }
                    else if (name == cuqxfn.chvyre(curcin.empldf("", 59814), curcik.emplcv(1041)))
                    {
                        settings.cviygr = reader.Value;
                    }
                }
            }
        }

        public void ygjuvf(object writerObject)
        {
            XmlWriter writer = writerObject as XmlWriter;
            if (writer == null)
            {
                return;
            }

            if (!cuqwut.qoqdsa(settings.cviygq))
            {
                writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 60811), curcik.emplcv(1042)), settings.cviygq);
            }

            if (!cuqwut.qoqdsa(settings.cviygr))
            {
                writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 59829), curcik.emplcv(271)), settings.cviygr);
            }
        }
    }
}
