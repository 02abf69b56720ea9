/*
 * Carries an xmuubj's text and byte array through XML. wqnnyy reads the text from one child
 * element and decodes the Base64 content of another into bytes. wqnnyz writes both back as child
 * elements, encoding the bytes as Base64.
 */
using System;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class xmuuco : xmuucw, xmuudr
    {
        private readonly xmuubj data;

        public xmuuco(xmuubj source) : base(source)
        {
            this.data = source;
        }

        public void wqnnyy(object source)
        {
            var xmlReader = source as XmlReader;
            if (xmlReader == null)
            {
                return;
            }

            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                if (xmlReader.Name == xmuune.uwuxry(1247))
                {
                    for (var i = 0; i < xmlReader.AttributeCount; i++)
                    {
                        xmlReader.MoveToAttribute(i);
                        // The result of acdxre is ignored here, so the base class sees every
                        // attribute of this element and no field is set from them.
                        acdxre(xmlReader);
                    }
                }
                else if (xmlReader.Name == xmuune.uwuxry(1248))
                {
                    data.iwfcye = acdxrf(xmlReader);
                }
                else if (xmlReader.Name == xmuune.uwuxry(1249))
                {
                    var text = acdxrf(xmlReader);
                    // Text that yntuut rejects leaves iwfcyf as it was; any other text must be
                    // valid Base64, or Convert.FromBase64String throws a FormatException.
                    if (!xmuuck.yntuut(text))
                    {
                        data.iwfcyf = Convert.FromBase64String(text);
                    }
                }
            }
        }

        public void wqnnyz(object target)
        {
            var xmlWriter = target as XmlWriter;
            if (xmlWriter == null)
            {
                return;
            }

            if (!xmuuck.yntuut(data.iwfcye))
            {
                xmlWriter.WriteElementString(xmuune.uwuxry(1250), data.iwfcye);
            }

            // A null or empty array writes no element, so reading that output back leaves iwfcyf
            // unchanged.
            if (data.iwfcyf != null && data.iwfcyf.Length != 0)
            {
                xmlWriter.WriteElementString(xmuune.uwuxry(1251), Convert.ToBase64String(data.iwfcyf));
            }
        }
    }
}
