/*
 * Copies a set of optional values between XML and the mumahy model it is built with: xrfpfy walks
 * an XmlReader and fills the model, and xrfpfz writes the model back through an XmlWriter. Four
 * nullable values, three integers and a TimeSpan, travel as attributes of one element, and a
 * string is taken from a second element through boipcd. Both methods do nothing when handed an
 * object of the wrong type. Values left null are not written, so they stay null after that output
 * is read back.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class mumajm : mumajk, mumakf
    {
        private readonly mumahy model;

        public mumajm(mumahy model) : base(model)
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
            // Reads to the end of the input, so every matching element is processed and a later
            // match overwrites values taken from an earlier one.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == mumats.wuqmqs(mumfwt.eyypbu("", 62021), mumfwq.eyypbk(487)))
                {
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        // Attributes for which boipcc returns true are skipped without being
                        // parsed.
                        if (boipcc(reader))
                        {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == null)
                        {
                            continue;
                        }
                        if (name == mumats.wuqmqs(mumfwt.eyypbu("", 63699), mumfwq.eyypbk(1139)))
                        {
                            // XmlConvert.ToInt32 throws FormatException or OverflowException on
                            // bad text, which ends the whole read with that exception.
                            model.ytaavw = new int?(XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == mumats.wuqmqs(mumfwt.eyypbu("", 60548), mumfwq.eyypbk(1140)))
                        {
                            model.ytaavx = new int?(XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == mumats.wuqmqs(mumfwt.eyypbu("", 60282), mumfwq.eyypbk(1141)))
                        {
                            model.ytaavy = new int?(XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == mumats.wuqmqs(mumfwt.eyypbu("", 57885), mumfwq.eyypbk(1142)))
                        {
                            // The value uses the XML Schema duration form, so "PT1H30M" becomes a
                            // TimeSpan of 1 hour 30 minutes.
                            model.ytaawa = new TimeSpan?(XmlConvert.ToTimeSpan(reader.Value));
                        }
                    }
                }
                else if (reader.Name == mumats.wuqmqs(mumfwt.eyypbu("", 62617), mumfwq.eyypbk(344)))
                {
                    model.ytaawb = boipcd(reader);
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
            if (model.ytaavw.HasValue)
            {
                // Attributes must come first: XmlWriter accepts WriteAttributeString only while an
                // element start tag is open, so the caller must have written one, and the child
                // element below has to follow them.
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 62967), mumfwq.eyypbk(1143)), XmlConvert.ToString(model.ytaavw.Value));
            }
            if (model.ytaavx.HasValue)
            {
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 62235), mumfwq.eyypbk(1144)), XmlConvert.ToString(model.ytaavx.Value));
            }
            if (model.ytaavy.HasValue)
            {
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 62425), mumfwq.eyypbk(944)), XmlConvert.ToString(model.ytaavy.Value));
            }
            if (model.ytaawa.HasValue)
            {
                writer.WriteAttributeString(mumats.wuqmqs(mumfwt.eyypbu("", 59977), mumfwq.eyypbk(1145)), XmlConvert.ToString(model.ytaawa.Value));
            }
            if (!mumaiy.asqrap(model.ytaawb))
            {
                writer.WriteElementString(mumats.wuqmqs(mumfwt.eyypbu("", 58223), mumfwq.eyypbk(1146)), model.ytaawb);
            }
        }
    }
}
