/*
 * Moves the values of a mumahz model to and from XML in the same pattern as mumajm: xrfpfy scans
 * an XmlReader for two element names, taking a nullable flag and a string from the attributes of
 * one and a string through boipcd from the other, and xrfpfz writes them back. Null values, and
 * strings for which mumaiy.asqrap returns true, are left out on write.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class mumajn : mumajk, mumakf
    {
        private readonly mumahz model;

        public mumajn(mumahz model) : base(model)
        {
            this.model = model;
        }

        public void xrfpfy(object input)
        {
            XmlReader reader = input as XmlReader;
            if (reader == null)
            {
                return;
            }
            // A later matching element overwrites values already taken from an earlier one.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == mumats.wuqmqs(mumfwt.eyypbu("", 60836), mumfwq.eyypbk(327)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        if (boipcc(reader))
                        {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == null)
                        {
                            continue;
                        }
                        if (name == mumats.wuqmqs(mumfwt.eyypbu("", 59812), mumfwq.eyypbk(1147)))
                        {
                            // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" and
                            // throws FormatException for anything else.
                            model.wnwkgt = new bool?(XmlConvert.ToBoolean(reader.Value));
                        }
                        else if (name == mumats.wuqmqs(mumfwt.eyypbu("", 57436), mumfwq.eyypbk(267)))
                        {
                            model.wnwkgt = new bool?(XmlConvert.ToBoolean(reader.Value));
                        }
                        else if (name == mumats.wuqmqs(mumfwt.eyypbu("", 58320), mumfwq.eyypbk(1148)))
                        {
                            model.wnwkgr = reader.Value;
                        }
                    }
                }
                else if (reader.Name == mumats.wuqmqs(mumfwt.eyypbu("", 61202), mumfwq.eyypbk(1149)))
                {
                    model.wnwkgs = boipcd(reader);
                }
            }
        }

        public void xrfpfz(object output)
        {
            XmlWriter writer = output as XmlWriter;
            if (writer == null)
            {
                return;
            }
            // Attributes are written before the child element because XmlWriter rejects attributes
            // once element content has started.
            if (!mumaiy.asqrap(model.wnwkgr))
            {
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 61536), mumfwq.eyypbk(1150)), model.wnwkgr);
            }
            if (model.wnwkgt.HasValue)
            {
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 61378), mumfwq.eyypbk(1151)), XmlConvert.ToString(model.wnwkgt.Value));
            }
            if (!mumaiy.asqrap(model.wnwkgs))
            {
                writer.WriteElementString(mumats.wuqmqs(mumfwt.eyypbu("", 60308), mumfwq.eyypbk(1152)), model.wnwkgs);
            }
        }
    }
}
